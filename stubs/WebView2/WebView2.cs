// 替身：Microsoft.Web.WebView2 控件的替身（stand-in）。
// WebView2 的浏览器运行时只有 Windows 上才有，在 Mono 下真控件永远得不到 CoreWebView2，
// 所以非 Windows 的构建引用这个小库。它只有设计器和窗口用到的成员：
// 设置 Source 时在后台线程用 HTTP 取回该地址（按 UTF-8），再回到界面线程触发 NavigationCompleted；
// ExecuteScriptAsync 只回答窗口执行的那句脚本（html 元素的 innerHTML，按真运行时的 JSON 字符串格式），
// 其余脚本回答 "null"。环境变量 WEBVIEW2_ORIGIN 设定时，https://host/path?query 改从 <WEBVIEW2_ORIGIN>host/path?query 取。
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public CoreWebView2NavigationCompletedEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; }
    }

    public class CoreWebView2Environment
    {
        /// <summary>
        /// Returns a fixed text in this stub. The real environment reports the version of the
        /// installed WebView2 runtime.
        /// </summary>
        public string BrowserVersionString => "0.0.0.0 (WebView2 替身)";
    }

    public class CoreWebView2
    {
        internal string 文档 = string.Empty;

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            // Any other script gets "null" here without running. The real control executes the
            // script in the page.
            if (javaScript != "document.getElementsByTagName('html')[0].innerHTML")
                return Task.FromResult("null");

            Match html = Regex.Match(文档, @"<html[^>]*>(.*)</html>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            string 内部 = html.Success ? html.Groups[1].Value : 文档;
            return Task.FromResult("\"" + 内部.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r")
                .Replace("\n", "\\n").Replace("\t", "\\t").Replace("<", "\\u003C") + "\"");
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        private Uri source;
        private int 导航序号;

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor { get; set; }

        public double ZoomFactor { get; set; } = 1;

        /// <summary>
        /// Never null in this stub. In the real control, CoreWebView2 stays null until
        /// initialization has finished.
        /// </summary>
        public CoreWebView2 CoreWebView2 { get; } = new CoreWebView2();

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public Uri Source
        {
            get => source;
            set
            {
                source = value;
                导航(value);
            }
        }

        /// <summary>
        /// Does nothing in this stub.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void 导航(Uri 网址)
        {
            SynchronizationContext 界面 = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            int 本次 = Interlocked.Increment(ref 导航序号);
            string 源 = Environment.GetEnvironmentVariable("WEBVIEW2_ORIGIN");
            string 地址 = string.IsNullOrEmpty(源) ? 网址.AbsoluteUri : 源 + 网址.Host + 网址.PathAndQuery;

            ThreadPool.QueueUserWorkItem(_ =>
            {
                string 文本 = null;
                try
                {
                    using (WebClient 客户端 = new WebClient { Encoding = Encoding.UTF8 })
                        文本 = 客户端.DownloadString(地址);
                }
                catch (WebException)
                {
                }

                界面.Post(__ =>
                {
                    // 更新的导航已开始时，这次导航算作被取消
                    if (本次 != 导航序号)
                        return;
                    CoreWebView2.文档 = 文本 ?? string.Empty;
                    NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(文本 != null));
                }, null);
            });
        }
    }
}
