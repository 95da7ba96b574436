/*
 * Shared static helpers used by the windows. They cover file access relative to the program
 * folder, marker-based substring extraction, splitting, thread-shared random numbers, MD5, and an
 * edit-distance ratio. They also make HTTP GETs to the server address taken from app settings.
 * 软件初始化 ties these together at startup: it checks the server's version against the window, then
 * verifies the key saved in config\kami.ini. It then enables the window's buttons, or disables
 * them and opens the activation window.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace 通用
{
    public static class fun
    {
        /// <summary>
        /// One Random instance is shared by all callers. GetRandNum locks on it because
        /// System.Random is not thread-safe.
        /// </summary>
        private static readonly Random 随机 = new Random();

        /// <summary>
        /// This is read from app settings on every access. Each request appends a path directly, so
        /// the value needs a trailing "/".
        /// </summary>
        internal static string 服务器 => ConfigurationManager.AppSettings["服务器"];

        public static string qu_mulu()
        {
            string 目录 = AppDomain.CurrentDomain.BaseDirectory;
            // The trailing separator lets callers append names directly, as in qu_mulu() +
            // "config\\kami.ini".
            return 目录.EndsWith(Path.DirectorySeparatorChar.ToString()) ? 目录 : 目录 + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// A missing file gives an empty string instead of throwing, so a first start sends an
        /// empty key to yanzheng.
        /// </summary>
        public static string 读入文件(string 路径) => File.Exists(路径) ? File.ReadAllText(路径) : string.Empty;

        public static void 写入文件(string 内容, string 路径) => File.WriteAllText(路径, 内容);

        public static void 创建文件夹(string 路径) => Directory.CreateDirectory(路径);

        /// <summary>
        /// Ordinal and case-sensitive. Every success check on server replies goes through this
        /// substring test.
        /// </summary>
        public static bool 寻找文本(string 文本, string 找) => 文本.IndexOf(找, StringComparison.Ordinal) >= 0;

        public static string 取中间(string 文本, string 左, string 右)
        {
            string[] 全部 = 取中间_批量(文本, 左, 右);
            return 全部.Length > 0 ? 全部[0] : string.Empty;
        }

        /// <summary>
        /// Scans from left to right. Each search for the left marker resumes after the previous
        /// right marker, so pieces never overlap. The scan stops when a left marker has no right
        /// marker after it. Example: "mu=1&amp;mu=2&amp;" with "mu=" and "&amp;" gives "1" and "2".
        /// </summary>
        public static string[] 取中间_批量(string 文本, string 左, string 右)
        {
            List<string> 结果 = new List<string>();
            int 起 = 文本.IndexOf(左, StringComparison.Ordinal);
            while (起 >= 0)
            {
                起 += 左.Length;
                int 止 = 文本.IndexOf(右, 起, StringComparison.Ordinal);
                if (止 < 0)
                    break;
                结果.Add(文本.Substring(起, 止 - 起));
                起 = 文本.IndexOf(左, 止 + 右.Length, StringComparison.Ordinal);
            }
            return 结果.ToArray();
        }

        /// <summary>
        /// Uses the first occurrence of the marker. When the marker is absent it gives an empty
        /// string, not the whole text.
        /// </summary>
        public static string 取左边(string 文本, string 标识)
        {
            int 位置 = 文本.IndexOf(标识, StringComparison.Ordinal);
            return 位置 < 0 ? string.Empty : 文本.Substring(0, 位置);
        }

        public static string 取右边(string 文本, string 标识)
        {
            int 位置 = 文本.IndexOf(标识, StringComparison.Ordinal);
            return 位置 < 0 ? string.Empty : 文本.Substring(位置 + 标识.Length);
        }

        /// <summary>
        /// Empty pieces are kept, so "a|b|" gives "a", "b" and "" (a trailing empty entry).
        /// </summary>
        public static string[] 分割文本(string 文本, string 分隔符) => 文本.Split(new[] { 分隔符 }, StringSplitOptions.None);

        /// <summary>
        /// The upper bound is exclusive, as in Random.Next. GetRandNum(0, 3) yields only 0, 1 or 2.
        /// </summary>
        public static int GetRandNum(int 最小, int 最大)
        {
            lock (随机)
                return 随机.Next(最小, 最大);
        }

        public static string 删全部空(string 文本) => Regex.Replace(文本, @"\s", string.Empty);

        public static string[] 去除格式化数组空行(string[] 数组) => 数组.Where(行 => !string.IsNullOrWhiteSpace(行)).ToArray();

        public static string 数组和成文本(string[] 数组) => string.Join("\r\n", 数组);

        /// <summary>
        /// Fixed-size chunks where the last may be shorter. For example, 5 characters with 字数 2
        /// give chunks of length 2, 2 and 1.
        /// </summary>
        public static string[] 按字数分割成数组(string 文本, int 字数)
        {
            List<string> 结果 = new List<string>();
            for (int i = 0; i < 文本.Length; i += 字数)
                结果.Add(文本.Substring(i, Math.Min(字数, 文本.Length - i)));
            return 结果.ToArray();
        }

        /// <summary>
        /// Greedy word wrap on single spaces. A word longer than 字数 still forms its own chunk and
        /// is never cut. "aa bb cc" with 5 gives "aa bb" and "cc", because 5 + 1 + 2 exceeds 5.
        /// </summary>
        public static string[] 英文按字数分割成数组(string 文本, int 字数)
        {
            List<string> 结果 = new List<string>();
            string 当前 = string.Empty;
            foreach (string 词 in 文本.Split(' '))
            {
                if (当前 != string.Empty && 当前.Length + 1 + 词.Length > 字数)
                {
                    结果.Add(当前);
                    当前 = string.Empty;
                }
                当前 = 当前 == string.Empty ? 词 : 当前 + " " + 词;
            }
            if (当前 != string.Empty)
                结果.Add(当前);
            return 结果.ToArray();
        }

        /// <summary>
        /// Builds 8 characters, each drawn through GetRandNum from the 36 lowercase letters and
        /// digits.
        /// </summary>
        public static string 生成随机字符()
        {
            const string 字符 = "abcdefghijklmnopqrstuvwxyz0123456789";
            StringBuilder 结果 = new StringBuilder();
            for (int i = 0; i < 8; i++)
                结果.Append(字符[GetRandNum(0, 字符.Length)]);
            return 结果.ToString();
        }

        public static string Md5Sum(string 文本)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(文本)).Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// Returns the edit distance divided by the longer length, a value from 0 to 1. Two empty
        /// strings give 0. "kitten" and "sitting" need 3 edits over length 7, giving 3/7.
        /// </summary>
        public static float levenshtein(string a, string b)
        {
            int 最长 = Math.Max(a.Length, b.Length);
            if (最长 == 0)
                return 0;

            // Only two rows of the distance table are kept, so memory grows with b alone.
            int[] 上行 = new int[b.Length + 1];
            int[] 本行 = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++)
                上行[j] = j;

            for (int i = 1; i <= a.Length; i++)
            {
                本行[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int 代价 = a[i - 1] == b[j - 1] ? 0 : 1;
                    本行[j] = Math.Min(Math.Min(本行[j - 1] + 1, 上行[j] + 1), 上行[j - 1] + 代价);
                }
                // After the swap, 上行 holds the row just filled. That is why the result is read
                // from 上行 after the loop.
                int[] 换 = 上行;
                上行 = 本行;
                本行 = 换;
            }
            return (float)上行[b.Length] / 最长;
        }

        public static void open_ml(string 路径) => Process.Start(路径);

        /// <summary>
        /// 编码 "u" selects UTF-8 and anything else selects Encoding.Default. Only WebException is
        /// caught, and it turns into an empty string.
        /// </summary>
        public static string HttpGet(string 网址, string 编码)
        {
            try
            {
                using (WebClient 客户端 = new WebClient())
                {
                    客户端.Encoding = 编码 == "u" ? Encoding.UTF8 : Encoding.Default;
                    return 客户端.DownloadString(网址);
                }
            }
            catch (WebException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The key is escaped, so characters such as &amp; or spaces cannot break the query string.
        /// </summary>
        public static string yanzheng(string 卡密) => HttpGet(服务器 + "yanzheng/?mark=pc&kami=" + Uri.EscapeDataString(卡密), "u");

        public static string 获取新下载链接() => HttpGet(服务器 + "xiazai/?mark=pc", "u");

        public static void 软件初始化(启动窗口 窗口)
        {
            string 版本 = HttpGet(服务器 + "banben/?mark=pc", "u");
            // An empty reply, such as when the server is down, leaves the new-version label
            // hidden.
            if (版本 != string.Empty && 版本 != 窗口.banben)
            {
                窗口.label_新版本.Text = "新版本" + 版本 + "已发布，点击下载！";
                窗口.label_新版本.Visible = true;
            }

            // Activation counts as successful only if the reply contains "激活成功". The key comes
            // from config\kami.ini, which the activation window writes.
            if (寻找文本(yanzheng(读入文件(qu_mulu() + "config\\kami.ini")), "激活成功"))
            {
                窗口.启用按钮();
            }
            else
            {
                窗口.停用按钮();
                窗口.启动验证窗口();
            }
        }
    }
}
