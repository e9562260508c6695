/*
 * Base for recorders that receive eye-tracker fixation callbacks and relate them to words in a
 * hosted WebBrowser page. It reaches the page only through InvokeScript, calling named script
 * functions to map screen points to ids of the form prefix:number, fetch a word's text, and set or
 * reset highlights. Subclasses decide what to store, and the three fixation callbacks do nothing
 * unless overridden.
 */
using System;
using System.Collections.Generic;

namespace Gazillion
{
    public abstract class FixationRecorder
    {
        protected System.Windows.Forms.WebBrowser browser;

        public abstract FixationBag GetFixation();
        public abstract void Clear();
        public abstract ICollection<string> Relevant();
        public abstract void Show();
        public void resetHighlights()
        {
            browser.Document.InvokeScript("resetHighlights");
        }

        public FixationRecorder(System.Windows.Forms.WebBrowser browser)
        {
            this.browser = browser;
        }

        public virtual void FixationStart(int x, int y, int msec) 
        { }
        public virtual void FixationUpdate(int x, int y, int msec) 
        { }
        public virtual void FixationEnd(int x, int y, int msec) 
        { }

        public string TrackerText()
        {
            string retval = "";
            // Each relevant word is followed by CRLF, so words a and b give "a\r\nb\r\n", and an
            // empty list gives an empty string.
            foreach (string word in Relevant())
                retval = retval + word + "\r\n";

            return retval;
        }

        protected int getWindowSegmentId(int x, int y)
        {
            return getId("getWindowSegmentId", x, y);
        }

        protected int getWindowWordId(int x, int y)
        {
            return getId("getWindowWordId", x, y);
        }

        protected string getWord(int wordId)
        {
            // Id 0 is the value getId uses for no hit, so no script call is made for it.
            if (wordId == 0) // word:0
                return "";
            return (string)browser.Document.InvokeScript("getWord", new string[] { "word:" + wordId });
        }

        protected void highlightWord(int wordId)
        {
            if (wordId == 0)
                return;
            browser.Document.InvokeScript("highlightWord", new string[] { "word:" + wordId });
        }

        protected int getId(string funName, int x, int y)
        {
            string retval = (string)browser.Document.InvokeScript(funName, new Object[] { x, y });
            if (retval == null)
                return 0;
            // The reply is split on colons and its second part is parsed, so "word:17" yields 17;
            // a reply with no colon, or with a non-number after it, lands in the catch and yields
            // 0.
            string[] parts = retval.Split(':');
            try
            {
                return Convert.ToInt32(parts[1]);
            }
            catch
            {
                return 0;
            }
        }
    }
}
