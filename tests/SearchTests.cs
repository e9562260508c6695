/*
 * Checks Search against the portal stub's search page. Search builds the query URL from typed text
 * and from gaze cues taken from a FixationBagRecorder, and it reads the results back through the
 * page's result functions. The stub ranks results by score, with ties in title order, so the
 * expected title lists follow from the article texts.
 */
using System;
using System.Drawing;
using System.Linq;
using Xunit;

namespace Gazillion.Tests
{
    public class SearchTests : IClassFixture<PortalBrowser>
    {
        private PortalBrowser portal;

        public SearchTests(PortalBrowser portal)
        {
            this.portal = portal;
        }

        private class ResultProbe : Search
        {
            public ResultProbe(System.Windows.Forms.WebBrowser browser)
                : base(browser)
            {
            }

            public SearchResult Get(int resultId)
            {
                return getResult(resultId);
            }
        }

        private string[] Titles(Search search)
        {
            // Results are read from the page only here; before this call Empty stays true even
            // when the page already shows results.
            search.UpdateResults();
            return search.Result().Select(r => r.Title).ToArray();
        }

        private string Query()
        {
            string url = this.portal.Browser.Url.OriginalString;
            // Strips the search URL prefix and unescapes the rest, leaving the typed text and the
            // cues as they were sent.
            return Uri.UnescapeDataString(url.Substring(Properties.Settings.Default.urlSearch.Length));
        }

        [Fact]
        public void FreetextReadsBackThePortalsResultsInItsOrder()
        {
            Search search = new Search(this.portal.Browser);
            Assert.True(search.Empty());
            Assert.False(search.HasFreetext());

            this.portal.Load(() => search.Freetext("eye fixation"));
            Assert.True(search.HasFreetext());
            Assert.True(search.HasSearchResults());
            Assert.True(search.Empty());
            Assert.Equal(new[] { "Eye tracking", "Fixation", "Reading", "Wikipedia" }, Titles(search));
            Assert.False(search.Empty());
            Assert.Equal("Eye_tracking", search.Result().First().Page);
            Assert.Equal("Eye tracking measures where a person looks on a screen.", search.Result().First().Description);

            this.portal.Load(() => search.Freetext("zebra"));
            Assert.False(search.HasSearchResults());
            Assert.True(search.Empty());
        }

        [Fact]
        public void GazeCuesRankTheResultsAndSurviveTextChanges()
        {
            Search search = new Search(this.portal.Browser);
            this.portal.Load(() => search.Freetext("eye fixation"));

            // Search engine article: word:2 is the "engine" of its title.
            this.portal.Open(Properties.Settings.Default.urlPrefix + "Search_engine");
            FixationBagRecorder recorder = new FixationBagRecorder(this.portal.Browser);
            Point engine = Portal.WordPoint(this.portal.Browser, 2);
            // Two ended fixations on the same word, of 150 and 50 ms, make the cue engine=2,200.
            // The stub weighs this cue 2 + 200 / 1000 = 2.2 per occurrence of "engine".
            recorder.FixationEnd(engine.X, engine.Y, 150);
            recorder.FixationEnd(engine.X, engine.Y, 50);

            this.portal.Load(() => search.ChangeCues(recorder));
            Assert.Equal("eye fixation&engine=2,200", Query());
            Assert.Equal(new[] { "Search engine", "Eye tracking", "Fixation", "Relevance feedback", "Reading", "Wikipedia" }, Titles(search));

            // Replacing the typed text keeps the cues from before.
            this.portal.Load(() => search.ChangeFreetext("camera"));
            Assert.Equal("camera&engine=2,200", Query());
            Assert.Equal(new[] { "Search engine", "Relevance feedback", "Eye tracking" }, Titles(search));

            this.portal.Open(Properties.Settings.Default.urlPrefix + "Search_engine");
            // Suggest sends only the cues, so the typed part before the & is empty.
            this.portal.Load(() => search.Suggest(recorder));
            Assert.Equal("&engine=2,200", Query());
            Assert.Equal(new[] { "Search engine", "Relevance feedback" }, Titles(search));
        }

        [Fact]
        public void ResultsNeedAPageAndATitleButNotADescription()
        {
            this.portal.Open("data:text/html,<script>function resultCount() { return 3; } function resultPage(i) { return ['', 'Fixation', 'Reading'][i]; } function resultTitle(i) { return ['Gaze', '', 'Reading'][i]; } function resultDescription(i) { return ['One.', 'Two.', ''][i]; }</script>");
            ResultProbe probe = new ResultProbe(this.portal.Browser);

            // Assert.Throws matches the exact type, so getResult must throw a plain Exception for
            // a missing page or title. Index 3 is beyond the three results the page reports.
            Assert.Throws<Exception>(() => probe.Get(0));
            Assert.Throws<Exception>(() => probe.Get(1));
            Assert.Equal("", probe.Get(2).Description);
            Assert.Throws<Exception>(() => probe.Get(3));
        }
    }
}
