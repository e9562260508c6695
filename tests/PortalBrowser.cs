using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gazillion.Tests
{
    /// <summary>
    /// The portal stub on a free 127.0.0.1 port, with the program's settings pointed at it, and one
    /// WebBrowser in a shown form. Disposing ends both.
    /// </summary>
    public class PortalBrowser : IDisposable
    {
        public readonly string Url;
        public readonly Form Form;
        public readonly WebBrowser Browser;
        private Process portal;

        public PortalBrowser()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            ProcessStartInfo info = new ProcessStartInfo("mono", "portal.exe " + port);
            info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            this.portal = Process.Start(info);
            this.portal.StandardOutput.ReadLine();

            this.Url = "http://127.0.0.1:" + port + "/";
            Properties.Settings.Default.urlHome = this.Url;
            Properties.Settings.Default.urlHelp = this.Url + "help.html";
            Properties.Settings.Default.urlPrefix = this.Url + "wiki/index.php/";
            Properties.Settings.Default.urlSearch = this.Url + "search/q?";

            this.Form = new Form();
            this.Form.ClientSize = new Size(900, 600);
            this.Browser = new WebBrowser();
            this.Browser.Dock = DockStyle.Fill;
            this.Form.Controls.Add(this.Browser);
            this.Form.Show();
        }

        /// <summary>
        /// Runs the action, which navigates, and waits for the page's DocumentCompleted.
        /// </summary>
        public void Load(Action navigate)
        {
            bool completed = false;
            WebBrowserDocumentCompletedEventHandler handler = delegate { completed = true; };
            this.Browser.DocumentCompleted += handler;
            navigate();
            WaitFor(() => completed);
            this.Browser.DocumentCompleted -= handler;
        }

        public void Open(string url)
        {
            Load(() => this.Browser.Navigate(url));
        }

        /// <summary>
        /// A point inside the span word:N of the loaded page, in window coordinates.
        /// </summary>
        public Point WordPoint(int n)
        {
            string at = (string)this.Browser.Document.InvokeScript("(function (id) { var r = document.getElementById(id).getBoundingClientRect(); return Math.round(r.left + 2) + \",\" + Math.round(r.top + r.height / 2); })", new object[] { "word:" + n });
            string[] xy = at.Split(',');
            return new Point(int.Parse(xy[0]), int.Parse(xy[1]));
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > limit)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            this.Form.Dispose();
            this.portal.Kill();
            this.portal.Dispose();
        }
    }
}
