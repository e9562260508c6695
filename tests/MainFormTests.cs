/*
 * Drives the main window end to end against the portal stub, whose fixture has pointed the
 * settings at it before MainForm is created. The test dwells the cursor on a home-page word so
 * that word becomes relevant, then asks for suggestions. It then opens a result, the wiki page and
 * the help page, each time waiting for the browser's URL.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Gazillion.Tests
{
    public class MainFormTests : IClassFixture<Portal>
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; if no control has the name, indexing the empty array
            // throws rather than giving null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void WaitForPage(WebBrowser browser, string url)
        {
            Portal.WaitFor(() => browser.Url != null && browser.Url.OriginalString == url);
        }

        [Fact]
        public void WindowRecordsGazeSuggestsAndOpensPages()
        {
            using (MainForm form = new MainForm())
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(0, 0);
                form.Show();
                WebBrowser browser = Find<WebBrowser>(form, "browser");
                TextBox relevant = Find<TextBox>(form, "relevantBox");
                ListBox results = Find<ListBox>(form, "resultsList");
                WaitForPage(browser, Properties.Settings.Default.urlHome);

                // Home page: word:5 is "reading"; the page is blank further down.
                Cursor.Position = browser.PointToScreen(Portal.WordPoint(browser, 5));
                DateTime dwell = DateTime.Now.AddMilliseconds(700);
                Portal.WaitFor(() => DateTime.Now > dwell);
                // Moving onto the blank lower part ends the 700 ms look on the word, and that
                // ended look is what puts the word in the relevant list.
                Cursor.Position = browser.PointToScreen(new Point(5, 300));
                Portal.WaitFor(() => relevant.Text == "reading\r\n");

                Find<Button>(form, "suggestButton").PerformClick();
                Portal.WaitFor(() => results.Items.Count > 0);
                // No text was typed, so the query begins with & and the cue carries one fixation;
                // the milliseconds after the comma vary with timing.
                Assert.StartsWith(Properties.Settings.Default.urlSearch + "&reading=1,", browser.Url.OriginalString);
                Assert.Equal("Reading", ((SearchResult)results.Items[0]).Title);

                results.SelectedIndex = 0;
                WaitForPage(browser, Properties.Settings.Default.urlPrefix + "Reading");
                Find<Button>(form, "wikiButton").PerformClick();
                WaitForPage(browser, Properties.Settings.Default.urlPrefix + "Wikipedia");
                Find<Button>(form, "helpButton").PerformClick();
                WaitForPage(browser, Properties.Settings.Default.urlHelp);
                form.Close();
            }
        }
    }
}
