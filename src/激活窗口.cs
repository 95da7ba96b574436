/*
 * Activation window. Clicking the button saves the typed key to config\kami.ini before verifying
 * it, so the next startup checks that same key. On success it enables the owner window's buttons
 * and closes itself.
 */
using System;
using System.Windows.Forms;

namespace 通用
{
    public partial class 激活窗口 : Form
    {
        public 激活窗口()
        {
            InitializeComponent();
        }

        private void button_激活_Click(object sender, EventArgs e)
        {
            fun.写入文件(textBox_卡密.Text, fun.qu_mulu() + "config\\kami.ini");
            string 返回 = fun.yanzheng(textBox_卡密.Text);

            // Success is detected by a substring match on the reply. Owner must be a 启动窗口, or the
            // cast that follows throws.
            if (fun.寻找文本(返回, "激活成功"))
            {
                ((启动窗口)Owner).启用按钮();
                MessageBox.Show(返回, "激活成功！");
                Close();
            }
            else
            {
                MessageBox.Show(返回, "激活失败！");
            }
        }
    }
}
