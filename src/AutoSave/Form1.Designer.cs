namespace NewWebPic {
    partial class Form1 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.imageList1 = new global::System.Windows.Forms.ImageList(components);
            this.webBrowser1 = new global::System.Windows.Forms.WebBrowser();
            this.Large_Check = new global::System.Windows.Forms.CheckBox();
            this.Medium_Check = new global::System.Windows.Forms.CheckBox();
            this.Small_Check = new global::System.Windows.Forms.CheckBox();
            this.AllImage_Check = new global::System.Windows.Forms.CheckBox();
            this.Tif_Check = new global::System.Windows.Forms.CheckBox();
            this.Jpg_Check = new global::System.Windows.Forms.CheckBox();
            this.Png_Check = new global::System.Windows.Forms.CheckBox();
            this.Gif_Check = new global::System.Windows.Forms.CheckBox();
            this.All_Check = new global::System.Windows.Forms.CheckBox();
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.folderBro_Dig = new global::System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog1 = new global::System.Windows.Forms.FolderBrowserDialog();
            this.fontDialog1 = new global::System.Windows.Forms.FontDialog();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.Label();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.toolStripProgressBar1 = new global::System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.panel7 = new global::System.Windows.Forms.Panel();
            this.panel8 = new global::System.Windows.Forms.Panel();
            this.userControl13 = new global::XuImageButton.UserControl1();
            this.userControl12 = new global::XuImageButton.UserControl1();
            this.userControl11 = new global::XuImageButton.UserControl1();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.pictureBox4 = new global::System.Windows.Forms.PictureBox();
            this.panel6 = new global::System.Windows.Forms.Panel();
            this.userControl14 = new global::XuImageButton.UserControl1();
            this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
            this.panel9 = new global::System.Windows.Forms.Panel();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.panel50 = new global::System.Windows.Forms.Panel();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.panel5 = new global::System.Windows.Forms.Panel();
            this.label3 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.listView1 = new global::NewWebPic.DoubleBufferListView();
            this.contextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.All_MuTiem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.Clear_MuTiem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.Inv_MuTiem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel50.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sunset.jpg");
            this.imageList1.Images.SetKeyName(1, "Winter.jpg");
            this.imageList1.Images.SetKeyName(2, "Blue hills.jpg");
            this.imageList1.Images.SetKeyName(3, "Water lilies.jpg");
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new global::System.Drawing.Point(12, 128);
            this.webBrowser1.MinimumSize = new global::System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new global::System.Drawing.Size(250, 250);
            this.webBrowser1.TabIndex = 9;
            // 
            // Large_Check
            // 
            this.Large_Check.AutoSize = true;
            this.Large_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.Large_Check.Location = new global::System.Drawing.Point(211, 65);
            this.Large_Check.Name = "Large_Check";
            this.Large_Check.Size = new global::System.Drawing.Size(53, 17);
            this.Large_Check.TabIndex = 13;
            this.Large_Check.Text = "Large";
            this.Large_Check.UseVisualStyleBackColor = false;
            this.Large_Check.Click += new global::System.EventHandler(this.Large_Check_Click);
            // 
            // Medium_Check
            // 
            this.Medium_Check.AutoSize = true;
            this.Medium_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.Medium_Check.Location = new global::System.Drawing.Point(52, 65);
            this.Medium_Check.Name = "Medium_Check";
            this.Medium_Check.Size = new global::System.Drawing.Size(63, 17);
            this.Medium_Check.TabIndex = 12;
            this.Medium_Check.Text = "Medium";
            this.Medium_Check.UseVisualStyleBackColor = false;
            this.Medium_Check.Click += new global::System.EventHandler(this.Medium_Check_Click);
            // 
            // Small_Check
            // 
            this.Small_Check.AutoSize = true;
            this.Small_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.Small_Check.Location = new global::System.Drawing.Point(211, 36);
            this.Small_Check.Name = "Small_Check";
            this.Small_Check.Size = new global::System.Drawing.Size(51, 17);
            this.Small_Check.TabIndex = 11;
            this.Small_Check.Text = "Small";
            this.Small_Check.UseVisualStyleBackColor = false;
            this.Small_Check.CheckedChanged += new global::System.EventHandler(this.Small_Check_CheckedChanged);
            this.Small_Check.Click += new global::System.EventHandler(this.Small_Check_Click);
            // 
            // AllImage_Check
            // 
            this.AllImage_Check.AutoSize = true;
            this.AllImage_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.AllImage_Check.Checked = true;
            this.AllImage_Check.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.AllImage_Check.Location = new global::System.Drawing.Point(52, 36);
            this.AllImage_Check.Name = "AllImage_Check";
            this.AllImage_Check.Size = new global::System.Drawing.Size(37, 17);
            this.AllImage_Check.TabIndex = 10;
            this.AllImage_Check.Text = "All";
            this.AllImage_Check.UseVisualStyleBackColor = false;
            this.AllImage_Check.Click += new global::System.EventHandler(this.AllImage_Check_Click);
            // 
            // Tif_Check
            // 
            this.Tif_Check.AutoSize = true;
            this.Tif_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.Tif_Check.Location = new global::System.Drawing.Point(562, 74);
            this.Tif_Check.Name = "Tif_Check";
            this.Tif_Check.Size = new global::System.Drawing.Size(79, 17);
            this.Tif_Check.TabIndex = 9;
            this.Tif_Check.Text = "TIF Images";
            this.Tif_Check.UseVisualStyleBackColor = false;
            this.Tif_Check.CheckedChanged += new global::System.EventHandler(this.Tif_Check_CheckedChanged);
            this.Tif_Check.Click += new global::System.EventHandler(this.Tif_Check_Click);
            // 
            // Jpg_Check
            // 
            this.Jpg_Check.AutoSize = true;
            this.Jpg_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.Jpg_Check.Location = new global::System.Drawing.Point(405, 51);
            this.Jpg_Check.Name = "Jpg_Check";
            this.Jpg_Check.Size = new global::System.Drawing.Size(83, 17);
            this.Jpg_Check.TabIndex = 8;
            this.Jpg_Check.Text = "JPG Images";
            this.Jpg_Check.UseVisualStyleBackColor = false;
            this.Jpg_Check.CheckedChanged += new global::System.EventHandler(this.Jpg_Check_CheckedChanged);
            this.Jpg_Check.Click += new global::System.EventHandler(this.Jpg_Check_Click);
            // 
            // Png_Check
            // 
            this.Png_Check.AutoSize = true;
            this.Png_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.Png_Check.Location = new global::System.Drawing.Point(405, 74);
            this.Png_Check.Name = "Png_Check";
            this.Png_Check.Size = new global::System.Drawing.Size(86, 17);
            this.Png_Check.TabIndex = 7;
            this.Png_Check.Text = "PNG Images";
            this.Png_Check.UseVisualStyleBackColor = false;
            this.Png_Check.CheckedChanged += new global::System.EventHandler(this.Png_Check_CheckedChanged);
            this.Png_Check.Click += new global::System.EventHandler(this.Png_Check_Click);
            // 
            // Gif_Check
            // 
            this.Gif_Check.AutoSize = true;
            this.Gif_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.Gif_Check.Location = new global::System.Drawing.Point(562, 51);
            this.Gif_Check.Name = "Gif_Check";
            this.Gif_Check.Size = new global::System.Drawing.Size(80, 17);
            this.Gif_Check.TabIndex = 6;
            this.Gif_Check.Text = "GIF Images";
            this.Gif_Check.UseVisualStyleBackColor = false;
            this.Gif_Check.CheckedChanged += new global::System.EventHandler(this.Gif_Check_CheckedChanged);
            this.Gif_Check.Click += new global::System.EventHandler(this.Gif_Check_Click);
            // 
            // All_Check
            // 
            this.All_Check.AutoSize = true;
            this.All_Check.BackColor = global::System.Drawing.Color.Transparent;
            this.All_Check.Checked = true;
            this.All_Check.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.All_Check.Location = new global::System.Drawing.Point(376, 28);
            this.All_Check.Name = "All_Check";
            this.All_Check.Size = new global::System.Drawing.Size(74, 17);
            this.All_Check.TabIndex = 5;
            this.All_Check.Text = "All Images";
            this.All_Check.UseVisualStyleBackColor = false;
            this.All_Check.CheckedChanged += new global::System.EventHandler(this.All_Check_CheckedChanged_1);
            this.All_Check.Click += new global::System.EventHandler(this.All_Check_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = global::System.Drawing.Color.White;
            this.textBox1.Location = new global::System.Drawing.Point(77, 109);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new global::System.Drawing.Size(415, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(12, 112);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(59, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Save file in";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = true;
            this.toolStripStatusLabel1.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.toolStripStatusLabel1.Location = new global::System.Drawing.Point(4, 5);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(33, 13);
            this.toolStripStatusLabel1.TabIndex = 15;
            this.toolStripStatusLabel1.Text = "Done";
            this.toolStripStatusLabel1.Click += new global::System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStripProgressBar1);
            this.panel1.Controls.Add(this.toolStripStatusLabel1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new global::System.Drawing.Point(0, 622);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(722, 24);
            this.panel1.TabIndex = 16;
            this.panel1.Paint += new global::System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.BackColor = global::System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStripProgressBar1.Location = new global::System.Drawing.Point(48, 4);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new global::System.Drawing.Size(316, 18);
            this.toolStripProgressBar1.TabIndex = 17;
            this.toolStripProgressBar1.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Location = new global::System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(722, 24);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Paint += new global::System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint_1);
            // 
            // panel7
            // 
            this.panel7.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(223)))), ((int)(((byte)(253)))));
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new global::System.Drawing.Point(0, 481);
            this.panel7.Name = "panel7";
            this.panel7.Size = new global::System.Drawing.Size(722, 141);
            this.panel7.TabIndex = 18;
            // 
            // panel8
            // 
            this.panel8.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(223)))), ((int)(((byte)(253)))));
            this.panel8.Controls.Add(this.userControl13);
            this.panel8.Controls.Add(this.userControl12);
            this.panel8.Controls.Add(this.userControl11);
            this.panel8.Controls.Add(this.Tif_Check);
            this.panel8.Controls.Add(this.Large_Check);
            this.panel8.Controls.Add(this.Png_Check);
            this.panel8.Controls.Add(this.textBox1);
            this.panel8.Controls.Add(this.Jpg_Check);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.Gif_Check);
            this.panel8.Controls.Add(this.AllImage_Check);
            this.panel8.Controls.Add(this.Medium_Check);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.All_Check);
            this.panel8.Controls.Add(this.Small_Check);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.pictureBox4);
            this.panel8.Location = new global::System.Drawing.Point(8, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new global::System.Drawing.Size(704, 141);
            this.panel8.TabIndex = 0;
            // 
            // userControl13
            // 
            this.userControl13.Caption = null;
            this.userControl13.LabHint = true;
            this.userControl13.Location = new global::System.Drawing.Point(493, 111);
            this.userControl13.MouDisabled = global::NewWebPic.Properties.Resources.button_browse_4;
            this.userControl13.MouMouseDown = global::NewWebPic.Properties.Resources.button_browse_3;
            this.userControl13.MouMouseOn = global::NewWebPic.Properties.Resources.button_browse_2;
            this.userControl13.MouNormal = global::NewWebPic.Properties.Resources.button_browse_1;
            this.userControl13.Name = "userControl13";
            this.userControl13.Size = new global::System.Drawing.Size(15, 17);
            this.userControl13.TabIndex = 16;
            this.userControl13.Click += new global::System.EventHandler(this.userControl13_Click);
            // 
            // userControl12
            // 
            this.userControl12.Caption = null;
            this.userControl12.LabHint = true;
            this.userControl12.Location = new global::System.Drawing.Point(610, 107);
            this.userControl12.MouDisabled = global::NewWebPic.Properties.Resources.button_save_4;
            this.userControl12.MouMouseDown = global::NewWebPic.Properties.Resources.button_save_31;
            this.userControl12.MouMouseOn = global::NewWebPic.Properties.Resources.button_save_2;
            this.userControl12.MouNormal = global::NewWebPic.Properties.Resources.button_save_1;
            this.userControl12.Name = "userControl12";
            this.userControl12.Size = new global::System.Drawing.Size(75, 22);
            this.userControl12.TabIndex = 15;
            this.userControl12.Load += new global::System.EventHandler(this.userControl12_Load);
            this.userControl12.Click += new global::System.EventHandler(this.userControl12_Click);
            // 
            // userControl11
            // 
            this.userControl11.Caption = null;
            this.userControl11.LabHint = true;
            this.userControl11.Location = new global::System.Drawing.Point(519, 107);
            this.userControl11.MouDisabled = global::NewWebPic.Properties.Resources.button_Open_4;
            this.userControl11.MouMouseDown = global::NewWebPic.Properties.Resources.button_Open_3;
            this.userControl11.MouMouseOn = global::NewWebPic.Properties.Resources.button_Open_2;
            this.userControl11.MouNormal = global::NewWebPic.Properties.Resources.button_Open_1;
            this.userControl11.Name = "userControl11";
            this.userControl11.Size = new global::System.Drawing.Size(75, 22);
            this.userControl11.TabIndex = 14;
            this.userControl11.Load += new global::System.EventHandler(this.userControl11_Load);
            this.userControl11.Click += new global::System.EventHandler(this.userControl11_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new global::System.Drawing.Point(360, 6);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(83, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Filter Formats";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new global::System.Drawing.Point(12, 6);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(63, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Filter Size";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pictureBox4.Image = global::NewWebPic.Properties.Resources.in_1;
            this.pictureBox4.Location = new global::System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new global::System.Drawing.Size(704, 141);
            this.pictureBox4.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.userControl14);
            this.panel6.Controls.Add(this.pictureBox3);
            this.panel6.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new global::System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new global::System.Drawing.Size(722, 62);
            this.panel6.TabIndex = 19;
            // 
            // userControl14
            // 
            this.userControl14.BackColor = global::System.Drawing.Color.Transparent;
            this.userControl14.Caption = null;
            this.userControl14.LabHint = true;
            this.userControl14.Location = new global::System.Drawing.Point(678, 28);
            this.userControl14.MouDisabled = global::NewWebPic.Properties.Resources.p4;
            this.userControl14.MouMouseDown = global::NewWebPic.Properties.Resources.p3;
            this.userControl14.MouMouseOn = global::NewWebPic.Properties.Resources.p2;
            this.userControl14.MouNormal = global::NewWebPic.Properties.Resources.p1;
            this.userControl14.Name = "userControl14";
            this.userControl14.Size = new global::System.Drawing.Size(24, 28);
            this.userControl14.TabIndex = 22;
            this.userControl14.Load += new global::System.EventHandler(this.userControl14_Load);
            this.userControl14.Click += new global::System.EventHandler(this.userControl14_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Location = new global::System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new global::System.Drawing.Size(722, 62);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Paint += new global::System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            this.pictureBox3.MouseEnter += new global::System.EventHandler(this.pictureBox3_MouseEnter);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel3);
            this.panel9.Controls.Add(this.listView1);
            this.panel9.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new global::System.Drawing.Point(0, 62);
            this.panel9.Name = "panel9";
            this.panel9.Size = new global::System.Drawing.Size(722, 419);
            this.panel9.TabIndex = 20;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel50);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Location = new global::System.Drawing.Point(164, 76);
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(200, 184);
            this.panel3.TabIndex = 21;
            this.panel3.Visible = false;
            // 
            // panel50
            // 
            this.panel50.BackColor = global::System.Drawing.Color.White;
            this.panel50.Controls.Add(this.pictureBox1);
            this.panel50.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel50.Location = new global::System.Drawing.Point(0, 0);
            this.panel50.Name = "panel50";
            this.panel50.Size = new global::System.Drawing.Size(198, 155);
            this.panel50.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new global::System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(198, 155);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(223)))), ((int)(((byte)(253)))));
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new global::System.Drawing.Point(0, 155);
            this.panel5.Name = "panel5";
            this.panel5.Size = new global::System.Drawing.Size(198, 27);
            this.panel5.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new global::System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(41, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new global::System.Drawing.Point(37, 6);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // listView1
            // 
            this.listView1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.listView1.CheckBoxes = true;
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.listView1.ForeColor = global::System.Drawing.SystemColors.MenuHighlight;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new global::System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new global::System.Drawing.Size(722, 419);
            this.listView1.TabIndex = 10;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new global::System.EventHandler(this.listView1_SelectedIndexChanged_1);
            this.listView1.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            this.listView1.MouseEnter += new global::System.EventHandler(this.listView1_MouseEnter);
            this.listView1.MouseLeave += new global::System.EventHandler(this.listView1_MouseLeave);
            this.listView1.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            this.listView1.Resize += new global::System.EventHandler(this.listView1_Resize);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.All_MuTiem,
            this.Clear_MuTiem,
            this.Inv_MuTiem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new global::System.Drawing.Size(158, 70);
            this.contextMenuStrip1.Text = "Unselect";
            this.contextMenuStrip1.Opening += new global::System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // All_MuTiem
            // 
            this.All_MuTiem.DoubleClickEnabled = true;
            this.All_MuTiem.Name = "All_MuTiem";
            this.All_MuTiem.Size = new global::System.Drawing.Size(157, 22);
            this.All_MuTiem.Text = "Select All";
            this.All_MuTiem.Click += new global::System.EventHandler(this.All_MuTiem_Click);
            // 
            // Clear_MuTiem
            // 
            this.Clear_MuTiem.Name = "Clear_MuTiem";
            this.Clear_MuTiem.Size = new global::System.Drawing.Size(157, 22);
            this.Clear_MuTiem.Text = "Clear All";
            this.Clear_MuTiem.Click += new global::System.EventHandler(this.Clear_MuTiem_Click);
            // 
            // Inv_MuTiem
            // 
            this.Inv_MuTiem.Name = "Inv_MuTiem";
            this.Inv_MuTiem.Size = new global::System.Drawing.Size(157, 22);
            this.Inv_MuTiem.Text = "Inverse Selection";
            this.Inv_MuTiem.Click += new global::System.EventHandler(this.Inv_MuTiem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(722, 646);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.webBrowser1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new global::System.Drawing.Size(730, 680);
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Any Image Downloader";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new global::System.EventHandler(this.Form1_Load);
            this.Paint += new global::System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.Resize += new global::System.EventHandler(this.Form1_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel6.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBro_Dig;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox Png_Check;
        private System.Windows.Forms.CheckBox Gif_Check;
        private System.Windows.Forms.CheckBox All_Check;
        private System.Windows.Forms.CheckBox Jpg_Check;
        private System.Windows.Forms.CheckBox Tif_Check;
        private System.Windows.Forms.CheckBox Large_Check;
        private System.Windows.Forms.CheckBox Medium_Check;
        private System.Windows.Forms.CheckBox Small_Check;
        private System.Windows.Forms.CheckBox AllImage_Check;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Label toolStripStatusLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private XuImageButton.UserControl1 userControl11;
        private XuImageButton.UserControl1 userControl12;
        private XuImageButton.UserControl1 userControl13;
        private System.Windows.Forms.Timer timer1;
        private XuImageButton.UserControl1 userControl14;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem All_MuTiem;
        private System.Windows.Forms.ToolStripMenuItem Clear_MuTiem;
        private System.Windows.Forms.ToolStripMenuItem Inv_MuTiem;
    }
}
