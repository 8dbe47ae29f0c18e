/*
 * Drives Form1's controls after a simulated right-click: the format and size filters, the hover
 * preview, the tick menu, the folder dialog, and the save, open and close actions. Buttons are
 * found by their control names, for example userControl12 for saving, userControl13 for browsing
 * and userControl11 for opening. Anything that waits on the pointer or on another process is
 * awaited by pumping messages in WaitFor.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace NewWebPic.Tests
{
    [TestFixture]
    public class ListJobTests : FormTest {
        private void Click(string name) {
            // OnClick is protected, so reflection raises the Click event as a click would, without
            // moving the pointer.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(name), new object[] { EventArgs.Empty });
        }

        private void WaitFor(Func<bool> done) {
            // This runs at most 100 rounds of 50 ms, about five seconds. It returns even if the
            // condition never holds, and the assert that follows then fails.
            for (int i = 0; i < 100 && !done(); i++) {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        private string Ticked() {
            string ticked = "";
            foreach (ListViewItem item in List.Items) {
                ticked += item.Checked ? "1" : "0";
            }
            return ticked;
        }

        private string SaveFolder {
            get { return Find<TextBox>("textBox1").Text; }
            set { Find<TextBox>("textBox1").Text = value; }
        }

        [Test]
        public void FormatFilterKeepsTheChosenFormats() {
            RightClick("a.jpg", "b.png", "c.gif", "d.png");
            Click("Png_Check");
            // Format boxes add up: PNG alone keeps b and d, adding GIF keeps c too, and All shows
            // every format again. The list keeps page order.
            Assert.AreEqual("b.png d.png", Names());
            Click("Gif_Check");
            Assert.AreEqual("b.png c.gif d.png", Names());
            Click("All_Check");
            Assert.AreEqual("a.jpg b.png c.gif d.png", Names());
        }

        [Test]
        public void SizeFilterKeepsTheChosenSizes() {
            RightClick("b.png", "a.jpg", "c.gif");
            Click("Large_Check");
            Assert.AreEqual("c.gif", Names());
            Click("AllImage_Check");
            Assert.AreEqual("b.png a.jpg c.gif", Names());
        }

        [Test]
        public void SizeBoundsAre200And800OnTheLongerSide() {
            // The longer sides here are b 120, d 200, a 300, f 800, e 801 (its height) and c 900.
            // Small keeps 200, Medium keeps 800 and Large starts at 801.
            RightClick("b.png", "d.png", "a.jpg", "f.gif", "e.jpg", "c.gif");
            Click("Small_Check");
            Assert.AreEqual("b.png d.png", Names());
            Click("Medium_Check");
            Assert.AreEqual("b.png d.png a.jpg f.gif", Names());
            Click("Small_Check");
            Assert.AreEqual("a.jpg f.gif", Names());
            Click("Large_Check");
            Assert.AreEqual("a.jpg f.gif e.jpg c.gif", Names());
            Click("Medium_Check");
            Assert.AreEqual("e.jpg c.gif", Names());
            Click("Small_Check");
            Assert.AreEqual("b.png d.png e.jpg c.gif", Names());
        }

        [Test]
        public void FormatAndSizeFiltersTogether() {
            RightClick("b.png", "a.jpg", "e.jpg", "c.gif");
            // The two filters combine. JPG and Large leave only e.jpg, because a.jpg is Medium and
            // c.gif is not a JPG.
            Click("Jpg_Check");
            Click("Large_Check");
            Assert.AreEqual("e.jpg", Names());
            Click("Gif_Check");
            Assert.AreEqual("e.jpg c.gif", Names());
        }

        [Test]
        public void HoverShowsTheLargerPreview() {
            RightClick("a.jpg");
            Rectangle item = List.GetItemRect(0);
            // The real pointer is moved onto the first item, and WaitFor pumps the messages that
            // let the form notice it.
            Cursor.Position = List.PointToScreen(new Point(item.Left + 50, item.Top + 20));
            Panel preview = Find<Panel>("panel3");
            WaitFor(() => preview.Visible);
            Assert.IsTrue(preview.Visible);
            // The 300 by 200 image is scaled to 184 wide, and 200 times 184 over 300 is 122.67,
            // which is cut to 122.
            Assert.AreEqual(new Size(184, 122), Find<PictureBox>("pictureBox1").Image.Size);
            Assert.AreEqual("300 * 200", Find<Label>("label2").Text);
            Assert.AreEqual("JPG", Find<Label>("label3").Text);
            Cursor.Position = Find<TextBox>("textBox1").PointToScreen(Point.Empty);
            WaitFor(() => !preview.Visible);
            Assert.IsFalse(preview.Visible);
        }

        [Test]
        public void TickMenuSelectsClearsAndInverts() {
            RightClick("a.jpg", "b.png", "c.gif");
            ToolStripItemCollection menu = List.ContextMenuStrip.Items;
            menu["Clear_MuTiem"].PerformClick();
            // Clear unticks all three, Invert turns 010 into 101, and All ticks every item.
            Assert.AreEqual("000", Ticked());
            List.Items[1].Checked = true;
            menu["Inv_MuTiem"].PerformClick();
            Assert.AreEqual("101", Ticked());
            menu["All_MuTiem"].PerformClick();
            Assert.AreEqual("111", Ticked());
        }

        [Test]
        public void BrowsePutsTheChosenFolderInTheSaveBox() {
            // The dialog is a private field of Form1, so the test can set the path the dialog
            // returns.
            FolderBrowserDialog dialog = (FolderBrowserDialog)typeof(Form1).GetField("folderBro_Dig", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            System.Windows.Forms.Timer choose = new System.Windows.Forms.Timer();
            choose.Interval = 100;
            // The click below blocks while the dialog is modal. This timer ticks in the dialog's
            // loop, finds the Browse For Folder window, sets the path and presses OK.
            choose.Tick += delegate {
                foreach (Form open in Application.OpenForms) {
                    if (open.Text == "Browse For Folder") {
                        choose.Stop();
                        dialog.SelectedPath = site;
                        foreach (Control button in open.Controls) {
                            if (button.Text == "OK") {
                                ((Button)button).PerformClick();
                            }
                        }
                        // Pressing OK closes the dialog and changes OpenForms, so the loop ends
                        // here.
                        break;
                    }
                }
            };
            choose.Start();
            Click("userControl13");
            choose.Dispose();
            Assert.AreEqual(site, SaveFolder);
        }

        [Test]
        public void SaveCopiesTheTickedImages() {
            string folder = Path.Combine(site, "saved");
            Directory.CreateDirectory(folder);
            SaveFolder = folder;
            RightClick("a.jpg", "b.png", "c.gif");
            List.Items[1].Checked = false;
            Click("userControl12");
            CollectionAssert.AreEquivalent(new[] { "a.jpg", "c.gif" }, Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName));
            CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(TempDir, "a.jpg")), File.ReadAllBytes(Path.Combine(folder, "a.jpg")));
            CollectionAssert.AreEqual(new[] { "|Download complete." }, boxes);
        }

        [Test]
        public void ReplaceBoxYesReplacesTheRestNoAsksAgainCancelStops() {
            string folder = Path.Combine(site, "saved");
            Directory.CreateDirectory(folder);
            SaveFolder = folder;
            RightClick("a.jpg", "b.png", "c.gif");
            string[] names = { "a.jpg", "b.png", "c.gif" };
            foreach (string name in names) {
                File.WriteAllText(Path.Combine(folder, name), "old");
            }
            // Two prompts come first. No answers the first prompt and the next file asks again,
            // Yes answers that one, and the third file is replaced without a prompt. The
            // completion box then gets OK.
            answers.Enqueue("No");
            answers.Enqueue("Yes");
            Click("userControl12");
            Assert.AreEqual(3, boxes.Count);
            StringAssert.StartsWith("Confirm File Replace|", boxes[0]);
            StringAssert.StartsWith("Confirm File Replace|", boxes[1]);
            Assert.AreEqual("|Download complete.", boxes[2]);
            foreach (string name in names) {
                CollectionAssert.AreEqual(File.ReadAllBytes(Path.Combine(TempDir, name)), File.ReadAllBytes(Path.Combine(folder, name)), name);
            }

            boxes.Clear();
            File.WriteAllText(Path.Combine(folder, "a.jpg"), "old");
            File.Delete(Path.Combine(folder, "c.gif"));
            // Now a.jpg holds old content and c.gif is gone. Cancel on the prompt stops the whole
            // save: only one box appears, a.jpg keeps old, and c.gif is not written.
            answers.Enqueue("Cancel");
            Click("userControl12");
            Assert.AreEqual(1, boxes.Count);
            Assert.AreEqual("old", File.ReadAllText(Path.Combine(folder, "a.jpg")));
            Assert.IsFalse(File.Exists(Path.Combine(folder, "c.gif")));
        }

        [Test]
        public void SaveDoesNothingWithoutTheFolderOrImages() {
            SaveFolder = "";
            RightClick("a.jpg");
            Click("userControl12");
            // An empty save folder gives only this box, and its title is empty.
            CollectionAssert.AreEqual(new[] { "|Select where to save." }, boxes);

            string folder = Path.Combine(site, "saved");
            SaveFolder = folder;
            Click("userControl12");
            Assert.IsFalse(Directory.Exists(folder));

            Directory.CreateDirectory(folder);
            RightClick();
            // RightClick with no images shows a box of its own, so boxes is cleared after it.
            // Saving the empty list then writes nothing and shows no box.
            boxes.Clear();
            Click("userControl12");
            Assert.IsEmpty(Directory.GetFiles(folder));
            Assert.IsEmpty(boxes);
        }

        [Test]
        public void OpenStartsExplorerOnTheSaveFolder() {
            string bin = Path.Combine(site, "bin");
            string opened = Path.Combine(site, "opened");
            Directory.CreateDirectory(bin);
            // A shell script named explorer.exe, found first on PATH, writes the arguments it
            // receives into opened, so the test can see what Form1 started.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$*\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try {
                SaveFolder = site;
                Click("userControl11");
                // The script runs apart from the test, so WaitFor is needed. The shell creates
                // opened before echo writes to it, which is why the check also looks for content.
                WaitFor(() => File.Exists(opened) && File.ReadAllText(opened) != "");
                Assert.AreEqual(site, File.ReadAllText(opened).Trim());
            }finally {
                // PATH is restored even if an assert fails, so later tests do not run the script.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Test]
        public void ClosingDeletesTheTempFolder() {
            RightClick("a.jpg");
            Assert.IsTrue(Directory.Exists(TempDir));
            form.Close();
            Assert.IsFalse(Directory.Exists(TempDir));
        }
    }
}
