/*
 * Posts the keyword and the article text to the server's wyc/ path and returns the rewritten text.
 * It returns an empty string on a WebException.
 */
using System.Net;
using System.Text;

namespace 通用
{
    public static class wyc
    {
        public static string main(string 内容, string 关键词)
        {
            try
            {
                using (WebClient 客户端 = new WebClient { Encoding = Encoding.UTF8 })
                {
                    客户端.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    // The fields are sent unencoded, gjc first and then nr. This is the raw shape
                    // that the stub server's 改写 splits on.
                    return 客户端.UploadString(fun.服务器 + "wyc/", "gjc=" + 关键词 + "&nr=" + 内容);
                }
            }
            catch (WebException)
            {
                return string.Empty;
            }
        }
    }
}
