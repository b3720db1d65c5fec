/*
 * Tests IniFiles against files in the folder the inherited dir field names. One test edits an
 * existing multi-section file and checks that added and overwritten keys read back while other
 * sections keep their values. The other checks ReadInteger on a missing key and on empty, markup
 * and numeric text.
 */
using System.Collections.Specialized;
using System.IO;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class IniFilesTests : FolderTests
    {
        [Fact]
        public void WritesReadBackAndKeepTheRest()
        {
            string path = Path.Combine(dir, "elverio.ini");
            File.WriteAllText(path, "[其他]\nx=1\n\n[宝库资料列表]\n书一=/a\n\n[末节]\ny=2\n");
            IniFiles ini = new IniFiles(path);

            ini.WriteString("宝库资料列表", "书二", "/b");
            ini.WriteString("宝库资料列表", "书一", "/c");
            ini.WriteString("新节", "键", "值");

            StringCollection keys = new StringCollection();
            ini.ReadSection("宝库资料列表", keys);
            // Keys come back in file order: the existing key first, then the appended one. The
            // count of 2 shows that overwriting the first key did not add a duplicate.
            Assert.Equal(new[] { "书一", "书二" }, new[] { keys[0], keys[1] });
            Assert.Equal(2, keys.Count);
            // A fresh instance reads the file again, so this checks that the overwrite reached
            // disk.
            Assert.Equal("/c", new IniFiles(path).ReadString("宝库资料列表", "书一", ""));
            Assert.Equal("值", ini.ReadString("新节", "键", ""));
            Assert.Equal("1", ini.ReadString("其他", "x", ""));
            Assert.Equal("2", ini.ReadString("末节", "y", ""));
        }

        [Fact]
        public void ReadsDefaultsWhereThereIsNoWholeNumber()
        {
            // No file is created first, so the first read finds no key and must return the default
            // 7.
            IniFiles level = new IniFiles(Path.Combine(dir, "level.ini"));
            Assert.Equal(7, level.ReadInteger("数据", "lv", 7));
            level.WriteString("数据", "lv", "");
            // Here the default is 0 as well, so the test only shows that empty or markup text
            // yields 0 without throwing.
            Assert.Equal(0, level.ReadInteger("数据", "lv", 0));
            level.WriteString("数据", "lv", "<b>VIP</b>");
            Assert.Equal(0, level.ReadInteger("数据", "lv", 0));
            level.WriteString("数据", "lv", "12");
            Assert.Equal(12, level.ReadInteger("数据", "lv", 0));
        }
    }
}
