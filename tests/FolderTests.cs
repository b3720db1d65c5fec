using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// Each test works in a folder of its own: the program's working folder, with TEMP inside it.
    /// </summary>
    public abstract class FolderTests : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "wa2-" + Guid.NewGuid().ToString("N"));
        protected readonly List<string> messages = new List<string>();

        protected FolderTests()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("TEMP", Path.Combine(dir, "temp"));
        }

        /// <summary>The search window, opened from FormWriter's menu as the program opens it.</summary>
        protected FormBaokuSo OpenSearch()
        {
            FormWriter writer = new FormWriter();
            writer.Show();
            Get<ToolStripMenuItem>(writer, "宝库搜索ToolStripMenuItem").PerformClick();
            return Application.OpenForms.OfType<FormBaokuSo>().Single();
        }

        /// <summary>A book folder: two files that hold the keyword, one that does not, and two that
        /// are not indexed. Gives the indexed files, sorted.</summary>
        protected string[] MakeBook(string name)
        {
            string book = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.Combine(book, "sub"));
            File.WriteAllText(Path.Combine(book, "a.txt"), "第一行 甲乙\n第二行\n第三行 甲乙\n");
            File.WriteAllText(Path.Combine(book, "b.htm"), "<html><body>只有 甲乙 一处</body></html>");
            File.WriteAllText(Path.Combine(book, "sub", "c.txt"), "没有关键词\n");
            File.WriteAllText(Path.Combine(book, "d.jpg"), "甲乙");
            File.WriteAllText(Path.Combine(book, "sub", "e.ini"), "甲乙");
            return new[] { "a.txt", "b.htm", "sub/c.txt" }.Select(f => Path.Combine(book, f)).ToArray();
        }

        protected static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs an action, closing each message box that it shows and keeping its text.</summary>
        protected void Answering(Action action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add(Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(dir, true);
        }
    }
}
