/*
 * End-to-end tests of article generation against the local page server. Each search source must
 * read at least two result pages and merge two different articles. Empty keywords must be refused
 * without requests, and too few distinct sources must be reported. Regeneration must reuse the
 * stored links. The article must export to a folder named by the title's MD5, and its images must
 * download even when one fails. The stub wyc service rewrites synonyms, and the result is scored
 * for originality.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static 通用.Tests.窗口助手;

namespace 通用.Tests
{
    public class 生成文章Tests
    {
        // 标题是两篇不同文章的标题，内容有两篇的正文，去掉了每篇的前两行和最后一行
        private static void 检查合成文章(启动窗口 窗口, string 内容)
        {
            // The title is two article titles joined by a comma, such as "标题1,标题2", and the two
            // numbers must differ.
            Match 标题 = Regex.Match(字段<TextBox>(窗口, "textBox_标题").Text, @"^标题(\d),标题(\d)$");
            Assert.True(标题.Success, 字段<TextBox>(窗口, "textBox_标题").Text);
            Assert.NotEqual(标题.Groups[1].Value, 标题.Groups[2].Value);
            Assert.Contains("正文" + 标题.Groups[1].Value + "：", 内容);
            Assert.Contains("正文" + 标题.Groups[2].Value + "：", 内容);
            // 作者 and 发布于 exist only in the first two paragraphs of each fake article, so their
            // absence shows those lines were dropped.
            Assert.DoesNotContain("作者", 内容);
            Assert.DoesNotContain("发布于", 内容);
        }

        /// <summary>
        /// With rewriting off, the content is the plain merge, so "非常需要好方法" stays unchanged.
        /// </summary>
        private static void 不要伪原创(启动窗口 窗口) => 字段<CheckBox>(窗口, "checkBox_sfwyc").Checked = false;

        [Theory]
        [InlineData("caiji", "/www.baidu.com/s")]
        [InlineData("caiji_bing", "/cn.bing.com/search")]
        [InlineData("caiji_mbaidu", "/m.baidu.com/s")]
        public void 数据源把关键词合成一篇文章(string 数据源, string 搜索路径)
        {
            在窗口中(窗口 =>
            {
                不要伪原创(窗口);
                字段<TextBox>(窗口, "textBox_关键词").Text = "写作 技巧";
                调用(窗口, 数据源);

                string[] 搜索 = 取请求().Where(r => r.StartsWith(搜索路径)).ToArray();
                // The page server serves articles 1 to 3 on the first page and 4 to 6 on later
                // pages, so distinct articles require reading past page one.
                Assert.True(搜索.Length >= 2, "应当一页一页地读");
                Assert.All(搜索, r => Assert.Contains("写作 技巧", r));
                string 内容 = 字段<TextBox>(窗口, "textBox_内容").Text;
                检查合成文章(窗口, 内容);
                Assert.Contains("非常需要好方法", 内容);
                Assert.Equal("您当前未选择伪原创选项，此参数不展示！", 字段<ToolStripStatusLabel>(窗口, "toolStripStatusLabel_原创度展示").Text);

                字段<TextBox>(窗口, "textBox_关键词").Text = string.Empty;
                int 已有请求 = 取请求().Length;
                调用(窗口, 数据源);
                Assert.Contains(对话框, d => d.Contains("请输入关键词以后再生成文章！"));
                // An empty keyword only shows a prompt and adds no request.
                Assert.Equal(已有请求, 取请求().Length);

                // 每页都是同一篇文章：凑不出两篇不同的，只提示来源太少
                设字段(窗口, "url", string.Empty); // 像点“生成”那样清空链接
                字段<TextBox>(窗口, "textBox_关键词").Text = "同一篇";
                调用(窗口, 数据源);
                // Two dialogs are expected: the earlier empty-keyword prompt, then the prompt
                // about too few sources. For URLs containing 同一篇, the page server returns article
                // 1 three times.
                Assert.Equal(2, 对话框.Count);
            });
        }

        [Fact]
        public void 重新生成从同一批链接合成()
        {
            在窗口中(窗口 =>
            {
                不要伪原创(窗口);
                字段<TextBox>(窗口, "textBox_关键词").Text = "写作";
                窗口.caiji();
                // urlsz holds the links gathered by caiji. zhanxian must refetch exactly two of
                // them without searching again.
                string[] 链接 = 字段<string[]>(窗口, "urlsz");
                int 已有请求 = 取请求().Length;

                窗口.zhanxian();

                string[] 新请求 = 取请求().Skip(已有请求).ToArray();
                Assert.Equal(2, 新请求.Length);
                // Each request path is compared with "/" + host + path of a link because of the
                // origin mapping in the WebView2 stub.
                Assert.All(新请求, r => Assert.Contains(链接, l => r == "/" + new System.Uri(l).Host + new System.Uri(l).PathAndQuery));
                检查合成文章(窗口, 字段<TextBox>(窗口, "textBox_内容").Text);
            });
        }

        [Fact]
        public void 只有两个链接也能合成()
        {
            在窗口中(窗口 =>
            {
                不要伪原创(窗口);
                // The trailing empty entry matches what 分割文本 produces. Four runs of random picks
                // must still give only the two real links, in either order.
                设字段(窗口, "urlsz", new[] { "https://baijiahao.baidu.com/s?id=1", "https://baijiahao.baidu.com/s?id=2", "" });
                for (int i = 0; i < 4; i++)
                {
                    窗口.zhanxian();
                    Assert.Contains(字段<TextBox>(窗口, "textBox_标题").Text, new[] { "标题1,标题2", "标题2,标题1" });
                }
            });
        }

        [Fact]
        public void 导出文章并下载图片()
        {
            if (Directory.Exists(fun.qu_mulu() + "文章缓存"))
                Directory.Delete(fun.qu_mulu() + "文章缓存", true);

            在窗口中(窗口 =>
            {
                点击(窗口, "button_匹配图片_Click");
                Assert.Contains("你还没生成文章！", Assert.Single(对话框));

                不要伪原创(窗口);
                字段<TextBox>(窗口, "textBox_关键词").Text = "写作";
                窗口.caiji();
                // Both the folder and the text file are named by the MD5 of the title.
                string 名 = fun.Md5Sum(字段<TextBox>(窗口, "textBox_标题").Text);
                string 文件夹 = Path.Combine(fun.qu_mulu(), "文章缓存", 名);

                点击(窗口, "button_导出文档_Click");
                Assert.Equal(字段<TextBox>(窗口, "textBox_内容").Text, File.ReadAllText(Path.Combine(文件夹, 名 + ".txt")));

                点击(窗口, "button_匹配图片_Click");
                string[] 图片 = Directory.GetFiles(文件夹, "*.jpg").Select(File.ReadAllText).OrderBy(t => t).ToArray();
                // The page server answers "/img/N.jpg" with the text "图片/img/N.jpg", so each saved
                // file holds its own URL path.
                string[] 应有 = 字段<string[]>(窗口, "picurls").Select(u => "图片" + new System.Uri(u).AbsolutePath).OrderBy(t => t).ToArray();
                Assert.Equal(2, 应有.Length);
                Assert.Equal(应有, 图片);

                // 下载不了的图片不打断其余的图片
                设字段(窗口, "picurls", new[] { "img/9.jpg", 网页源 + "img/8.jpg" });
                点击(窗口, "button_匹配图片_Click");
                Assert.Contains("图片/img/8.jpg", Directory.GetFiles(文件夹, "*.jpg").Select(File.ReadAllText));
            });
        }

        [Fact]
        public void 伪原创改写文章并评原创度()
        {
            在窗口中(窗口 =>
            {
                字段<TextBox>(窗口, "textBox_关键词").Text = "方法";
                窗口.caiji();

                // y.txt holds the article as it was before rewriting.
                string 改写前 = File.ReadAllText(fun.qu_mulu() + "y.txt");
                string 内容 = 字段<TextBox>(窗口, "textBox_内容").Text;
                Assert.Contains("非常需要好方法", 改写前);
                // The stub swaps 非常 and 十分, and 需要 and 须要. The keyword 方法 is left untouched, so 办法
                // never appears.
                Assert.Contains("十分须要好方法", 内容);
                Assert.DoesNotContain("办法", 内容);
                Assert.Equal(内容.Substring(0, 内容.IndexOf("\r\n")), 字段<TextBox>(窗口, "textBox_标题").Text);
                检查合成文章(窗口, 内容);

                ToolStripStatusLabel 原创度 = 字段<ToolStripStatusLabel>(窗口, "toolStripStatusLabel_原创度展示");
                // The shown percentage is levenshtein(before, after) × 100, formatted with "#0".
                Assert.StartsWith("本文原创度为" + (fun.levenshtein(改写前, 内容) * 100).ToString("#0") + "%", 原创度.Text);
                Assert.Equal(System.Drawing.Color.FromArgb(244, 71, 83), 原创度.BackColor);
            });

            // 伪原创服务器连不上时，只重试三次就停下
            在窗口中(窗口 =>
            {
                字段<TextBox>(窗口, "textBox_关键词").Text = "方法";
                窗口.caiji();
                Assert.Equal(string.Empty, 字段<TextBox>(窗口, "textBox_内容").Text);
                // With the rewrite server down, the content box stays empty, and the article
                // fetches are bounded at exactly 8.
                Assert.Equal(8, 取请求().Count(r => r.StartsWith("/baijiahao.baidu.com/s")));
            }, 服务器在线: false);
        }
    }
}
