// 替身：厂商服务器的替身（stand-in），不是厂商的服务器。
// 一个只听本机回环地址的小 HttpListener 程序：yanzheng/ 代表授权服务器，无论什么卡密都拒绝；
// banben/、xiazai/、wx/ 回答启动时给的最新版本、下载链接和联系方式文本；
// wyc/ 用一张小同义词表把正文里的词双向替换（关键词里的不动），代替厂商的伪原创服务。
// 用法：厂商服务器替身.exe [地址] [最新版本] [下载链接] [联系方式]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace 通用.替身
{
    public class 厂商服务器
    {
        private static readonly string[] 同义词 = { "非常", "十分", "因为", "由于", "但是", "不过", "所以", "因此", "可以", "能够", "已经", "早已", "方法", "办法", "需要", "须要" };

        private readonly HttpListener 监听 = new HttpListener();
        private readonly string 版本;
        private readonly string 下载链接;
        private readonly string 联系方式;

        public 厂商服务器(string 地址, string 版本, string 下载链接, string 联系方式)
        {
            监听.Prefixes.Add(地址);
            this.版本 = 版本;
            this.下载链接 = 下载链接;
            this.联系方式 = 联系方式;
        }

        public static void Main(string[] 参数)
        {
            string 地址 = 参数.Length > 0 ? 参数[0] : "http://127.0.0.1:8835/";
            new 厂商服务器(地址,
                参数.Length > 1 ? 参数[1] : "3.20",
                参数.Length > 2 ? 参数[2] : 地址 + "down/文章生成器.zip",
                参数.Length > 3 ? 参数[3] : "这是厂商服务器替身的联系方式文本").Start();
            Console.WriteLine("厂商服务器替身在 " + 地址 + " 上运行");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            监听.Start();
            new Thread(接待) { IsBackground = true }.Start();
        }

        public void Stop() => 监听.Close();

        private void 接待()
        {
            while (true)
            {
                HttpListenerContext 上下文;
                try
                {
                    上下文 = 监听.GetContext();
                }
                catch (Exception 异常) when (异常 is HttpListenerException || 异常 is ObjectDisposedException || 异常 is InvalidOperationException)
                {
                    return;
                }

                byte[] 字节 = Encoding.UTF8.GetBytes(回答(上下文.Request));
                上下文.Response.ContentType = "text/plain; charset=utf-8";
                上下文.Response.OutputStream.Write(字节, 0, 字节.Length);
                上下文.Response.Close();
            }
        }

        private string 回答(HttpListenerRequest 请求)
        {
            switch (请求.Url.Segments.Last().TrimEnd('/'))
            {
                case "yanzheng":
                    return "卡密无效，验证失败！";
                case "banben":
                    return 版本;
                case "xiazai":
                    return 下载链接;
                case "wx":
                    return 联系方式;
                case "wyc":
                    using (StreamReader 读 = new StreamReader(请求.InputStream, Encoding.UTF8))
                        return 改写(读.ReadToEnd());
                default:
                    return string.Empty;
            }
        }

        // 表单是 gjc=关键词&nr=正文，未经 URL 编码
        private static string 改写(string 表单)
        {
            int 分界 = 表单.IndexOf("&nr=", StringComparison.Ordinal);
            if (!表单.StartsWith("gjc=") || 分界 < 0)
                return string.Empty;

            string[] 关键词 = 表单.Substring(4, 分界 - 4).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<string, string> 对照 = new Dictionary<string, string>();
            for (int i = 0; i < 同义词.Length; i += 2)
            {
                对照[同义词[i]] = 同义词[i + 1];
                对照[同义词[i + 1]] = 同义词[i];
            }

            string 模式 = string.Join("|", 关键词.OrderByDescending(词 => 词.Length).Concat(对照.Keys).Select(Regex.Escape));
            string 正文 = 表单.Substring(分界 + 4).Replace("\r\n", "\n");
            return Regex.Replace(正文, 模式, 匹配 => 关键词.Contains(匹配.Value) ? 匹配.Value : 对照[匹配.Value]);
        }
    }
}
