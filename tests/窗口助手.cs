/*
 * Shared harness for the window tests. Its static constructor starts a local HTTP server with fake
 * search pages, articles and images, and points the WebView2 stub at it through WEBVIEW2_ORIGIN.
 * It also starts the single STA thread that runs queued tasks. 在窗口中 builds a fresh stub vendor
 * server, queues a 启动窗口 run on that thread, and runs the test's steps once the window is shown. A
 * timer records and closes modal dialogs; the helper then waits and rethrows any failure from the
 * steps. The reflection helpers reach the forms' private fields and handlers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 通用.替身;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 通用.Tests
{
    // 窗口在同一个 STA 线程上带消息循环运行；弹出的模态对话框由 Windows Forms 计时器记下文字后关掉。
    // 网页（搜索结果、文章、图片）由本机的 HttpListener 供给，WebView2 替身经 WEBVIEW2_ORIGIN 取到它们。
    static class 窗口助手
    {
        public const string 服务器地址 = "http://127.0.0.1:18835/"; // 与 App.config 的 服务器 相同
        public const string 网页源 = "http://127.0.0.1:19300/";
        public const string 联系方式 = "客服QQ：10000";
        public static readonly List<string> 请求记录 = new List<string>();
        /// <summary>
        /// Filled by the timer on the UI thread, and read by the steps and the tests after a run.
        /// </summary>
        public static readonly List<string> 对话框 = new List<string>();
        private static readonly HttpListener 网页服务 = new HttpListener();
        // Mono 的 WindowsFormsSynchronizationContext 只认第一个界面线程，所以所有窗口都在同一个 STA 线程上运行
        private static readonly BlockingCollection<Action> 界面任务 = new BlockingCollection<Action>();

        static 窗口助手()
        {
            // This is set before any window exists, so every navigation of the WebView2 stub goes
            // to 网页源.
            Environment.SetEnvironmentVariable("WEBVIEW2_ORIGIN", 网页源);
            网页服务.Prefixes.Add(网页源);
            网页服务.Start();
            new Thread(() =>
            {
                while (true)
                {
                    // An endless loop on a background thread that serves requests one at a time
                    // until the process exits.
                    HttpListenerContext 上下文 = 网页服务.GetContext();
                    byte[] 字节 = Encoding.UTF8.GetBytes(网页(上下文.Request));
                    上下文.Response.OutputStream.Write(字节, 0, 字节.Length);
                    上下文.Response.Close();
                }
            }) { IsBackground = true }.Start();

            Thread 界面线程 = new Thread(() =>
            {
                // Blocks until a task arrives and runs tasks one after another, so two windows
                // never run at the same time.
                foreach (Action 任务 in 界面任务.GetConsumingEnumerable())
                    任务();
            }) { IsBackground = true };
            界面线程.SetApartmentState(ApartmentState.STA);
            界面线程.Start();
        }

        /// <summary>
        /// Fake article layout: author, date, body, an image from 网页源, and a closing paragraph. The
        /// body contains "非常需要好方法", which the synonym tests rely on.
        /// </summary>
        private static string 文章(int 编号) => "<html><head><title>标题" + 编号 + "</title></head><body><div data-testid=\"article\">"
            + "<p>作者" + 编号 + "</p><p>发布于今天</p><p>正文" + 编号 + "：我们非常需要好方法。</p>"
            + "<img src=\"" + 网页源 + "img/" + 编号 + ".jpg\"><p>结尾" + 编号 + "</p><span>举报/反馈</span></div></body></html>";

        private static string 网页(HttpListenerRequest 请求)
        {
            string 路径 = 请求.Url.AbsolutePath;
            Match 页码 = Regex.Match(请求.RawUrl, @"[?&](?:pn|first)=(\d+)");
            // With no pn or first parameter, the page is 0 and the first article is 1. pn=10 gives
            // min(1, 1) × 3 + 1 = 4, and pn=20 also gives 4, since min caps the page at 1.
            int 首篇 = (页码.Success ? Math.Min(int.Parse(页码.Groups[1].Value) / 10, 1) : 0) * 3 + 1;
            IEnumerable<int> 本页 = Uri.UnescapeDataString(请求.RawUrl).Contains("同一篇") ? Enumerable.Repeat(1, 3) : Enumerable.Range(首篇, 3);
            string 文章地址 = "https://baijiahao.baidu.com/s?id=";
            string 结果;
            if (路径 == "/www.baidu.com/s")
                结果 = string.Concat(本页.Select(i => "<div tpl=\"se_com_default\" mu=\"" + 文章地址 + i + "&wfr=spider\" data-tools='{\"title\":\"标题"
                    + i + "\",\"url\":\"http://www.baidu.com/link?url=x" + i + "\"}'></div>"));
            else if (路径 == "/cn.bing.com/search")
                结果 = "<main aria-label=\"搜索结果\">" + string.Concat(本页.Select(i => "<h2><a target=\"_blank\" href=\"" + 文章地址 + i + "\">标题" + i
                    + "</a></h2>")) + "<h2><strong>关键词</strong>的相关搜索</h2></main>";
            else if (路径 == "/m.baidu.com/s")
                结果 = string.Concat(本页.Select(i => "<div data-log='{\"order\":" + i + ",\"mu\":\"" + 文章地址 + i + "&from=m\"}'><h3><span class=\"c-title-text\">标题"
                    + i + "</span></h3></div>"));
            else if (路径 == "/baijiahao.baidu.com/s")
                结果 = 文章(int.Parse(请求.QueryString["id"]));
            else if (路径.StartsWith("/img/"))
                结果 = "图片" + 路径;
            else
                return "<html><head></head><body></body></html>";

            lock (请求记录)
                请求记录.Add(Uri.UnescapeDataString(请求.RawUrl));
            // Images and complete article pages are returned as they are. Search results are
            // wrapped in a minimal html body.
            return 路径.StartsWith("/img/") || 结果.StartsWith("<html>") ? 结果 : "<html><head></head><body>" + 结果 + "</body></html>";
        }

        public static string[] 取请求()
        {
            lock (请求记录)
                return 请求记录.ToArray();
        }

        // 像 Program 那样 Application.Run(new 启动窗口())，窗口显示后执行步骤，再关掉窗口
        public static void 在窗口中(Action<启动窗口> 步骤, string 版本 = "3.20", bool 服务器在线 = true)
        {
            // A new stub server is created for each run, so the version can vary. When offline it
            // is built but never started, so every server call fails.
            厂商服务器 服务器 = new 厂商服务器(服务器地址, 版本, 服务器地址 + "down/new.zip", 联系方式);
            if (服务器在线)
                服务器.Start();
            对话框.Clear();
            Exception 错误 = null;
            ManualResetEventSlim 完成 = new ManualResetEventSlim();
            界面任务.Add(() =>
            {
                启动窗口 窗口 = new 启动窗口();
                System.Windows.Forms.Timer 计时器 = new System.Windows.Forms.Timer { Interval = 100 };
                计时器.Tick += (s, e) =>
                {
                    // Runs every 100 ms. Every open modal form is recorded and then closed, so a
                    // modal call made inside the steps returns and the steps continue.
                    foreach (Form 模态 in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        对话框.Add(模态.Text + "|" + string.Join("|", 模态.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(模态))));
                        模态.Close();
                    }
                };
                计时器.Start();
                窗口.Shown += (s, e) =>
                {
                    try
                    {
                        // Clears the requests made during startup, so the steps only see their
                        // own.
                        lock (请求记录)
                            请求记录.Clear();
                        步骤(窗口);
                    }
                    catch (Exception 异常)
                    {
                        错误 = 异常;
                    }
                    // Closing ends Application.Run, even when the steps threw.
                    窗口.Close();
                };
                Application.Run(窗口);
                计时器.Dispose();
                // Disposes forms still open after the run, such as the activation window.
                foreach (Form 剩下 in Application.OpenForms.Cast<Form>().ToList())
                    剩下.Dispose();
                完成.Set();
            });
            // Waits up to three minutes. The server is stopped before the timeout is asserted, so
            // a hung run does not keep the port.
            bool 结束 = 完成.Wait(TimeSpan.FromMinutes(3));
            if (服务器在线)
                服务器.Stop();
            Assert.True(结束, "窗口没有在时限内结束");
            if (错误 != null)
                throw new Exception("窗口里的步骤失败", 错误);
        }

        /// <summary>
        /// Reads a private or public instance field by name. A wrong name makes GetField return
        /// null and throws a NullReferenceException.
        /// </summary>
        public static T 字段<T>(object 对象, string 名) =>
            (T)对象.GetType().GetField(名, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(对象);

        public static void 设字段(object 对象, string 名, object 值) =>
            对象.GetType().GetField(名, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(对象, 值);

        public static object 调用(object 对象, string 名, params object[] 参数) =>
            对象.GetType().GetMethod(名, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(对象, 参数);

        /// <summary>
        /// Calls an event handler directly with a null sender and EventArgs.Empty, standing in for
        /// a user click.
        /// </summary>
        public static void 点击(object 对象, string 处理方法) => 调用(对象, 处理方法, null, EventArgs.Empty);
    }
}
