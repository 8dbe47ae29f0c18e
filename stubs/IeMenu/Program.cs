// Stand-in for Internet Explorer's "Any Image Downloader" menu entry and the AutoSave.dll add-in behind it
// (geturl.htm), which are Windows only. It runs AutoSave.exe in this process, since Mono has no window messages
// between processes, and takes each line of standard input as a right-click on that page: it sends the window
// the messages the add-in sends, one WM_COPYDATA for each image of the page.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NewWebPic;

namespace IeMenu
{
    public static class Program {
        private const int WM_COPYDATA = 0x004A;
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        static void Main() {
            Thread ui = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            while (ui.IsAlive && Application.OpenForms.Count == 0) {
                Thread.Sleep(100);
            }
            string page;
            while (ui.IsAlive && (page = Console.ReadLine()) != null) {
                if (page.Trim() != "") {
                    try {
                        RightClick(Application.OpenForms[0], page.Trim());
                    }catch (Exception e) {
                        Console.Error.WriteLine(page + ": " + e.Message);
                    }
                }
            }
            ui.Join();
        }

        /// <summary>
        /// 右键点击网页：取出所有 img 的地址，按插件的顺序发送消息给程序窗口
        /// </summary>
        public static void RightClick(Form form, string page) {
            Uri pageUri = new Uri(page);
            List<string> images = new List<string>();
            foreach (Match img in Regex.Matches(new WebClient().DownloadString(pageUri), "<img\\b[^>]*?\\bsrc\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase)) {
                string src = img.Groups[1].Value + img.Groups[2].Value + img.Groups[3].Value;
                images.Add(new Uri(pageUri, WebUtility.HtmlDecode(src)).AbsoluteUri);
            }
            if (images.Count == 0) {
                Send(form, Form1.WM_USERB, 1, IntPtr.Zero);
                return;
            }
            Send(form, Form1.WM_USER, 1, IntPtr.Zero);
            Send(form, Form1.WM_USER, 0, (IntPtr)images.Count);
            foreach (string url in images) {
                //RImageUrl: PicUrl 为 127 个 ANSI 字符，InnerTex 与 FileName 为空
                byte[] data = new byte[Marshal.SizeOf(typeof(Form1.RImageUrl))];
                Encoding.ASCII.GetBytes(url, 0, Math.Min(url.Length, 127), data, 0);
                Form1.copydatastruct copy = new Form1.copydatastruct();
                copy.cbData = data.Length;
                copy.lpData = Marshal.AllocHGlobal(data.Length);
                Marshal.Copy(data, 0, copy.lpData, data.Length);
                IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(copy));
                Marshal.StructureToPtr(copy, lParam, false);
                Send(form, WM_COPYDATA, 0, lParam);
                Marshal.FreeHGlobal(lParam);
                Marshal.FreeHGlobal(copy.lpData);
            }
        }

        private static void Send(Form form, int msg, int wParam, IntPtr lParam) {
            form.Invoke((MethodInvoker)delegate {
                WndProc.Invoke(form, new object[] { Message.Create(form.Handle, msg, (IntPtr)wParam, lParam) });
            });
        }
    }
}
