/*
 * Dialog that registers one book through the parent search window passed to its constructor. OK
 * stores the typed name and folder in the parent's ini list and has the parent collect that
 * folder's files. It sorts them and writes them as the book's index file under the parent's index
 * folder, then has the parent reload its list and closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class FormAddBaokuBook : Form
    {
        FormBaokuSo parentForm = null;
        public FormAddBaokuBook(FormBaokuSo frm)
        {
            InitializeComponent();
            parentForm = frm;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                textBoxBookPath.Text = folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// 添加资料：写入配置文件，创建索引，刷新列表
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The name is the ini key and the folder its value; a name already listed has its
            // folder replaced in place, since IniFiles removes the old line before inserting.
            parentForm.iniConfigFile.WriteString("宝库资料列表", textBoxBookName.Text, textBoxBookPath.Text);

            ArrayList strFiles = new ArrayList();
            parentForm.GetAllFiles(textBoxBookPath.Text, strFiles);
            strFiles.Sort(); //排序保存
            parentForm.WriteTxt(parentForm.indexFilePath + "\\" + textBoxBookName.Text, strFiles);

            parentForm.BookListInit();
            this.Close();
        }
    }
}
