// 浏览器引擎替身（stand-in）：不是真正的浏览器引擎，什么也不绘制。
// Go(url) 通过HTTP取得页面，然后以该地址依次引发 LoadStarted、LoadCommited 和 LoadFinished，
// 使 System.Windows.Forms.WebBrowser 引发 DocumentCompleted；取不到页面时也一样结束这次导航，
// 如同浏览器显示它的错误页。没有调用者的成员保持为空。
using System;
using System.Net;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }

        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        /// <summary>
        /// Document is always null in this stub, so callers get no DOM even after LoadFinished,
        /// unlike a real engine, which exposes the loaded page.
        /// </summary>
        public IDocument Document { get { return null; } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return this; } }

        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseClick { add { } remove { } }
        public event NodeEventHandler MouseDoubleClick { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event EventHandler Focus { add { } remove { } }
        public event CreateNewWindowEventHandler CreateNewWindow { add { } remove { } }
        public event AlertEventHandler Alert { add { } remove { } }
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged { add { } remove { } }
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged { add { } remove { } }
        public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
        public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }
        public event NavigationRequestedEventHandler NavigationRequested { add { } remove { } }

        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        /// <summary>
        /// Stop is empty here, so a download begun by Go still completes and raises its load
        /// events; a real engine's Stop halts the page load.
        /// </summary>
        public void Stop() { }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public int HistoryCount { get { return 0; } }

        public void Go(string url)
        {
            Go(url, LoadFlags.None);
        }

        /// <summary>
        /// 取得页面（或取不到页面）后在调用者的线程上引发载入事件；被取消时不引发任何事件
        /// </summary>
        public void Go(string url, LoadFlags flags)
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += (sender, e) =>
            {
                if (e.Cancelled) return;
                if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(url, ""));
                if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(url));
                if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(url));
            };
            client.DownloadStringAsync(new Uri(url));
        }
    }
}
