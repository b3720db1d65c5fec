/*
 * Dialog that fills its list, on load, with the keys of section 宝库资料列表 read through the parent
 * search window's ini file. Delete acts on the selected key and then has the parent reload its
 * book list before closing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class FormBaokuDeleteBook : Form
    {
        FormBaokuSo parentForm = null;
        public FormBaokuDeleteBook(FormBaokuSo frm)
        {
            InitializeComponent();
            parentForm = frm;
        }

        /// <summary>
        /// 列出所有资料
        /// </summary>
        private void FormBaokuDeleteBook_Load(object sender, EventArgs e)
        {
            System.Collections.Specialized.StringCollection strs = new System.Collections.Specialized.StringCollection();
            parentForm.iniConfigFile.ReadSection("宝库资料列表", strs);
            foreach (string item in strs)
            {
                listBoxBooks.Items.Add(item);
            }
        }

        /// <summary>
        /// 删除资料：从配置文件删除，删除索引文件，资料目录不动
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open.
            if (listBoxBooks.SelectedItem != null)
            {
                string name = listBoxBooks.SelectedItem.ToString();
                parentForm.iniConfigFile.DeleteKey("宝库资料列表", name);
                // The index file is found by the book's name alone, so it must match the key
                // written when the book was added.
                File.Delete(parentForm.indexFilePath + "\\" + name);

                parentForm.BookListInit();
                this.Close();
            }
        }
    }
}
