using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace 通用
{
    public partial class 启动窗口 : Form
    {
        private string[] titlesz = null;
        private string[] urlsz = null;
        private string[] picurls = null;

        internal string banben = "3.20";


        string title = string.Empty;
        string url = string.Empty;
        string 源码 = "空";
        string oldkey = string.Empty;

        private string htmlstr = "空";

        private string sget = "空";

        private int 老平台 = 10000;

        private int 进度 = 0;

        private int 总进度 = 0;

        private bool 是否加载完 = false;

        

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        public 启动窗口()
        {
            
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void panel_title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }

        private void 启动窗口_Load(object sender, EventArgs e)
        {
            web_type.SetIE("标准ie11");
            fun.软件初始化(this);

            if(!Directory.Exists(fun.qu_mulu()+"config\\"))
                Directory.CreateDirectory(fun.qu_mulu() + "config\\");

            if (!Directory.Exists(fun.qu_mulu() + "文章缓存\\"))
                Directory.CreateDirectory(fun.qu_mulu() + "文章缓存\\");

            comboBox_数据源.SelectedIndex = 0;
            comboBox生成速度.SelectedIndex = 0;
        }

        public void 启用按钮()
        {
            button_启动.Visible = true;
            button_启动.Text = "生成";

        }

        public void 停用按钮()
        {
            button_启动.Visible = false;
            button_启动.Text = "未激活";

        }

        public void 启动验证窗口()
        {
            激活窗口 from窗口 = new 激活窗口();
            from窗口.Owner = this;
            from窗口.StartPosition = FormStartPosition.CenterScreen;
            from窗口.Show();
        }


        private void pictureBox_close_Click(object sender, EventArgs e) => this.Dispose();

        private void pictureBox_close_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_close.BackColor = Color.FromArgb(194, 195, 201);
        }

        private void pictureBox_close_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_close.BackColor = Color.FromArgb(54, 108, 179);
        }

        private void label_联系我们_Click(object sender, EventArgs e)
        {

            MessageBox.Show(wx.main(), "联系我们！");
        }

        private void pictureBox_最小化_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_最小化.BackColor = Color.FromArgb(194, 195, 201);
        }

        private void pictureBox_最小化_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_最小化.BackColor = Color.FromArgb(54, 108, 179);
        }

        

        private void pictureBox_最小化_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }


        private void label_联系我们_MouseEnter(object sender, EventArgs e)
        {
            label_联系我们.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void label_联系我们_MouseLeave(object sender, EventArgs e)
        {
            label_联系我们.ForeColor = Color.FromArgb(185, 209, 234);
        }

        private void label_使用说明_MouseEnter(object sender, EventArgs e)
        {
            label_使用说明.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void label_使用说明_MouseLeave(object sender, EventArgs e)
        {
            label_使用说明.ForeColor = Color.FromArgb(185, 209, 234);
        }

        private void label_使用说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show("下面是使用说明\r\n\r\n一、第一步要点击生成！", "使用说明！");
        }

        public static void WaitTime(int second)
        {
            int milliSecond = second * 1000;
            int tick = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - tick) < milliSecond)
            {
                Application.DoEvents();//使线程不阻塞
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

    


        public static string 格式化代码(string srcText)
        {
            srcText = 格式化html(srcText);



            srcText = srcText.Replace("\\u003C", "<").Replace("\\n", "\r\n").Replace("\\\"", "\"");

            return srcText;
        }






        public static string ToGB2312(string str)
        {
            MatchCollection mc = Regex.Matches(str, @"([\w]+)|(\\u([\w]{4}))");
            if (mc != null && mc.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (Match ma in mc)
                {
                    string temp = ma.Value;
                    if (temp.StartsWith("\\"))
                    {
                        string t = temp.Substring(2);
                        byte[] bts = new byte[2];
                        int tmp = Convert.ToInt32(t.Substring(0, 2), 16);
                        int tmp2 = Convert.ToInt32(t.Substring(2), 16);
                        bts[0] = (byte)tmp2;
                        bts[1] = (byte)tmp;
                        sb.Append(Encoding.Unicode.GetString(bts));
                    }
                    else
                    {
                        sb.Append(temp);
                    }
                }
                return sb.ToString();
            }
            else
            {
                return str;
            }
        }

        private void panel_main_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 验证方法
        /// </summary>
        /// <returns></returns>
        private bool zyanzheng()
        {
            bool 是否通过 = false;
            string 内容 = fun.读入文件(fun.qu_mulu() + "config\\kami.ini");
            string xcdz = fun.yanzheng(内容);

            if (fun.寻找文本(xcdz, "激活成功"))
            {
                是否通过 = true;
            }

            return 是否通过;
        }

        private void button_启动_Click(object sender, EventArgs e)
        {
            检测webview();
            if (IsDisposed)
                return;

            if (button_启动.Text == "重新生成")
            {
                zhanxian();
                webBrowser_main.Visible = false;
                return;
            }

            toolStripStatusLabel_原创度展示.BackColor = Color.FromArgb(0, 120, 215);

            if (!zyanzheng())
            {
                MessageBox.Show("验证失败！", "验证失败提示！");
                return;
            }

            url = string.Empty;


            if (checkBox_sfwyc.Checked)
            {
                toolStripStatusLabel_原创度展示.Text = "等待伪原创文章！";
            }


            if (button_启动.Text == "生成")
            {
                if (comboBox_数据源.SelectedIndex == 0)
                    caiji();
                if (comboBox_数据源.SelectedIndex == 1)
                    caiji_bing();
                if (comboBox_数据源.SelectedIndex == 2)
                    caiji_mbaidu();
            }
            webBrowser_main.Visible = false;


        }

        public void caiji_mbaidu()
        {
            textBox_标题.Text = "正在处理数据中,请勿操作窗口控件......";

            textBox_内容.Text = string.Empty;



            string key = textBox_关键词.Text;
            string dqurl = string.Empty;

            int i = 0;
            string hstr = string.Empty;

            int zong = 5;

            if (key != string.Empty)
            {

                string old = string.Empty;

                for (int x = 0; x < zong; x++)
                {
                    string s = string.Empty;

                    i = x * 10;
                    dqurl = "https://m.baidu.com/s?pn=" + i.ToString() + "&usm=1&word=site%3Abaijiahao.baidu.com%20" + UrlEncode(key);

                    hstr = HtmlDiscode(web_get(dqurl)).ToLower().Replace("\"", "'");

                    string[] urlsts = fun.取中间_批量(hstr, ",'mu':'", "&");

                    string[] titlests = fun.取中间_批量(hstr, "class='c-title-text'>", "</span></h3>");

                    foreach (var item in urlsts)
                    {
                        if (fun.寻找文本(item, "baijiahao.baidu.com"))
                        {
                            url = url + item + "|";
                            Console.WriteLine(item);
                        }
                            
                    }

                    foreach (var item in titlests)
                    {

                        s = s + item + "|";
                    }


                    if (old == s)
                    {
                        textBox_内容.AppendText("数据加载进度：100%\r\n");
                        break;
                    }
                    else
                    {
                        old = s;
                        s = string.Empty;
                        textBox_内容.AppendText("数据加载进度：" + (((decimal)(x + 1) * 100) / zong).ToString() + "%\r\n");
                    }

                }
                urlsz = fun.分割文本(url, "|").Distinct().ToArray();

                if (urlsz.Length > 2)
                {
                    oldkey = textBox_关键词.Text;
                    zhanxian();
                }

                else
                {
                    MessageBox.Show("没有获取到资源，请切换数据源以后再次生成！");
                }

            }
            else
            {

                MessageBox.Show("请输入关键词以后再生成文章！");
            }
        }

        public static string UrlEncode(string str)
        {
            StringBuilder builder = new StringBuilder();
            //首先要根据你使用的编码方式将字符串转化为字节数组
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                builder.Append("%" + Convert.ToString(bytes[i], 16));
            }
            return builder.ToString();
        }

        public void caiji_bing()
        {
            textBox_标题.Text = "正在处理数据中,请勿操作窗口控件......";

            textBox_内容.Text = string.Empty;

            string key = textBox_关键词.Text;
            string dqurl = string.Empty;


            int i = 0;
            string hstr = string.Empty;

            int zong = 5;

            if (key != string.Empty)
            {

                string old = string.Empty;

                for (int x = 0; x < zong; x++)
                {
                    string s2 = string.Empty;

                    i = x * 10 + 1;
                    dqurl = "https://cn.bing.com/search?q=site%3abaijiahao.baidu.com+" + UrlEncode(key) + "&sp=-1&pq=site%3abaijiahao.baidu.com+" + UrlEncode(key) + "&sc=8-27&qs=n&first=" + i.ToString() + "&FORM=PERE";

                    hstr = HtmlDiscode(web_get(dqurl)).ToLower().Replace("\"", "'");


                    string[] linksts = fun.取中间_批量(fun.取中间(hstr, "<mainaria-label='搜索结果'>", "</strong>的相关搜索</h2>"), "<atarget='_blank'href='", "</a></h2>");



                    foreach (var item in linksts)
                    {
                        if (fun.寻找文本(item, "baijiahao.baidu.com"))
                        {
                            string str = fun.取左边(item, "'");

                            url = url + str + "|";

                            s2 = s2 + fun.取右边(item, "'>");


                        }

                    }


                    if (old == s2)
                    {
                        textBox_内容.AppendText("数据加载进度：100%\r\n");
                        break;
                    }
                    else
                    {
                        old = s2;
                        s2 = string.Empty;
                        textBox_内容.AppendText("数据加载进度：" + (((decimal)(x + 1) * 100) / zong).ToString() + "%\r\n");
                    }

                }
                urlsz = fun.分割文本(url, "|").Distinct().ToArray();

                if (urlsz.Length > 2)
                {
                    oldkey = textBox_关键词.Text;
                    zhanxian();
                }

                else
                {
                    MessageBox.Show("没有获取到资源，请切换数据源以后再次生成！");
                }

            }
            else
            {

                MessageBox.Show("请输入关键词以后再生成文章！");
            }

        }

        private int 取最多数量()
        {
            int 最多值 = 5;
            switch (comboBox生成速度.Text)
            {
                case "快速（文章资源相对少）":
                    最多值 = 5;
                    break;
                case "标准（文章资源相对多）":
                    最多值 = 10;
                    break;
                case "慢速（文章资源最多，首次生成速度很慢）":
                    最多值 = 25;
                    break;
            }
            return 最多值;
        }
        public void caiji()
        {

            textBox_标题.Text = "正在处理数据中,请勿操作窗口控件......";

            textBox_内容.Text = string.Empty;



            string key = textBox_关键词.Text;
            string dqurl = string.Empty;

            int i = 0;
            string hstr = string.Empty;

            int zong = 取最多数量();
            if (key != string.Empty)
            {

                string old = string.Empty;

                for (int x = 0; x < zong; x++)
                {
                    string s2 = string.Empty;

                    i = x * 10;
                    dqurl = "https://www.baidu.com/s?wd=site%3Abaijiahao.baidu.com " + UrlEncode(key) + "&tn=98010089_dg&ch=11&pn=" + i.ToString();

                    hstr = HtmlDiscode(web_get(dqurl)).Replace("\"", "'");


                    string[] titlests = fun.取中间_批量(hstr, "data-tools='{'title':'", "'}'");

                    string[] urlsts = fun.取中间_批量(hstr, "se_com_default'mu='", "&");

                    foreach (var item in titlests)
                    {
                        if (fun.寻找文本(item, "link?url="))
                        {

                            s2 = s2 + fun.取左边(item, "'url':");
                        }

                    }

                    foreach (var item in urlsts)
                    {
                        if (item != string.Empty)
                        {
                            url = url + item + "|";
                        }
                    }



                    if (old == s2)
                    {
                        textBox_内容.AppendText("数据加载进度：100%\r\n");
                        break;
                    }
                    else
                    {
                        old = s2;
                        s2 = string.Empty;

                        textBox_内容.AppendText("数据加载进度：" + (((decimal)(x + 1) * 100) / zong).ToString() + "%\r\n");
                    }

                }
                urlsz = fun.分割文本(url, "|").Distinct().ToArray();

                if (urlsz.Length > 2)
                {
                    oldkey = textBox_关键词.Text;
                    zhanxian();
                }

                else
                {
                    MessageBox.Show("获取的数据源太少，无法生成文章，请换个关键词！");
                }

            }
            else
            {

                MessageBox.Show("请输入关键词以后再生成文章！");

            }
        }

        public string yuanmass(string dqurl)
        {
            webBrowser_main.Navigate(dqurl);
            int tmp = 60;
            while (webBrowser_main.ReadyState < WebBrowserReadyState.Complete)
            {
                if (tmp-- <= 0) break;
                Application.DoEvents();
                WaitTime(1);
            }

            string 源码dm = webBrowser_main.DocumentText;

            bool 有安全验证 = 源码dm.IndexOf("百度安全验证", StringComparison.OrdinalIgnoreCase) >= 0;

            int jishu = 0;
            while (有安全验证)
            {
                webBrowser_main.Visible = true;

                if (jishu == 0)
                {

                    label2.Text = "300秒";
                }
                WaitTime(1);

                jishu = jishu + 1;

                if (jishu > 1)
                {

                    label2.Text = (300 - jishu).ToString() + "秒以后程序继续采集数据！";
                }
                if (jishu > 300)
                {
                    webBrowser_main.Navigate(dqurl);
                    int tmp2 = 60;
                    while (webBrowser_main.ReadyState < WebBrowserReadyState.Complete)
                    {
                        if (tmp2-- <= 0) break;
                        Application.DoEvents();
                        WaitTime(1);
                    }
                    jishu = 0;
                }


                源码dm = webBrowser_main.DocumentText;

                有安全验证 = 源码dm.IndexOf("百度安全验证", StringComparison.OrdinalIgnoreCase) >= 0;
            }

            webBrowser_main.Visible = false;
            panel_main.Visible = true;

            return 源码dm;




        }

        public static string HtmlDiscode(string theString)
        {
            theString = theString.Replace("&gt;", ">");
            theString = theString.Replace("&lt;", "<");
            theString = theString.Replace("&nbsp;", " ");
            theString = theString.Replace("&quot;", "\"");
            theString = theString.Replace("&#39;", "'");
            theString = theString.Replace("<br/>", "\n");
            theString = fun.删全部空(theString);
            return theString;
        }

        public static string[] GetHtmlImageUrlList(string sHtmlText)
        {
            // 定义正则表达式用来匹配 img 标签
            Regex regImg = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            // 搜索匹配的字符串
            MatchCollection matches = regImg.Matches(sHtmlText);
            int i = 0;
            string[] sUrlList = new string[matches.Count];

            // 取得匹配项列表
            foreach (Match match in matches)
                sUrlList[i++] = match.Groups["imgUrl"].Value;
            return sUrlList;
        }

        public void zhanxian(bool 是否重试 = false)
        {
            webBrowser_main.Visible = false;


            textBox_标题.Text = "正在处理数据中,请勿操作窗口控件......";

            textBox_内容.Text = "正在生成文章，请稍等......";






            int r = fun.GetRandNum(0, urlsz.Length - 1);

            string url1 = urlsz[r];

            r = fun.GetRandNum(0, urlsz.Length - 1);
            string url2 = urlsz[r];

            while (url1 == url2)
            {
                r = fun.GetRandNum(0, urlsz.Length - 1);
                url2 = urlsz[r];
            }

            HtmlToText 转换 = new HtmlToText();

            string tagcode1 = web_get(url1);
            string tagcode2 = web_get(url2);


            tagcode1 = tagcode1.Replace("百度经验", "").Replace("百度在线网络技术（北京）有限公司", "");
            tagcode2 = tagcode2.Replace("百度经验", "").Replace("百度在线网络技术（北京）有限公司", "");

            string title1 = fun.取中间(tagcode1, "<title>", "</title>");

            string str1 = fun.取中间(tagcode1, "data-testid=\"article\">", "举报/反馈</span>");

            string title2 = fun.取中间(tagcode2, "<title>", "</title>");

            string str2 = fun.取中间(tagcode2, "data-testid=\"article\">", "举报/反馈</span>");

            picurls = GetHtmlImageUrlList(str1 + str2);


            if (str1 == string.Empty)
            {
                str1 = fun.取中间(tagcode1, ">百度经验</span>", "举报/反馈</span>");
            }

            if (str2 == string.Empty)
            {
                str2 = fun.取中间(tagcode2, ">百度经验</span>", "举报/反馈</span>");
            }



            str1 = 转换.Convert(str1);
            str2 = 转换.Convert(str2);

            string[] sz1 = fun.分割文本(str1, "\r\n");
            str1 = string.Empty;

            for (int i = 0; i < sz1.Length - 1; i++)
            {
                if (i != 0 && i != 1)
                {
                    str1 = str1 + sz1[i] + "\r\n";
                }
            }

            string[] sz2 = fun.分割文本(str2, "\r\n");
            str2 = string.Empty;

            for (int i = 0; i < sz2.Length - 1; i++)
            {
                if (i != 0 && i != 1)
                {
                    str2 = str2 + sz2[i] + "\r\n";
                }
            }

            string 合并标题 = title1 + "," + title2;
            string 主 = 合并标题 + "\r\n" + str1 + "\r\n" + str2;

            textBox_内容.AppendText("\r\n正在伪原创文章,请稍等......");

            主 = 主.Replace("查看原文", string.Empty).Replace("产品建议及投诉请联系", "").Replace(">>", "").Replace("shoujibaidu@baidu.com", "");

            if (checkBox_sfwyc.Checked)
            {
                fun.写入文件(主, fun.qu_mulu() + "y.txt");

                主 = 主.Replace("+", "").Replace("&", "").Replace("=", "").Replace("_", "");


                string 主2 = 主;



                主 = wyc.main(主, textBox_关键词.Text);


                主 = 主.Replace("\n", "\r\n");

                string title_ls = fun.取左边(主, "\r\n");


                textBox_内容.Text = 主.Replace("||||||||||", string.Empty);

                textBox_标题.Text = title_ls;

                

                float 原创度评分 = fun.levenshtein(主2, 主) * 100;

                toolStripStatusLabel_原创度展示.Text = "本文原创度为" + 原创度评分.ToString("#0") + "% (建议使用原创度40%以上的文章！)【点我可查看本文伪原创前的内容】";

                if (原创度评分 < 40)
                {

                    toolStripStatusLabel_原创度展示.BackColor = Color.FromArgb(244, 71, 83);
                }
                else
                {

                    toolStripStatusLabel_原创度展示.BackColor = Color.FromArgb(0, 120, 215);
                }
            }
            else
            {
                textBox_内容.Text = 主;

                textBox_标题.Text = 合并标题;
            }


            if (fun.寻找文本(textBox_内容.Text, "百度安全验证"))
            {
                MessageBox.Show("如果内容不能正常展现，出现安全验证，原因是当前ip生成文章太频繁，被限制，请重启网络（例如:光猫）以后再次使用本工具！", "提示！");

            }

            if (!是否重试 && fun.删全部空(textBox_内容.Text) == string.Empty)
            {
                zhanxian(true);
            }


            if (!是否重试 && fun.删全部空(textBox_内容.Text) == string.Empty)
            {
                zhanxian(true);
            }
            if (!是否重试 && fun.删全部空(textBox_内容.Text) == string.Empty)
            {
                zhanxian(true);
            }

            webBrowser_main.Visible = false;

        }
       

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        private void timer_main_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel_字数.Text = "当前文本字数：" + textBox_内容.Text.Length.ToString();

            if (textBox_关键词.Text == string.Empty)
            {

                button_启动.Text = "生成";
                button_启动.BackColor = Color.FromArgb(54, 108, 179);
            }
            else
            {
                if (oldkey != textBox_关键词.Text)
                {
                    button_启动.Text = "生成";
                    button_启动.BackColor = Color.FromArgb(54, 108, 179);
                }
                else
                {
                    button_启动.Text = "重新生成";
                    button_启动.BackColor = Color.FromArgb(138, 226, 138);
                }


            }
        }

        private void checkBox_sfwyc_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_sfwyc.Checked)
            {

                toolStripStatusLabel_原创度展示.Text = "等待伪原创文章！";
            }
            else
            {

                toolStripStatusLabel_原创度展示.Text = "您当前未选择伪原创选项，此参数不展示！";
            }
        }

        private void button_伪原创前_Click(object sender, EventArgs e)
        {

            fun.open_ml(fun.qu_mulu() + "y.txt");

        }

        private void button_一键复制_Click(object sender, EventArgs e)
        {

            textBox_内容.Focus();//获取焦点

            textBox_内容.SelectAll();//全选

            textBox_内容.Copy();//复制

        }

        private void button_复制标题_Click(object sender, EventArgs e)
        {

            textBox_标题.Focus();//获取焦点

            textBox_标题.SelectAll();//全选

            textBox_标题.Copy();//复制
        }

        private void toolStripStatusLabel_原创度展示_Click(object sender, EventArgs e)
        {

            fun.open_ml(fun.qu_mulu() + "y.txt");

        }

        private void button_导出文档_Click(object sender, EventArgs e)
        {
            string name = textBox_标题.Text;

            name = fun.Md5Sum(name);

            if (name == string.Empty)
                name = "临时文件";

            fun.创建文件夹(fun.qu_mulu() + "文章缓存\\" + name + "\\");

            WaitTime(1);

            fun.写入文件(textBox_内容.Text, fun.qu_mulu() + "文章缓存\\" + name + "\\" + name + ".txt");

            if (MessageBox.Show("文档已成功导出！\r\n是否需要打开文档所在的文件夹！", "提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                fun.open_ml(fun.qu_mulu() + "文章缓存\\" + name);
            }
        }

        private void button_匹配图片_Click(object sender, EventArgs e)
        {

            string name = textBox_标题.Text;

            name = fun.Md5Sum(name);

            fun.创建文件夹(fun.qu_mulu() + "文章缓存\\" + name + "\\");

            if (picurls == null)
            {

                MessageBox.Show("你还没生成文章！");
                return;
            }

            if (button_匹配图片.Text == "为文章匹配图片")
            {
                if (picurls.Length != 0)
                {
                    int w = 0;
                    int 失败 = 0;

                    int j = picurls.Length;
                    foreach (var item in picurls)
                    {
                        w = w + 1;
                        Application.DoEvents();
                        if (!DownPic(item, fun.qu_mulu() + "文章缓存\\" + name + "\\" + Guid.NewGuid().ToString() + ".jpg"))
                            失败 = 失败 + 1;
                        Application.DoEvents();
                        button_匹配图片.Text = "进度:" + w.ToString() + "/" + j.ToString();
                    }

                    if (MessageBox.Show((失败 == 0 ? "图片已为您下载到本地！" : 失败.ToString() + "张图片下载失败，其余图片已为您下载到本地！") + "\r\n是否需要打开图片所在的文件夹！", "提示！", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        fun.open_ml(fun.qu_mulu() + "文章缓存\\" + name);
                    }
                }
                else
                {
                    MessageBox.Show("未匹配到图片资源，请重新生成一篇文章！");
                    button_匹配图片.Text = "为文章匹配图片";
                }
            }

            button_匹配图片.Text = "为文章匹配图片";



        }



        public static bool DownPic(String PicSourceUrl, String filePath)
        {

            WebResponse response = null;
            Stream stream = null;

            FileStream fs = null;

            try
            {
                response = WebRequest.Create(PicSourceUrl).GetResponse();
                stream = response.GetResponseStream();
                fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
                byte[] bArr = new byte[512];
                int size = stream.Read(bArr, 0, bArr.Length);
                while (size > 0)
                {
                    fs.Write(bArr, 0, size);
                    size = stream.Read(bArr, 0, bArr.Length);
                }
                fs.Close();
                fs.Dispose();
                stream.Close();
                stream.Dispose();
                response.Close();
                return true;

            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }

                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }

                if (response != null)
                {
                    response.Close();
                }
            }
            



        }

        private void comboBox_数据源_SelectedIndexChanged(object sender, EventArgs e)
        {
            button_启动.Text = "生成";
            oldkey = string.Empty;
        }

        private void label_新版本_Click(object sender, EventArgs e)
        {

            System.Diagnostics.Process.Start(fun.获取新下载链接());
        }

        private async void webView_main_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            string result = await webView_main.CoreWebView2.ExecuteScriptAsync(@"document.getElementsByTagName('html')[0].innerHTML");

            htmlstr = result;
        }
        private string web_get(string url)
        {
            htmlstr = "空";


            webView_main.Source = new Uri(url);



            while (htmlstr == "空")
            {
                WaitTime(1);
            }




            htmlstr = htmlstr.Replace("&gt;", ">")
                .Replace("&lt;", "<")
                .Replace("&nbsp;", " ")
                .Replace("&quot;", "\"")
                .Replace("&#39;", "'")
                .Replace("\\u003C", "<")
                .Replace("\\n",  "\r\n")
                .Replace("\\t",  "")
                .Replace("\\", "");


            return htmlstr.ToLower();
        }


        private async void quthml()
        {
            sget = "空";
            string result = await webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementsByTagName('html')[0].innerHTML");
            sget = result;
        }


        private string 单机伪原创(string 内容, int 平台)
        {


            
            if (平台 == 0)
            {
                平台 = fun.GetRandNum(1, 4);

               

                while (平台 == 老平台)
                {
                    平台 = fun.GetRandNum(1, 4);
                }


            }

            老平台 = 平台;
            Console.WriteLine(平台.ToString());
            string[] sz = fun.分割文本(内容, "\r\n");
            内容 = string.Empty;
            foreach (var item in fun.去除格式化数组空行(sz))
            {
                内容 = 内容 + item + "\\n";
            }

                string qsz = string.Empty;
            string 中文 = string.Empty;
            string[] zw = null;
            string[] yw = null;

            int 最大值 = 0;

            switch (平台)
            {
                case 1:
                    最大值 = 3000;
                    break;
                case 2:
                    最大值 = 4980;
                    break;
                case 3:
                    最大值 = 1980;
                    break;
                case 4:
                    最大值 = 4980;
                    break;
                case 5:
                    最大值 = 4980;
                    break;
                case 6:
                    最大值 = 4980;
                    break;
            }


            

            string 输出 = string.Empty;
            zw = fun.按字数分割成数组(内容, 最大值);
            textBox_内容.AppendText("\r\n正在解析文章......\r\n");

            int jdanum = 0;

            foreach (var item in zw)
            {

                jdanum = jdanum + 1;
                decimal jindu = (decimal)jdanum / zw.Length;

                textBox_内容.AppendText("文章解析进度：" + jindu.ToString("0%") + "\r\n");

                中文 = 单文本单机提交(item, 平台, "中文");
               

                输出 = 输出 + 中文;
            }

            textBox_内容.AppendText("正在修改文章......\r\n");
            中文 = 输出;
             中文 = 中文.Replace("\r\n", "\\n");
            yw = fun.英文按字数分割成数组(中文, 最大值);

            jdanum = 0;
            foreach (var item in yw)
            {

                jdanum = jdanum + 1;
                decimal jindu = (decimal)jdanum / yw.Length;

                textBox_内容.AppendText("文章修改进度：" + jindu.ToString("0%") + "\r\n");

                qsz = qsz + 单文本单机提交(item, 平台, "英文") + " ";

            }

            textBox_内容.AppendText("正在处理锁词......");

            while (fun.删全部空(qsz) == string.Empty)
            {
                int.TryParse(fun.HttpGet("http://203.0.113.10:8835/wycpd/?mark=pc", "u"), out int 平台2);
                qsz = 单机伪原创(内容, 平台2);
            }



                return qsz;


        }



        public static string 格式化html(string theString)
        {
            theString = theString.Replace("&gt;", ">").Replace("&lt;", "<").Replace("&nbsp;", " ").Replace("&quot;", "\"").Replace("&#39;", "'").Replace("<br/>", "\n")
                   .Replace("\\u003C", "<").Replace("\\n", "\r\n").Replace("\\t", "").Replace("\\", "");
            return theString;
        }

        private string 单文本单机提交(string 内容, int 平台, string 中英文 = "中文")
        {

            内容 = 内容.Replace("\"", "'");

            HtmlToText 转换 = new HtmlToText();

            string dqurl = string.Empty;

            string out_content = string.Empty;

            string[] sz = null;


            string str2 = string.Empty;

            int jishu = 10;

            

            switch (平台)
            {
                case 1:

                    是否加载完 = false;

                    if (中英文 == "中文")
                    {
                        dqurl = "https://fanyi.baidu.com/?" + fun.生成随机字符() + "#zh/en/";
                    }
                    else
                    {
                        dqurl = "https://fanyi.baidu.com/?" + fun.生成随机字符() + "#en/zh/";
                    }
                    webView_fy.Source = new Uri(dqurl);

                    WaitTime(1);
                    while (是否加载完 == false)
                    {
                        WaitTime(1);
                    }

                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementById(""baidu_translate_input"").value = """+ 内容 + @"""");

                    WaitTime(1);
                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementById(""translate-button"").click()");

                    WaitTime(1);

                    quthml();

                    while (sget == "空")
                    {
                    WaitTime(1);
                }


                str2 = sget;

            

                    str2 =  格式化html(str2);

                    str2 = fun.取中间(str2, @"id=""original-output"">", "</div></body>");

                    str2 =  转换.Convert(str2);

                    jishu = 10;

                    while (str2 == string.Empty)
                    {
                        WaitTime(1);

                        quthml();

                        while (sget == "空")
                        {
                            WaitTime(1);
                        }


                        str2 = sget;



                        str2 =  格式化html(str2);

                        str2 = fun.取中间(str2, @"id=""original-output"">", "</div></body>");

                        str2 =  转换.Convert(str2);

                        jishu = jishu - 1;
                        if (jishu < 0)
                        {

                            break;
                        }
                    }
                    sz = fun.分割文本(str2, "\r\n");
                    sz = fun.去除格式化数组空行(sz);

                    if (sz != null && sz.Length != 0)
                    {
                        out_content = fun.数组和成文本(sz);
                    }

                    break;
                case 2:

                    是否加载完 = false;


                    dqurl = "https://fanyi.youdao.com/?" + fun.生成随机字符();
                    webView_fy.Source = new Uri(dqurl);

                    WaitTime(1);

                    while (是否加载完 == false)
                    {
                        WaitTime(1);
                    }
                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementById(""inputOriginal"").value = """ + 内容 + @"""");
                    WaitTime(1);
                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementById(""transMachine"").click()");

                    WaitTime(1);

                    quthml();

                    while (sget == "空")
                    {
                    WaitTime(1);
                }

                str2 = sget;



                    str2 = 格式化html(str2);

                    str2 = @"<div" + fun.取中间(str2, @"id=""transTarget""", "<textarea");

                    str2 = 转换.Convert(str2);

                    jishu = 10;
                    while (str2 == string.Empty)
                    {
                        WaitTime(1);

                        quthml();

                        while (sget == "空")
                        {
                            WaitTime(1);
                        }


                        str2 = sget;



                        str2 =  格式化html(str2);

                        str2 = @"<div" + fun.取中间(str2, @"id=""transTarget""", "<textarea");

                        str2 =  转换.Convert(str2);

                    jishu = jishu - 1;
                    if (jishu < 0)
                    {

                        break;
                    }
                }

                sz = fun.分割文本(str2, "\r\n");
                    sz = fun.去除格式化数组空行(sz);

                    if (sz != null && sz.Length != 0)
                    {
                        out_content = fun.数组和成文本(sz);
                    }

                    break;
                case 4:

                    是否加载完 = false;


                    dqurl = "https://www.woaifanyi.com/?" + fun.生成随机字符();
                    webView_fy.Source = new Uri(dqurl);

                    WaitTime(1);

                    while (是否加载完 == false)
                    {
                        WaitTime(1);
                    }
                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementById(""fy_source"").value = """ + 内容 + @"""");
                    WaitTime(1);
                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementById(""fy_anniu"").click()");

                    WaitTime(1);

                    quthml();

                    while (sget == "空")
                    {
                    WaitTime(1);
                }

                str2 = sget;



                    str2 = 格式化html(str2);

                    str2 = @"<div" + fun.取中间(str2, @"id=""jieguo_show_1_html""", "</div");

                    str2 = 转换.Convert(str2);
                    jishu = 10;

                    while (str2 == string.Empty)
                    {
                        WaitTime(1);

                        quthml();

                        while (sget == "空")
                        {
                            WaitTime(1);
                        }


                        str2 = sget;



                        str2 =  格式化html(str2);

                        str2 = @"<div" + fun.取中间(str2, @"id=""jieguo_show_1_html""", "</div");

                        str2 =  转换.Convert(str2);

                    jishu = jishu - 1;
                    if (jishu < 0)
                    {

                        break;
                    }
                }
                sz = fun.分割文本(str2, "\r\n");
                    sz = fun.去除格式化数组空行(sz);

                    if (sz != null && sz.Length != 0)
                    {
                        out_content = fun.数组和成文本(sz);
                    }
                    break;

                case 3:
                    是否加载完 = false;

                    if (中英文 == "中文")
                    {
                        dqurl = "https://www.fanyigou.com/trans/totran/tranText.html?sl=zh&tl=en&ss=" + fun.生成随机字符();
                    }
                    else
                    {

                        dqurl = "https://www.fanyigou.com/trans/totran/tranText.html?sl=en&tl=zh&ss=" + fun.生成随机字符();
                    }


                    webView_fy.Source = new Uri(dqurl);

                    WaitTime(1);

                    while (是否加载完 == false)
                    {
                        WaitTime(1);
                    }

                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"document.getElementById(""yuanwen"").value = """ + 内容 + @"""");
                    WaitTime(1);

                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"var docc = document.getElementsByClassName(""lan-right"")[0];");
                    webView_fy.CoreWebView2.ExecuteScriptAsync(@"docc.getElementsByClassName(""active"")[0].click();");

                    WaitTime(1);

                    quthml();

                    while (sget == "空")
                    {
                        WaitTime(1);
                    }

                    str2 = sget;



                    str2 = 格式化html(str2);

                    str2 = @"<div" + fun.取中间(str2, @"id=""yiwen""", "</div>");

                    str2 = fun.取右边(str2, ">");

                    jishu = 10;
                    while (str2.Trim() == string.Empty)
                    {
                        WaitTime(1);
                        jishu = jishu - 1;
                        if (jishu < 0)
                        {

                            break;
                        }
                        quthml();

                        while (sget == "空")
                        {
                            WaitTime(1);
                        }

                        str2 = sget;

                        str2 =  格式化html(str2);

                        str2 =  fun.取中间(str2, @"id=""yiwen""", "</div>");

                        str2 =  fun.取右边(str2, ">");


                    }

                    sz = fun.分割文本(str2, "\r\n");
                    sz = fun.去除格式化数组空行(sz);

                    if (sz != null && sz.Length != 0)
                    {
                        out_content = fun.数组和成文本(sz);
                    }

                    break;






                case 5:
                    break;
            }







            return out_content;
        }
        private string 处理锁词前的文本(string nr, string 锁词)
        {
            if (锁词.Trim() == string.Empty)
            {
                return nr;
            }

            string[] ss = fun.去除格式化数组空行(fun.分割文本(锁词, "|"));

            foreach (var item in ss)
            {
                if (nr.IndexOf(item) == 0)
                {
                    nr = nr.Replace(item, ".\r\n");
                    continue;
                }



                nr = nr.Replace(item, "\r\n");

            }


            return nr;
        }
        private string 计算锁词位置(string nr, string 锁词)
        {

            string rtn = string.Empty;
            if (锁词.Trim() == string.Empty)
            {
                return string.Empty;
            }

            string[] ss = fun.分割文本(锁词, "|");

            ss = fun.去除格式化数组空行(ss);

            foreach (var item in ss)
            {
                if (item == string.Empty)
                    continue;

                nr = nr.Replace(item, item + "\r\n");


            }


            string[] rts = fun.分割文本(nr, "\r\n");


            int ji = 0;

            foreach (var item in rts)
            {
                if (item == string.Empty)
                    continue;

                foreach (var item2 in ss)
                {
                    if (item2 == string.Empty)
                        continue;

                    if (fun.寻找文本(item, item2))
                    {
                        rtn = rtn + item2 + "|" + ji.ToString() + "|;";
                        break;
                    }

                }

                ji = ji + 1;



            }

            return rtn;

        }
        private string 把锁词添加进文章(string nr, string 锁词位置参数)
        {
            if (锁词位置参数 == string.Empty)
            {
                return nr;
            }



            string[] rts = fun.分割文本(nr, "\r\n");

            string[] ss = fun.分割文本(锁词位置参数, "|;");


            nr = string.Empty;

            for (int ji2 = 0; ji2 < rts.Length; ji2++)
            {

                if (rts[ji2] == string.Empty)
                    continue;

                string 锁词 = string.Empty;
                foreach (var item2 in ss)
                {
                    if (item2 == string.Empty)
                        continue;
                    string[] 锁词和行号 = fun.分割文本(item2, "|");

                    if (锁词和行号[1] != string.Empty && 锁词和行号[1] == ji2.ToString())
                    {

                        锁词 = 锁词和行号[0];

                        break;
                    }

                }

                if (锁词 != string.Empty)
                {

                    nr = nr + rts[ji2] + 锁词;
                }
                else
                {
                    nr = nr + rts[ji2] + "\r\n";
                }






            }

            return nr;
        }

        private void webView_fy_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {

            是否加载完 = true;
        }

        private void 启动窗口_Shown(object sender, EventArgs e)
        {

        }

        private void 检测webview()
        {
            try
            {
                webView_main.CoreWebView2.Environment.BrowserVersionString.ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("检测到您的电脑缺少本软件依赖的webview2控件，点击确定，去下载安装后再重启本软件！", "缺少依赖项提示！");

                System.Diagnostics.Process.Start("https://go.microsoft.com/fwlink/p/?LinkId=2124703");
                this.Close();
            }



        }

        private void textBox_关键词_Click(object sender, EventArgs e)
        {
            if (textBox_关键词.Text == "多个关键词请用空格分开")
            {
                textBox_关键词.Text = "";
            }
        }

        private void comboBox生成速度_SelectedIndexChanged(object sender, EventArgs e)
        {
            button_启动.Text = "生成";
            oldkey = string.Empty;
        }
    }
}
