/*
 * Base class for the window tests. Each test gets a fresh site folder of generated images, a shown
 * Form1 and a 50 ms timer that answers message boxes. RightClick writes a page of img tags and
 * hands its file URL to IeMenu's RightClick, and the tests read the form's controls right after it
 * returns. A box opened by a test runs its own modal loop, and the timer still ticks inside that
 * loop, recording the box and pressing the button queued in answers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace NewWebPic.Tests
{
    /// <summary>
    /// Form1 created and shown as Program.Main does it, with pages of images made here that the add-in's
    /// stand-in (IeMenu) sends to it.
    /// </summary>
    [RequiresSTA]
    public abstract class FormTest {
        protected static readonly string TempDir = Path.Combine(Path.GetTempPath(), "AnyImageDownertemp");
        protected Form1 form;
        protected string site;
        /// <summary>
        /// 消息框出现时依次按下的按钮（没有时按 OK），以及出现过的消息框（标题|内容）
        /// </summary>
        protected Queue<string> answers;
        protected List<string> boxes;
        private Timer boxTimer;

        [SetUp]
        public void OpenForm() {
            // Deleting the site first keeps files from an earlier test, such as saved copies or
            // AutoSave.dll, out of this one.
            site = Path.Combine(Path.GetTempPath(), "AutoSaveSite");
            if (Directory.Exists(site)) {
                Directory.Delete(site, true);
            }
            Directory.CreateDirectory(Path.Combine(site, "sub"));
            Environment.CurrentDirectory = site;
            // The longer sides are 120, 200, 300, 800, 801 and 900, which the size filters need,
            // and pixel.gif is 1 by 1.
            Image("a.jpg", 300, 200, ImageFormat.Jpeg);
            Image("sub/a.jpg", 300, 200, ImageFormat.Jpeg);
            Image("b.png", 120, 90, ImageFormat.Png);
            Image("c.gif", 900, 400, ImageFormat.Gif);
            Image("d.png", 200, 150, ImageFormat.Png);
            Image("e.jpg", 150, 801, ImageFormat.Jpeg);
            Image("f.gif", 800, 600, ImageFormat.Gif);
            Image("pixel.gif", 1, 1, ImageFormat.Gif);
            form = new Form1();
            form.Show();
            answers = new Queue<string>();
            boxes = new List<string>();
            boxTimer = new Timer();
            boxTimer.Interval = 50;
            boxTimer.Tick += AnswerMessageBoxes;
            boxTimer.Start();
        }

        [TearDown]
        public void CloseForm() {
            // The timer goes first so that no tick runs on a closing form, and a test may already
            // have closed the form itself.
            boxTimer.Dispose();
            if (!form.IsDisposed) {
                form.Close();
            }
        }

        private void Image(string name, int width, int height, ImageFormat format) {
            using (Bitmap bmp = new Bitmap(width, height)) {
                using (Graphics g = Graphics.FromImage(bmp)) {
                    g.Clear(Color.SteelBlue);
                }
                bmp.Save(Path.Combine(site, name), format);
            }
        }

        private void AnswerMessageBoxes(object sender, EventArgs e) {
            // OpenForms is copied first because pressing a button closes the box, which changes
            // the collection.
            Form[] open = new Form[Application.OpenForms.Count];
            ((ICollection)Application.OpenForms).CopyTo(open, 0);
            foreach (Form box in open) {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Only forms with a private msgbox_text field count as message boxes. Hidden ones
                // and those that already have a result are skipped, so each box is recorded once.
                if (text == null || !box.Visible || box.DialogResult != DialogResult.None) {
                    continue;
                }
                boxes.Add(box.Text + "|" + text.GetValue(box));
                // If no button has the queued text, nothing is pressed, and on the next tick the
                // box is recorded again with the next answer.
                string answer = answers.Count > 0 ? answers.Dequeue() : "OK";
                foreach (Control button in box.Controls) {
                    if (button.Text == answer) {
                        ((Button)button).PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// 右键点击一个由这些 img 组成的网页
        /// </summary>
        protected void RightClick(params string[] images) {
            string page = Path.Combine(site, "page.html");
            // Each src is resolved against the page's file URL, so sub/a.jpg names site/sub/a.jpg.
            // With no arguments the page has no img at all.
            File.WriteAllText(page, "<html><body>" + string.Concat(Array.ConvertAll(images, src => "<img src=\"" + src + "\">")) + "</body></html>");
            IeMenu.Program.RightClick(form, new Uri(page).AbsoluteUri);
        }

        protected T Find<T>(string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected ListView List {
            get { return Find<ListView>("listView1"); }
        }

        protected string Names() {
            List<string> names = new List<string>();
            foreach (ListViewItem item in List.Items) {
                names.Add(item.Text);
            }
            return string.Join(" ", names.ToArray());
        }

        protected string Status {
            get { return Find<Label>("toolStripStatusLabel1").Text; }
        }
    }
}
