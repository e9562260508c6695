/*
 * Test fixtures for the portal stub. Portal runs the stub as a separate mono process on a free
 * loopback port and points the program's URL settings at it; PortalBrowser adds a shown form whose
 * WebBrowser fills it. WaitFor is the shared way to wait: it pumps Windows messages while it
 * polls. Load uses WaitFor to block until a navigation completes, and WordPoint asks the loaded
 * page where a numbered word span is.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gazillion.Tests
{
    /// <summary>
    /// The portal stub on a free 127.0.0.1 port, with the program's settings pointed at it.
    /// Disposing ends it.
    /// </summary>
    public class Portal : IDisposable
    {
        private Process portal;

        public Portal()
        {
            // Binding port 0 lets the system choose a free port; the probe is then stopped so the
            // stub can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            ProcessStartInfo info = new ProcessStartInfo("mono", "portal.exe " + port);
            info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            this.portal = Process.Start(info);
            // Blocks until the stub prints its first line, which it does only after its listener
            // has started, so requests made afterwards reach it.
            this.portal.StandardOutput.ReadLine();

            string url = "http://127.0.0.1:" + port + "/";
            Properties.Settings.Default.urlHome = url;
            Properties.Settings.Default.urlHelp = url + "help.html";
            Properties.Settings.Default.urlPrefix = url + "wiki/index.php/";
            Properties.Settings.Default.urlSearch = url + "search/q?";
        }

        /// <summary>
        /// A point inside the span word:N of the page loaded in the browser, in window coordinates.
        /// </summary>
        public static Point WordPoint(WebBrowser browser, int n)
        {
            // Asks the page for the span's bounding box and returns a point 2 px inside its left
            // edge at its vertical middle, both rounded: a box at left 40, top 100 and height 24
            // gives "42,112".
            string at = (string)browser.Document.InvokeScript("(function (id) { var r = document.getElementById(id).getBoundingClientRect(); return Math.round(r.left + 2) + \",\" + Math.round(r.top + r.height / 2); })", new object[] { "word:" + n });
            string[] xy = at.Split(',');
            return new Point(int.Parse(xy[0]), int.Parse(xy[1]));
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Gives up after 30 seconds with a TimeoutException. DoEvents lets the browser and the
            // forms handle their messages between checks, and the conditions depend on that.
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > limit)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public virtual void Dispose()
        {
            this.portal.Kill();
            this.portal.Dispose();
        }
    }

    /// <summary>
    /// The portal with one WebBrowser in a shown form.
    /// </summary>
    public class PortalBrowser : Portal
    {
        public readonly Form Form;
        public readonly WebBrowser Browser;

        public PortalBrowser()
        {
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
            // The handler is subscribed before navigating, so a completion that fires quickly is
            // not missed.
            this.Browser.DocumentCompleted += handler;
            navigate();
            WaitFor(() => completed);
            this.Browser.DocumentCompleted -= handler;
        }

        public void Open(string url)
        {
            Load(() => this.Browser.Navigate(url));
        }

        public override void Dispose()
        {
            this.Form.Dispose();
            base.Dispose();
        }
    }
}
