namespace WindowsApplication2
{
    partial class FormBaokuSo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBaokuSo));
            this.checkedListBoxBooksList = new System.Windows.Forms.CheckedListBox();
            this.contextMenuStripCheckedBoxBookList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAddBook = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新列表ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.更新索引ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxSearchWord = new System.Windows.Forms.TextBox();
            this.buttonStartSearch = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2Left = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.webBrowserSearchResult = new System.Windows.Forms.WebBrowser();
            this.splitContainer2right = new System.Windows.Forms.SplitContainer();
            this.webBrowserResultShow = new System.Windows.Forms.WebBrowser();
            this.listView1 = new System.Windows.Forms.ListView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFindForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonJumpToAnchor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrePage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNextPage = new System.Windows.Forms.ToolStripButton();
            this.webBrowserLevel = new System.Windows.Forms.WebBrowser();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBarSearching = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelSearching = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddbook = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRebuldIndex = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStripCheckedBoxBookList.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2Left.Panel1.SuspendLayout();
            this.splitContainer2Left.Panel2.SuspendLayout();
            this.splitContainer2Left.SuspendLayout();
            this.splitContainer2right.Panel1.SuspendLayout();
            this.splitContainer2right.Panel2.SuspendLayout();
            this.splitContainer2right.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListBoxBooksList
            // 
            this.checkedListBoxBooksList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBoxBooksList.ContextMenuStrip = this.contextMenuStripCheckedBoxBookList;
            this.checkedListBoxBooksList.FormattingEnabled = true;
            this.checkedListBoxBooksList.HorizontalScrollbar = true;
            this.checkedListBoxBooksList.Location = new System.Drawing.Point(0, 3);
            this.checkedListBoxBooksList.MultiColumn = true;
            this.checkedListBoxBooksList.Name = "checkedListBoxBooksList";
            this.checkedListBoxBooksList.Size = new System.Drawing.Size(404, 124);
            this.checkedListBoxBooksList.TabIndex = 1;
            this.checkedListBoxBooksList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkedListBoxBooksList_KeyDown);
            // 
            // contextMenuStripCheckedBoxBookList
            // 
            this.contextMenuStripCheckedBoxBookList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddBook,
            this.刷新列表ToolStripMenuItem1,
            this.更新索引ToolStripMenuItem,
            this.删除资料ToolStripMenuItem});
            this.contextMenuStripCheckedBoxBookList.Name = "contextMenuStripCheckedBoxBookList";
            this.contextMenuStripCheckedBoxBookList.Size = new System.Drawing.Size(139, 100);
            // 
            // toolStripMenuItemAddBook
            // 
            this.toolStripMenuItemAddBook.Name = "toolStripMenuItemAddBook";
            this.toolStripMenuItemAddBook.Size = new System.Drawing.Size(138, 24);
            this.toolStripMenuItemAddBook.Text = "添加资料";
            this.toolStripMenuItemAddBook.Click += new System.EventHandler(this.toolStripMenuItemAddBook_Click);
            // 
            // 刷新列表ToolStripMenuItem1
            // 
            this.刷新列表ToolStripMenuItem1.Name = "刷新列表ToolStripMenuItem1";
            this.刷新列表ToolStripMenuItem1.Size = new System.Drawing.Size(138, 24);
            this.刷新列表ToolStripMenuItem1.Text = "刷新列表";
            this.刷新列表ToolStripMenuItem1.Click += new System.EventHandler(this.刷新列表ToolStripMenuItem1_Click);
            // 
            // 更新索引ToolStripMenuItem
            // 
            this.更新索引ToolStripMenuItem.Name = "更新索引ToolStripMenuItem";
            this.更新索引ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.更新索引ToolStripMenuItem.Text = "更新索引";
            this.更新索引ToolStripMenuItem.Click += new System.EventHandler(this.更新索引ToolStripMenuItem_Click);
            // 
            // 删除资料ToolStripMenuItem
            // 
            this.删除资料ToolStripMenuItem.Name = "删除资料ToolStripMenuItem";
            this.删除资料ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.删除资料ToolStripMenuItem.Text = "删除资料";
            this.删除资料ToolStripMenuItem.Click += new System.EventHandler(this.删除资料ToolStripMenuItem_Click);
            // 
            // textBoxSearchWord
            // 
            this.textBoxSearchWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxSearchWord.Location = new System.Drawing.Point(71, 132);
            this.textBoxSearchWord.Name = "textBoxSearchWord";
            this.textBoxSearchWord.Size = new System.Drawing.Size(194, 25);
            this.textBoxSearchWord.TabIndex = 3;
            this.textBoxSearchWord.TextChanged += new System.EventHandler(this.textBoxSearchWord_TextChanged);
            this.textBoxSearchWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSearchWord_KeyDown);
            // 
            // buttonStartSearch
            // 
            this.buttonStartSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonStartSearch.Location = new System.Drawing.Point(286, 133);
            this.buttonStartSearch.Name = "buttonStartSearch";
            this.buttonStartSearch.Size = new System.Drawing.Size(69, 25);
            this.buttonStartSearch.TabIndex = 5;
            this.buttonStartSearch.Text = "搜索";
            this.buttonStartSearch.UseVisualStyleBackColor = true;
            this.buttonStartSearch.Click += new System.EventHandler(this.buttonStartSearch_Click);
            this.buttonStartSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonStartSearch_KeyDown);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2Left);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2right);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
            this.splitContainer1.Size = new System.Drawing.Size(918, 522);
            this.splitContainer1.SplitterDistance = 407;
            this.splitContainer1.TabIndex = 6;
            // 
            // splitContainer2Left
            // 
            this.splitContainer2Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2Left.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2Left.Name = "splitContainer2Left";
            this.splitContainer2Left.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2Left.Panel1
            // 
            this.splitContainer2Left.Panel1.Controls.Add(this.label1);
            this.splitContainer2Left.Panel1.Controls.Add(this.checkedListBoxBooksList);
            this.splitContainer2Left.Panel1.Controls.Add(this.textBoxSearchWord);
            this.splitContainer2Left.Panel1.Controls.Add(this.buttonStartSearch);
            // 
            // splitContainer2Left.Panel2
            // 
            this.splitContainer2Left.Panel2.Controls.Add(this.webBrowserSearchResult);
            this.splitContainer2Left.Size = new System.Drawing.Size(407, 522);
            this.splitContainer2Left.SplitterDistance = 159;
            this.splitContainer2Left.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "关键字";
            // 
            // webBrowserSearchResult
            // 
            this.webBrowserSearchResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserSearchResult.Location = new System.Drawing.Point(0, 0);
            this.webBrowserSearchResult.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserSearchResult.Name = "webBrowserSearchResult";
            this.webBrowserSearchResult.Size = new System.Drawing.Size(407, 359);
            this.webBrowserSearchResult.TabIndex = 0;
            this.webBrowserSearchResult.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserSearchResult_Navigating);
            this.webBrowserSearchResult.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserSearchResult_DocumentCompleted);
            this.webBrowserSearchResult.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowserSearchResult_Navigated);
            // 
            // splitContainer2right
            // 
            this.splitContainer2right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2right.Location = new System.Drawing.Point(0, 26);
            this.splitContainer2right.Name = "splitContainer2right";
            this.splitContainer2right.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2right.Panel1
            // 
            this.splitContainer2right.Panel1.Controls.Add(this.webBrowserResultShow);
            // 
            // splitContainer2right.Panel2
            // 
            this.splitContainer2right.Panel2.Controls.Add(this.listView1);
            this.splitContainer2right.Size = new System.Drawing.Size(507, 496);
            this.splitContainer2right.SplitterDistance = 389;
            this.splitContainer2right.TabIndex = 2;
            // 
            // webBrowserResultShow
            // 
            this.webBrowserResultShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserResultShow.Location = new System.Drawing.Point(0, 0);
            this.webBrowserResultShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserResultShow.Name = "webBrowserResultShow";
            this.webBrowserResultShow.Size = new System.Drawing.Size(507, 389);
            this.webBrowserResultShow.TabIndex = 0;
            this.webBrowserResultShow.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserResultShow_Navigating);
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(507, 103);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFindForm,
            this.toolStripButtonJumpToAnchor,
            this.toolStripButtonPrePage,
            this.toolStripButtonNextPage});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(507, 26);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonFindForm
            // 
            this.toolStripButtonFindForm.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFindForm.Image")));
            this.toolStripButtonFindForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFindForm.Name = "toolStripButtonFindForm";
            this.toolStripButtonFindForm.Size = new System.Drawing.Size(89, 23);
            this.toolStripButtonFindForm.Text = "查找窗口";
            this.toolStripButtonFindForm.ToolTipText = "查找窗口CTRL+F";
            this.toolStripButtonFindForm.Click += new System.EventHandler(this.toolStripButtonFindForm_Click);
            // 
            // toolStripButtonJumpToAnchor
            // 
            this.toolStripButtonJumpToAnchor.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonJumpToAnchor.Image")));
            this.toolStripButtonJumpToAnchor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonJumpToAnchor.Name = "toolStripButtonJumpToAnchor";
            this.toolStripButtonJumpToAnchor.Size = new System.Drawing.Size(89, 23);
            this.toolStripButtonJumpToAnchor.Text = "快速定位";
            this.toolStripButtonJumpToAnchor.ToolTipText = "快速定位到关键词";
            this.toolStripButtonJumpToAnchor.Click += new System.EventHandler(this.toolStripButtonJumpToAnchor_Click);
            // 
            // toolStripButtonPrePage
            // 
            this.toolStripButtonPrePage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrePage.Image")));
            this.toolStripButtonPrePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrePage.Name = "toolStripButtonPrePage";
            this.toolStripButtonPrePage.Size = new System.Drawing.Size(74, 23);
            this.toolStripButtonPrePage.Text = "上一章";
            this.toolStripButtonPrePage.Click += new System.EventHandler(this.toolStripButtonPrePage_Click);
            // 
            // toolStripButtonNextPage
            // 
            this.toolStripButtonNextPage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNextPage.Image")));
            this.toolStripButtonNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNextPage.Name = "toolStripButtonNextPage";
            this.toolStripButtonNextPage.Size = new System.Drawing.Size(74, 23);
            this.toolStripButtonNextPage.Text = "下一章";
            this.toolStripButtonNextPage.Click += new System.EventHandler(this.toolStripButtonNextPage_Click);
            // 
            // webBrowserLevel
            // 
            this.webBrowserLevel.Location = new System.Drawing.Point(848, 0);
            this.webBrowserLevel.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserLevel.Name = "webBrowserLevel";
            this.webBrowserLevel.Size = new System.Drawing.Size(70, 25);
            this.webBrowserLevel.TabIndex = 9;
            this.webBrowserLevel.Visible = false;
            this.webBrowserLevel.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserLevel_DocumentCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarSearching,
            this.toolStripStatusLabelSearching});
            this.statusStrip1.Location = new System.Drawing.Point(0, 548);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(918, 24);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBarSearching
            // 
            this.toolStripProgressBarSearching.Name = "toolStripProgressBarSearching";
            this.toolStripProgressBarSearching.Size = new System.Drawing.Size(100, 18);
            // 
            // toolStripStatusLabelSearching
            // 
            this.toolStripStatusLabelSearching.Name = "toolStripStatusLabelSearching";
            this.toolStripStatusLabelSearching.Size = new System.Drawing.Size(69, 19);
            this.toolStripStatusLabelSearching.Text = "搜索状态";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddbook,
            this.toolStripButtonDelete,
            this.toolStripButtonRebuldIndex});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(918, 26);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAddbook
            // 
            this.toolStripButtonAddbook.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddbook.Image")));
            this.toolStripButtonAddbook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddbook.Name = "toolStripButtonAddbook";
            this.toolStripButtonAddbook.Size = new System.Drawing.Size(89, 23);
            this.toolStripButtonAddbook.Text = "添加资料";
            this.toolStripButtonAddbook.Click += new System.EventHandler(this.toolStripButtonAddbook_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(89, 23);
            this.toolStripButtonDelete.Text = "删除资料";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonRebuldIndex
            // 
            this.toolStripButtonRebuldIndex.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRebuldIndex.Image")));
            this.toolStripButtonRebuldIndex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRebuldIndex.Name = "toolStripButtonRebuldIndex";
            this.toolStripButtonRebuldIndex.Size = new System.Drawing.Size(89, 23);
            this.toolStripButtonRebuldIndex.Text = "重建索引";
            this.toolStripButtonRebuldIndex.Click += new System.EventHandler(this.toolStripButtonRebuldIndex_Click);
            // 
            // FormBaokuSo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 572);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.webBrowserLevel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormBaokuSo";
            this.Text = "玄派宝库搜索";
            this.Load += new System.EventHandler(this.FormBaokuSo_Load);
            this.contextMenuStripCheckedBoxBookList.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2Left.Panel1.ResumeLayout(false);
            this.splitContainer2Left.Panel1.PerformLayout();
            this.splitContainer2Left.Panel2.ResumeLayout(false);
            this.splitContainer2Left.ResumeLayout(false);
            this.splitContainer2right.Panel1.ResumeLayout(false);
            this.splitContainer2right.Panel2.ResumeLayout(false);
            this.splitContainer2right.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBoxBooksList;
        private System.Windows.Forms.TextBox textBoxSearchWord;
        private System.Windows.Forms.Button buttonStartSearch;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser webBrowserSearchResult;
        private System.Windows.Forms.WebBrowser webBrowserResultShow;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCheckedBoxBookList;
        private System.Windows.Forms.ToolStripMenuItem 刷新列表ToolStripMenuItem1;
        private System.Windows.Forms.WebBrowser webBrowserLevel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarSearching;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSearching;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.SplitContainer splitContainer2Left;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer2right;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStripButtonFindForm;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddbook;
        private System.Windows.Forms.ToolStripButton toolStripButtonJumpToAnchor;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrePage;
        private System.Windows.Forms.ToolStripButton toolStripButtonNextPage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddBook;
        private System.Windows.Forms.ToolStripMenuItem 更新索引ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonRebuldIndex;
    }
}
