using System;
using System.Windows.Forms;
using System.Drawing;

partial class MainForm
{
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Disposes the form.
    /// </summary>
    /// <param name="disposing"><c>true</c> if releasing resources; otherwise, <c>false</c>.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponentOT()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.linkLabel1 = new System.Windows.Forms.Label();
        this.linkLabel3 = new System.Windows.Forms.Label();
        this.webBrowser1 = new System.Windows.Forms.WebBrowser();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.linkLabel4 = new System.Windows.Forms.Label();
        this.linkLabel5 = new System.Windows.Forms.Label();
        this.linkLabel11 = new System.Windows.Forms.Label();
        this.linkLabel12 = new System.Windows.Forms.Label();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.timer2 = new System.Windows.Forms.Timer(this.components);
        this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
        this.notifyIcon2_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.隐藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.linkLabel2 = new System.Windows.Forms.Label();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.dialogPanel = new System.Windows.Forms.Panel();
        this.textBox2 = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.oT = new PageManagerControl();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.oVNC = new SettingsPanel();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.webBrowser_faq = new System.Windows.Forms.WebBrowser();
        this.tabPage4 = new System.Windows.Forms.TabPage();
        this.webBrowser_about = new System.Windows.Forms.WebBrowser();
        this.webBrowser2 = new System.Windows.Forms.WebBrowser();
        this.saveHelp = new System.Windows.Forms.Panel();
        this.pictureBox_faq = new System.Windows.Forms.PictureBox();
        this.pictureBox10 = new System.Windows.Forms.PictureBox();
        this.pictureBox_explain = new System.Windows.Forms.PictureBox();
        this.pictureBox_battle = new System.Windows.Forms.PictureBox();
        this.pictureBox_about = new System.Windows.Forms.PictureBox();
        this.pictureBox_home = new System.Windows.Forms.PictureBox();
        this.label1 = new System.Windows.Forms.Label();
        this.linkLabel6 = new System.Windows.Forms.Button();
        this.linkLabel13 = new System.Windows.Forms.Label();
        this.linkLabel9 = new System.Windows.Forms.Button();
        this.linkLabel7 = new System.Windows.Forms.Label();
        this.buttonSupport = new System.Windows.Forms.Button();
        this.buttonExport = new System.Windows.Forms.Button();
        this.buttonBackupLink = new System.Windows.Forms.Button();
        this.oTSpare = new PageManagerControl();
        this.oVNCSpare = new SettingsPanel();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        this.notifyIcon2_ContextMenu.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.dialogPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        this.tabPage2.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.tabPage4.SuspendLayout();
        this.saveHelp.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_faq)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_explain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battle)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_home)).BeginInit();
        this.SuspendLayout();
        // 
        // linkLabel1
        // 
        this.linkLabel1.AutoSize = true;
        this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.linkLabel1.ForeColor = System.Drawing.Color.Red;
        this.linkLabel1.Location = new System.Drawing.Point(60, 599);
        this.linkLabel1.Name = "linkLabel1";
        this.linkLabel1.Size = new System.Drawing.Size(197, 12);
        this.linkLabel1.TabIndex = 117;
        this.linkLabel1.Text = "程序有最新版本，请点击此处更新…";
        this.linkLabel1.Visible = false;
        this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
        // 
        // linkLabel3
        // 
        this.linkLabel3.AutoSize = true;
        this.linkLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.linkLabel3.Location = new System.Drawing.Point(6, 615);
        this.linkLabel3.Name = "linkLabel3";
        this.linkLabel3.Size = new System.Drawing.Size(57, 12);
        this.linkLabel3.TabIndex = 116;
        this.linkLabel3.Text = "公告更新:";
        this.linkLabel3.Visible = false;
        // 
        // webBrowser1
        // 
        this.webBrowser1.Location = new System.Drawing.Point(425, 613);
        this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser1.Name = "webBrowser1";
        this.webBrowser1.Size = new System.Drawing.Size(20, 20);
        this.webBrowser1.TabIndex = 123;
        this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
        this.webBrowser1.Visible = false;
        // 
        // pictureBox2
        // 
        this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox2.Image = Resources.GetBitmap7();
        this.pictureBox2.Location = new System.Drawing.Point(985, 588);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(71, 28);
        this.pictureBox2.TabIndex = 120;
        this.pictureBox2.TabStop = false;
        this.pictureBox2.Visible = false;
        this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
        // 
        // linkLabel4
        // 
        this.linkLabel4.AutoSize = true;
        this.linkLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
        this.linkLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.linkLabel4.Location = new System.Drawing.Point(276, 615);
        this.linkLabel4.Name = "linkLabel4";
        this.linkLabel4.Size = new System.Drawing.Size(57, 12);
        this.linkLabel4.TabIndex = 122;
        this.linkLabel4.Text = "时…";
        this.linkLabel4.Click += new System.EventHandler(this.linkLabel4_Click);
        // 
        // linkLabel5
        // 
        this.linkLabel5.AutoSize = true;
        this.linkLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
        this.linkLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.linkLabel5.Location = new System.Drawing.Point(368, 615);
        this.linkLabel5.Name = "linkLabel5";
        this.linkLabel5.Size = new System.Drawing.Size(57, 12);
        this.linkLabel5.TabIndex = 121;
        this.linkLabel5.Text = "客服支持";
        this.linkLabel5.Click += new System.EventHandler(this.linkLabel5_Click);
        // 
        // linkLabel11
        // 
        this.linkLabel11.AutoSize = true;
        this.linkLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
        this.linkLabel11.ForeColor = System.Drawing.Color.DarkRed;
        this.linkLabel11.Location = new System.Drawing.Point(984, 616);
        this.linkLabel11.Name = "linkLabel11";
        this.linkLabel11.Size = new System.Drawing.Size(89, 12);
        this.linkLabel11.TabIndex = 119;
        this.linkLabel11.Text = "123-456-789";
        this.linkLabel11.Click += new System.EventHandler(this.linkLabel11_Click);
        // 
        // linkLabel12
        // 
        this.linkLabel12.AutoSize = true;
        this.linkLabel12.Location = new System.Drawing.Point(919, 616);
        this.linkLabel12.Name = "linkLabel12";
        this.linkLabel12.Size = new System.Drawing.Size(65, 12);
        this.linkLabel12.TabIndex = 118;
        this.linkLabel12.Text = "客服报告：";
        // 
        // timer2
        // 
        this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
        // 
        // notifyIcon1
        // 
        this.notifyIcon1.ContextMenuStrip = this.notifyIcon2_ContextMenu;
        this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
        this.notifyIcon1.Visible = true;
        // 
        // notifyIcon2_ContextMenu
        // 
        this.notifyIcon2_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.显示ToolStripMenuItem,
        this.隐藏ToolStripMenuItem,
        this.退出ToolStripMenuItem});
        this.notifyIcon2_ContextMenu.Name = "contextMenuStrip1";
        this.notifyIcon2_ContextMenu.Size = new System.Drawing.Size(101, 70);
        this.notifyIcon2_ContextMenu.Text = "北辰学苑";
        // 
        // 显示ToolStripMenuItem
        // 
        this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
        this.显示ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
        this.显示ToolStripMenuItem.Text = "显示";
        this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
        // 
        // 隐藏ToolStripMenuItem
        // 
        this.隐藏ToolStripMenuItem.Name = "隐藏ToolStripMenuItem";
        this.隐藏ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
        this.隐藏ToolStripMenuItem.Text = "隐藏";
        this.隐藏ToolStripMenuItem.Click += new System.EventHandler(this.隐藏ToolStripMenuItem_Click);
        // 
        // 退出ToolStripMenuItem
        // 
        this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
        this.退出ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
        this.退出ToolStripMenuItem.Text = "退出";
        this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
        // 
        // linkLabel2
        // 
        this.linkLabel2.AutoSize = true;
        this.linkLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.linkLabel2.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.linkLabel2.ForeColor = System.Drawing.Color.Red;
        this.linkLabel2.Location = new System.Drawing.Point(68, 615);
        this.linkLabel2.Name = "linkLabel2";
        this.linkLabel2.Size = new System.Drawing.Size(143, 12);
        this.linkLabel2.TabIndex = 124;
        this.linkLabel2.Text = "查看开通程序的网站 ▼";
        this.linkLabel2.Visible = false;
        this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Controls.Add(this.tabPage4);
        this.tabControl1.Location = new System.Drawing.Point(7, 100);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(1072, 508);
        this.tabControl1.TabIndex = 126;
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.dialogPanel);
        this.tabPage1.Controls.Add(this.pictureBox3);
        this.tabPage1.Controls.Add(this.oT);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(1064, 482);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "点击进入服务区域";
        this.tabPage1.UseVisualStyleBackColor = true;
        // 
        // dialogPanel
        // 
        this.dialogPanel.Controls.Add(this.textBox2);
        this.dialogPanel.Controls.Add(this.label6);
        this.dialogPanel.Controls.Add(this.label5);
        this.dialogPanel.Location = new System.Drawing.Point(364, 147);
        this.dialogPanel.Name = "dialogPanel";
        this.dialogPanel.Size = new System.Drawing.Size(344, 299);
        this.dialogPanel.TabIndex = 2;
        this.dialogPanel.Visible = false;
        // 
        // textBox2
        // 
        this.textBox2.AcceptsTab = true;
        this.textBox2.Location = new System.Drawing.Point(17, 39);
        this.textBox2.Multiline = true;
        this.textBox2.Name = "textBox2";
        this.textBox2.Size = new System.Drawing.Size(312, 247);
        this.textBox2.TabIndex = 2;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(115, 13);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(209, 12);
        this.label6.TabIndex = 1;
        this.label6.Text = "#也可以复制下面的字符串使用=>";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label5.Location = new System.Drawing.Point(15, 12);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(93, 16);
        this.label5.TabIndex = 0;
        this.label5.Text = "备用链接：";
        // 
        // pictureBox3
        // 
        this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox3.Image = Resources.GetBitmap17();
        this.pictureBox3.Location = new System.Drawing.Point(808, 0);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(250, 240);
        this.pictureBox3.TabIndex = 1;
        this.pictureBox3.TabStop = false;
        this.pictureBox3.Visible = false;
        // 
        // oT
        // 
        this.oT.Location = new System.Drawing.Point(6, 6);
        this.oT.Name = "oT";
        this.oT.SetMode(1);
        this.oT.SetLevel(80);
        this.oT.Size = new System.Drawing.Size(1052, 480);
        this.oT.TabIndex = 0;
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.oVNC);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(1064, 482);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "查看本机桌面";
        this.tabPage2.UseVisualStyleBackColor = true;
        // 
        // oVNC
        // 
        this.oVNC.Location = new System.Drawing.Point(6, 6);
        this.oVNC.Name = "oVNC";
        this.oVNC.Size = new System.Drawing.Size(975, 452);
        this.oVNC.TabIndex = 0;
        // 
        // tabPage3
        // 
        this.tabPage3.Controls.Add(this.webBrowser_faq);
        this.tabPage3.Location = new System.Drawing.Point(4, 22);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage3.Size = new System.Drawing.Size(1064, 482);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "开通远程管理";
        this.tabPage3.UseVisualStyleBackColor = true;
        // 
        // webBrowser_faq
        // 
        this.webBrowser_faq.Dock = System.Windows.Forms.DockStyle.Fill;
        this.webBrowser_faq.IsWebBrowserContextMenuEnabled = false;
        this.webBrowser_faq.Location = new System.Drawing.Point(3, 3);
        this.webBrowser_faq.MinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser_faq.Name = "webBrowser_faq";
        this.webBrowser_faq.Size = new System.Drawing.Size(186, 68);
        this.webBrowser_faq.TabIndex = 0;
        this.webBrowser_faq.Url = new System.Uri("http://help.remote-desk.example/OTremoteDesktop/faq.html", System.UriKind.Absolute);
        this.webBrowser_faq.WebBrowserShortcutsEnabled = false;
        // 
        // tabPage4
        // 
        this.tabPage4.Controls.Add(this.webBrowser_about);
        this.tabPage4.Location = new System.Drawing.Point(4, 22);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage4.Size = new System.Drawing.Size(1064, 482);
        this.tabPage4.TabIndex = 3;
        this.tabPage4.Text = "用户体验反馈";
        this.tabPage4.UseVisualStyleBackColor = true;
        // 
        // webBrowser_about
        // 
        this.webBrowser_about.Dock = System.Windows.Forms.DockStyle.Fill;
        this.webBrowser_about.IsWebBrowserContextMenuEnabled = false;
        this.webBrowser_about.Location = new System.Drawing.Point(3, 3);
        this.webBrowser_about.MinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser_about.Name = "webBrowser_about";
        this.webBrowser_about.Size = new System.Drawing.Size(186, 68);
        this.webBrowser_about.TabIndex = 0;
        this.webBrowser_about.Url = new System.Uri("http://help.remote-desk.example/OTremoteDesktop/about.html", System.UriKind.Absolute);
        this.webBrowser_about.WebBrowserShortcutsEnabled = false;
        // 
        // webBrowser2
        // 
        this.webBrowser2.AllowWebBrowserDrop = false;
        this.webBrowser2.Location = new System.Drawing.Point(7, 3);
        this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
        this.webBrowser2.Name = "webBrowser2";
        this.webBrowser2.ScrollBarsEnabled = false;
        this.webBrowser2.Size = new System.Drawing.Size(1070, 90);
        this.webBrowser2.TabIndex = 127;
        this.webBrowser2.Url = new System.Uri(StringLookup.Decode(529258149), System.UriKind.Absolute);
        this.webBrowser2.WebBrowserShortcutsEnabled = false;
        this.webBrowser2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
        // 
        // saveHelp
        // 
        this.saveHelp.Controls.Add(this.pictureBox_faq);
        this.saveHelp.Controls.Add(this.pictureBox10);
        this.saveHelp.Controls.Add(this.pictureBox_explain);
        this.saveHelp.Controls.Add(this.pictureBox_battle);
        this.saveHelp.Controls.Add(this.pictureBox_about);
        this.saveHelp.Controls.Add(this.pictureBox_home);
        this.saveHelp.Controls.Add(this.label1);
        this.saveHelp.Location = new System.Drawing.Point(870, 95);
        this.saveHelp.Name = "saveHelp";
        this.saveHelp.Size = new System.Drawing.Size(207, 23);
        this.saveHelp.TabIndex = 129;
        // 
        // pictureBox_faq
        // 
        this.pictureBox_faq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureBox_faq.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_faq.Image = Resources.GetBitmap15();
        this.pictureBox_faq.InitialImage = Resources.GetBitmap14();
        this.pictureBox_faq.Location = new System.Drawing.Point(58, 2);
        this.pictureBox_faq.Name = "pictureBox_faq";
        this.pictureBox_faq.Size = new System.Drawing.Size(19, 19);
        this.pictureBox_faq.TabIndex = 7;
        this.pictureBox_faq.TabStop = false;
        this.pictureBox_faq.MouseLeave += new System.EventHandler(this.toolMouseLeave);
        this.pictureBox_faq.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseMove);
        // 
        // pictureBox10
        // 
        this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox10.Image = Resources.GetBitmap9();
        this.pictureBox10.InitialImage = Resources.GetBitmap14();
        this.pictureBox10.Location = new System.Drawing.Point(183, 2);
        this.pictureBox10.Name = "pictureBox10";
        this.pictureBox10.Size = new System.Drawing.Size(19, 19);
        this.pictureBox10.TabIndex = 5;
        this.pictureBox10.TabStop = false;
        this.pictureBox10.Click += new System.EventHandler(this.saveHome_Click);
        // 
        // pictureBox_explain
        // 
        this.pictureBox_explain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureBox_explain.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_explain.Image = Resources.GetBitmap8();
        this.pictureBox_explain.InitialImage = Resources.GetBitmap14();
        this.pictureBox_explain.Location = new System.Drawing.Point(158, 2);
        this.pictureBox_explain.Name = "pictureBox_explain";
        this.pictureBox_explain.Size = new System.Drawing.Size(19, 19);
        this.pictureBox_explain.TabIndex = 6;
        this.pictureBox_explain.TabStop = false;
        this.pictureBox_explain.Click += new System.EventHandler(this.saveHome_Click);
        // 
        // pictureBox_battle
        // 
        this.pictureBox_battle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureBox_battle.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_battle.Image = Resources.GetBitmap11();
        this.pictureBox_battle.InitialImage = Resources.GetBitmap14();
        this.pictureBox_battle.Location = new System.Drawing.Point(133, 2);
        this.pictureBox_battle.Name = "pictureBox_battle";
        this.pictureBox_battle.Size = new System.Drawing.Size(19, 19);
        this.pictureBox_battle.TabIndex = 3;
        this.pictureBox_battle.TabStop = false;
        this.pictureBox_battle.Click += new System.EventHandler(this.saveHome_Click);
        // 
        // pictureBox_about
        // 
        this.pictureBox_about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureBox_about.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_about.Image = Resources.GetBitmap12();
        this.pictureBox_about.InitialImage = Resources.GetBitmap14();
        this.pictureBox_about.Location = new System.Drawing.Point(108, 2);
        this.pictureBox_about.Name = "pictureBox_about";
        this.pictureBox_about.Size = new System.Drawing.Size(19, 19);
        this.pictureBox_about.TabIndex = 2;
        this.pictureBox_about.TabStop = false;
        this.pictureBox_about.Click += new System.EventHandler(this.saveHome_Click);
        // 
        // pictureBox_home
        // 
        this.pictureBox_home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureBox_home.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pictureBox_home.Image = Resources.GetBitmap14();
        this.pictureBox_home.InitialImage = Resources.GetBitmap14();
        this.pictureBox_home.Location = new System.Drawing.Point(83, 2);
        this.pictureBox_home.Name = "pictureBox_home";
        this.pictureBox_home.Size = new System.Drawing.Size(19, 19);
        this.pictureBox_home.TabIndex = 1;
        this.pictureBox_home.TabStop = false;
        this.pictureBox_home.Click += new System.EventHandler(this.saveHome_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label1.Location = new System.Drawing.Point(4, 5);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(57, 12);
        this.label1.TabIndex = 0;
        this.label1.Text = "使用记录:";
        // 
        // linkLabel6
        // 
        this.linkLabel6.Location = new System.Drawing.Point(650, 96);
        this.linkLabel6.Name = "linkLabel6";
        this.linkLabel6.Size = new System.Drawing.Size(71, 23);
        this.linkLabel6.TabIndex = 130;
        this.linkLabel6.Text = "查看密码";
        this.linkLabel6.UseVisualStyleBackColor = true;
        this.linkLabel6.Click += new System.EventHandler(this.linkLabel6_Click);
        // 
        // linkLabel13
        // 
        this.linkLabel13.AutoSize = true;
        this.linkLabel13.Cursor = System.Windows.Forms.Cursors.Hand;
        this.linkLabel13.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.linkLabel13.ForeColor = System.Drawing.Color.Blue;
        this.linkLabel13.Location = new System.Drawing.Point(733, 102);
        this.linkLabel13.Name = "linkLabel13";
        this.linkLabel13.Size = new System.Drawing.Size(57, 12);
        this.linkLabel13.TabIndex = 131;
        this.linkLabel13.Text = "名片管理";
        this.linkLabel13.Click += new System.EventHandler(this.linkLabel13_Click);
        // 
        // linkLabel9
        // 
        this.linkLabel9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.linkLabel9.ForeColor = System.Drawing.Color.Blue;
        this.linkLabel9.Location = new System.Drawing.Point(490, 96);
        this.linkLabel9.Name = "linkLabel9";
        this.linkLabel9.Size = new System.Drawing.Size(73, 23);
        this.linkLabel9.TabIndex = 133;
        this.linkLabel9.Text = "APP管理";
        this.linkLabel9.UseVisualStyleBackColor = true;
        this.linkLabel9.Click += new System.EventHandler(this.linkLabel9_Click);
        // 
        // linkLabel7
        // 
        this.linkLabel7.AutoSize = true;
        this.linkLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
        this.linkLabel7.Font = new System.Drawing.Font("宋体", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.linkLabel7.ForeColor = System.Drawing.Color.Blue;
        this.linkLabel7.Location = new System.Drawing.Point(476, 613);
        this.linkLabel7.Name = "linkLabel7";
        this.linkLabel7.Size = new System.Drawing.Size(103, 15);
        this.linkLabel7.TabIndex = 134;
        this.linkLabel7.Text = "“北辰学苑”";
        this.linkLabel7.Visible = false;
        this.linkLabel7.Click += new System.EventHandler(this.linkLabel7_Click);
        // 
        // buttonSupport
        // 
        this.buttonSupport.Location = new System.Drawing.Point(727, 609);
        this.buttonSupport.Name = StringLookup.Decode(529246321);
        this.buttonSupport.Size = new System.Drawing.Size(119, 23);
        this.buttonSupport.TabIndex = 137;
        this.buttonSupport.Text = StringLookup.Decode(529246214);
        this.buttonSupport.UseVisualStyleBackColor = true;
        this.buttonSupport.Click += new System.EventHandler(this.buttonSupport_Click);
        // 
        // buttonExport
        // 
        this.buttonExport.Location = new System.Drawing.Point(575, 96);
        this.buttonExport.Name = StringLookup.Decode(529258881);
        this.buttonExport.Size = new System.Drawing.Size(69, 23);
        this.buttonExport.TabIndex = 138;
        this.buttonExport.Text = StringLookup.Decode(529258897);
        this.buttonExport.UseVisualStyleBackColor = true;
        this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
        // 
        // buttonBackupLink
        // 
        this.buttonBackupLink.Location = new System.Drawing.Point(631, 609);
        this.buttonBackupLink.Name = StringLookup.Decode(529258918);
        this.buttonBackupLink.Size = new System.Drawing.Size(81, 23);
        this.buttonBackupLink.TabIndex = 139;
        this.buttonBackupLink.Text = "备用链接：";
        this.buttonBackupLink.UseVisualStyleBackColor = true;
        this.buttonBackupLink.Click += new System.EventHandler(this.buttonBackupLink_Click);
        // 
        // oTSpare
        // 
        this.oTSpare.Location = new System.Drawing.Point(6, 6);
        this.oTSpare.Name = StringLookup.Decode(529258932);
        this.oTSpare.SetMode(1);
        this.oTSpare.SetLevel(80);
        this.oTSpare.Size = new System.Drawing.Size(975, 446);
        this.oTSpare.TabIndex = 0;
        // 
        // oVNCSpare
        // 
        this.oVNCSpare.Location = new System.Drawing.Point(6, 20);
        this.oVNCSpare.Name = StringLookup.Decode(529258561);
        this.oVNCSpare.Size = new System.Drawing.Size(254, 420);
        this.oVNCSpare.TabIndex = 0;
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1084, 634);
        this.Controls.Add(this.buttonBackupLink);
        this.Controls.Add(this.buttonExport);
        this.Controls.Add(this.buttonSupport);
        this.Controls.Add(this.linkLabel7);
        this.Controls.Add(this.linkLabel9);
        this.Controls.Add(this.linkLabel13);
        this.Controls.Add(this.linkLabel6);
        this.Controls.Add(this.saveHelp);
        this.Controls.Add(this.pictureBox2);
        this.Controls.Add(this.webBrowser2);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.linkLabel2);
        this.Controls.Add(this.linkLabel12);
        this.Controls.Add(this.webBrowser1);
        this.Controls.Add(this.linkLabel4);
        this.Controls.Add(this.linkLabel5);
        this.Controls.Add(this.linkLabel11);
        this.Controls.Add(this.linkLabel1);
        this.Controls.Add(this.linkLabel3);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "北辰学苑";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
        this.Load += new System.EventHandler(this.Form1_Load);
        this.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
        this.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        this.notifyIcon2_ContextMenu.ResumeLayout(false);
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.dialogPanel.ResumeLayout(false);
        this.dialogPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.tabPage3.ResumeLayout(false);
        this.tabPage4.ResumeLayout(false);
        this.saveHelp.ResumeLayout(false);
        this.saveHelp.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_faq)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_explain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_about)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox_home)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private Label linkLabel1;
    private Label linkLabel3;
    private WebBrowser webBrowser1;
    private PictureBox pictureBox2;
    private Label linkLabel4;
    private Label linkLabel5;
    private Label linkLabel11;
    private Label linkLabel12;
    private ToolTip toolTip;
    private Timer timer1;
    private Timer timer2;
    private NotifyIcon notifyIcon1;
    private ContextMenuStrip notifyIcon2_ContextMenu;
    private ToolStripMenuItem 显示ToolStripMenuItem;
    private ToolStripMenuItem 隐藏ToolStripMenuItem;
    private ToolStripMenuItem 退出ToolStripMenuItem;
    private Label linkLabel2;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private PageManagerControl oTSpare;
    private WebBrowser webBrowser2;
    private SettingsPanel oVNCSpare;
    private TabPage tabPage3;
    private WebBrowser webBrowser_faq;
    private TabPage tabPage4;
    private WebBrowser webBrowser_about;
    private PageManagerControl oT;
    private SettingsPanel oVNC;
    private Panel saveHelp;
    private Label label1;
    private PictureBox pictureBox_home;
    private PictureBox pictureBox_explain;
    private PictureBox pictureBox10;
    private PictureBox pictureBox_battle;
    private PictureBox pictureBox_about;
    private PictureBox pictureBox_faq;
    private PictureBox pictureBox3;
    private Button linkLabel6;
    private Label linkLabel13;
    private Button linkLabel9;
    private Label linkLabel7;
    private Button buttonSupport;
    private Button buttonExport;
    private Panel dialogPanel;
    private Label label6;
    private Label label5;
    private Button buttonBackupLink;
    private TextBox textBox2;
}
