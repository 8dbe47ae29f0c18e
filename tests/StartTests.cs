/*
 * Checks the save folder round trip through ImageDown.ini in the current directory. With no file,
 * Form1 shows the Pictures folder and the status Done, and closing writes that folder under
 * OPTION, Save path. A path written there beforehand is shown by the next Form1.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Password_Generator;

namespace NewWebPic.Tests
{
    [TestFixture, RequiresSTA]
    public class StartTests {
        [Test]
        public void OpensWithTheSaveFolderOfImageDownIniAndWritesItBackOnClose() {
            string dir = Path.Combine(Path.GetTempPath(), "AutoSaveStart");
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            string ini = Path.Combine(dir, "ImageDown.ini");
            // Deleting a file left by an earlier run makes the first Form1 start without settings.
            File.Delete(ini);

            Form1 form = new Form1();
            form.Show();
            Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), form.Controls.Find("textBox1", true)[0].Text);
            Assert.AreEqual("Done", form.Controls.Find("toolStripStatusLabel1", true)[0].Text);
            form.Close();
            Assert.AreEqual(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), new OperateIniFile().ReadIniData("OPTION", "Save path", "", ini));

            new OperateIniFile().WriteIniData("OPTION", "Save path", dir, ini);
            form = new Form1();
            form.Show();
            Assert.AreEqual(dir, form.Controls.Find("textBox1", true)[0].Text);
            form.Close();
        }
    }
}
