// Stand-in for the browser engine behind Mono's System.Windows.Forms.WebBrowser. Mono loads the
// assembly mono-webkit and creates Mono.WebKit.WebBrowser when MONO_BROWSER_ENGINE=webkit is set;
// Debian ships no such engine. This one hands loading, the page's script and the rendering to
// Debian's headless Chromium through chromedriver (W3C WebDriver over HTTP on 127.0.0.1) and paints
// a screenshot of the page on the control. Clicks and scrolling are not passed to the page.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
#pragma warning disable 67
    public class WebBrowser : IWebBrowser, INavigation
    {
        private static readonly string[] chromiumArgs = new string[] { "--headless", "--no-sandbox",
            "--disable-gpu", "--disable-dev-shm-usage", "--disable-background-networking",
            "--hide-scrollbars", "--window-size=1920,1200" };

        private JavaScriptSerializer json = new JavaScriptSerializer() { MaxJsonLength = int.MaxValue };
        private Control control;
        private Process driver;
        private string driverUrl;
        private string session;
        private Document document;
        private Image page;
        private bool refreshPending;

        public bool Load(IntPtr handle, int width, int height)
        {
            this.control = Control.FromHandle(handle);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            ProcessStartInfo info = new ProcessStartInfo("chromedriver", "--port=" + port);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            this.driver = Process.Start(info);
            this.driver.BeginOutputReadLine();
            this.driver.BeginErrorReadLine();
            AppDomain.CurrentDomain.ProcessExit += delegate { Shutdown(); };
            AppDomain.CurrentDomain.DomainUnload += delegate { Shutdown(); };
            this.driverUrl = "http://127.0.0.1:" + port;

            // chromedriver answers /status once it listens.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    Send("GET", "/status", null);
                    break;
                }
                catch (WebException)
                {
                    if (tries == 100)
                        throw;
                    Thread.Sleep(100);
                }
            }

            var options = new Dictionary<string, object>();
            options["goog:chromeOptions"] = new { binary = "/usr/bin/chromium", args = chromiumArgs };
            var created = (Dictionary<string, object>)Send("POST", "/session", new { capabilities = new { alwaysMatch = options } });
            this.session = "/session/" + created["sessionId"];
            Resize(width, height);
            this.control.Paint += OnPaint;
            return true;
        }

        public void Resize(int width, int height)
        {
            var metrics = new { width = width, height = height, deviceScaleFactor = 1, mobile = false };
            Send("POST", this.session + "/goog/cdp/execute", new { cmd = "Emulation.setDeviceMetricsOverride", @params = metrics });
        }

        public void Shutdown()
        {
            // Deleting the session closes Chromium; ending chromedriver alone would leave it running.
            lock (this)
            {
                if (this.session != null)
                {
                    try
                    {
                        Send("DELETE", this.session, null);
                    }
                    catch (WebException)
                    {
                    }
                    this.session = null;
                }
                if (this.driver != null)
                {
                    if (!this.driver.HasExited)
                        this.driver.Kill();
                    this.driver.Dispose();
                    this.driver = null;
                }
            }
        }

        public INavigation Navigation
        {
            get { return this; }
        }

        public IDocument Document
        {
            get { return this.document; }
        }

        /// <summary>
        /// The page loads inside the message loop, so that the load events, and DocumentCompleted
        /// with them, come after Navigate has returned.
        /// </summary>
        public void Go(string url)
        {
            this.control.BeginInvoke(new MethodInvoker(delegate
            {
                if (LoadStarted != null)
                    LoadStarted(this, new LoadStartedEventArgs(url, ""));
                Send("POST", this.session + "/url", new { url = url });
                this.document = new Document(this, url);
                if (LoadCommited != null)
                    LoadCommited(this, new LoadCommitedEventArgs(url));
                Refresh();
                if (LoadFinished != null)
                    LoadFinished(this, new LoadFinishedEventArgs(url));
            }));
        }

        /// <summary>
        /// Runs a statement such as eval ('getWord("word:5")'); in the page and gives its value as
        /// a string, or null for no value or a script error.
        /// </summary>
        internal string Execute(string statement)
        {
            object value;
            try
            {
                string script = "var v = " + statement + " return v == null ? null : String(v);";
                value = Send("POST", this.session + "/execute/sync", new { script = script, args = new object[0] });
            }
            catch (WebException)
            {
                value = null;
            }
            if (!this.refreshPending)
            {
                this.refreshPending = true;
                this.control.BeginInvoke(new MethodInvoker(Refresh));
            }
            return (string)value;
        }

        private void Refresh()
        {
            this.refreshPending = false;
            if (this.session == null)
                return;
            byte[] png = Convert.FromBase64String((string)Send("GET", this.session + "/screenshot", null));
            this.page = Image.FromStream(new MemoryStream(png));
            this.control.Invalidate();
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            if (this.page != null)
                e.Graphics.DrawImage(this.page, 0, 0, this.page.Width, this.page.Height);
        }

        /// <summary>
        /// One WebDriver call: the body goes as JSON, and the answer's "value" comes back.
        /// </summary>
        private object Send(string method, string path, object body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.driverUrl + path);
            request.Method = method;
            request.Timeout = 60000;
            if (body != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(this.json.Serialize(body));
                request.ContentType = "application/json";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                var answer = (Dictionary<string, object>)this.json.DeserializeObject(reader.ReadToEnd());
                return answer["value"];
            }
        }

        public bool Initialized { get { return this.session != null; } }
        /// <summary>
        /// Window, ExecuteScript and every Render overload throw NotSupportedException here, so a
        /// page can only be loaded by address and its script reached only through the Document's
        /// InvokeScript.
        /// </summary>
        public IWindow Window { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Offline always reads false, and a value set to it is ignored.
        /// </summary>
        public bool Offline { get { return false; } set { } }
        /// <summary>
        /// Activation and focus calls do nothing in this stub.
        /// </summary>
        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void ExecuteScript(string script) { throw new NotSupportedException(); }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }

        /// <summary>
        /// No history is kept: CanGoBack and CanGoForward are always false and HistoryCount stays
        /// 1, while Back, Forward, Go by index, Home and Reload throw NotSupportedException, unlike
        /// a browser engine that moves through visited pages.
        /// </summary>
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 1; } }
        public bool Back() { throw new NotSupportedException(); }
        public bool Forward() { throw new NotSupportedException(); }
        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }
        /// <summary>
        /// The load flags are ignored; the address loads just as with Go(url).
        /// </summary>
        public void Go(string url, LoadFlags flags) { Go(url); }
        public void Home() { throw new NotSupportedException(); }
        public void Reload() { throw new NotSupportedException(); }
        public void Reload(ReloadOption option) { throw new NotSupportedException(); }
        /// <summary>
        /// Stop does nothing, so a load that has begun is not cancelled.
        /// </summary>
        public void Stop() { }

        /// <summary>
        /// Of these events only LoadStarted, LoadCommited and LoadFinished are raised, from Go; the
        /// alert, menu, new-window, focus, key, mouse, navigation, progress, security and status
        /// events never fire.
        /// </summary>
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick,
            MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }

    /// <summary>
    /// The loaded page: its address, and its script run by the engine.
    /// </summary>
    internal class Document : IDocument
    {
        private WebBrowser engine;
        private string url;

        public Document(WebBrowser engine, string url)
        {
            this.engine = engine;
            this.url = url;
        }

        public string InvokeScript(string script) { return this.engine.Execute(script); }
        public string Url { get { return this.url; } }

        /// <summary>
        /// Apart from InvokeScript and Url, every DOM member of this document throws
        /// NotSupportedException, so no element, body, title, cookie or child node can be read or
        /// changed.
        /// </summary>
        public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
        public IElement CreateElement(string tagName) { throw new NotSupportedException(); }
        public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
        public IElement GetElementById(string id) { throw new NotSupportedException(); }
        public IElementCollection GetElementsByTagName(string id) { throw new NotSupportedException(); }
        public void Write(string text) { throw new NotSupportedException(); }
        public IElement Active { get { throw new NotSupportedException(); } }
        public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Anchors { get { throw new NotSupportedException(); } }
        public IElementCollection Applets { get { throw new NotSupportedException(); } }
        public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElement Body { get { throw new NotSupportedException(); } }
        public string Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IDocumentType DocType { get { throw new NotSupportedException(); } }
        public IElement DocumentElement { get { throw new NotSupportedException(); } }
        public string Domain { get { throw new NotSupportedException(); } }
        public string ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Forms { get { throw new NotSupportedException(); } }
        public IElementCollection Images { get { throw new NotSupportedException(); } }
        public IDOMImplementation Implementation { get { throw new NotSupportedException(); } }
        public string LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Links { get { throw new NotSupportedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotSupportedException(); } }
        public string Title { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }

        public INode AppendChild(INode child) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void FireEvent(string eventName) { throw new NotSupportedException(); }
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
        public INode RemoveChild(INode child) { throw new NotSupportedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
        public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }
        public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
        public INodeList ChildNodes { get { throw new NotSupportedException(); } }
        public INode FirstChild { get { throw new NotSupportedException(); } }
        public INode LastChild { get { throw new NotSupportedException(); } }
        public string LocalName { get { throw new NotSupportedException(); } }
        public INode Next { get { throw new NotSupportedException(); } }
        public IDocument Owner { get { throw new NotSupportedException(); } }
        public INode Parent { get { throw new NotSupportedException(); } }
        public INode Previous { get { throw new NotSupportedException(); } }
        public NodeType Type { get { throw new NotSupportedException(); } }
        public string Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        /// <summary>
        /// These document events are never raised in this stub.
        /// </summary>
        public event EventHandler LoadStopped;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
    }
#pragma warning restore 67
}
