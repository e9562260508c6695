/*
 * Adds up gaze fixations per word of the page shown in a WebBrowser. Each finished fixation is
 * mapped from screen coordinates to a word id, and its duration and a count of one are added to
 * that word's running totals in two dictionaries keyed by the same ids. These totals are later
 * turned into a FixationBag for searching, a list of relevant words, or page highlights. Clear
 * creates both dictionaries, so the constructor calls it before any fixation arrives.
 */
using System.Collections.Generic;

namespace Gazillion
{
    public class FixationBagRecorder : FixationRecorder
    {
        /// <summary>
        /// A word is relevant when its summed time reaches 300 ms or it was fixated at least twice;
        /// either test alone is enough, so a single 350 ms fixation qualifies.
        /// </summary>
        const int MSEC_THRESHOLD = 300;
        const int TIMES_THRESHOLD = 2;

        private Dictionary<int, int> wordFixations;
        private Dictionary<int, int> wordTimes;

        public FixationBagRecorder(System.Windows.Forms.WebBrowser browser)
            : base(browser)
        {
            Clear();
        }
        
        public override void FixationEnd(int x, int y, int msec)
        {
            int wordId = getWindowWordId(x, y);
            // Id 0 is what getId returns when no word id could be read, so such fixations are
            // dropped.
            if (wordId == 0)
                return;

            // Both dictionaries gain each key together, so they share one key set; for example,
            // fixations of 200 and 150 ms on one word give 350 ms and a count of 2.
            if (!wordTimes.ContainsKey(wordId))
            {
                wordTimes.Add(wordId, msec);
                wordFixations.Add(wordId, 1);
            }
            else
            {
                wordTimes[wordId] = wordTimes[wordId] + msec;
                wordFixations[wordId] = wordFixations[wordId] + 1;
            }
        }

        public override void Clear()
        {
            wordTimes = new Dictionary<int, int>();
            wordFixations = new Dictionary<int, int>();
        }

        public override FixationBag GetFixation()
        {
            FixationBag retval = new FixationBag();

            foreach (int wordId in wordFixations.Keys)
            {
                int times = wordTimes[wordId];
                int counts = wordFixations[wordId];
                // Counts start at 1 and only grow, so this test holds for every stored word.
                if (counts > 0)
                {
                    string word = getWord(wordId);
                    // An empty word from the page script is skipped instead of being passed to
                    // FixationBag.Add.
                    if (word == "")
                        continue;
                    retval.Add(word, times, counts);
                }
            }

            return retval;
        }

        public override ICollection<string> Relevant()
        {
            List<string> retval = new List<string>();

            foreach (int wordId in wordFixations.Keys)
            {
                if (IsRelevant(wordId))
                {
                    string word = getWord(wordId);
                    if (word == "")
                        continue;
                    retval.Add(word);
                }
            }

            return retval;
        }

        public override void Show()
        {
            // Earlier highlights are cleared first, so only words that are relevant now stay
            // marked.
            resetHighlights();

            foreach (int wordId in wordFixations.Keys)
            {
                if (IsRelevant(wordId))
                {
                    highlightWord(wordId);
                }
            }
        }

        private bool IsRelevant(int wordId)
        {
            return wordTimes[wordId] >= MSEC_THRESHOLD || wordFixations[wordId] >= TIMES_THRESHOLD;
        }
    }
}
