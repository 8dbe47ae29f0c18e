/*
 * Checks OperateIniFile's reading and writing on a temporary file, which SetUp creates empty and
 * TearDown deletes.
 */
using System.IO;
using NUnit.Framework;
using Password_Generator;

namespace NewWebPic.Tests
{
    [TestFixture]
    public class IniTests {
        private string ini;
        private OperateIniFile file = new OperateIniFile();

        [SetUp]
        public void SetUp() {
            ini = Path.GetTempFileName();
        }

        [TearDown]
        public void TearDown() {
            File.Delete(ini);
        }

        [Test]
        public void MissingFileSectionOrKeyGivesTheDefault() {
            File.Delete(ini);
            Assert.AreEqual("dflt", file.ReadIniData("OPTION", "Save path", "dflt", ini));
            File.WriteAllLines(ini, new[] { "[OTHER]", "Save path=/x" });
            Assert.AreEqual("dflt", file.ReadIniData("OPTION", "Save path", "dflt", ini));
            // Save path under NEXT does not count for OPTION, even though it comes right after it,
            // so the default comes back.
            File.WriteAllLines(ini, new[] { "[OPTION]", "Other=/x", "[NEXT]", "Save path=/y" });
            Assert.AreEqual("dflt", file.ReadIniData("OPTION", "Save path", "dflt", ini));
        }

        [Test]
        public void WriteReplacesTheValueAndKeepsTheOtherLines() {
            File.WriteAllLines(ini, new[] { "; settings", "[OPTION]", "Save path=/old", "Other = 1", "", "[NEXT]", "Save path=/next" });
            file.WriteIniData("OPTION", "Save path", "/new", ini);
            file.WriteIniData("OPTION", "Added", "2", ini);
            file.WriteIniData("THIRD", "Key", "3", ini);
            // Replacing a value keeps its line in place. A new key goes after the section's last
            // entry and before its blank line, and a new section is appended at the end along with
            // its key.
            CollectionAssert.AreEqual(new[] { "; settings", "[OPTION]", "Save path=/new", "Other = 1", "Added=2", "", "[NEXT]", "Save path=/next", "[THIRD]", "Key=3" },
                File.ReadAllLines(ini));
            // Section and key lookups ignore case, and spaces around the equals sign are trimmed
            // on reading.
            Assert.AreEqual("/new", file.ReadIniData("option", "SAVE PATH", "", ini));
            Assert.AreEqual("1", file.ReadIniData("OPTION", "Other", "", ini));
        }
    }
}
