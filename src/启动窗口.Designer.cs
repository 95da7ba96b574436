namespace 通用
{
    partial class 启动窗口
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(启动窗口));
            this.panel_title = new System.Windows.Forms.Panel();
            this.label_新版本 = new System.Windows.Forms.Label();
            this.label_使用说明 = new System.Windows.Forms.Label();
            this.label_联系我们 = new System.Windows.Forms.Label();
            this.pictureBox_最小化 = new System.Windows.Forms.PictureBox();
            this.pictureBox_close = new System.Windows.Forms.PictureBox();
            this.label_title = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.panel_main = new System.Windows.Forms.Panel();
            this.comboBox生成速度 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.webView_fy = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.webView_main = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.webBrowser_main = new System.Windows.Forms.WebBrowser();
            this.comboBox_数据源 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_匹配图片 = new System.Windows.Forms.Button();
            this.button_导出文档 = new System.Windows.Forms.Button();
            this.button_复制标题 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_复制内容 = new System.Windows.Forms.Button();
            this.button_伪原创前 = new System.Windows.Forms.Button();
            this.checkBox_sfwyc = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button_启动 = new System.Windows.Forms.Button();
            this.textBox_关键词 = new System.Windows.Forms.TextBox();
            this.textBox_内容 = new System.Windows.Forms.TextBox();
            this.textBox_标题 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip_main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_字数 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_原创度展示 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_main = new System.Windows.Forms.Timer(this.components);
            this.panel_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.panel_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView_fy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webView_main)).BeginInit();
            this.statusStrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.panel_title.Controls.Add(this.label_新版本);
            this.panel_title.Controls.Add(this.label_使用说明);
            this.panel_title.Controls.Add(this.label_联系我们);
            this.panel_title.Controls.Add(this.pictureBox_最小化);
            this.panel_title.Controls.Add(this.pictureBox_close);
            this.panel_title.Controls.Add(this.label_title);
            this.panel_title.Controls.Add(this.pictureBox_logo);
            this.panel_title.Location = new System.Drawing.Point(0, 0);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new System.Drawing.Size(900, 58);
            this.panel_title.TabIndex = 0;
            this.panel_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_title_MouseMove);
            // 
            // label_新版本
            // 
            this.label_新版本.AutoSize = true;
            this.label_新版本.ForeColor = System.Drawing.Color.White;
            this.label_新版本.Location = new System.Drawing.Point(148, 20);
            this.label_新版本.Name = "label_新版本";
            this.label_新版本.Size = new System.Drawing.Size(107, 20);
            this.label_新版本.TabIndex = 51;
            this.label_新版本.Text = "通用新版本展示";
            this.label_新版本.Visible = false;
            this.label_新版本.Click += new System.EventHandler(this.label_新版本_Click);
            // 
            // label_使用说明
            // 
            this.label_使用说明.AutoSize = true;
            this.label_使用说明.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_使用说明.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label_使用说明.Location = new System.Drawing.Point(665, 17);
            this.label_使用说明.Name = "label_使用说明";
            this.label_使用说明.Size = new System.Drawing.Size(65, 20);
            this.label_使用说明.TabIndex = 5;
            this.label_使用说明.Text = "使用说明";
            this.label_使用说明.Visible = false;
            this.label_使用说明.Click += new System.EventHandler(this.label_使用说明_Click);
            this.label_使用说明.MouseEnter += new System.EventHandler(this.label_使用说明_MouseEnter);
            this.label_使用说明.MouseLeave += new System.EventHandler(this.label_使用说明_MouseLeave);
            // 
            // label_联系我们
            // 
            this.label_联系我们.AutoSize = true;
            this.label_联系我们.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_联系我们.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label_联系我们.Location = new System.Drawing.Point(736, 17);
            this.label_联系我们.Name = "label_联系我们";
            this.label_联系我们.Size = new System.Drawing.Size(65, 20);
            this.label_联系我们.TabIndex = 4;
            this.label_联系我们.Text = "联系我们";
            this.label_联系我们.Click += new System.EventHandler(this.label_联系我们_Click);
            this.label_联系我们.MouseEnter += new System.EventHandler(this.label_联系我们_MouseEnter);
            this.label_联系我们.MouseLeave += new System.EventHandler(this.label_联系我们_MouseLeave);
            // 
            // pictureBox_最小化
            // 
            this.pictureBox_最小化.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_最小化.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_最小化.Image")));
            this.pictureBox_最小化.Location = new System.Drawing.Point(819, 15);
            this.pictureBox_最小化.Name = "pictureBox_最小化";
            this.pictureBox_最小化.Size = new System.Drawing.Size(25, 25);
            this.pictureBox_最小化.TabIndex = 3;
            this.pictureBox_最小化.TabStop = false;
            this.pictureBox_最小化.Click += new System.EventHandler(this.pictureBox_最小化_Click);
            this.pictureBox_最小化.MouseEnter += new System.EventHandler(this.pictureBox_最小化_MouseEnter);
            this.pictureBox_最小化.MouseLeave += new System.EventHandler(this.pictureBox_最小化_MouseLeave);
            // 
            // pictureBox_close
            // 
            this.pictureBox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_close.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_close.Image")));
            this.pictureBox_close.Location = new System.Drawing.Point(863, 15);
            this.pictureBox_close.Name = "pictureBox_close";
            this.pictureBox_close.Size = new System.Drawing.Size(25, 25);
            this.pictureBox_close.TabIndex = 2;
            this.pictureBox_close.TabStop = false;
            this.pictureBox_close.Click += new System.EventHandler(this.pictureBox_close_Click);
            this.pictureBox_close.MouseEnter += new System.EventHandler(this.pictureBox_close_MouseEnter);
            this.pictureBox_close.MouseLeave += new System.EventHandler(this.pictureBox_close_MouseLeave);
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Location = new System.Drawing.Point(55, 20);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(79, 20);
            this.label_title.TabIndex = 1;
            this.label_title.Text = "文章生成器";
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_logo.Image")));
            this.pictureBox_logo.Location = new System.Drawing.Point(9, 9);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(40, 40);
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // panel_main
            // 
            this.panel_main.BackColor = System.Drawing.Color.AliceBlue;
            this.panel_main.Controls.Add(this.comboBox生成速度);
            this.panel_main.Controls.Add(this.label3);
            this.panel_main.Controls.Add(this.webView_fy);
            this.panel_main.Controls.Add(this.webView_main);
            this.panel_main.Controls.Add(this.webBrowser_main);
            this.panel_main.Controls.Add(this.comboBox_数据源);
            this.panel_main.Controls.Add(this.label2);
            this.panel_main.Controls.Add(this.button_匹配图片);
            this.panel_main.Controls.Add(this.button_导出文档);
            this.panel_main.Controls.Add(this.button_复制标题);
            this.panel_main.Controls.Add(this.button1);
            this.panel_main.Controls.Add(this.button_复制内容);
            this.panel_main.Controls.Add(this.button_伪原创前);
            this.panel_main.Controls.Add(this.checkBox_sfwyc);
            this.panel_main.Controls.Add(this.button2);
            this.panel_main.Controls.Add(this.button_启动);
            this.panel_main.Controls.Add(this.textBox_关键词);
            this.panel_main.Controls.Add(this.textBox_内容);
            this.panel_main.Controls.Add(this.textBox_标题);
            this.panel_main.Controls.Add(this.label1);
            this.panel_main.Location = new System.Drawing.Point(1, 58);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(898, 562);
            this.panel_main.TabIndex = 1;
            this.panel_main.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_main_Paint);
            // 
            // comboBox生成速度
            // 
            this.comboBox生成速度.BackColor = System.Drawing.Color.White;
            this.comboBox生成速度.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox生成速度.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox生成速度.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox生成速度.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.comboBox生成速度.FormattingEnabled = true;
            this.comboBox生成速度.Items.AddRange(new object[] {
            "快速（文章资源相对少）",
            "标准（文章资源相对多）",
            "慢速（文章资源最多，首次生成速度很慢）"});
            this.comboBox生成速度.Location = new System.Drawing.Point(230, 483);
            this.comboBox生成速度.Name = "comboBox生成速度";
            this.comboBox生成速度.Size = new System.Drawing.Size(278, 28);
            this.comboBox生成速度.TabIndex = 55;
            this.comboBox生成速度.SelectedIndexChanged += new System.EventHandler(this.comboBox生成速度_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(153, 487);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 54;
            this.label3.Text = "生成速度：";
            // 
            // webView_fy
            // 
            this.webView_fy.AllowExternalDrop = true;
            this.webView_fy.CreationProperties = null;
            this.webView_fy.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView_fy.Location = new System.Drawing.Point(564, 228);
            this.webView_fy.Name = "webView_fy";
            this.webView_fy.Size = new System.Drawing.Size(232, 153);
            this.webView_fy.Source = new System.Uri("https://www.baidu.com/", System.UriKind.Absolute);
            this.webView_fy.TabIndex = 53;
            this.webView_fy.Visible = false;
            this.webView_fy.ZoomFactor = 1D;
            this.webView_fy.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webView_fy_NavigationCompleted);
            // 
            // webView_main
            // 
            this.webView_main.AllowExternalDrop = true;
            this.webView_main.CreationProperties = null;
            this.webView_main.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView_main.Location = new System.Drawing.Point(5, 60);
            this.webView_main.Name = "webView_main";
            this.webView_main.Size = new System.Drawing.Size(882, 321);
            this.webView_main.Source = new System.Uri("https://www.baidu.com/", System.UriKind.Absolute);
            this.webView_main.TabIndex = 52;
            this.webView_main.Visible = false;
            this.webView_main.ZoomFactor = 1D;
            this.webView_main.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webView_main_NavigationCompleted);
            // 
            // webBrowser_main
            // 
            this.webBrowser_main.Location = new System.Drawing.Point(170, 114);
            this.webBrowser_main.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_main.Name = "webBrowser_main";
            this.webBrowser_main.ScriptErrorsSuppressed = true;
            this.webBrowser_main.Size = new System.Drawing.Size(150, 250);
            this.webBrowser_main.TabIndex = 51;
            this.webBrowser_main.Visible = false;
            // 
            // comboBox_数据源
            // 
            this.comboBox_数据源.BackColor = System.Drawing.Color.White;
            this.comboBox_数据源.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_数据源.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_数据源.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_数据源.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.comboBox_数据源.FormattingEnabled = true;
            this.comboBox_数据源.Items.AddRange(new object[] {
            "数据源一",
            "数据源二",
            "数据源三"});
            this.comboBox_数据源.Location = new System.Drawing.Point(58, 483);
            this.comboBox_数据源.Name = "comboBox_数据源";
            this.comboBox_数据源.Size = new System.Drawing.Size(90, 28);
            this.comboBox_数据源.TabIndex = 50;
            this.comboBox_数据源.SelectedIndexChanged += new System.EventHandler(this.comboBox_数据源_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 487);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 49;
            this.label2.Text = "数据源：";
            // 
            // button_匹配图片
            // 
            this.button_匹配图片.BackColor = System.Drawing.Color.ForestGreen;
            this.button_匹配图片.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_匹配图片.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_匹配图片.ForeColor = System.Drawing.Color.White;
            this.button_匹配图片.Location = new System.Drawing.Point(692, 523);
            this.button_匹配图片.Name = "button_匹配图片";
            this.button_匹配图片.Size = new System.Drawing.Size(104, 28);
            this.button_匹配图片.TabIndex = 48;
            this.button_匹配图片.Text = "为文章匹配图片";
            this.button_匹配图片.UseVisualStyleBackColor = false;
            this.button_匹配图片.Click += new System.EventHandler(this.button_匹配图片_Click);
            // 
            // button_导出文档
            // 
            this.button_导出文档.BackColor = System.Drawing.Color.ForestGreen;
            this.button_导出文档.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_导出文档.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_导出文档.ForeColor = System.Drawing.Color.White;
            this.button_导出文档.Location = new System.Drawing.Point(615, 523);
            this.button_导出文档.Name = "button_导出文档";
            this.button_导出文档.Size = new System.Drawing.Size(72, 28);
            this.button_导出文档.TabIndex = 47;
            this.button_导出文档.Text = "导出此文章";
            this.button_导出文档.UseVisualStyleBackColor = false;
            this.button_导出文档.Click += new System.EventHandler(this.button_导出文档_Click);
            // 
            // button_复制标题
            // 
            this.button_复制标题.BackColor = System.Drawing.Color.ForestGreen;
            this.button_复制标题.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_复制标题.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_复制标题.ForeColor = System.Drawing.Color.White;
            this.button_复制标题.Location = new System.Drawing.Point(471, 523);
            this.button_复制标题.Name = "button_复制标题";
            this.button_复制标题.Size = new System.Drawing.Size(67, 28);
            this.button_复制标题.TabIndex = 46;
            this.button_复制标题.Text = "复制标题";
            this.button_复制标题.UseVisualStyleBackColor = false;
            this.button_复制标题.Click += new System.EventHandler(this.button_复制标题_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(778, 444);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(109, 45);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_复制内容
            // 
            this.button_复制内容.BackColor = System.Drawing.Color.ForestGreen;
            this.button_复制内容.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_复制内容.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_复制内容.ForeColor = System.Drawing.Color.White;
            this.button_复制内容.Location = new System.Drawing.Point(543, 523);
            this.button_复制内容.Name = "button_复制内容";
            this.button_复制内容.Size = new System.Drawing.Size(67, 28);
            this.button_复制内容.TabIndex = 43;
            this.button_复制内容.Text = "复制内容";
            this.button_复制内容.UseVisualStyleBackColor = false;
            this.button_复制内容.Click += new System.EventHandler(this.button_一键复制_Click);
            // 
            // button_伪原创前
            // 
            this.button_伪原创前.BackColor = System.Drawing.Color.AliceBlue;
            this.button_伪原创前.FlatAppearance.BorderSize = 0;
            this.button_伪原创前.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_伪原创前.Font = new System.Drawing.Font("微软雅黑", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_伪原创前.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.button_伪原创前.Location = new System.Drawing.Point(284, 435);
            this.button_伪原创前.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.button_伪原创前.Name = "button_伪原创前";
            this.button_伪原创前.Size = new System.Drawing.Size(136, 31);
            this.button_伪原创前.TabIndex = 42;
            this.button_伪原创前.Text = "点我查看伪原创前内容";
            this.button_伪原创前.UseVisualStyleBackColor = false;
            this.button_伪原创前.Visible = false;
            this.button_伪原创前.Click += new System.EventHandler(this.button_伪原创前_Click);
            // 
            // checkBox_sfwyc
            // 
            this.checkBox_sfwyc.AutoSize = true;
            this.checkBox_sfwyc.Checked = true;
            this.checkBox_sfwyc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_sfwyc.Location = new System.Drawing.Point(817, 485);
            this.checkBox_sfwyc.Name = "checkBox_sfwyc";
            this.checkBox_sfwyc.Size = new System.Drawing.Size(70, 24);
            this.checkBox_sfwyc.TabIndex = 40;
            this.checkBox_sfwyc.Text = "伪原创";
            this.checkBox_sfwyc.UseVisualStyleBackColor = true;
            this.checkBox_sfwyc.CheckedChanged += new System.EventHandler(this.checkBox_sfwyc_CheckedChanged);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button2.Location = new System.Drawing.Point(534, 414);
            this.button2.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(92, 40);
            this.button2.TabIndex = 39;
            this.button2.Text = "换一篇";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button_启动
            // 
            this.button_启动.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.button_启动.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_启动.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_启动.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_启动.Location = new System.Drawing.Point(801, 517);
            this.button_启动.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.button_启动.Name = "button_启动";
            this.button_启动.Size = new System.Drawing.Size(92, 40);
            this.button_启动.TabIndex = 38;
            this.button_启动.Text = "生成";
            this.button_启动.UseVisualStyleBackColor = false;
            this.button_启动.Click += new System.EventHandler(this.button_启动_Click);
            // 
            // textBox_关键词
            // 
            this.textBox_关键词.ForeColor = System.Drawing.Color.Sienna;
            this.textBox_关键词.Location = new System.Drawing.Point(571, 484);
            this.textBox_关键词.Name = "textBox_关键词";
            this.textBox_关键词.Size = new System.Drawing.Size(240, 26);
            this.textBox_关键词.TabIndex = 37;
            this.textBox_关键词.Text = "多个关键词请用空格分开";
            this.textBox_关键词.Click += new System.EventHandler(this.textBox_关键词_Click);
            // 
            // textBox_内容
            // 
            this.textBox_内容.Location = new System.Drawing.Point(5, 35);
            this.textBox_内容.MaxLength = 999999;
            this.textBox_内容.Multiline = true;
            this.textBox_内容.Name = "textBox_内容";
            this.textBox_内容.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_内容.Size = new System.Drawing.Size(888, 442);
            this.textBox_内容.TabIndex = 36;
            this.textBox_内容.Text = "生成的文章主体内容存放在此处";
            // 
            // textBox_标题
            // 
            this.textBox_标题.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_标题.Location = new System.Drawing.Point(5, 5);
            this.textBox_标题.Name = "textBox_标题";
            this.textBox_标题.Size = new System.Drawing.Size(888, 26);
            this.textBox_标题.TabIndex = 35;
            this.textBox_标题.Text = "生成的文章标题存放在此处";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(514, 487);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 34;
            this.label1.Text = "关键词：";
            // 
            // statusStrip_main
            // 
            this.statusStrip_main.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.statusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_字数,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel_原创度展示});
            this.statusStrip_main.Location = new System.Drawing.Point(0, 620);
            this.statusStrip_main.Name = "statusStrip_main";
            this.statusStrip_main.Size = new System.Drawing.Size(900, 22);
            this.statusStrip_main.TabIndex = 2;
            this.statusStrip_main.Text = "状态栏";
            // 
            // toolStripStatusLabel_字数
            // 
            this.toolStripStatusLabel_字数.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel_字数.Name = "toolStripStatusLabel_字数";
            this.toolStripStatusLabel_字数.Size = new System.Drawing.Size(32, 17);
            this.toolStripStatusLabel_字数.Text = "字数";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(19, 17);
            this.toolStripStatusLabel1.Text = " | ";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabel_原创度展示
            // 
            this.toolStripStatusLabel_原创度展示.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel_原创度展示.Name = "toolStripStatusLabel_原创度展示";
            this.toolStripStatusLabel_原创度展示.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel_原创度展示.Text = "原创度展示";
            this.toolStripStatusLabel_原创度展示.Click += new System.EventHandler(this.toolStripStatusLabel_原创度展示_Click);
            // 
            // timer_main
            // 
            this.timer_main.Enabled = true;
            this.timer_main.Interval = 300;
            this.timer_main.Tick += new System.EventHandler(this.timer_main_Tick);
            // 
            // 启动窗口
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(108)))), ((int)(((byte)(179)))));
            this.ClientSize = new System.Drawing.Size(900, 642);
            this.Controls.Add(this.statusStrip_main);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_title);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "启动窗口";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文章生成器";
            this.Load += new System.EventHandler(this.启动窗口_Load);
            this.Shown += new System.EventHandler(this.启动窗口_Shown);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.panel_main.ResumeLayout(false);
            this.panel_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView_fy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webView_main)).EndInit();
            this.statusStrip_main.ResumeLayout(false);
            this.statusStrip_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel_title;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.PictureBox pictureBox_close;
        private System.Windows.Forms.PictureBox pictureBox_最小化;
        private System.Windows.Forms.Label label_联系我们;
        private System.Windows.Forms.Label label_使用说明;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button_复制内容;
        public System.Windows.Forms.Button button_伪原创前;
        private System.Windows.Forms.CheckBox checkBox_sfwyc;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button_启动;
        private System.Windows.Forms.TextBox textBox_关键词;
        private System.Windows.Forms.TextBox textBox_内容;
        private System.Windows.Forms.TextBox textBox_标题;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStrip_main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_字数;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_原创度展示;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Timer timer_main;
        public System.Windows.Forms.Button button_复制标题;
        public System.Windows.Forms.Button button_导出文档;
        public System.Windows.Forms.Button button_匹配图片;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_数据源;
        private System.Windows.Forms.WebBrowser webBrowser_main;
        public System.Windows.Forms.Label label_title;
        public System.Windows.Forms.Label label_新版本;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView_main;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView_fy;
        private System.Windows.Forms.ComboBox comboBox生成速度;
        private System.Windows.Forms.Label label3;
    }
}
