/*
 * Stores fixation records, each a trimmed word with its total milliseconds and fixation count, in
 * three parallel lists that share one index. Records can only be appended. Invalid input is
 * dropped without error, and each getter checks the index against the record count before reading.
 */
using System;
using System.Collections.Generic;

namespace Gazillion
{
    public class FixationBag
    {
        IList<string> words;
        IList<int> msecTotal;
        IList<int> fixationCounts;
        /// <summary>
        /// Number of stored records, which equals the length of each list because Add appends to
        /// all three together.
        /// </summary>
        int current;

        public FixationBag()
        {
            words = new List<string>();
            msecTotal = new List<int>();
            fixationCounts = new List<int>();
            current = 0;
        }

        public void Add(string word, int msec, int fixations)
        {
            // Trimming comes before the emptiness check, so a word of only spaces is rejected.
            word = word.Trim();
            // Zero or negative times or counts are ignored rather than reported.
            if (word.Length == 0 || msec < 1 || fixations < 1)
                return;
            words.Add(word);
            msecTotal.Add(msec);
            fixationCounts.Add(fixations);
            current++;
        }

        public string GetWord(int id)
        {
            if (id < 0 || !(id < current))
            {
                throw new ArgumentException("Fixation record out of range");
            }
            return words[id];
        }

        public int GetMsec(int id)
        {
            if (id < 0 || !(id < current))
            {
                throw new ArgumentException("Fixation record out of range");
            }
            return msecTotal[id];
        }

        public int GetFixations(int id)
        {
            if (id < 0 || !(id < current))
            {
                throw new ArgumentException("Fixation record out of range");
            }
            return fixationCounts[id];
        }

        public int Count()
        {
            return current;
        }
    }
}
