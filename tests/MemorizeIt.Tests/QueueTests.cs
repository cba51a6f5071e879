/*
 * Checks CWordsQueue by itself, without a form. Words are handed out in turn and wrap to the
 * first. A new ID order keeps the word that is due next. Choosing or removing the next word moves
 * the pointer and raises NextWordChanged.
 */
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>CWordsQueue: the order in which the reminder shows the words.</summary>
    public class QueueTests
    {
        /// <summary>
        /// Builds a queue with one word per ID, in the given order; each word's text is "w" plus
        /// its ID.
        /// </summary>
        private static CWordsQueue Queue(params int[] ids)
        {
            CWordsQueue q = new CWordsQueue();
            foreach (int id in ids) q.AddWord(new CWord { ID = id, Word = "w" + id });
            return q;
        }

        [Fact]
        public void WordsComeInTurnAndWrapAround()
        {
            CWordsQueue q = Queue(1, 2, 3);
            Assert.Equal(new[] { 1, 2, 3, 1 }, new[] { q.NextWord().ID, q.NextWord().ID, q.NextWord().ID, q.NextWord().ID });
            Assert.Null(Queue().NextWord());
        }

        [Fact]
        public void SortingKeepsTheNextWordAndFollowsTheNewOrder()
        {
            CWordsQueue q = Queue(1, 2, 3, 4);
            q.NextWord();                           // 1 shown, 2 is next
            Assert.True(q.Sort(new[] { 4, 3, 2, 1 }));
            Assert.Equal(2, q.GetCurrentNextWordID());
            // From 2, the new order 4,3,2,1 gives 2, then 1, then wraps round to 4.
            Assert.Equal(new[] { 2, 1, 4 }, new[] { q.NextWord().ID, q.NextWord().ID, q.NextWord().ID });
            Assert.False(q.Sort(new[] { 1, 2 }));
        }

        [Fact]
        public void ChoosingAndRemovingTheNextWord()
        {
            CWordsQueue q = Queue(1, 2, 3);
            string next = null;
            q.NextWordChanged += (s, e) => next = e.NextWord;
            q.SetNewNextWordID(3);
            Assert.Equal("w3", next);
            q.RemoveWord(3);
            // Removing 3, the word due next, moves the pointer round to 1.
            Assert.Equal(1, q.NextWord().ID);
            Assert.Equal(2, q.Count);
        }
    }
}
