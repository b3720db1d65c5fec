/*
 * Holds the state of the main writing window: a database object and two data tables, the editor,
 * tree, note, menu, status and timer controls, the path of an INI settings file, and Win32 imports
 * for opening files, sending window messages, playing sounds and checking the network connection.
 * The constructor only builds the components. The search menu item opens a modeless child window
 * that is given a reference to this form. Dispose releases the component container before handing
 * over to the base form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.Threading;
using AccessDb;

namespace WindowsApplication2
{
    public partial class FormWriter : Form
    {
        /// <summary>
        /// Public, so any object that is handed this form, as the search window is, can reach the
        /// database object through it.
        /// </summary>
        public AccessDbClass mydb;
        /// <summary>
        /// Neither table has an initializer, so both stay null until some method assigns them, and
        /// reads must come after that.
        /// </summary>
        System.Data.DataTable dt;
        System.Data.DataTable dtContent;
        //以下是全局变量区
        private Button[] myButtons;
        /// <summary>
        /// Starts at 28 and is neither const nor readonly, so any method of the form may change it
        /// at run time.
        /// </summary>
        private int fontIndentWidth = 28;
        private int saveTime = 0;//定义第一次未保存，为0
        private IniFiles iniConfigFile;
        /// <summary>
        /// Until it is assigned it holds FormWindowState.Normal, the enum's zero value.
        /// </summary>
        private FormWindowState fwsPrevious;
        /// <summary>
        /// 配置文件elverio.ini的路径，在程序的工作目录里
        /// </summary>
        public string iniConfigFilePath = System.IO.Path.Combine(Environment.CurrentDirectory, "elverio.ini");

        /// <summary>
        /// Win32 open-mode flag of the same name, meant for _lopen's iReadWrite argument; OR'd with
        /// the flag below (2 | 64 = 66) it asks for read-write access without denying other
        /// openers.
        /// </summary>
        public const int OF_READWRITE = 2;

        /// <summary>
        /// Share mode that lets other processes keep opening the same file; it is only meaningful
        /// when combined with an access flag such as OF_READWRITE.
        /// </summary>
        public const int OF_SHARE_DENY_NONE = 64;

        /// <summary>
        /// 定义调节音量的命令号码
        /// </summary>
        private const uint WM_APPCOMMAND = 0x319;
        /// <summary>
        /// 定义取消音量设置为静音的参数
        /// </summary>
        private const uint APPCOMMAND_VOLUME_MUTE = 8;

        /// <summary>
        /// PlaySound flag saying that szSound is a file path and not a resource or alias name.
        /// </summary>
        public const int SND_FILENAME = 0x00020000;
        /// <summary>
        /// OR'd with SND_FILENAME (0x00020001 combined), this makes PlaySound return at once while
        /// the sound keeps playing, so the UI thread is not held up.
        /// </summary>
        public const int SND_ASYNC = 0x0001;

        /// <summary>
        /// Controls of the form; most are private, but the 目录显示, 全屏, 防干扰模式 and 锁定 menu items, both
        /// RichTextBoxes, toolStrip2, and the lock tip label and lock button are public, so code
        /// outside the class that holds this form can reach them.
        /// </summary>
        private MenuStrip menuStripWriter;
        private SplitContainer splitContainer1;
        private TabControl tabControlLeft;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ImageList imageList1;
        /// <summary>
        /// Written fully qualified because System.Threading, which is also imported, has its own
        /// Timer type; this Windows Forms timer raises Tick on the UI thread, as do timerAutoSave,
        /// timer倒计时 and timerNow, so their handlers may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem 设置ToolStripMenuItem;
        private ToolStripMenuItem 选项ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        public ToolStripMenuItem 目录显示ToolStripMenuItem;
        public ToolStripMenuItem 全屏ToolStripMenuItem;
        private SplitContainer splitContainerTool;
        private WebBrowser webBrowserTool;
        private ToolStripMenuItem 浏览器ToolStripMenuItem;
        private ToolStripMenuItem 玄派ToolStripMenuItem;
        private ToolStripMenuItem 百度ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemXuanpai;
        private ToolStripMenuItem 防干扰ToolStripMenuItem;
        public ToolStripMenuItem 防干扰模式ToolStripMenuItem;
        private Button buttonCnName;
        private Button buttonEnName;
        private Button buttonTianCaiYiBao;
        private Button buttonCountyName;
        private Button buttonGongFa;
        private Button buttonDanYao;
        private Button buttonDongFangDiMing;
        private Button buttonMenPai;
        private Button buttonZhaoShi;
        private Button buttonXianQinYiShow;
        private Button buttonFaBao;
        private Button buttonQiHuanDiMing;
        private Button buttonMoFaZhaoShi;
        private Button buttonXiFangDiMing;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem 撤销ToolStripMenuItem;
        private ToolStripMenuItem 重做toolStripMenuItem1;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripMenuItem 剪切ToolStripMenuItem;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private ToolStripMenuItem 查找ToolStripMenuItem;
        private ToolStripMenuItem 清除空行ToolStripMenuItem;
        public RichTextBox richTextBoxContent;
        private ToolStripContainer toolStripContainer1;
        private StatusStrip statusStrip1;
        private ToolStrip toolStripToolMenu;
        private System.Windows.Forms.Timer timerAutoSave;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBarWriting;
        private System.Windows.Forms.Timer timer倒计时;
        private ToolStripMenuItem 保存toolStripMenuItem1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 更新树图ToolStripMenuItem;
        private ToolStripMenuItem 新窗口打开toolStripMenuItem;
        private ToolStripMenuItem 增加卷集ToolStripMenuItem;
        private ToolStripMenuItem 增加章节ToolStripMenuItem;
        private ToolStripMenuItem 打开文件夹ToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabelNowTime;
        private System.Windows.Forms.Timer timerNow;
        private ToolStripMenuItem 登录账号ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonExpand;
        private ToolStripButton 新建卷集toolStripButton;
        private ToolStripButton 新建章节toolStripButton;
        private TableLayoutPanel tableLayoutPanel1;
        private Button buttonJpName;
        private ContextMenuStrip contextMenuStripForRichTextbox;
        private ToolStripMenuItem 复制ToolStripMenuItem1;
        private ToolStripMenuItem 粘贴ToolStripMenuItem1;
        private ToolStripMenuItem 查找ToolStripMenuItem1;
        private ToolStripMenuItem 剪切toolStripMenuItem1;
        private ToolStripMenuItem 宝库搜索ToolStripMenuItem;
        private TabPage tabPageRecycle;
        public ToolStrip toolStrip2;
        private ToolStripButton toolStripButtonConfig;
        private ToolStripButton toolStripButtonTextInit;
        private ToolStripButton toolStripButtonBaoKuSo;
        private ToolStripButton toolStripButtonFindBox;
        private ToolStripButton toolStripButtonCollapse;
        private ToolStripButton toolStripButtonSaveContent;
        private TreeView treeViewNovels;
        private ContextMenuStrip contextMenuStripTree4View;
        private ToolStripMenuItem 新建小说ToolStripMenuItem;
        private ToolStripMenuItem 新建卷集ToolStripMenuItem;
        private ToolStripMenuItem 新建章节ToolStripMenuItem;
        private ToolStripMenuItem 修改名称ToolStripMenuItem;
        private ToolStripButton toolStripButtonMoveUp;
        private ToolStripButton toolStripButtonMoveDown;
        private ToolStripMenuItem 刷新树图ToolStripMenuItem;
        private ToolStripMenuItem 放入回收站ToolStripMenuItem;
        private ToolStripMenuItem 显示回收站ToolStripMenuItem;
        private TreeView treeViewDeleted;
        private ContextMenuStrip contextMenuStrip4Deleted;
        private ToolStripMenuItem 恢复ToolStripMenuItem;
        private ToolStripMenuItem 彻底删除ToolStripMenuItem;
        private ToolStripMenuItem 清空回收站ToolStripMenuItem;
        private ToolStripMenuItem 导出内容ToolStripMenuItem;
        private ToolStripMenuItem 导入内容ToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private TabPage tabPageDataCollections;
        private SplitContainer splitContainerDataCollections;
        private TreeView treeViewDataCollections;
        private ToolStrip toolStripDataCollections;
        public RichTextBox richTextBoxNoteContent;
        private ToolStripButton toolStripButtonNewNoteFolder;
        private ToolStripButton toolStripButtonNewNote;
        private ToolStripButton toolStripButtonMoveNoteUp;
        private ToolStripButton toolStripButtonMoveNoteDown;
        private ContextMenuStrip contextMenuStripNote;
        private ToolStripMenuItem 新建记事本ToolStripMenuItem;
        private ToolStripMenuItem 刷新树图ToolStripMenuItem1;
        private ToolStripMenuItem 新卷ToolStripMenuItem;
        private ToolStripMenuItem 新章ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 导出ToolStripMenuItem;
        private ToolStripMenuItem 导入ToolStripMenuItem;
        private ToolStripMenuItem 重命名ToolStripMenuItem;
        public ToolStripMenuItem 锁定ToolStripMenuItem;
        public ToolStripStatusLabel toolStripStatusLabelLockTip;
        public ToolStripButton toolStripButtonLock;
        private ToolStripButton toolStripButtonIE;

        /// <summary>
        /// 在指定文件上生成一个共享锁。
        /// </summary>
        /// <param name="lpPathName">打开的文件名。</param>
        /// <param name="iReadWrite">打开文件时的选项。</param>
        /// <returns>若此函数生成成功，则返回一个非负整数，否则返回-1。</returns>
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);

        /// <summary>
        /// 该函数用于关闭一个内核对象。其中包括文件、文件映射、进程、线程、安全和同步对象等。
        /// </summary>
        /// <param name="hObject">要关闭一个对象句柄</param>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        /// <summary>
        /// 发送水平或垂直滚动的信息给读取控件的滚动条控制.
        /// </summary>
        /// <param name="hWnd">滚动控件句柄。</param>
        /// <param name="Msg">消息函数。</param>
        /// <param name="wParam">消息的第一个参数.</param>
        /// <param name="lParam">消息的第二个参数.</param>
        /// <returns>成功返回零，否则输出错误，并提供相应的错误代码.。</returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, uint wParam, uint lParam);
        /// <summary>
        /// 返回指定窗体标题和类名的最顶层的窗体句柄。
        /// </summary>
        /// <param name="LpClassName">指向类名的指针。</param>
        /// <param name="LpWindowName">指向窗体标题的指针。</param>
        /// <returns>如果函数成功，返回值为具有特定类名和窗体标题的窗体句柄；如果函数失败，返回值为NULL。</returns>
        [DllImport("user32")]
        public static extern IntPtr FindWindow(string LpClassName, string LpWindowName);

        //以下是播放wav文件，需要引用winmm.dll文件。
        [DllImport("winmm")]
        public static extern bool PlaySound(string szSound, IntPtr hMod, int i);

        private FormTop myTopMost;//观察窗依附回默认最顶窗口


        //发呆檫防干扰黑屏窗口
        FormBlackDesk frmBlackDesk;
        /// <summary>
        /// A System.Timers.Timer, unlike the Windows Forms timers above, raises Elapsed on a
        /// thread-pool thread unless a SynchronizingObject is set, so its handler cannot touch
        /// controls without marshalling back to the UI thread.
        /// </summary>
        System.Timers.Timer timerKillTaskMgr;//定时杀任务管理器

        //监测网络连接
        [DllImport("wininet")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        //虚拟桌面
        VirtualDeskTop.Utility.VirtualDeskTopHelper vdtHelper;

        /// <summary>
        /// Runs only the component setup; mydb, the data tables, the INI reader, the black-screen
        /// form and the helper objects are all left unassigned here.
        /// </summary>
        public FormWriter()
        {
            InitializeComponent();
        }

        private void 宝库搜索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every click builds a new FormBaokuSo and passes it this form, and Show opens it
            // modeless, so repeated clicks open separate windows while the editor stays usable.
            FormBaokuSo f1 = new FormBaokuSo(this);
            f1.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not from the finalizer, so the
            // managed component container is released only then; the null check covers a form that
            // never created one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases and comes last, so the base form releases its window handle and
            // child controls after this class's own resources.
            base.Dispose(disposing);
        }
    }
}
