/*
 * Turns an HTML string into trimmed plain-text lines. Script and style blocks are removed,
 * whitespace is collapsed, line breaks and closing block tags become line breaks, and the
 * remaining tags are stripped.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace 通用
{
    public class HtmlToText
    {
        public string Convert(string html)
        {
            string 文本 = Regex.Replace(html, @"<(script|style)\b.*?</\1\s*>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            文本 = Regex.Replace(文本, @"\s+", " ");
            // This runs after whitespace is collapsed, so the only line breaks left are the ones
            // made here. For example, "第一段\n 续" inside a paragraph ends up as "第一段 续".
            文本 = Regex.Replace(文本, @"<br\s*/?>|</(p|div|h[1-6]|li|tr|ul|ol|table|blockquote|pre|section|article|header|footer)\s*>", "\n", RegexOptions.IgnoreCase);
            // Entities are decoded only after the tags are stripped, so an encoded &lt;p&gt;
            // survives as literal text.
            文本 = WebUtility.HtmlDecode(Regex.Replace(文本, @"<[^>]*>", string.Empty));
            return string.Join("\r\n", 文本.Split('\n').Select(行 => 行.Trim()));
        }
    }
}
