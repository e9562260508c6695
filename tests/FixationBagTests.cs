/*
 * Checks FixationBag.Add, whose arguments are the word, the milliseconds and the fixation count.
 * The word is stored trimmed, and a blank word or a zero time or count is dropped, while 1 is
 * enough. Assert.Throws needs exactly ArgumentException for an index below 0 or at Count.
 */
using System;
using Xunit;

namespace Gazillion.Tests
{
    public class FixationBagTests
    {
        [Fact]
        public void AddKeepsTrimmedWordsAndDropsBlankOrNonPositiveRecords()
        {
            FixationBag bag = new FixationBag();
            bag.Add(" wiki ", 250, 1);
            bag.Add("   ", 400, 2);
            bag.Add("time", 0, 3);
            bag.Add("count", 120, 0);
            bag.Add("search", 1, 1);

            Assert.Equal(2, bag.Count());
            Assert.Equal("wiki", bag.GetWord(0));
            Assert.Equal(250, bag.GetMsec(0));
            Assert.Equal(1, bag.GetFixations(0));
            Assert.Equal("search", bag.GetWord(1));
            Assert.Throws<ArgumentException>(() => bag.GetWord(2));
            Assert.Throws<ArgumentException>(() => bag.GetMsec(-1));
            Assert.Throws<ArgumentException>(() => bag.GetFixations(2));
        }
    }
}
