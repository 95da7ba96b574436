/*
 * Runs the real startup window against the stub vendor server, which refuses every key. The tests
 * check the version banner and that the activation window appears. They check that an entered key
 * is saved but refused, and that a failed check stops generation before any page is requested.
 * They also check the contact text, and that the window still starts when the server is offline.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 通用.Tests.窗口助手;

namespace 通用.Tests
{
    public class 厂商服务器Tests
    {
        /// <summary>
        /// Exactly one activation window must be open, because Single throws on zero or several.
        /// </summary>
        private static 激活窗口 验证窗口() => Application.OpenForms.OfType<激活窗口>().Single();

        [Theory]
        [InlineData("9.99", true)]
        [InlineData("3.20", false)]
        public void 启动时报新版本并要求激活(string 最新版本, bool 显示新版本)
        {
            在窗口中(窗口 =>
            {
                Assert.Equal(显示新版本, 窗口.label_新版本.Visible);
                if (显示新版本)
                    Assert.Contains(最新版本, 窗口.label_新版本.Text);
                Assert.True(验证窗口().Visible);
                Assert.False(窗口.button_启动.Visible);
            }, 最新版本);
        }

        [Fact]
        public void 输入的卡密被保存并被拒绝()
        {
            在窗口中(窗口 =>
            {
                激活窗口 激活 = 验证窗口();
                字段<TextBox>(激活, "textBox_卡密").Text = "ABCD-1234-EFGH";
                // Calls the click handler through reflection. The refusal message box is then
                // recorded and closed by the helper's timer.
                点击(激活, "button_激活_Click");

                Assert.Equal("ABCD-1234-EFGH", File.ReadAllText(Path.Combine(fun.qu_mulu(), "config", "kami.ini")));
                // Each entry is the dialog title, then "|", then the dialog's private string
                // fields. That is why the prefix check is on "激活失败！|".
                string 回答 = Assert.Single(对话框);
                Assert.StartsWith("激活失败！|", 回答);
                Assert.DoesNotContain("激活成功", 回答);
                Assert.True(激活.Visible);
                Assert.False(窗口.button_启动.Visible);
            });
        }

        [Fact]
        public void 生成前验证失败就什么也不加载()
        {
            File.WriteAllText(Path.Combine(fun.qu_mulu(), "config", "kami.ini"), "任意卡密");
            在窗口中(窗口 =>
            {
                字段<TextBox>(窗口, "textBox_关键词").Text = "写作";
                点击(窗口, "button_启动_Click");

                Assert.StartsWith("验证失败提示！|", Assert.Single(对话框));
                // The request log is cleared when the window is shown, so an empty log means the
                // failed check stopped every page fetch.
                Assert.Empty(取请求());
                Assert.Equal("生成的文章标题存放在此处", 字段<TextBox>(窗口, "textBox_标题").Text);
            });
        }

        [Fact]
        public void 联系我们显示服务器给的文字()
        {
            在窗口中(窗口 =>
            {
                点击(窗口, "label_联系我们_Click");
                string 回答 = Assert.Single(对话框);
                Assert.StartsWith("联系我们！|", 回答);
                Assert.Contains(联系方式, 回答);
            });
        }

        [Fact]
        public void 服务器不在时窗口照样启动但验证不通过()
        {
            在窗口中(窗口 =>
            {
                // zyanzheng is called through reflection and its result is cast to bool. With no
                // server it must report false.
                Assert.False((bool)调用(窗口, "zyanzheng"));
                Assert.False(窗口.label_新版本.Visible);
                Assert.True(验证窗口().Visible);
            }, 服务器在线: false);
        }
    }
}
