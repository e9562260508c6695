/*
 * Checks FixationBagRecorder on portal pages loaded into the shared PortalBrowser. The recorder
 * maps fixation positions to word spans through the page's script, adds up ended fixations per
 * word, picks the relevant words and marks them. Word positions come from Portal.WordPoint, so the
 * calls pass window coordinates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace Gazillion.Tests
{
    public class RecorderTests : IClassFixture<PortalBrowser>
    {
        /// <summary>
        /// Script that lists, separated by spaces, the ids of every element currently carrying the
        /// hl class.
        /// </summary>
        private const string HIGHLIGHTED = "(function () { return Array.prototype.map.call(document.querySelectorAll(\".hl\"), function (e) { return e.id; }).join(\" \"); })";

        private PortalBrowser portal;

        public RecorderTests(PortalBrowser portal)
        {
            this.portal = portal;
        }

        private class IdProbe : FixationBagRecorder
        {
            public IdProbe(System.Windows.Forms.WebBrowser browser)
                : base(browser)
            {
            }

            /// <summary>
            /// Exposes the protected getId with the fixed coordinates 3 and 4, passed to the page
            /// function of the given name.
            /// </summary>
            public int Id(string funName)
            {
                return getId(funName, 3, 4);
            }
        }

        [Fact]
        public void EndedFixationsOnWordsAddUpPerWord()
        {
            // Fixation article: word:1 is the title "Fixation", word:3 the "fixation" of its text.
            this.portal.Open(Properties.Settings.Default.urlPrefix + "Fixation");
            FixationBagRecorder recorder = new FixationBagRecorder(this.portal.Browser);
            Point title = Portal.WordPoint(this.portal.Browser, 1);
            Point word = Portal.WordPoint(this.portal.Browser, 3);

            // Start and update carry the times 0 and 60 but must add nothing, since only ended
            // fixations count. The text word therefore gets 120 + 80 = 200 ms over 2 fixations,
            // and the title gets 250 ms over 1. The last fixation ends near the bottom-right
            // corner, on no word, and is not recorded.
            recorder.FixationStart(word.X, word.Y, 0);
            recorder.FixationUpdate(word.X, word.Y, 60);
            recorder.FixationEnd(word.X, word.Y, 120);
            recorder.FixationEnd(title.X, title.Y, 250);
            recorder.FixationEnd(word.X, word.Y, 80);
            recorder.FixationEnd(this.portal.Browser.Width - 5, this.portal.Browser.Height - 5, 900);

            FixationBag bag = recorder.GetFixation();
            var found = new Dictionary<string, string>();
            for (int i = 0; i < bag.Count(); i++)
                found[bag.GetWord(i)] = bag.GetFixations(i) + "," + bag.GetMsec(i);
            // Words keep their case, so the title "Fixation" and the text "fixation" are separate
            // entries.
            Assert.Equal(2, found.Count);
            Assert.Equal("2,200", found["fixation"]);
            Assert.Equal("1,250", found["Fixation"]);
        }

        [Fact]
        public void RelevantWordsFollowTheTimeAndCountRulesAndShowMarksOnlyThem()
        {
            // Eye tracking article: word:3 "Eye", word:4 "tracking", word:5 "measures".
            this.portal.Open(Properties.Settings.Default.urlPrefix + "Eye_tracking");
            FixationBagRecorder recorder = new FixationBagRecorder(this.portal.Browser);
            Point shortLook = Portal.WordPoint(this.portal.Browser, 3);
            Point longLook = Portal.WordPoint(this.portal.Browser, 4);
            Point twoLooks = Portal.WordPoint(this.portal.Browser, 5);
            // The asserts show the expected rule: one look of 299 ms is too short, one look of 300
            // ms is enough, and two looks count even at 1 ms each.
            recorder.FixationEnd(shortLook.X, shortLook.Y, 299);
            recorder.FixationEnd(longLook.X, longLook.Y, 300);
            recorder.FixationEnd(twoLooks.X, twoLooks.Y, 1);
            recorder.FixationEnd(twoLooks.X, twoLooks.Y, 1);

            Assert.Equal(new[] { "tracking", "measures" }, recorder.Relevant().ToArray());
            Assert.Equal("tracking\r\nmeasures\r\n", recorder.TrackerText());

            this.portal.Browser.Document.InvokeScript("highlightWord", new object[] { "word:1" });
            // Show must clear the earlier mark on word:1 and mark only the spans of the relevant
            // words.
            recorder.Show();
            Assert.Equal("word:4 word:5", this.portal.Browser.Document.InvokeScript(HIGHLIGHTED));

            recorder.Clear();
            recorder.resetHighlights();
            Assert.Empty(recorder.Relevant());
            Assert.Equal(0, recorder.GetFixation().Count());
            Assert.Equal("", recorder.TrackerText());
            Assert.Equal("", this.portal.Browser.Document.InvokeScript(HIGHLIGHTED));
        }

        [Fact]
        public void PageIdsWithoutColonOrNumberOrValueMeanNoWord()
        {
            this.portal.Open("data:text/html,<script>function none(x, y) { return null; } function noColon(x, y) { return 'word7'; } function noNumber(x, y) { return 'word:seven'; } function sum(x, y) { return 'word:' + (x + y); }</script>");
            IdProbe probe = new IdProbe(this.portal.Browser);

            // The function 'sum' returns word:7 only if both coordinates, 3 + 4, reach the page
            // function.
            Assert.Equal(7, probe.Id("sum"));
            Assert.Equal(0, probe.Id("none"));
            Assert.Equal(0, probe.Id("noColon"));
            Assert.Equal(0, probe.Id("noNumber"));
        }
    }
}
