/*
 * Checks how Form1 fills its list from the messages of a simulated right-click, and that it
 * registers the Internet Explorer menu entry once an AutoSave.dll is in the site folder.
 */
using System.IO;
using Microsoft.Win32;
using NUnit.Framework;

namespace NewWebPic.Tests
{
    [TestFixture]
    public class ReceiveTests : FormTest {
        [Test]
        public void ListsTicksAndDownloadsThePagesImages() {
            RightClick("a.jpg", "b.png", "c.gif");
            Assert.AreEqual("a.jpg b.png c.gif", Names());
            foreach (System.Windows.Forms.ListViewItem item in List.Items) {
                Assert.IsTrue(item.Checked);
                Assert.IsTrue(File.Exists(Path.Combine(TempDir, item.Text)), item.Text);
            }
            Assert.AreEqual("Done", Status);
        }

        [Test]
        public void NameIsTakenFromTheUrlWithoutItsQuery() {
            File.Copy(Path.Combine(site, "b.png"), Path.Combine(site, "noext"));
            RightClick("b.png?v=2&w=1", "noext");
            // The query is dropped from b.png, and a name without an extension gets .jpg added.
            Assert.AreEqual("b.png noext.jpg", Names());
        }

        [Test]
        public void RepeatedNamesOnePixelImagesAndBrokenLinksAreSkipped() {
            // sub/a.jpg and the second a.jpg repeat an earlier name, pixel.gif is 1 by 1, and
            // missing.png does not exist, so only a.jpg and b.png remain.
            RightClick("a.jpg", "pixel.gif", "b.png", "sub/a.jpg", "missing.png", "a.jpg");
            Assert.AreEqual("a.jpg b.png", Names());
            Assert.AreEqual("Done", Status);

            RightClick("pixel.gif", "missing.png");
            Assert.AreEqual("", Names());
            // When every image is skipped, the list stays empty and the status says so.
            Assert.AreEqual("CSS image webpage, so no images found!", Status);
        }

        [Test]
        public void NewPageOrPageWithoutImagesClearsTheList() {
            RightClick("a.jpg", "b.png");
            RightClick("c.gif");
            Assert.AreEqual("c.gif", Names());

            RightClick();
            Assert.AreEqual("", Names());
            // A page with no img shows one box with an empty title and empty text.
            CollectionAssert.AreEqual(new[] { "|" }, boxes);
        }

        [Test]
        public void WithAutoSaveDllBesideItRegistersTheIeMenuEntry() {
            string key = @"Software\Microsoft\Internet Explorer\MenuExt\Any Image Downloader";
            // Passing false keeps the delete quiet when the key is absent, so the first Form1
            // starts without the key.
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
            new Form1().Dispose();
            Assert.IsNull(Registry.CurrentUser.OpenSubKey(key));

            File.WriteAllText(Path.Combine(site, "AutoSave.dll"), "");
            new Form1().Dispose();
            RegistryKey menu = Registry.CurrentUser.OpenSubKey(key);
            Assert.AreEqual(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "geturl.htm"), menu.GetValue(""));
            Assert.AreEqual(243, menu.GetValue("Contexts"));
        }
    }
}
