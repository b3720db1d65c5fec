/*
 * Tests that drive the search window through its controls as a user would, reaching private fields
 * by name through Get. Each test first lays out files in its own folder: elverio.ini with section
 * 宝库资料列表, index files under 目录索引 and book folders from MakeBook. It then opens the window from
 * FormWriter's menu and checks what lands on disk, in the lists and in the two browsers. Results
 * are read back as body html, so expected strings are built with HtmlEncode and the Highlight
 * span.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The search window's jobs, as a user who is not VIP does them.
    /// </summary>
    public class FormBaokuSoTests : FolderTests
    {
        /// <summary>
        /// The opening tag expected around each found keyword in result and page html.
        /// </summary>
        const string Highlight = "<span style='color:black;background-color:yellow;font-weight:bold;'>";

        static string Encode(string text)
        {
            return System.Net.WebUtility.HtmlEncode(text);
        }

        void WriteBooks(params string[] names)
        {
            // Each call replaces the whole ini, one name=folder line per name, so books from an
            // earlier call are gone.
            File.WriteAllText("elverio.ini", "[宝库资料列表]\n" + string.Concat(names.Select(n => n + "=" + Path.Combine(dir, n) + "\n")));
        }

        static void Index(string name, string[] files)
        {
            // A relative path, so it lands in the test's own folder, which FolderTests made the
            // current directory.
            File.WriteAllLines("目录索引\\" + name, files);
        }

        static object[] Books(FormBaokuSo so)
        {
            return Get<CheckedListBox>(so, "checkedListBoxBooksList").Items.Cast<object>().ToArray();
        }

        static void Search(FormBaokuSo so, string word)
        {
            // Only the first listed book is checked; for a user who is not VIP the window shows
            // just one.
            Get<CheckedListBox>(so, "checkedListBoxBooksList").SetItemChecked(0, true);
            Get<TextBox>(so, "textBoxSearchWord").Text = word;
            Get<Button>(so, "buttonStartSearch").PerformClick();
        }

        static string Html(FormBaokuSo so, string browser)
        {
            // Body html rather than shown text, so links, anchors and highlight markup can be
            // checked.
            return Get<WebBrowser>(so, browser).Document.Body.InnerHtml;
        }

        static void Raise(Control control, string on, EventArgs e)
        {
            // Calls Control's protected On… method by name to simulate a key press or mouse click
            // that has no public trigger.
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>A book searched for 甲乙, its first result opened by its link as a click opens it.</summary>
        FormBaokuSo OpenFirstResult(out string[] files)
        {
            files = MakeBook("书一");
            WriteBooks("书一");
            FormBaokuSo so = OpenSearch();
            Index("书一", files);
            Search(so, "甲乙");
            // Simulates a link click by navigating to what the result link's href gives: "about:"
            // followed by the UrlEncode'd path of a.txt.
            Get<WebBrowser>(so, "webBrowserSearchResult").Navigate("about:" + FormBaokuSo.UrlEncode(files[0]));
            return so;
        }

        [Fact]
        public void StartOpensTheSearchWindowFromFormWritersMenu()
        {
            FormBaokuSo so = OpenSearch();
            Assert.True(so.Visible);
            Assert.Equal("玄派宝库搜索", so.Text);
        }

        [Fact]
        public void OpensWithTheFirstBookOnlyAndRefreshesTheList()
        {
            WriteBooks("书一", "书二");
            FormBaokuSo so = OpenSearch();
            // Only the first book in the ini is shown, though two are written.
            Assert.Equal(new object[] { "书一" }, Books(so));
            Assert.True(Directory.Exists("目录索引"));
            // TEMP points inside the test folder, as the FolderTests constructor set it.
            string levelPath = new DirectoryInfo(Environment.GetEnvironmentVariable("TEMP")).FullName + "\\level.ini";
            Assert.True(File.Exists(levelPath));
            // written as 0, then the level page (asked for when online) leaves it unpaid
            Assert.Equal(0, new IniFiles(levelPath).ReadInteger("数据", "lv", 0));

            WriteBooks("书三", "书一");
            // After the rewrite the refresh shows only 书三, so the list is rebuilt from the file
            // and still cut to its first entry.
            Get<ToolStripMenuItem>(so, "刷新列表ToolStripMenuItem1").PerformClick();
            Assert.Equal(new object[] { "书三" }, Books(so));
        }

        [Fact]
        public void AddsABookWithItsIndex()
        {
            string[] files = MakeBook("书一");
            FormBaokuSo so = OpenSearch();
            // The VIP notice comes first; Answering closes it, and the add dialog still opens
            // after it.
            Answering(() => Get<ToolStripMenuItem>(so, "toolStripMenuItemAddBook").PerformClick());
            Assert.Equal(new[] { "普通会员只能显示一部资料，要添加和显示更多资料需要升级VIP" }, messages);

            FormAddBaokuBook add = Application.OpenForms.OfType<FormAddBaokuBook>().Single();
            Get<TextBox>(add, "textBoxBookName").Text = "书一";
            Get<TextBox>(add, "textBoxBookPath").Text = Path.Combine(dir, "书一");
            Get<Button>(add, "buttonOK").PerformClick();

            Assert.Equal(Path.Combine(dir, "书一"), new IniFiles("elverio.ini").ReadString("宝库资料列表", "书一", ""));
            // Exactly MakeBook's three files in sorted order: d.jpg and sub/e.ini are not indexed.
            Assert.Equal(files, File.ReadAllLines("目录索引\\书一"));
            Assert.Equal(new object[] { "书一" }, Books(so));
            // buttonOK_Click closes the dialog, so it is no longer visible.
            Assert.False(add.Visible);
        }

        [Fact]
        public void DeletesABookButNotItsFolder()
        {
            string[] files = MakeBook("书一");
            WriteBooks("书一", "书二");
            Index("书一", files);
            Index("书二", files);
            FormBaokuSo so = OpenSearch();
            Get<ToolStripMenuItem>(so, "删除资料ToolStripMenuItem").PerformClick();

            FormBaokuDeleteBook delete = Application.OpenForms.OfType<FormBaokuDeleteBook>().Single();
            ListBox list = Get<ListBox>(delete, "listBoxBooks");
            // The delete list shows every book in the ini, not only the one shown in the search
            // window.
            Assert.Equal(new object[] { "书一", "书二" }, list.Items.Cast<object>());
            list.SelectedItem = "书一";
            Get<Button>(delete, "buttonDelete").PerformClick();

            IniFiles ini = new IniFiles("elverio.ini");
            Assert.Equal("", ini.ReadString("宝库资料列表", "书一", ""));
            Assert.Equal(Path.Combine(dir, "书二"), ini.ReadString("宝库资料列表", "书二", ""));
            Assert.False(File.Exists("目录索引\\书一"));
            Assert.Equal(files, File.ReadAllLines("目录索引\\书二"));
            // The book's own files are all still there.
            Assert.All(files, file => Assert.True(File.Exists(file)));
            Assert.Equal(new object[] { "书二" }, Books(so));
        }

        [Fact]
        public void RebuildsEveryIndexFromTheContextMenu()
        {
            string[] one = MakeBook("书一");
            string[] two = MakeBook("书二");
            WriteBooks("书一", "书二");
            FormBaokuSo so = OpenSearch();
            Answering(() => Get<ToolStripMenuItem>(so, "更新索引ToolStripMenuItem").PerformClick());

            // One message for the whole rebuild, though two indexes are written and none existed
            // before.
            Assert.Equal(new[] { "重建成功" }, messages);
            Assert.Equal(one, File.ReadAllLines("目录索引\\书一"));
            Assert.Equal(two, File.ReadAllLines("目录索引\\书二"));
        }

        [Fact]
        public void SearchShowsTheMatchingFiles()
        {
            string[] files = MakeBook("书一");
            WriteBooks("书一");
            FormBaokuSo so = OpenSearch();
            Index("书一", files);
            Search(so, "甲乙");

            string results = Html(so, "webBrowserSearchResult");
            // a.txt holds 甲乙 on two lines, hence 找到2个; the href is the UrlEncode'd path and the
            // link text the HTML-encoded one.
            Assert.Contains("(1)：<a href='" + FormBaokuSo.UrlEncode(files[0]) + "'>" + Encode(files[0]) + "</a>(找到2个)", results);
            Assert.Contains(Encode("第三行 ") + Highlight + Encode("甲乙") + "</span>", results);
            Assert.Contains("(2)：<a href='" + FormBaokuSo.UrlEncode(files[1]) + "'>", results);
            // c.txt has no keyword, so it is left out of the results, while listView1 still lists
            // all three indexed files.
            Assert.DoesNotContain(Encode(files[2]), results);
            Assert.Equal(files, Get<ListView>(so, "listView1").Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal("OK", Get<ToolStripStatusLabel>(so, "toolStripStatusLabelSearching").Text);

            // A file still in the index but gone from disk is skipped, so b.htm becomes result
            // (1).
            File.Delete(files[0]);
            Search(so, "甲乙");
            Assert.Contains("(1)：<a href='" + FormBaokuSo.UrlEncode(files[1]) + "'>", Html(so, "webBrowserSearchResult"));
        }

        [Fact]
        public void SearchKeepsItsRules()
        {
            WriteBooks("书一");
            FormBaokuSo so = OpenSearch();
            TextBox word = Get<TextBox>(so, "textBoxSearchWord");
            Button start = Get<Button>(so, "buttonStartSearch");
            Get<CheckedListBox>(so, "checkedListBoxBooksList").SetItemChecked(0, true);
            word.Text = "甲乙";
            word.Text = "";
            // Emptying the word box disables Start.
            Assert.False(start.Enabled);

            word.Text = "甲乙";
            // Enter in the word box starts a search; with no index file for 书一 the search is
            // refused with a message.
            Answering(() => Raise(word, "OnKeyDown", new KeyEventArgs(Keys.Return)));
            Assert.Equal(new[] { "索引文件书一不存在，请重新添加目录" }, messages);

            Index("书一", MakeBook("书一"));
            word.Text = "甲乙 第二行";
            // A space splits the words into two keywords, refused for a user who is not VIP, so no
            // results are shown.
            Answering(() => start.PerformClick());
            Assert.Equal("非VIP会员无法使用多关键字搜索", messages.Last());
            Assert.DoesNotContain("找到", Html(so, "webBrowserSearchResult"));
        }

        [Fact]
        public void OpensAResultByItsLinkTheFileListAndTheChapterButtons()
        {
            string[] files;
            FormBaokuSo so = OpenFirstResult(out files);
            // The opened file shows each line encoded and joined by \n, with an anchor named tag
            // after the first highlighted match.
            Assert.Contains(Encode("第一行 ") + Highlight + Encode("甲乙") + "</span><a name=tag></a>\n" + Encode("第二行"), Html(so, "webBrowserResultShow"));

            ListView list = Get<ListView>(so, "listView1");
            list.Items[2].Selected = true;
            // Clicking the third item opens sub/c.txt, which has nothing to highlight.
            Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Contains(Encode("没有关键词"), Html(so, "webBrowserResultShow"));

            // Previous steps from c.txt to b.htm, whose body is shown as its own markup rather
            // than encoded; Next steps back.
            Get<ToolStripButton>(so, "toolStripButtonPrePage").PerformClick();
            Assert.StartsWith("只有 " + Highlight + "甲乙</span>", Html(so, "webBrowserResultShow"));
            Get<ToolStripButton>(so, "toolStripButtonNextPage").PerformClick();
            Assert.Contains(Encode("没有关键词"), Html(so, "webBrowserResultShow"));

            // After a refused search for "甲乙 " the file list still opens, with 甲乙 highlighted.
            Index("书一", new[] { files[1] });
            // Rewriting the index to one file before each refused search makes item 0 that file,
            // so the list is refilled from the index even when the search is refused.
            Answering(() => Search(so, "甲乙 "));
            list.Items[0].Selected = true;
            Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.StartsWith("只有 " + Highlight + "甲乙</span>", Html(so, "webBrowserResultShow"));
            Index("书一", new[] { files[0] });
            Answering(() => Search(so, "甲乙 "));
            list.Items[0].Selected = true;
            Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Contains(Encode("第一行 ") + Highlight + Encode("甲乙") + "</span>", Html(so, "webBrowserResultShow"));
        }

        [Fact]
        public void JumpsToTheNextKeyword()
        {
            string[] files;
            FormBaokuSo so = OpenFirstResult(out files);
            // The stub browser shows its document as text in a TextBox inside the control, so
            // caret positions can be read there.
            TextBox page = Get<WebBrowser>(so, "webBrowserResultShow").Controls.OfType<TextBox>().Single();
            ToolStripButton jump = Get<ToolStripButton>(so, "toolStripButtonJumpToAnchor");

            jump.PerformClick();
            // Each jump puts the caret right after the next keyword: first after 第一行 甲乙, then
            // after 第三行 甲乙.
            Assert.EndsWith("第一行 甲乙", page.Text.Substring(0, page.SelectionStart));
            jump.PerformClick();
            Assert.EndsWith("第三行 甲乙", page.Text.Substring(0, page.SelectionStart));
        }

        [Fact]
        public void FindWindowButtonTellsItsShortcut()
        {
            FormBaokuSo so = OpenSearch();
            // The button opens no window; it only names the shortcut in a message box.
            Answering(() => Get<ToolStripButton>(so, "toolStripButtonFindForm").PerformClick());
            Assert.Equal(new[] { "请使用快捷键CTRL+F调出" }, messages);
        }
    }
}
