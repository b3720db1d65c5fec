/*
 * Searches a set of configured document folders for keywords and shows the hits in embedded
 * browsers. Each library in the INI section 宝库资料列表 maps a name to a folder. Rebuilding the index
 * writes a sorted list of that folder's .txt/.html/.htm/.doc files to 目录索引\<name>. A search reads
 * that list back, scans each listed file and writes numbered snippets as HTML into
 * webBrowserSearchResult. Opening a result, a list row or the previous/next chapter loads the file
 * into webBrowserResultShow with keywords highlighted and anchored, and the jump button steps
 * through those anchors. userLevel, read from level.ini in the TEMP folder at load, limits how
 * many libraries are listed, how many files are reported and whether several keywords may be used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace WindowsApplication2
{
    public partial class FormBaokuSo : Form
    {
        /// <summary>
        /// Windows wininet call behind IsConnectedInternet; only its boolean result is used, and
        /// the description flags are discarded.
        /// </summary>
        [DllImport("wininet")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// Owner window given to the constructor. BookListInit and the index rebuild read
        /// iniConfigFilePath from it, so it must be set before either runs.
        /// </summary>
        FormWriter parentForm = null;
        /// <summary>
        /// Reader for the library list. BookListInit and the rebuild re-create it from parentForm's
        /// path, so edits made to the file since the last read are picked up. The search click also
        /// uses it to check that each checked name still has a path.
        /// </summary>
        internal IniFiles iniConfigFile = null;
        /// <summary>
        /// Keyword text of the last search, set in SearchFolder. ShowPath reuses it to decide what
        /// to highlight in the opened file.
        /// </summary>
        string strSearch;
        /// <summary>
        /// Paths of the library being searched. SearchFolder replaces it with the index file's
        /// lines, and GetFiles appends to it.
        /// </summary>
        ArrayList m_arrFiles = new ArrayList();

        /// <summary>
        /// Relative folder holding one index file per library name, resolved against the process's
        /// current directory. Load creates it if it is absent.
        /// </summary>
        internal string indexFilePath = "目录索引"; //目录索引
        /// <summary>
        /// Full path of level.ini inside the TEMP folder, set during Load.
        /// </summary>
        string levelPath;
        IniFiles levelFile; //用户级别
        /// <summary>
        /// Membership level. Below 30 it allows one library in the list, a report limit of 20 and
        /// single-keyword searches only.
        /// </summary>
        int userLevel = 0;
        /// <summary>
        /// Report limit that the search click compares with counter before each library: 20 below
        /// level 30, otherwise 1000.
        /// </summary>
        int showNum; //显示数量
        /// <summary>
        /// Files reported so far in the current search. The click resets it, and SearchFolder
        /// increments it per qualifying file, so result numbering continues across libraries.
        /// </summary>
        int counter = 0;
        /// <summary>
        /// Index of the anchor the jump button last scrolled to, with 0 meaning start from the top.
        /// It is reset whenever a new file is opened.
        /// </summary>
        int replaceAnchorNum;
        /// <summary>
        /// Scratch list that the index rebuild refills for each library.
        /// </summary>
        ArrayList strFiles; //文件列表
        public FormBaokuSo(FormWriter frm)
        {
            InitializeComponent();
            parentForm = frm; 
            
        }



        private void FormBaokuSo_Load(object sender, EventArgs e)
        {
            webBrowserResultShow.Navigate("http://elverio.example/BaokuHelp.html");
            webBrowserResultShow.Refresh();
            // Loading about:blank gives the result browser a Document, so later Document.Write
            // calls have a target. The Navigating handler lets this address through.
            webBrowserSearchResult.Navigate("about:blank"); //预初始化


            levelPath = GetTempFolder() + "\\level.ini";
            if (File.Exists(levelPath))
            {
                // Clears attributes such as read-only on an existing level.ini so the IniFiles
                // writes below and in webBrowserLevel_DocumentCompleted can change it.
                File.SetAttributes(levelPath, FileAttributes.Normal);
            }
            levelFile = new IniFiles(levelPath);


            // On first run lv=0 is written so the file exists. Otherwise the stored level is read,
            // with 0 as the default.
            if (File.Exists(levelPath))
            {
                userLevel = levelFile.ReadInteger("数据", "lv", 0);
            }
            else
            {
                levelFile.WriteString("数据", "lv", "0");
                userLevel = 0;
            }

            if (!System.IO.Directory.Exists(indexFilePath))
            {
                System.IO.Directory.CreateDirectory(indexFilePath);
            }

            // Example: a stored level of 29 gives showNum 20, and 30 gives 1000.
            if (userLevel < 30)
                showNum = 20;
            else
                showNum = 1000;

            // Only when online is the level page requested in the hidden webBrowserLevel. Its
            // DocumentCompleted handler stores the reply in level.ini, so a changed level takes
            // effect at the next Load, not this one.
            if (IsConnectedInternet())
            {
                string url = "http://elverio.example/c_member/level/";
                webBrowserLevel.Navigate(url);
            }

            // Runs after userLevel is known, because the list length depends on it.
            BookListInit();

            // A single wide column. Every file SearchFolder scans becomes a row, and the
            // previous/next buttons walk those rows.
            listView1.Columns.Add("文件目录", 1000);
        }

        public static bool IsConnectedInternet()
        {
            int Description = 0;
            if (InternetGetConnectedState(out Description, 0))
            {
                return true;//可以连接互联网
            }
            else
            {
                return false;//不能链接互联网
            }
        }


        /// <summary>
        /// 获取临时文件夹
        /// </summary>
        /// <returns></returns>
        private string GetTempFolder()
        {
            // The TEMP environment variable, expanded to a full path, is where level.ini lives.
            string path = Environment.GetEnvironmentVariable("TEMP");
            return (new DirectoryInfo(path)).FullName;
        }

        /// <summary>
        /// 宝库搜索列表初始化
        /// </summary>
        public void BookListInit()
        {


            iniConfigFile = new IniFiles(parentForm.iniConfigFilePath);
            System.Collections.Specialized.StringCollection strs = new System.Collections.Specialized.StringCollection();
            // Fills strs with the section's key names, one per library. The values (folder paths)
            // are not needed for the list.
            iniConfigFile.ReadSection("宝库资料列表", strs);
            checkedListBoxBooksList.Items.Clear();
            int x = 0;
            foreach (Object item in strs)
            {
                // Below level 30 the loop stops after adding the first key, so at most one library
                // can be checked.
                if (userLevel < 30)
                {
                    if (x == 1)
                        break;

                }
                x++;
                checkedListBoxBooksList.Items.Add(item);
            }
        }


        private void buttonStartSearch_Click(object sender, EventArgs e)
        {
            // Reloading the blank page discards the previous results before the new header is
            // written.
            webBrowserSearchResult.Navigate("about:blank");
            webBrowserSearchResult.Refresh();


            if (textBoxSearchWord.Text == "")
                MessageBox.Show("关键词不能为空");
            else
            {
                // The header shows the keyword HTML-encoded, so characters such as < appear as
                // text. Every later SearchFolder write appends to this same document.
                webBrowserSearchResult.Document.Write("<style type='text/css'><!--body{  font-size: 10.5pt; line-height: 17pt;Font-FAMILY: 微软雅黑}--></style>" + "<body bgcolor=#E9FAFF>" + "查找：<b>" + System.Net.WebUtility.HtmlEncode(textBoxSearchWord.Text) + "</b> 搜索结果：<br>");

                // One slot per list item: checked items hold their text and unchecked slots stay
                // null, which the loop below skips.
                string[] arr = getCheckedFolders();
                counter = 0;
                listView1.Items.Clear();
                foreach (string folderName in arr)
                {
                    if (folderName != null)
                    {
                        // A name with no path in the INI is skipped. The path itself is not used;
                        // SearchFolder reads the index file named after the library.
                        string path = iniConfigFile.ReadString("宝库资料列表", folderName, "");
                        if (path != "")
                        {
                            // The limit is checked only between libraries, so one library can push
                            // counter past showNum. Example: showNum 20 and counter 18, then a
                            // library with 10 hits gives 28, and the next library is skipped
                            // because 28 > 20.
                            if (counter > showNum)
                                break;

                            toolStripStatusLabelSearching.Text = "正在搜索" + folderName + "...";

                            SearchFolder(folderName);

                            toolStripStatusLabelSearching.Text = "OK";
                        }
                    }
                }

                webBrowserSearchResult.Show();
            }
        }


        private string[] getCheckedFolders()
        {
            // The array is indexed like the list, so each slot matches its item position.
            string[] arr = new string[checkedListBoxBooksList.Items.Count];
            for (int i = 0; i < checkedListBoxBooksList.Items.Count; i++)
            {
                if (checkedListBoxBooksList.GetItemChecked(i))
                {
                    if (arr[i] == string.Empty)
                    {
                       
                        continue;
                    }


                    arr[i] = checkedListBoxBooksList.GetItemText(checkedListBoxBooksList.Items[i]);
                }
            }
            return arr;
        }



        /// <summary>
        /// 副函数
        /// </summary>
        /// <param name="folderName"></param>
        protected void SearchFolder(string folderName)
        {
            // Index file written by WriteTxt during the rebuild; a library added but never indexed
            // triggers the message below.
            string path = indexFilePath + "\\" + folderName;

            //检查索引文件是否存在
            if (!File.Exists(path))
                MessageBox.Show("索引文件" + folderName + "不存在，请重新添加目录");
            else
            {
                this.Cursor = Cursors.WaitCursor;

                m_arrFiles.Clear(); //清除文件列表

                //将文件列表读到内存里
                m_arrFiles = GetFilesList(path);

                //初始化进度条
                toolStripProgressBarSearching.Maximum = m_arrFiles.Count;
                // The bar advances by one per listed file, so a full bar means every path in the
                // index was visited.
                toolStripProgressBarSearching.Value = 0;
                toolStripProgressBarSearching.Minimum = 0;

                strSearch = textBoxSearchWord.Text;
                string strResults = ""; //搜索结果
                string strResult = ""; //搜索结果

                // Used as a count of keywords still missing. For one keyword it is reset to 1 per
                // file and cleared to 0 on any hit; the multi-keyword branch sets its own start
                // value.
                int counterOfKeyWord = 1;
                foreach (string filename in m_arrFiles)
                {
                    // Every indexed file gets a row, matched or not, so the rows keep the sorted
                    // index order used for chapter navigation.
                    ListViewItem item = new ListViewItem();
                    item.Text = filename;
                    listView1.Items.Add(item);
                    
                    
                    //更新进度条
                    toolStripProgressBarSearching.Value += 1;

                    StreamReader sr = null;
                    try
                    {
                        // Read with the system default encoding, the same one WriteTxt and
                        // GetFilesList use for index files.
                        sr = new StreamReader(filename, Encoding.Default);
                        int counterMatchs = 0;
                        strResult = "";
                        counterOfKeyWord = 1;
                        //读取每行文本

                        while (sr.Peek() != -1)
                        {
                            // The query is split on single spaces, so "a  b" gives three parts
                            // with an empty one in the middle. The split runs again on every pass
                            // of the loop.
                            string[] searchWord = Regex.Split(strSearch, " ", RegexOptions.IgnoreCase);
                            // One keyword: the file is read line by line, tags are stripped, and
                            // each line containing the keyword adds a snippet.
                            if (searchWord.Length == 1)
                            {
                                string strLine = sr.ReadLine();
                                // Tags are removed per line, so a tag that spans two lines is left
                                // in place.
                                strLine = System.Text.RegularExpressions.Regex.Replace(strLine, @"<[^>]+>", "");
                                if (strLine != "")
                                {
                                    string temp = "";
                                    foreach (string searchKey in searchWord)
                                    {
                                        // IndexOf(string) is a case-sensitive, current-culture
                                        // search. Only the first occurrence in each line is
                                        // reported.
                                        int wordpos = strLine.IndexOf(searchKey.Trim()); //找关键词

                                        if (wordpos != -1)
                                        {
                                            counterMatchs = counterMatchs + 1;
                                            counterOfKeyWord = 0; //证明有结果
                                            // Snippet window: up to 40 characters before the hit
                                            // and keyword length + 80 in total. Example: a
                                            // 2-character keyword at position 100 in a
                                            // 150-character line gives start 60 and length 82 (the
                                            // cap 150-60=90 does not apply). At position 10 the
                                            // start becomes 0.
                                            int startpos = wordpos - 40; //关键词的上文40个字符~
                                            if (startpos < 0) startpos = 0;
                                            int String_Length_substr = searchKey.Length + 80;
                                            if (String_Length_substr > strLine.Length - startpos)
                                                String_Length_substr = strLine.Length - startpos;
                                            // The snippet is encoded first and the encoded keyword
                                            // is searched for afterwards, so the highlight still
                                            // matches when the keyword contains characters that
                                            // encoding changes.
                                            temp = System.Net.WebUtility.HtmlEncode(strLine.Substring(startpos, String_Length_substr));
                                            string encodedKey = System.Net.WebUtility.HtmlEncode(searchKey.Trim());
                                            temp = temp.Replace(encodedKey, "<span style='color:black;background-color:yellow;font-weight:bold;'>" + encodedKey + "</span>");

                                            strResult = strResult + counterMatchs + ":" + temp + "<br>";
                                        }
                                    }

                                }
                            }
                            else if (searchWord.Length > 1 && userLevel >= 30)
                            {
                                
                                // Several keywords (level 30 and above): the whole file is read at
                                // once, so the while loop ends after this pass. counterOfKeyWord
                                // starts at the number of split parts and drops for each empty
                                // part and each keyword found. It reaches 0 only when every
                                // keyword appears. Example: a two-keyword query where only the
                                // first is found leaves 1, and the file is not reported.
                                counterOfKeyWord = searchWord.Length;
                                string strLine = sr.ReadToEnd();
                                strLine = System.Text.RegularExpressions.Regex.Replace(strLine, @"<[^>]+>", "");
                                string temp = "";
                                    foreach (string searchKey in searchWord)
                                    {
                                        if (searchKey.Trim() == "") //连续或末尾空格分出的空关键词
                                        {
                                            counterOfKeyWord--;
                                            continue;
                                        }
                                        // Only the first occurrence of each keyword in the whole
                                        // file is reported.
                                        int wordpos = strLine.IndexOf(searchKey.Trim()); //找关键词

                                        if (wordpos != -1)
                                        {
                                            counterMatchs = counterMatchs + 1;
                                            counterOfKeyWord--;
                                            int startpos = wordpos - 40; //关键词的上文40个字符~
                                            if (startpos < 0) startpos = 0;
                                            int String_Length_substr = searchKey.Length + 80;
                                            if (String_Length_substr > strLine.Length - startpos)
                                                String_Length_substr = strLine.Length - startpos;
                                            temp = System.Net.WebUtility.HtmlEncode(strLine.Substring(startpos, String_Length_substr));
                                            string encodedKey = System.Net.WebUtility.HtmlEncode(searchKey.Trim());
                                            temp = temp.Replace(encodedKey, "<span style='color:black;background-color:yellow;font-weight:bold;'>" + encodedKey + "</span>");

                                            strResult = strResult + counterMatchs + ":" + temp + "<br>";
                                        }
                                    }
                                
                            }
                            else if (searchWord.Length > 1 && userLevel < 30)
                            {
                                // Below level 30 a multi-keyword query shows this message, closes
                                // the reader, restores the cursor and leaves SearchFolder. The
                                // click handler then continues with the next checked library.
                                MessageBox.Show("非VIP会员无法使用多关键字搜索");
                                sr.Close();
                                this.Cursor = Cursors.Arrow;
                                return;
                            }
                        }
                        sr.Close();
                        // A file is reported only when it produced at least one snippet and no
                        // keyword is left missing.
                        if (strResult.Length > 0 && counterOfKeyWord == 0)
                        {
                            counter++;
                            strResults = strResults + "\r\n" + filename + ":\r\n";

                            strResults += strResult;

                            // The link target is the path's UTF-8 bytes written as %xx escapes.
                            // The Navigating handler unescapes it back into the path.
                            string name =UrlEncode(filename);

                            webBrowserSearchResult.Document.Write("(" + counter + ")：" + "<a href='" + name + "'>" + System.Net.WebUtility.HtmlEncode(filename) + "</a>" + "(找到" + counterMatchs + "个)<br><br>");

                            webBrowserSearchResult.Document.Write(strResult);

                            webBrowserSearchResult.Document.Write("<HR>");
 
                            
                        }
                    }
                    catch (System.Security.SecurityException ex)//没有足够权限
                    {
                        strResults = strResults + "\r\n" + filename + ":" + "SecurityException\r\n\r\n";

                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)//文件不存在或无法读取
                    {
                        // I/O or access errors skip just this file. Other exception types leave
                        // the loop and the click handler.
                        strResults = strResults + "\r\n" + filename + ":" + ex.GetType().Name + "\r\n\r\n";
                    }
                    finally
                    {
                        // Runs on every path, including the early return for non-VIP multi-keyword
                        // queries, so the reader is closed each time.
                        if (sr != null) sr.Close();
                    }
                }
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// 读取已经整理好的文件列表到内存
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private ArrayList GetFilesList(string path)
        {
            // Each line of the index file is one full path, in the sorted order WriteTxt wrote
            // them.
            ArrayList arrList = new ArrayList();
            arrList.Clear();
            //打开文件读所有章节
            StreamReader sr = new StreamReader(path, Encoding.Default);
            while (sr.Peek() != -1)
            {
                string line = sr.ReadLine();

                arrList.Add(line);
            }
            sr.Close();
            return arrList;
        }

        protected void Search(string path)
        {

            DirectoryInfo di = new DirectoryInfo(path);
            if (!di.Exists)
            {
                MessageBox.Show("目录不存在，请检查资料目录!", "错误提示");
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;

                m_arrFiles.Clear(); //清除文件列表

                strSearch = textBoxSearchWord.Text;
                string strResults = ""; //搜索结果
                string strResult = ""; //搜索结果
                foreach (string filename in m_arrFiles)
                {
                    try
                    {
                        StreamReader sr = new StreamReader(filename, System.Text.Encoding.Default);
                        int counterMatchs = 0;
                        string lastResult = "";

                        //读取整个文本 并过滤html标签
                        string strLine = sr.ReadToEnd();
                        strLine = System.Text.RegularExpressions.Regex.Replace(strLine, @"<[^>]+>", "");
                        strResult = "";

                        //关键词前后各50个字符
                        string strPattern = ".{50}" + strSearch + ".{50}";
                        // strSearch is used as a regex pattern, so characters such as . or * in it
                        // act as regex syntax. A match needs exactly 50 characters on each side
                        // within one line, because . does not cross line breaks. Example: a
                        // keyword 30 characters from a line's start does not match.
                        foreach (Match match in Regex.Matches(strLine, strPattern))
                        {
                            counterMatchs++;
                            if (counter > showNum)
                                break;

                            string encodedSearch = System.Net.WebUtility.HtmlEncode(strSearch);
                            string temp = System.Net.WebUtility.HtmlEncode(match.Value).Replace(encodedSearch, "<span style='color:black;background-color:yellow;font-weight:bold;'>" + encodedSearch + "</span>");
                            strResult = strResult + "<b>匹配" + counterMatchs + ":</b>" + temp + "<br><br>";
                        }
                        sr.Close();
                        if (lastResult.Length > 0)
                        {
                            counter++;
                            strResults = strResults + "\r\n" + filename + ":\r\n";

                            strResults += lastResult;

                            string name = UrlEncode(filename);

                            webBrowserSearchResult.Document.Write("(" + counter + ")：" + "<a href='" + name + "'>" + System.Net.WebUtility.HtmlEncode(filename) + "</a>" + "(找到" + counterMatchs + "个)<br><br>");

                            webBrowserSearchResult.Document.Write(strResult);

                            webBrowserSearchResult.Document.Write("<HR>");


                        }
                    }
                    catch (System.Security.SecurityException ex)//没有足够权限
                    {
                        strResults = strResults + "\r\n" + filename + ":" + "SecurityException\r\n\r\n";

                    }
                }
                webBrowserSearchResult.Show();

                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary> 
        /// Url编码 
        /// </summary> 
        public static string UrlEncode(string str)
        {
            // Every UTF-8 byte, ASCII letters included, becomes % plus lowercase hex. Example: "A"
            // becomes "%41".
            StringBuilder sb = new StringBuilder();
            byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < byStr.Length; i++)
            {
                sb.Append(@"%" + Convert.ToString(byStr[i], 16));
            }

            return (sb.ToString());
        }


        #region HTML过滤


        /// <summary>
        /// html过滤
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public string htmlFilter(string html)
        {
            // [\s\S]+ is greedy, so script, iframe and frameset removal runs from the first
            // opening tag to the last closing tag of that kind.
            Regex scripts = new Regex(@"<script[\s\S]+</script *>", RegexOptions.IgnoreCase);
            Regex href1 = new Regex(@" href *= *[\s\S]*script *:", RegexOptions.IgnoreCase);
            Regex href2 = new Regex(@" on[\s\S]*=", RegexOptions.IgnoreCase);
            Regex iframe = new Regex(@"<iframe[\s\S]+</iframe *>", RegexOptions.IgnoreCase);
            Regex frameset = new Regex(@"<frameset[\s\S]+</frameset *>", RegexOptions.IgnoreCase);
            Regex evilTags = new Regex(@"\<img[^\>]+\>", RegexOptions.IgnoreCase);
            Regex endp = new Regex(@"</p>", RegexOptions.IgnoreCase);
            Regex stratp = new Regex(@"<p>", RegexOptions.IgnoreCase);
            html = scripts.Replace(html, "");
            html = href1.Replace(html, "");
            // Attribute text from " on" up to the last = in the input is replaced with the "
            // _disibledevent=" text.
            html = href2.Replace(html, " _disibledevent=");
            html = iframe.Replace(html, "");
            html = frameset.Replace(html, "");
            html = evilTags.Replace(html, "");
            html = endp.Replace(html, "");
            html = stratp.Replace(html, "");
            // Removes every space character, including the spaces between words.
            html = html.Replace(" ", "");
            html = html.Replace("</strong>", "");
            html = html.Replace("<strong>", "");
            return html;
        }

        #endregion

        /// <summary>
        /// Walk through directory, store the file names into m_arrFiles
        /// </summary>
        /// <param name="strDir"></param>
        protected void GetFiles(string strDir, bool bRecursive)
        {
            // Appends strDir + "\" + name for each file and, when bRecursive is set, repeats
            // depth-first for each subfolder.
            DirectoryInfo di = new DirectoryInfo(strDir);
            FileInfo[] chFile = di.GetFiles("*.*");
            for (int i = 0; i < chFile.Length; i++)
            {
                if (chFile[i].Exists) m_arrFiles.Add(strDir + "\\" + chFile[i].Name);
            }

            if (bRecursive)
            {
                DirectoryInfo[] chDir = di.GetDirectories();
                for (int i = 0; i < chDir.Length; i++)
                {
                    GetFiles(strDir + "\\" + chDir[i].Name, bRecursive);
                }
            }
        }

        ////////打开章节

        private void webBrowserSearchResult_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Lets the initial blank load through. Any other navigation, which here is a result
            // link click, is cancelled and handled by opening the file locally.
            if (e.Url.ToString() == "about:blank") return;

            e.Cancel = true;
            replaceAnchorNum = 0;
            // A relative href in the about:blank document arrives as about: followed by the
            // escaped path. Unescaping and removing that prefix recovers the path UrlEncode
            // produced.
            string path = Uri.UnescapeDataString(e.Url.ToString()).Replace("about:", "");

            webBrowserResultShow.Refresh();

            if (File.Exists(path)) ShowPath(path);
            
        }

        #region Keybinding

        /// <summary>
        /// Verify the Search Button. We do not allow to run the search
        /// if the directory or search is empty.
        /// </summary>
        protected void VerifySearchBtn()
        {
            // The Enter handlers below check Enabled, so pressing Enter with an empty box starts
            // no search.
            if (textBoxSearchWord.Text != "")
            {

                buttonStartSearch.Enabled = true;
            }
            else buttonStartSearch.Enabled = false;
        }

        private void textBoxSearchWord_TextChanged(object sender, EventArgs e)
        {
            VerifySearchBtn();
        }

        private void textBoxSearchWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box acts as a click on the search button.
            if (e.KeyCode == Keys.Return && buttonStartSearch.Enabled == true)
            {
                buttonStartSearch.PerformClick();
            }
        }

        private void checkBoxSearchChildFolder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && buttonStartSearch.Enabled == true)
            {
                buttonStartSearch.PerformClick();
            }
        }

        private void checkedListBoxBooksList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && buttonStartSearch.Enabled == true)
            {
                buttonStartSearch.PerformClick();
            }
        }

        private void buttonStartSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && buttonStartSearch.Enabled == true)
            {
                buttonStartSearch.PerformClick();
            }
        }

        #endregion

        private void 添加资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message is only a notice; the add form opens at any level.
            if (userLevel < 30)
            {
                MessageBox.Show("普通会员只能显示一部资料，要添加和显示更多资料需要升级VIP");
            }

            FormAddBaokuBook f1 = new FormAddBaokuBook(this);
            f1.Show();

        }

        private void 修改删除资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The INI file named here is opened in Notepad, resolved against the current
            // directory.
            System.Diagnostics.Process.Start("notepad.exe", "elverio.ini");
        }

        private void 刷新列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BookListInit();
        }

        private void 刷新列表ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BookListInit();
        }

        private void webBrowserLevel_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Saves the page body's inner HTML as lv only when it differs from the stored value.
            // userLevel is not changed here; it picks up the value through ReadInteger at the next
            // Load.
            if (IsConnectedInternet())
            {
                levelFile = new IniFiles(levelPath);
                string tmpStr = webBrowserLevel.Document.Body.InnerHtml;//读到数据源
                string readLevel = levelFile.ReadString("数据", "lv", "0"); //读到已有数据
                if (tmpStr != readLevel)
                    levelFile.WriteString("数据", "lv", tmpStr);
            }

        }


        private void webBrowserSearchResult_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }


        #region 没啥用

        private void webBrowserSearchResult_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void webBrowserResultShow_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        #endregion

        private void toolStripButtonFindForm_Click(object sender, EventArgs e)
        {
            MessageBox.Show("请使用快捷键CTRL+F调出");
        }

        private void toolStripButtonJumpToAnchor_Click(object sender, EventArgs e)
        {
            if (webBrowserResultShow.Document != null)
            {
                HtmlElementCollection docTags = webBrowserResultShow.Document.GetElementsByTagName("a");
                for (int i = 0; i < docTags.Count; i++)
                {
                    // Anchors up to replaceAnchorNum are skipped, and reaching the last index
                    // resets it to 0 for wrap-around. Example with anchors [top, tag, tag]: first
                    // click scrolls to 1, the second to 2, and the third resets at i=0 and scrolls
                    // to 1 again.
                    if (replaceAnchorNum >= i && replaceAnchorNum != 0)
                    {
                        if (replaceAnchorNum == docTags.Count - 1)
                            replaceAnchorNum = 0;
                    }

                    else
                    {
                        // Only anchors named tag, which ShowPath places after each highlight, are
                        // jump targets. The top anchor at index 0 is passed over.
                        if (docTags[i].GetAttribute("name").Trim() == "tag")
                        {
                            docTags[i].ScrollIntoView(true);
                            replaceAnchorNum = i;
                            break;
                        }
                    }

                }
            }

        }

        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }

        /// <summary>
        /// 点击listview跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // A new file restarts anchor stepping from the top.
            replaceAnchorNum = 0;
            int index = 0;
            if (listView1.SelectedItems.Count > 0)
            {
                index = listView1.SelectedItems[0].Index;
                // The row text is the full file path stored by SearchFolder.
                string path = listView1.Items[index].SubItems[0].Text;
                if (File.Exists(path)) ShowPath(path);
            }
        }

        private void toolStripButtonPrePage_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {

                // Wraps to the last row from the first. Example: with 5 rows and row 0 selected,
                // row 4 opens. MultiSelect is off, so selecting it drops the previous selection.
                int index = (listView1.SelectedItems[0].Index - 1 < 0) ? listView1.Items.Count - 1 : listView1.SelectedItems[0].Index - 1;
                listView1.Items[index].Selected = true;
                string path = listView1.Items[index].SubItems[0].Text;
                if (File.Exists(path)) ShowPath(path);
            }
        }

        private void toolStripButtonNextPage_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Wraps to the first row from the last. Example: with 5 rows and row 4 selected,
                // row 0 opens.
                int index = (listView1.SelectedItems[0].Index + 1 >= listView1.Items.Count) ? 0 : listView1.SelectedItems[0].Index + 1;
                listView1.Items[index].Selected = true;
                string path = listView1.Items[index].SubItems[0].Text;
                if (File.Exists(path)) ShowPath(path);
            }
        }

        private void ShowPath(string path)
        {
            if (!File.Exists(path))
            {
                MessageBox.Show(path + "不存在");
            }
            else
            {
                // The extension is taken from the last dot to the end and compared lowercased.
                // Example: "x\a.TXT" gives ".txt".
                string ext = path.Substring(path.LastIndexOf("."), path.Length - path.LastIndexOf("."));
                if (ext.ToLower() == ".txt")
            {
                StreamReader sr = new StreamReader(path, Encoding.Default);
                string strLine = sr.ReadToEnd();
                sr.Close();
                if (strLine != "")
                {
                    // Split the same way as in the search, so the same keywords are highlighted.
                    string[] searchWord = Regex.Split(strSearch, " ", RegexOptions.IgnoreCase);

                    // The whole text is encoded so it shows literally inside the pre block, and
                    // each keyword is encoded the same way so it still matches.
                    strLine = System.Net.WebUtility.HtmlEncode(strLine);

                    foreach (string s in searchWord)
                    {
                        if (s.Trim() == "") continue;
                        string encodedWord = System.Net.WebUtility.HtmlEncode(s.Trim());
                        // Each occurrence is wrapped in a highlight span and followed by an empty
                        // anchor named tag, which the jump button scrolls to.
                        strLine = strLine.Replace(encodedWord, "<span style='color:black;background-color:yellow;font-weight:bold;'>" + encodedWord + "</span><a name=tag></a>");
                    }
                    webBrowserResultShow.Document.Write("<style type='text/css'><!--body{  font-size: 15pt; line-height: 20pt;Font-FAMILY: 微软雅黑}--></style>" + "<body bgcolor=#E9FAFF>" + "<a name='top'></a>");

                    webBrowserResultShow.Document.Write("<pre style='word-wrap: break-word; white-space: pre-wrap; white-space: -moz-pre-wrap'>");

                    webBrowserResultShow.Document.Write(strLine);


                    webBrowserResultShow.Refresh();
                }
            }
            else
            {
                StreamReader sr = new StreamReader(path, Encoding.Default);
                string strLine = sr.ReadToEnd();
                sr.Close();
                if (strLine != "")
                {
                    string[] searchWord = Regex.Split(strSearch, " ", RegexOptions.IgnoreCase);
                    // For non-.txt files, the markup from the first "<body" onward is written as
                    // it is. If there is none, the whole file is used. Keywords are replaced in
                    // the raw markup without encoding.
                    int wordpos = strLine.IndexOf("<body"); //找关键词
                    if (wordpos < 0) wordpos = 0;
                    strLine = strLine.Substring(wordpos, strLine.Length - wordpos);

                    foreach (string s in searchWord)
                    {
                        if (s.Trim() == "") continue;
                        strLine = strLine.Replace(s.Trim(), "<span style='color:black;background-color:yellow;font-weight:bold;'>" + s.Trim() + "</span><a name=tag></a>");
                    }
                    webBrowserResultShow.Document.Write("<style type='text/css'><!--body{background-color:#E9FAFF;  font-size: 20pt; line-height: 25pt;}--></style>" + "<a name='top'></a>");
                    webBrowserResultShow.Document.Write(strLine);


                    webBrowserResultShow.Refresh();

                }
            }

            // The row for the shown file is selected, scrolled into view and coloured, and every
            // other row is reset. This keeps the list marking the current chapter for the
            // previous/next buttons.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i].Text == path)
                {
                    listView1.Items[i].Selected = true;
                    listView1.Items[i].Focused = true;
                    listView1.Items[i].EnsureVisible();
                    listView1.Items[i].BackColor = Color.Black;
                    listView1.Items[i].ForeColor = Color.Yellow;
                }
                else
                {
                    listView1.Items[i].BackColor = Color.White;
                    listView1.Items[i].ForeColor = Color.Black;
                }
            }
            }
        }

        private void toolStripButtonAddbook_Click(object sender, EventArgs e)
        {
            if (userLevel < 30)
            {
                MessageBox.Show("普通会员只能显示一部资料，要添加和显示更多资料需要升级VIP");
            }

            FormAddBaokuBook f1 = new FormAddBaokuBook(this);
            f1.Show();
        }

        private void toolStripMenuItemAddBook_Click(object sender, EventArgs e)
        {
            // The menu item forwards to the toolbar button so both share one handler.
            toolStripButtonAddbook.PerformClick();
        }

        private void 更新索引ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonRebuldIndex.PerformClick();
        }
       

        private void 删除资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonDelete.PerformClick();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            // The delete form receives this form as its constructor argument.
            FormBaokuDeleteBook f1 = new FormBaokuDeleteBook(this);
            f1.Show();
        }

        private void toolStripButtonRebuldIndex_Click(object sender, EventArgs e)
        {
            // Re-read from parentForm's path so the rebuild uses the current library list.
            iniConfigFile = new IniFiles(parentForm.iniConfigFilePath);
            System.Collections.Specialized.NameValueCollection strs = new System.Collections.Specialized.NameValueCollection();
            iniConfigFile.ReadSectionValues("宝库资料列表", strs);
            // Each key is a library name and its value the folder to scan. The index file for
            // every library is rewritten, replacing its old contents.
            foreach (string item in strs.Keys) //获取所有资料库，根据路径重建索引
            {

                 strFiles = new ArrayList();
                 //创建每个书的文件列表
                GetAllFiles(strs[item],strFiles);
                // Sorting fixes the order of rows in listView1 and therefore the previous/next
                // chapter order.
                strFiles.Sort(); //排序保存
                //得到文件列表，根据此列表创建txt
                string pathsPutTo = indexFilePath + "\\" + item;
                WriteTxt(pathsPutTo, strFiles);
            }
            MessageBox.Show("重建成功");


        }

        /// <summary>
        /// 创建每个书的文件列表
        /// </summary>
        /// <param name="path"></param>
        internal void WriteTxt(string path,ArrayList fileNames)
        {
            // false overwrites any existing index. The encoding matches the reads in GetFilesList.
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.Default))
            {
                foreach (string fileName in fileNames)
                {
                    sw.WriteLine(fileName);
                }
            }
        }

        /// <summary>
        /// 遍历所有文件 并储存到arraylist
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        internal void GetAllFiles(string path,ArrayList fileNames)
        {
            
            // A missing folder shows a message and adds nothing, so that library's index is
            // written empty.
            if (System.IO.Directory.Exists(path))
            {
                DirectoryInfo thePath = new DirectoryInfo(path);
                FileInfo[] arrFile = thePath.GetFiles("*");
                for (int i = 0; i < arrFile.Length; i++)
                {
                    FileInfo Fi = arrFile[i];

                    string ext = Fi.Extension;
                    // The extension check is case-insensitive, so ".HTM" files are included.
                    if (ext.ToLower() == ".txt" || ext.ToLower() == ".html" || ext.ToLower() == ".htm" || ext.ToLower() == ".doc")
                    {
                       
                        fileNames.Add(Fi.FullName);
                    }
                    
                }
                DirectoryInfo[] arrInfo = thePath.GetDirectories();
                for (int i = 0; i < arrInfo.Length; i++)
                {
                    DirectoryInfo directory = arrInfo[i];
                    // Depth-first recursion: files of a folder are appended before those of its
                    // subfolders, and the later Sort reorders them anyway.
                    this.GetAllFiles(directory.FullName,fileNames);
                }
            }
            else
            {
                MessageBox.Show(path + "不存在!");
            }
        }
    }
}
