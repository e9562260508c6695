/*
 * Drives a search page in a WebBrowser by building a query from free text and, optionally,
 * fixation cues taken from a recorder. Navigating to that query loads results, which are then read
 * back through page script calls. Freetext and Suggest start a new search that keeps only one of
 * the two inputs, while ChangeFreetext and ChangeCues replace one input and keep the other. Each
 * of these navigates through Refresh and empties the result list, so UpdateResults must be called
 * later, once the page has loaded, to fill it. SearchResult holds one hit's title, page and
 * description, read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Gazillion
{
    class Search
    {      
        private string freetext;
        private FixationBag fixations;
        /// <summary>
        /// Filled only by UpdateResults; every Refresh replaces it with an empty list.
        /// </summary>
        private ICollection<SearchResult> result;
        private System.Windows.Forms.WebBrowser browser;

        public Search(System.Windows.Forms.WebBrowser browser)
        {
            this.browser = browser;
            Clear();
        }

        public void Clear()
        {
            this.freetext = "";
            result = new List<SearchResult>();
            fixations = new FixationBag();
        }
        
        public void Freetext(string freetext)
        {
            this.freetext = freetext;
            result = new List<SearchResult>();
            fixations = new FixationBag();
            Refresh();
        }

        public void Suggest(FixationRecorder history)
        {
            this.freetext = "";
            result = new List<SearchResult>();
            fixations = history.GetFixation();
            Refresh();
        }

        public void ChangeFreetext(string freetext)
        {
            this.freetext = freetext;
            Refresh();
        }

        public void ChangeCues(FixationRecorder history)
        {
            fixations = history.GetFixation();
            Refresh();
        }

        /// <summary>
        /// Asks the loaded page for its count, so this can be true while Empty is still true before
        /// UpdateResults runs.
        /// </summary>
        public bool HasSearchResults()
        {
            return getResultCount() > 0;
        }

        public bool Empty()
        {
            return result.Count == 0;
        }

        public bool HasFreetext()
        {
            return freetext.Length > 0;
        }
        
        /// <summary>
        /// Appends rather than replaces, so calling it twice without a Refresh in between adds each
        /// result twice.
        /// </summary>
        public void UpdateResults()
        {
            int count = getResultCount();
            for (int i = 0; i < count; i++)
            {
                result.Add(getResult(i));
            }
        }

        public ICollection<SearchResult> Result()
        {
            return result;
        }

        private void Refresh()
        {
            result = new List<SearchResult>();
            StringBuilder url = new StringBuilder();
            
            // With free text "red fox" and one cue word "fox" fixated 2 times for 350 ms, the
            // string becomes red%20fox&fox=2,350; each cue adds &word=count,msec in bag order.
            url.Append(Uri.EscapeDataString(freetext));

            if (fixations.Count() > 0)
                for (int i = 0; i < fixations.Count(); i++)
                    url.Append("&").Append(Uri.EscapeDataString(fixations.GetWord(i))).Append("=").Append(fixations.GetFixations(i)).Append(",").Append(fixations.GetMsec(i));

            // The built string, its text and words escaped, is appended to the urlSearch prefix.
            browser.Navigate(Properties.Settings.Default.urlSearch + url.ToString());
        }

        protected int getResultCount()
        {
            // A null reply from the page script converts to 0.
            return Convert.ToInt32(browser.Document.InvokeScript("resultCount"));
        }

        protected SearchResult getResult(int resultId)
        {
            // The range check calls the page script again, so fetching one result takes four
            // script calls.
            if (resultId < 0 || resultId >= getResultCount()) throw new Exception("SearchResult resultId not in range");
            
            string page = (string)browser.Document.InvokeScript("resultPage", new String[] { ""+resultId });
            string title = (string)browser.Document.InvokeScript("resultTitle", new String[] { ""+resultId });
            string description = (string)browser.Document.InvokeScript("resultDescription", new String[] { ""+resultId });

            // Page and title must be non-empty, while an empty description is accepted and only a
            // null one is rejected.
            if (page == null || page == "" || title == null || title == "" || description == null) throw new Exception("SearchResult not found in page");
            return new SearchResult(title, page, description);
        }
    }

    class SearchResult
    {
        private string title;
        private string description;
        private string page;
        public string Title { get { return title; } }
        public string Description { get { return description; } }
        public string Page { get { return page; } }

        /// <summary>
        /// Arguments come in the order title, page, description, which differs from the order of
        /// the fields.
        /// </summary>
        public SearchResult(string title, string page, string description)
        {
            this.title = title;
            this.description = description;
            this.page = page;
        }
    }
}
