/*
 * Takes image records that another process sends as WM_COPYDATA messages, downloads each image
 * into a temp folder, shows thumbnails in a checkable list, and copies the checked files to a
 * chosen folder. A batch runs in this order: WM_USER with wParam 1 clears everything and suspends
 * list drawing; WM_USER with wParam 0 puts the record count in the progress bar maximum; then each
 * WM_COPYDATA adds one step until the maximum ends the batch. Each accepted record is copied into
 * unmanaged memory and its pointer kept in TPointerList. That list drives duplicate checks and the
 * rebuilds done when the format or size filters change. The save path is read from and written to
 * an ini file, and closing the form deletes the temp folder.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;



namespace NewWebPic
{
    public partial class Form1 : Form {
        #region 自定义数据类型 RImageUrl RImageUrlBytes copydatastruct

        /// <summary>
        /// Layout of the record read from the WM_COPYDATA payload: three fixed 127-element char
        /// arrays marshalled inline, with unused trailing slots holding '\0', which the readers
        /// strip. Its buffer is sized from RImageUrlBytes, so the two layouts are expected to
        /// marshal to the same size.
        /// </summary>
        public struct RImageUrl {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
            public char[] PicUrl;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
            public char[] InnerTex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
            public char[] FileName;
        }

        /// <summary>
        /// Byte-array counterpart of RImageUrl; in this file it is only used to size and zero the
        /// unmanaged buffer that holds each stored record.
        /// </summary>
        public struct RImageUrlBytes {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
            public byte[] PicUrl;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
            public byte[] InnerTex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
            public byte[] FileName;
        }

        /// <summary>
        /// Form传递数据结构
        /// </summary>
        public struct copydatastruct {
            /// <summary>
            /// 用户定义的数据
            /// </summary>
            public IntPtr dwData;
            /// <summary>
            /// 发送的数据长度
            /// </summary>
            public int cbData;
            /// <summary>
            /// 发送的数据地址
            /// </summary>
            public IntPtr lpData;
        }
        #endregion

        #region 相关字段

        #region geturl.htm--Ie右键调用程序  相关

        /// <summary>
        /// 双缓冲控件
        /// </summary>
        DoubleBufferListView listView1;

        /// <summary>
        /// 注册表子键路径
        /// </summary>
        string regkey;

        /// <summary>
        /// 上一次添加的文件名
        /// </summary>
        private string OldFileName;

        #endregion

        /// <summary>
        /// 多线程  .
        /// </summary>
        private System.Threading.Thread thread;

        /// <summary>
        /// 临时文件目录路径+”AnyImageDownertemp“  
        /// </summary>
        private string TempDir = System.IO.Path.GetTempPath() + "AnyImageDownertemp";

        /// <summary>
        /// URL and temp-file path of the last image accepted by ReceivCopyData; DownImage downloads
        /// the one to the other.
        /// </summary>
        private string ImageUrl;
        private string ImagePath;
        private int finiDown;

        private const int x = 0x7fffffff;

        /// <summary>
        /// 用于存储IntPtr
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 134217727)]
        private ArrayList TPointerList = new System.Collections.ArrayList();  //用于存储IntPtr

        /// <summary>
        /// 窗体消息标记
        /// </summary>
        public const int USER = 0x400;
        /// <summary>
        /// Application-defined message ids handled in DefWndProc; the sending process must use the
        /// same values.
        /// </summary>
        public const int WM_USER = 0x7E7;
        public const int WM_USERB = 0x7E6;
        private const int WM_SYSCOMMAND = 0x112;        
        private const int SC_RESTORE = 0xF120;
        /// <summary>
        /// 接收数据的消息
        /// </summary>
        private const int WM_COPYDATA = 0x004A;

        #endregion

        #region Api函数

        //调用Windows组件urlmon.dll的URLDownloadToFile方法作为API重载，用于从指定的url下载数据至指定的文件
        [DllImport("urlmon.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int URLDownloadToFile(
        [MarshalAs(UnmanagedType.IUnknown)]
        object pCaller,
        [MarshalAs(UnmanagedType.LPWStr)]
        string szURL,
        [MarshalAs(UnmanagedType.LPWStr)]
        string szFileName,		//以Unicode形式存储。
        int dwReserved, IntPtr lpfnCB);

        //调用Windows组件shell32.dll的ShellExecute方法作为API重载，用于获取文件的类型并打开
        [DllImport("shell32.dll ")]
        public static extern int ShellExecute(IntPtr hwnd,
        System.Text.StringBuilder lpszOp,
        System.Text.StringBuilder lpszFile,
        System.Text.StringBuilder lpszParams,
        System.Text.StringBuilder lpszDir,
        int FsShowCmd
        );

        //调用Windows组件kernel32.dll的WinExec方法作为API重载
        [DllImport("kernel32.dll")]
        public static extern int WinExec(
            string exeName, // 可执行文件路径
            int operType); // 显示方式

        //调用Windows组件User32.dll的FlashWindow方法作为API重载，按Invert参数的值与否反转窗体或图标的显示状态
        [DllImport("User32")]
        public static extern bool FlashWindow(
            IntPtr hWnd, 
            bool bInvert);

        //调用Windows组件user32.dll的SetForegroundWindow方法作为API重载，将窗口设为前台
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd); 	 
        #endregion

        #region 函数定义

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form1() {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Downloads and the hover preview read and write files here, so the folder must exist
            // before any WM_COPYDATA arrives; CreateDirectory does nothing when it already exists,
            // and FormClosed deletes it recursively.
            Directory.CreateDirectory(TempDir);

            // Moving these controls onto the picture boxes lets their transparent backgrounds show
            // the picture box image or painted skin instead of the plain panel.
            toolStripStatusLabel1.Parent = pictureBox2;
            All_Check.Parent = pictureBox4;
            Jpg_Check.Parent = pictureBox4;
            Gif_Check.Parent = pictureBox4;
            Png_Check.Parent = pictureBox4;
            Tif_Check.Parent = pictureBox4;
            userControl14.Parent = pictureBox3;
            AllImage_Check.Parent = pictureBox4;
            Small_Check.Parent = pictureBox4;
            Medium_Check.Parent = pictureBox4;
            Large_Check.Parent = pictureBox4;
            #region 其他
            // Runs only when AutoSave.dll is in the current working directory: it adds the
            // context-menu key and then registers the DLL silently with regsvr32 /s. WinExec
            // returns without waiting for registration to finish.
            if (File.Exists(Path.Combine(System.Environment.CurrentDirectory, "AutoSave.dll"))) {//调用dll注册自动触发
                RegistryIeContextMenu();
                WinExec("Regsvr32.exe  /s \"" + Path.Combine(System.Environment.CurrentDirectory, "AutoSave.dll") + "\"", 5);
            }

            // The key name includes the form title, so changing this.Text moves the key that
            // DefWndProc reopens for each new batch.
            regkey = "Software\\Download any image from one webpage\\" + this.Text;//注册表

            // OpenSubKey opens read-only; the key is created and filled only when it is missing,
            // so an existing key keeps its stored Path.
            RegistryKey rkey = Registry.CurrentUser.OpenSubKey(regkey);//选取一子键
            if (null == rkey)
            {
                //创建SubKey
                rkey = Registry.CurrentUser.CreateSubKey(regkey);
                rkey.SetValue("Path", Application.ExecutablePath, RegistryValueKind.String);//写入当前程序路径信息
                rkey.SetValue("MonitorUrl", "");//写入目标程序传递过来的Url信息
            }

            object objvalue = rkey.GetValue("MonitorUrl");			

            // Thumbnails, list items and stored records start empty and are always cleared
            // together, because list item image indexes point into imageList1.
            imageList1.Images.Clear();
            listView1.Items.Clear();	
            TPointerList.Clear();
            #endregion
        }

        /// <summary>
        /// 处理消息
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref System.Windows.Forms.Message m) {
            // Handled messages return without reaching base.DefWndProc; every other message goes
            // to the default case.
            switch (m.Msg) {
                // One image record per message. The payload pointer is valid only while this
                // message is being handled, so ReceivCopyData copies everything it needs before
                // returning.
                case WM_COPYDATA:
                    //进度
                    toolStripStatusLabel1.ForeColor = SystemColors.ControlText;
                    toolStripStatusLabel1.Text = "Load..";
                    int cbData;
                    byte[] lpData;
                    ReceivCopyData(ref m, out cbData, out lpData);//以消息方式获取目标程序数据
                    toolStripProgressBar1.Visible = true;
                    // Every message adds a step, including skipped and duplicate records, so
                    // reaching the maximum set by WM_USER wParam 0 means the whole batch has
                    // arrived.
                    toolStripProgressBar1.Value += 1;
                    if (toolStripProgressBar1.Value == toolStripProgressBar1.Maximum)
                    {
                       
                        // Pairs with BeginUpdate in the WM_USER wParam 1 branch, so the list is
                        // repainted once for the whole batch instead of once per image.
                        listView1.EndUpdate();
                        toolStripProgressBar1.Value = 0;
                        toolStripStatusLabel1.Text = "Done";
                        toolStripProgressBar1.Visible = false;
                        SetForegroundWindow(this.Handle);
                        // A finished batch that added nothing gets a yellow status message instead
                        // of "Done".
                        if (listView1.Items.Count == 0)
                        {
                            toolStripStatusLabel1.ForeColor = Color.Yellow;
                            toolStripStatusLabel1.Text = "CSS image webpage, so no images found!";
                        }
                    }
                    break;
                // wParam 1 starts a batch by clearing all state and suspending list drawing;
                // wParam 0 carries the batch size in lParam. The size has to arrive before the
                // WM_COPYDATA messages so the completion check compares against the right maximum.
                case WM_USER:
                    if (m.WParam.ToInt32() == 1)
                    {
                        RegistryKey rkey = Registry.CurrentUser.OpenSubKey(regkey);
                        object objvalue = rkey.GetValue("MonitorUrl");
	
                        imageList1.Images.Clear();
                        listView1.BeginUpdate();//处理数据前禁用。
                        listView1.Items.Clear();	
                        TPointerList.Clear();
                    }			
                    if (m.WParam.ToInt32() == 0) {
                        toolStripProgressBar1.Maximum = m.LParam.ToInt32();
                    }		
                    break;
                // Clears thumbnails, items and stored records without calling BeginUpdate, so no
                // EndUpdate is expected afterwards.
                case WM_USERB:		
                    if (m.WParam.ToInt32() == 1)
                    {
                        MessageBox.Show("");
                        imageList1.Images.Clear();
                        listView1.Items.Clear();	
                        TPointerList.Clear();
                    }
                    break;
                default:
                    base.DefWndProc(ref m); // 调用上游处理，返回
                    break;
            }

        }

        /// <summary>
        /// Turns one WM_COPYDATA record into a temp-file download, a thumbnail, a checked list item
        /// and a stored unmanaged copy of the record. It returns early when the name is empty, the
        /// name is a duplicate, the file is not a loadable image, the image is 1×1, or the name
        /// repeats the last one added.
        /// </summary>
        private void ReceivCopyData(ref System.Windows.Forms.Message m, out int cbData, out byte[] lpData)
        {
            copydatastruct mystr = (copydatastruct)m.GetLParam(typeof(copydatastruct));
            cbData = mystr.cbData;
            lpData = new byte[mystr.cbData];
	
            // lpData points at an RImageUrl laid out by the sender; each field is a fixed
            // 127-element array, and its '\0' padding is removed just below.
            RImageUrl mystr2 = (RImageUrl)System.Runtime.InteropServices.Marshal.PtrToStructure(mystr.lpData, typeof(RImageUrl));

            string  PicUrl =  new string(mystr2.PicUrl);
            string InnerTex = new string(mystr2.InnerTex);
            string FileName = new string(mystr2.FileName);
            PicUrl = PicUrl.Replace(new string('\0',1), "");
            InnerTex = InnerTex.Replace(new string('\0',1), "");
            FileName = FileName.Replace(new string('\0',1), "");

            string sFile;
	
            // The file name is the last path segment after the query is cut off, for example
            // "img/pic.png?v=2" becomes "img/pic.png" and then "pic.png". A URL ending in "/"
            // gives an empty name and is dropped; a URL with no "/" keeps the whole string.
            sFile = StripQuery(PicUrl).Substring(StripQuery(PicUrl).LastIndexOf("/") + 1, StripQuery(PicUrl).Length - StripQuery(PicUrl).LastIndexOf("/") - 1);

            if (sFile == "")
            {
                return;
            }
            // A name with no extension gets ".jpg", for example "photo" becomes "photo.jpg". Later
            // code depends on an extension: RefreshListview filters by it and the hover preview
            // shows it.
            if (Path.GetExtension(sFile)=="")
            {
                sFile += ".jpg";
            }
            // The fields are padded back to 127 characters to match the declared array size, and
            // FileName is replaced with the derived name, which is the name the list, duplicate
            // check and save step use.
            mystr2.PicUrl = PicUrl.PadRight(127, '\0').ToCharArray();
            mystr2.InnerTex = InnerTex.PadRight(127, '\0').ToCharArray();
            mystr2.FileName = sFile.PadRight(127, '\0').ToCharArray() ;   
            // Duplicates are matched by file name, not URL, so two URLs ending in the same segment
            // keep only the first image.
            if (IsDuplicate(mystr2.FileName))
            {
                return;
            }

            // The download runs on the UI thread and its return code is ignored. A failed download
            // shows up as an ArgumentException from the Bitmap constructor, which the catch below
            // swallows, so the record is silently dropped.
            ImageUrl = PicUrl;
            ImagePath = Path.Combine(TempDir, sFile);
            URLDownloadToFile(null, PicUrl, Path.Combine(TempDir, sFile), 0, IntPtr.Zero);
            try {
                Bitmap picData = new Bitmap(Path.Combine(TempDir, sFile));

                // Images of exactly 1×1 pixels, and a name equal to the last one added, are not
                // listed or stored.
                if (picData.Width == 1 && picData.Height == 1 || sFile == OldFileName)
                {
                    picData.Dispose();
                    return;
                }
                // The item's image index is the last thumbnail's index, so items and thumbnails
                // stay aligned only because each one is added right after the other.
                imageList1.Images.Add(ScaleImg(picData, 92));
                ScaleImg(picData, 92).Dispose();
                picData.Dispose();
                ListViewItem item = listView1.Items.Add(sFile, imageList1.Images.Count - 1);
                // New items start checked, so a save copies them unless the user unchecks them.
                item.Checked = true;
                item.ToolTipText = "";

                // The unmanaged buffer lives as long as the form and holds the record with the
                // derived file name; StructureToPtr is passed false because the fresh buffer has
                // no old content to release.
                IntPtr structPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(RImageUrlBytes)));
                Marshal.Copy(new byte[Marshal.SizeOf(typeof(RImageUrlBytes))], 0, structPtr, Marshal.SizeOf(typeof(RImageUrlBytes)));//清零：Mono 封送字符数组时不写结尾的'\0'
                System.Runtime.InteropServices.Marshal.StructureToPtr(mystr2, structPtr, false);

                // TPointerList keeps records in arrival order, and RefreshListview rebuilds the
                // list from it in that order.
                TPointerList.Add(structPtr);
                OldFileName = sFile;
            }catch (System.ArgumentException)
            { 
            }
            m.Result = IntPtr.Zero;
        }
        /// <summary>
        /// Scans every stored record and compares the file name with '\0' padding removed, so each
        /// incoming message costs time proportional to the number of images already stored.
        /// </summary>
        private bool IsDuplicate(char[] p)
        {
            string s = new string(p);
            s = s.Replace(new string('\0',1), "");
            for (int i = 0; i < TPointerList.Count; i++)
            {
                RImageUrl mystr2;
                mystr2 = (RImageUrl)System.Runtime.InteropServices.Marshal.PtrToStructure((IntPtr)TPointerList[i], typeof(RImageUrl));
                string d = new string(mystr2.FileName);
                d = d.Replace(new string('\0',1), "");
                if (d == s)
                {
                    return true;
                }
            }
            return false;
        }


        protected void DownImage()
        {
            finiDown = URLDownloadToFile(null, ImageUrl, ImagePath, 0, IntPtr.Zero);
        }

        /// <summary>
        /// Returns a new bitmap that fits the image to Clong. With fd true: an image no larger than
        /// Clong both ways is centred unscaled on a Clong×Clong canvas, and a larger one is shrunk
        /// so its longer side equals Clong, then centred. With fd false: small images are padded to
        /// at least 100 on each side, and shrunk ones get at least 80 on the short side. The source
        /// bitmap is only read from.
        /// </summary>
        private Bitmap ScaleImg(Bitmap img, int Clong,bool fd=true){
	        /*用于显示图片的缩略图，原图片宽高size 小于 Clong格式化为宽为Clong，大于Clong时，等比例缩小到宽为Clong。
	        如果尺寸图片宽高size 小于=80，格式化为宽为Clong=80
	        /-----------------------------------------fd =flase
		        会等比例的放大/缩小到80 为最低值，宽或者高小于80等比例放大到80
	        /-----------------------------------------fd =true
		        会等比例的放大/缩小到Clong，宽或者高放大/缩小到Clong,容纳在Clong*Clong内*/
	        //单个方向的宽度，放大缩小到clong，如在方向：如果width=1000 height=500 clong=92  到（92，50）
	        Bitmap end;
	        int h;
	        int w;
	        Graphics g;
	        //放大小于Clong，方向上的尺寸
	        if (img.Width <= Clong && img.Height <=Clong ) {
		        // Both sides fit inside Clong; fd false pads each side shorter than 100 up to 100
		        // and centres the image, for example 60×150 becomes a 100×150 canvas drawn at x =
		        // 20.
		        if (!fd) {
			        // Both sides already exceed 100, so the image is redrawn at its own size
			        // without padding.
			        if (img.Width > 100 && img.Height > 100) {
				        end = new Bitmap(img.Width, img.Height);
				        g = Graphics.FromImage(end);
				        g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
				        g.Dispose();
				        return end;
			        }else if (img.Width >= 100) {
				        end = new Bitmap(img.Width, 100);
				        g=Graphics.FromImage (end);
				        g.DrawImage(img, new Rectangle(0, (100 - img.Height) / 2, img.Width, img.Height), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
				        g.Dispose();
				        return end;
			        }else if (img.Height >= 100) {
				        end = new Bitmap(100, img.Height);
				        g = Graphics.FromImage(end);
				        g.DrawImage(img, new Rectangle((100-img.Width) / 2, 0, img.Width, img.Height), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
				        g.Dispose();
				        return end;
			        }else{
				        end = new Bitmap(100, 100);
				        g = Graphics.FromImage(end);
				        g.DrawImage(img, new Rectangle((100-img.Width) / 2, (100-img.Height) / 2, img.Width, img.Height), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
				        g.Dispose();
				        return end;
			        }
		        }else{
			        //放大的图元
			        end = new Bitmap(Clong, Clong);
			        g = Graphics.FromImage(end);
			        // With fd true, for example a 50×30 image and Clong 92 are drawn at (21, 31)
			        // on a 92×92 canvas.
			        g.DrawImage(img, new Rectangle((Clong-img.Width) / 2, (Clong-img.Height) / 2, img.Width, img.Height), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
			        g.Dispose();
			        return end;
		        }


	        }else if (img.Width > Clong && img.Width >= img.Height){//横方向缩小时 竖方向同比例
		        //横方向缩小放大时竖方向上的比例
		        h = img.Height * Clong/img.Width;
		        // Width is the longer side, and h keeps the aspect ratio with integer division:
		        // 1000×500 with Clong 92 gives h = 500*92/1000 = 46.
		        if (!fd) {
			        int f = h;

			        if (h < 80) {
				        f = 80;
			        }
			        // With fd false the canvas height is never below 80, so the 46-pixel strip
			        // from that example sits at y = (80-46)/2 = 17 on a 92×80 canvas.
			        end = new Bitmap(Clong, f);
			        g = Graphics.FromImage(end);
			        g.DrawImage(img, new Rectangle(0, (f - h) / 2, Clong, h), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
			        g.Dispose();
			        return end;
		        }else{
			        // With fd true the strip is centred on a square canvas: 46 high drawn at y =
			        // (92-46)/2 = 23.
			        end=new Bitmap(Clong,Clong);
			        g=Graphics.FromImage (end);
			        g.DrawImage(img, new Rectangle(0, (Clong - h) / 2, Clong, h), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
			        g.Dispose();
			        return end;
		        }


	        }else if (img.Height > Clong && img.Width < img.Height) {
		        //属方向上拉动时横方向的相对比例
		        w = img.Width * Clong / img.Height;


		        // Height is the longer side, and w = Width*Clong/Height; for example 300×600 with
		        // Clong 184 gives w = 92. With fd false the width is raised to at least 80.
		        if (!fd) {
			        int f = w;
			        if (w < 80) {
				        f = 80;
			        }
			        end=new Bitmap(f,Clong);
			        g=Graphics.FromImage (end);
			        g.DrawImage(img, new Rectangle((f - w) / 2, 0, w, Clong), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
			        g.Dispose();
			        return end;
		        }else{
			        // With fd true the scaled column is centred horizontally on a Clong×Clong
			        // canvas.
			        end = new Bitmap(Clong, Clong);
			        g = Graphics.FromImage(end);
			        g.DrawImage(img, new Rectangle((Clong - w) / 2, 0, w, Clong), new Rectangle(0, 0, img.Width, img.Height),GraphicsUnit.Pixel);
			        g.Dispose();
			        return end;
		        }


	        } else {
		        return img;
	        }

        }

        /// <summary>
        /// Cuts at the last '?', for example "a/pic.png?x=1" becomes "a/pic.png"; a string without
        /// '?' is returned unchanged.
        /// </summary>
        private string StripQuery(string PicUrl) {
            if (PicUrl.IndexOf("?") == -1) {
                return PicUrl;
            }else return PicUrl.Substring(0,PicUrl.LastIndexOf("?"));
        }

        /// <summary>
        /// The save folder comes from the OPTION/"Save path" entry of ImageDown.ini in the working
        /// directory; an empty result falls back to the user's Pictures folder.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            Password_Generator.OperateIniFile iniFile = new Password_Generator.OperateIniFile();
            string sIniFilePath = Path.Combine(System.Environment.CurrentDirectory, "ImageDown.ini");
            textBox1.Text =  iniFile.ReadIniData("OPTION", "Save path", "", sIniFilePath);
            if (textBox1.Text == "") textBox1.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
        }

        private void Form1_Resize(object sender, EventArgs e) {
	
            this.Refresh();
            // Centres panel8 horizontally and keeps the top-bar button 44 pixels from the right
            // edge; for example a width of 730 puts the 704-wide panel at (730-8-704)/2 = 9.
            panel8.Left = (this.Width - 8 - panel8.Width) / 2;
            userControl14.Left = this.Width - 44;
	
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
        }

        private void ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e) {
            WebBrowser wb = (WebBrowser)sender;

            toolStripProgressBar1.Visible = true;
            if (e.CurrentProgress > 0 && e.MaximumProgress > 0 )
            {
                toolStripProgressBar1.Maximum = Convert.ToInt32(e.MaximumProgress);
                toolStripProgressBar1.Step = Convert.ToInt32(e.CurrentProgress);
                toolStripProgressBar1.PerformStep();//进度
            }
            else
            {
                if (wb.ReadyState == WebBrowserReadyState.Complete)
                {
                    toolStripProgressBar1.Value = 0;
                    toolStripProgressBar1.Visible = false;
                    toolStripStatusLabel1.Text = "Done";
                }
            }
        }

        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            ((WebBrowser)sender).Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;//忽略脚本错误
        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Adds the context-menu key only when it is missing: its default value points at
        /// geturl.htm in the application base folder, and Contexts is set to 243. Any exception is
        /// swallowed. The local regkey hides the field of the same name, which the constructor sets
        /// only after this call.
        /// </summary>
        private void RegistryIeContextMenu()
        {
            try
            {
                //获取程序的应用路径.
                string regkey = "Software\\Microsoft\\Internet Explorer\\MenuExt\\" + this.Text;//注册表
                string extPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "geturl.htm");		
                RegistryKey rkey = Registry.CurrentUser.OpenSubKey(regkey);//选取一子键
                if (null == rkey)
                {
                    //创建SubKey
                    rkey = Registry.CurrentUser.CreateSubKey(regkey);
                    //设置SubKey默认值
                    rkey.SetValue("", extPath, RegistryValueKind.String);
                    //设置当在IE网页中选择右键菜单时的条件，243为接受所有类型的选择，包括菜单，文字，图片及超链接，
                    //具体的条件值定义请参考MSDN上相关文档，在这使用十进制的值，如下的含义是使用十六进制的值转换而来，其十六进制的值为：0x000000f3
                    rkey.SetValue("Contexts", 243, RegistryValueKind.DWord);
                }			
            }
            catch (Exception)
            {
            }		
        }

        private void toolStripButton3_Click(object sender, EventArgs e) {
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            // Deleting recursively removes every downloaded file, so images that were not saved
            // are lost when the form closes.
            System.IO.DirectoryInfo TempDirs = new System.IO.DirectoryInfo(TempDir);
            if (TempDirs.Exists) {
                System.IO.Directory.Delete(TempDir, true);
            }
        }

        private void listView1_SelectedIndexChanged_1(object sender, EventArgs e) {
        }

        private void button1_Click(object sender, EventArgs e) {
        }

        private void listView1_MouseEnter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shows a delayed preview popup with the image size and type while the pointer is over an
        /// item's thumbnail square, and hides the popup elsewhere.
        /// </summary>
        private void listView1_MouseMove(object sender, MouseEventArgs e) {
            ListViewItem item = listView1.GetItemAt(e.X, e.Y);//获取光标悬停索引
            if (item == null)
            {
                listView1.Cursor = Cursors.Default;
            }else {
	        //显示移动到元素位置放大镜
	        Rectangle rect;
	        rect = listView1.GetItemRect(item.Index);
	        //移动光标
	        Rectangle findRect;
	        // Only a 92×92 square offset (43, 3) inside the item bounds counts as a hit; 92
	        // matches the thumbnail size used with ScaleImg.
	        findRect = new Rectangle(rect.Left + 43, rect.Top +3, 92, 92);
	        if (findRect.Contains(e.X, e.Y))
	        {//在元素内
		        // Reloads the full temp file on every mouse move. The extension is shown without
		        // its dot in upper case, so "pic.png" shows "PNG"; ReceivCopyData guarantees every
		        // stored name has an extension.
		        Bitmap picData = new Bitmap(Path.Combine(TempDir, item.Text));		
		        label2.Text = Convert.ToString(picData.Width) + " * " + Convert.ToString(picData.Height);
		
		        string tstr = Path.GetExtension(item.Text);
		        tstr = tstr.Substring(1,tstr.Length-1);
		        label3.Text = tstr.ToUpper();
		
		        // The popup is flipped to the left of or above the pointer when it would pass the
		        // list edge; for example with a list width of 722, a popup width of 200 and X =
		        // 600, 600+15+200 = 815 > 722, so Left becomes 400.
		        if (e.X + 15 + panel3.Width> listView1.Width){
			        panel3.Left = e.X - panel3.Width ;
		        }else{
			        panel3.Left = e.X + 15;
		        }
		        if (e.Y+ 25 + panel3.Height > listView1.Height){
			        panel3.Top = e.Y - panel3.Height;
		        }else{
			        panel3.Top = e.Y + 25;
		        }
		        // The preview image is replaced only while the popup is hidden, but the popup size
		        // is recalculated on every move: preview height plus the caption strip panel5.
		        if (panel3.Visible==false){
			        pictureBox1.Image=new Bitmap(ScaleImg(picData, 184,false));
		        }

		        panel3.Width=ScaleImg(picData, 184,false).Width;
		        panel3.Height = ScaleImg(picData, 184,false).Height + panel5.Height;
		        // The popup itself appears on the next timer1 tick, which uses the designer
		        // interval of 400 ms.
		        timer1.Enabled = true;
		        ScaleImg(picData, 184,false).Dispose();
		        picData.Dispose();
	        }
	        else
	        {//在元素外
		        
		        // Leaving the thumbnail square hides the popup and cancels a pending tick.
		        timer1.Enabled = false;
		        panel3.Visible = false;
	        }
	        listView1.Cursor = Cursors.Hand;
        }
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e) {
        }

        private void panel3_MouseLeave(object sender, EventArgs e) {
            panel3.Visible = false;
        }

        private void shadowPanel1_Paint(object sender, PaintEventArgs e) {
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {

            Password_Generator.OperateIniFile iniFile = new Password_Generator.OperateIniFile();
            string sIniFilePath = Path.Combine(System.Environment.CurrentDirectory, "ImageDown.ini");
            // Runs before FormClosed and stores the trimmed save path for Form1_Load to read next
            // time.
            iniFile.WriteIniData("OPTION", "Save path",textBox1.Text.Trim(), sIniFilePath);
        }

	private void All_Check_CheckedChanged(object sender, EventArgs e) {
	}

        /// <summary>
        /// Rebuilds the thumbnails and items from TPointerList. With All set every record passes
        /// the format test; otherwise the extension must exactly match an enabled format in
        /// all-lower or all-upper case, so "Jpg" or "jpeg" never pass. A size filter then applies
        /// to the longer side: small up to 200, medium 201 to 800, large above 800.
        /// </summary>
        private void RefreshListview(bool All, bool Jpg, bool Gif, bool Png, bool Tif)//根据筛选器条件更新listview
        {
            imageList1.Images.Clear();
            listView1.Items.Clear();
            for (int i = 0; i < TPointerList.Count; i++) {
                RImageUrl mystr2;
                mystr2 = (RImageUrl)System.Runtime.InteropServices.Marshal.PtrToStructure((IntPtr)TPointerList[i], typeof(RImageUrl));
                string sFile = new string(mystr2.FileName).Replace(new string('\0', 1), "");
                string sImageType = Path.GetExtension(sFile);
                sImageType = sImageType.Substring(1, sImageType.Length - 1); 
                // Starts as a 1×1 placeholder that is replaced whenever the file passes the format
                // test; records that fail the test skip the rest of the loop.
                Bitmap picData = new Bitmap(1, 1); 
                if (All) picData = new Bitmap(Path.Combine(TempDir, sFile));
                else {
                    if (Jpg&&(sImageType=="jpg"||sImageType=="JPG")) picData = new Bitmap(Path.Combine(TempDir, sFile));
                    else {
                        if (Gif&&(sImageType=="gif"||sImageType=="GIF")) picData = new Bitmap(Path.Combine(TempDir, sFile));
                        else {
                            if (Png&&(sImageType=="png"||sImageType=="PNG")) picData = new Bitmap(Path.Combine(TempDir, sFile));
                            else {
                                if (Tif&&(sImageType=="tif"||sImageType=="TIF")) picData = new Bitmap(Path.Combine(TempDir, sFile));
                                else {
                                    picData.Dispose();
                                    continue;//一种都不选，全部略过
                                }
                            }
                        }
                    }
                }
                // The longer side decides the size class, for example 640×480 gives wh = 640,
                // which counts as medium.
                int wh;
                if (picData.Width <= picData.Height) wh = picData.Height;//大的那个边
                else wh = picData.Width;
                // Each rule below handles one combination of the three size boxes; with all three
                // checked no rule matches and every size is kept.
                if (AllImage_Check.Checked == false) {
                    //小图，小图选中&&中等小图没勾选&&大图没勾选
                    if (Small_Check.Checked&&!(Medium_Check.Checked)&&!(Large_Check.Checked) && wh > 200) {
                        picData.Dispose();
                        continue;
                    }
                    //中图，小图没选中&&中等小图选中&&大图没选中
                    if (!(Small_Check.Checked)&&Medium_Check.Checked&&!(Large_Check.Checked) && (wh <= 200 || wh > 800)) {
                        picData.Dispose();
                        continue;
                    }
                    //大图，小图没选中&&中等小图没选中&&大图选中
                    if (!(Small_Check.Checked)&&!(Medium_Check.Checked)&&Large_Check.Checked && wh <= 800)  {
                        picData.Dispose();
                        continue;
                    }
                    //小图中图，小图选中&&中等小图选中&&大图没选中
                    if (Small_Check.Checked&&Medium_Check.Checked&&!(Large_Check.Checked) && wh > 800) {
                        picData.Dispose();
                        continue;
                    }
                    //中图大图，小图没选中&&中等小图选中&&大图选中
                    if (!(Small_Check.Checked)&&Medium_Check.Checked&&Large_Check.Checked && wh <= 200) {
                        picData.Dispose();
                        continue;
                    }
                    //小图大图，小图选中&&中等小图没选中&&大图选中
                    if (Small_Check.Checked&&!(Medium_Check.Checked)&&Large_Check.Checked && (wh > 200 && wh <= 800)) {
                        picData.Dispose();
                        continue;
                    }
                }
                // A bitmap of exactly 1×1 is not added to the list.
                if (picData.Width == 1 && picData.Height == 1) {
                    picData.Dispose();
                }else {
                    Bitmap twpicData = ScaleImg(picData, 92);//显示修正。
                    imageList1.Images.Add(twpicData);
                    twpicData.Dispose();
                    //添加到Listview
                    picData.Dispose();
                    // As in ReceivCopyData, the item's image index is the thumbnail just added,
                    // which keeps items and thumbnails aligned.
                    ListViewItem item = listView1.Items.Add(sFile, imageList1.Images.Count - 1);
                    item.Checked = true;
                }
            }
	    }

        private void Jpg_Check_CheckedChanged(object sender, EventArgs e) {
        }

        private void Gif_Check_CheckedChanged(object sender, EventArgs e) {
        }

        private void Png_Check_CheckedChanged(object sender, EventArgs e) {
        }

        private void Tif_Check_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Checked already holds the new state when Click is raised. Turning All on clears the four
        /// format boxes; turning it off checks all four. Every format is passed as true, so either
        /// way all formats are shown.
        /// </summary>
        private void All_Check_Click(object sender, EventArgs e) {
            Gif_Check.Checked = !(All_Check.Checked);
            Jpg_Check.Checked = !(All_Check.Checked);
            Png_Check.Checked = !(All_Check.Checked);
            Tif_Check.Checked = !(All_Check.Checked);
            RefreshListview(All_Check.Checked, true, true, true, true);
        }

        private void Jpg_Check_Click(object sender, EventArgs e) {
            SizeCheck();
        }

        private void Gif_Check_Click(object sender, EventArgs e) {
            SizeCheck();
        }

        private void Png_Check_Click(object sender, EventArgs e) {
            SizeCheck();
        }

        private void Tif_Check_Click(object sender, EventArgs e) {
            SizeCheck();
        }

        private void All_Check_CheckedChanged_1(object sender, EventArgs e) {
        }

        private void listView1_MouseLeave(object sender, EventArgs e) {
            panel3.Visible = false;
            timer1.Enabled =false;
        }

        /// <summary>
        /// Same as the format group: turning All on clears the size boxes, and turning it off
        /// checks all three. The rebuild then uses the current format state.
        /// </summary>
        private void AllImage_Check_Click(object sender, EventArgs e) {
            Small_Check.Checked = !AllImage_Check.Checked;
            Medium_Check.Checked = !AllImage_Check.Checked;
            Large_Check.Checked = !AllImage_Check.Checked;
            RefreshListview(All_Check.Checked, Jpg_Check.Checked, Gif_Check.Checked, Png_Check.Checked, Tif_Check.Checked);
        }

        private void Small_Check_Click(object sender, EventArgs e) {
            SizeCheck();
        }

        private void Medium_Check_Click(object sender, EventArgs e) {
            SizeCheck();
        }

        private void Large_Check_Click(object sender, EventArgs e) {
            SizeCheck();
        }

        private void Small_Check_CheckedChanged(object sender, EventArgs e) {
        }
        
        /// <summary>
        /// Keeps each "All" box opposite to its specific boxes: any specific box checked turns All
        /// off, and none checked turns it back on. Then the list is rebuilt. For example, checking
        /// PNG while All is on leaves only PNG images, and unchecking PNG again restores All.
        /// </summary>
        private void SizeCheck(){
	        if (Small_Check.Checked || Medium_Check.Checked || Large_Check.Checked) AllImage_Check.Checked = false;
	        if (Jpg_Check.Checked || Gif_Check.Checked || Png_Check.Checked || Tif_Check.Checked) All_Check.Checked = false;
	        if (!Small_Check.Checked && !Medium_Check.Checked && !Large_Check.Checked) AllImage_Check.Checked = true;
	        if (!Jpg_Check.Checked && !Gif_Check.Checked && !Png_Check.Checked && !Tif_Check.Checked) All_Check.Checked = true;
	        RefreshListview(All_Check.Checked, Jpg_Check.Checked, Gif_Check.Checked, Png_Check.Checked, Tif_Check.Checked);
        }

        private void Form1_Paint(object sender, PaintEventArgs e) {
        }
        
        private void listView1_Resize(object sender, EventArgs e) {
        }

        private void pictureBox2_Paint(object sender, PaintEventArgs e) {
        }

        private void panel1_Paint(object sender, PaintEventArgs e) {
        }

        private void pictureBox2_Paint_1(object sender, PaintEventArgs e) {
	        // Draws next_2 flush with the right edge and tiles next_1 across the rest of the
	        // status bar.
	        e.Graphics.DrawImage(skins.next_2,new Point(pictureBox2.Width-skins.next_2.Width,0));
	        TextureBrush se= new TextureBrush(skins.next_1);
	        e.Graphics.FillRectangle(se,0,0,pictureBox2.Width -skins.next_2.Width,pictureBox2.Height);
	        this.Invalidate();	
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e) {
        }

        private void pictureBox3_Paint(object sender, PaintEventArgs e) {
	        // Draws no_1 at the left, on_3 at the right edge, and tiles on_2 across the gap
	        // between them.
	        e.Graphics.DrawImage(skins.no_1,new Point(0,0));
	        e.Graphics.DrawImage(skins.on_3,new Point(pictureBox3.Width-skins.on_3.Width,0));
	        TextureBrush se= new TextureBrush(skins.on_2);
	        e.Graphics.FillRectangle(se,skins.no_1.Width,0,pictureBox3.Width -skins.on_3.Width-skins.no_1.Width,skins.on_2.Height);
	        this.Invalidate();	
        }

        private void userControl11_Load(object sender, EventArgs e) {
        }

        private void userControl11_Click(object sender, EventArgs e) {
	        // Opens the save folder in Explorer; an empty path does nothing.
	        if(textBox1.Text!=""){
		        System.Diagnostics.Process.Start("explorer.exe",textBox1.Text);
	        }
        }

        private void userControl12_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Copies each checked item from the temp folder to the save folder. It returns without a
        /// message when the folder does not exist or the list is empty, and shows "Select where to
        /// save." when the path is empty.
        /// </summary>
        private void userControl12_Click(object sender, EventArgs e) {
	        DirectoryInfo SaveDir = textBox1.Text != "" ? new DirectoryInfo(textBox1.Text) : null;
	        if (SaveDir != null && !SaveDir.Exists)
		        return;
	        if (listView1.Items.Count == 0) {
                return;
	        }
	        if (textBox1.Text != "") {
		        bool Prom = false;

                for (int i = 0; i < listView1.Items.Count; i += 1)
                {
                    if (!listView1.Items[i].Checked)
                        continue;
                    if (File.Exists(Path.Combine(textBox1.Text, listView1.Items[i].Text)))
                    {
                        if (!(Prom))
                        {
                            // Yes overwrites this file and all later ones without asking; No
                            // overwrites only this file and asks again at the next existing file;
                            // Cancel stops, keeping the files already copied.
                            DialogResult iReMess = MessageBox.Show("Would you like to replace the existing file? \r\n 不再提示", "Confirm File Replace",
                                                                   MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                            if (iReMess == DialogResult.Yes)
                            {
                                Prom = true;
                                File.Copy(Path.Combine(TempDir, listView1.Items[i].Text), Path.Combine(textBox1.Text, listView1.Items[i].Text), true);
                            }
                            if (iReMess == DialogResult.No)
                            {
                                File.Copy(Path.Combine(TempDir, listView1.Items[i].Text), Path.Combine(textBox1.Text, listView1.Items[i].Text), true);
                            }
                            if (iReMess == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                        else
                            File.Copy(Path.Combine(TempDir, listView1.Items[i].Text), Path.Combine(textBox1.Text, listView1.Items[i].Text), true);
                    }
                    else
                        File.Copy(Path.Combine(TempDir, listView1.Items[i].Text), Path.Combine(textBox1.Text, listView1.Items[i].Text), true);
                }

                MessageBox.Show("Download complete.");
	        }else{
		        MessageBox.Show("Select where to save.");
                return;
	        }
        }

        private void userControl13_Click(object sender, EventArgs e) {
	        //浏览
	        folderBro_Dig.SelectedPath = textBox1.Text;
	        // The dialog opens at the current path, and only OK changes it.
	        DialogResult result = folderBro_Dig.ShowDialog();
	        if (result == DialogResult.OK) {
		        textBox1.Text = folderBro_Dig.SelectedPath;
	        }
        }

        private void timer1_Tick(object sender, EventArgs e) {
	        // One-shot: disabling the timer here means the popup is shown once per hover start in
	        // listView1_MouseMove.
	        panel3.Visible = true;
	        timer1.Enabled = false;
        }

        private void userControl14_Load(object sender, EventArgs e) {
        }

        private void userControl14_Click(object sender, EventArgs e) {
	        // Opens a fixed help page with the shell's default handler.
	        System.Diagnostics.Process.Start("http://www.sample-site.example/faq.html");
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e) {
	        // Moving the pointer onto the top bar hides the preview and cancels any pending tick.
	        panel3.Visible = false;
	        timer1.Enabled = false;
        }

        /// <summary>
        /// These menu handlers change only the check state, which is what the save button reads;
        /// filter rebuilds reset every item to checked.
        /// </summary>
        private void All_MuTiem_Click(object sender, EventArgs e) {
	        for (int inx = 0; inx < listView1.Items.Count; inx++) {
		        listView1.Items[inx].Checked = true;
	        }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
        }

        private void Clear_MuTiem_Click(object sender, EventArgs e) {
	        for (int inx = 0; inx < listView1.Items.Count; inx++) {
		        listView1.Items[inx].Checked = false;
	        }
        }

        private void Inv_MuTiem_Click(object sender, EventArgs e) {
	        for (int inx = 0; inx < listView1.Items.Count; inx++) {
		        listView1.Items[inx].Checked = !(listView1.Items[inx].Checked);
	        }
        }
        #endregion

    }
}
