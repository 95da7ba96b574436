/*
 * Unit tests for fun's extraction and splitting helpers, the exclusive random bound, the
 * edit-distance ratio, MD5 formatting and HtmlToText line breaking.
 */
using System.Linq;
using Xunit;

namespace 通用.Tests
{
    public class funTests
    {
        [Fact]
        public void 取中间到文本两端()
        {
            Assert.Equal("甲", fun.取中间("<b>甲</b>", "<b>", "</b>"));
            // The first "</b>" comes before any "<b>", so it is skipped and extraction starts at
            // the first left marker.
            Assert.Equal("乙", fun.取中间("x</b><b>乙</b><b>丙", "<b>", "</b>"));
            Assert.Equal("", fun.取中间("<b>甲", "<b>", "</b>"));
            Assert.Equal("", fun.取中间("甲</b>", "<b>", "</b>"));
            Assert.Equal(new[] { "甲", "乙" }, fun.取中间_批量("<b>甲</b><b>乙</b><b>丙", "<b>", "</b>"));
            Assert.Equal(new[] { "1", "2" }, fun.取中间_批量("mu=1&mu=2&", "mu=", "&"));
            Assert.Empty(fun.取中间_批量("甲乙", "<b>", "</b>"));
        }

        [Fact]
        public void 分割文本保留末尾的空段()
        {
            Assert.Equal(new[] { "a", "b", "" }, fun.分割文本("a|b|", "|"));
            Assert.Equal(new[] { "一", "", "二" }, fun.分割文本("一\r\n\r\n二", "\r\n"));
        }

        [Fact]
        public void 随机数不到上限所以不选末尾的空段()
        {
            string[] 链接 = fun.分割文本("a|b|c|", "|");
            // 300 draws with an exclusive bound of Length-1 = 3 should reach 0, 1 and 2, but never
            // index 3, the empty trailing piece.
            int[] 抽到 = Enumerable.Range(0, 300).Select(_ => fun.GetRandNum(0, 链接.Length - 1)).Distinct().OrderBy(i => i).ToArray();
            Assert.Equal(new[] { 0, 1, 2 }, 抽到);
        }

        [Fact]
        public void 原创度按编辑距离计算()
        {
            Assert.Equal(3f / 7, fun.levenshtein("kitten", "sitting"), 5);
            Assert.Equal(0f, fun.levenshtein("相同的文章", "相同的文章"));
            // An empty string against "abc" takes 3 insertions, and 3 divided by 3 gives 1.
            Assert.Equal(1f, fun.levenshtein("", "abc"));
            // 非常 to 十分 substitutes 2 of the 4 characters, so 2/4 = 0.5.
            Assert.Equal(0.5f, fun.levenshtein("非常需要", "十分需要"));
        }

        [Fact]
        public void 文件名用标题的MD5()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", fun.Md5Sum("abc"));
        }

        [Fact]
        public void HtmlToText按块分行()
        {
            string 文本 = new HtmlToText().Convert("<div>  <p>第一段\n 续</p><script>var a = '<p>';</script><style>p{}</style>"
                + "<p>甲&amp;乙&nbsp;</p>丙<br/>丁<span>戊</span></div>");
            // The '<p>' inside the script is removed together with the script before tags become
            // breaks. The closing </div> leaves an empty final line, which gives the trailing
            // "\r\n".
            Assert.Equal("第一段 续\r\n甲&乙\r\n丙\r\n丁戊\r\n", 文本);
        }
    }
}
