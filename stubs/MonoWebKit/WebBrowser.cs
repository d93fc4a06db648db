// Stand-in for the browser engine that Mono's System.Windows.Forms.WebBrowser hosts when
// MONO_BROWSER_ENGINE=webkit. It draws nothing: Navigation.Go really loads the address over
// HTTP, follows the server's redirects and reports the page it arrived at through LoadStarted,
// LoadCommited and LoadFinished on the UI thread; Document.Url is that final address. The other
// members only answer.
using System;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events that this engine never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        string url;
        readonly INavigation navigation;
        readonly IDocument document;

        public WebBrowser()
        {
            navigation = (INavigation)new Answer(typeof(INavigation), this).GetTransparentProxy();
            document = (IDocument)new Answer(typeof(IDocument), this).GetTransparentProxy();
        }

        // Answers INavigation.Go(url) and IDocument.Url; every other member answers null.
        class Answer : RealProxy
        {
            readonly WebBrowser browser;

            public Answer(Type type, WebBrowser browser) : base(type)
            {
                this.browser = browser;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object result = null;
                if (call.MethodName == "Go" && call.GetArg(0) is string)
                    browser.Go((string)call.GetArg(0));
                else if (call.MethodName == "get_Url")
                    result = browser.url;
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        void Go(string address)
        {
            SynchronizationContext ui = SynchronizationContext.Current ?? new SynchronizationContext();
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(address, null));
            ThreadPool.QueueUserWorkItem(delegate
            {
                string arrived;
                try
                {
                    using (WebResponse response = WebRequest.Create(address).GetResponse())
                        arrived = response.ResponseUri.AbsoluteUri;
                }
                catch (WebException)
                {
                    return; // a page that does not load is not reported
                }
                ui.Post(delegate
                {
                    url = arrived;
                    LoadCommited?.Invoke(this, new LoadCommitedEventArgs(arrived));
                    LoadFinished?.Invoke(this, new LoadFinishedEventArgs(arrived));
                }, null);
            });
        }

        /// <summary>
        /// Returns true without creating any native view for the handle, where a real engine builds
        /// its view in that window.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Resize(int width, int height) { }
        /// <summary>
        /// Does nothing here, where a real browser engine would run the script in the loaded page.
        /// </summary>
        public void ExecuteScript(string script) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }

        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        public IDocument Document { get { return url == null ? null : document; } }
        public INavigation Navigation { get { return navigation; } }
        public bool Offline { get; set; }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp;
        public event NodeEventHandler MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ProgressChangedEventHandler ProgressChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }
}
