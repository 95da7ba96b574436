/*
 * Fetches the contact text from the server's wx/ path. It returns an empty string when the request
 * fails.
 */
namespace 通用
{
    public static class wx
    {
        public static string main() => fun.HttpGet(fun.服务器 + "wx/?mark=pc", "u");
    }
}
