/*
 * Each test gets its own copy of the template database under a temporary name, opened in the
 * constructor and closed and deleted in Dispose, which xUnit calls after every test. Words go in
 * through Insert or db.InsertWord and are read back through the same open CWordsDatabase, except
 * in the sources test, where a second instance opens the same file.
 */
using System;
using System.IO;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>CWordsDatabase on a copy of template.dat: the rules that the dictionaries rest on.</summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// The Guid makes the file name unique for each test instance, so no two tests share a
        /// database file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "memorizeit-test-" + Guid.NewGuid() + ".mdb");
        private readonly CWordsDatabase db = new CWordsDatabase();

        public DatabaseTests()
        {
            File.Copy(CGeneralFunctions.GetAppPath() + GLOBAL_CONSTANTS.TEMPLATE_DATABASE_NAME, file);
            // If opening fails, the assertion message is the database's own error description.
            Assert.True(db.OpenDatabase(file), db.LastErrorDescription);
        }

        public void Dispose()
        {
            db.CloseDatabase();
            File.Delete(file);
        }

        /// <summary>
        /// Sets the date and source after building the word because GetListOfLastSources orders and
        /// filters on them; an insert that does not succeed stops the test here.
        /// </summary>
        private CWord Insert(string word, string form, DateTime added, string source, params string[] translations)
        {
            CWord w = AppTest.Word(word, form, translations);
            w.DateAdded = added;
            w.Source = source;
            Assert.Equal(InsertWordErrors.Success, db.InsertWord(w));
            return w;
        }

        [Fact]
        public void AnInsertedWordReadsBackWithItsIdAndFields()
        {
            // The fixed time has whole seconds, so the equality check below shows DateAdded comes
            // back to the second.
            DateTime added = new DateTime(2024, 5, 6, 7, 8, 9);
            CWord w = AppTest.Word("example", "n", "образец", "при|мер");
            w.Transcription = "Ig'zQ:mpl";
            w.Context = "It's an example.";
            w.Source = "book";
            w.Status = WordStatuses.BeingChecked;
            w.TimesShown = 3;
            w.DateAdded = added;
            Assert.Equal(InsertWordErrors.Success, db.InsertWord(w));
            Assert.True(w.ID > 0);

            CWord read = db.SelectWord(w.ID);
            Assert.Equal("example", read.Word);
            Assert.Equal("n", read.WordForm);
            Assert.Equal("Ig'zQ:mpl", read.Transcription);
            // The pipe in "при|мер" is expected back as a capital I, so a translation holding "|"
            // is not read back verbatim.
            Assert.Equal(new[] { "образец", "приIмер" }, new[] { read.Translations[0], read.Translations[1] });
            Assert.Equal(WordStatuses.BeingChecked, read.Status);
            Assert.Equal(3, read.TimesShown);
            Assert.Equal("It's an example.", read.Context);
            Assert.Equal(added, read.DateAdded);
            // An ID with no row gives null.
            Assert.Null(db.SelectWord(w.ID + 100));
        }

        [Fact]
        public void LastSourcesAreNewestFirstWithoutBlanksOrRepeats()
        {
            // Traced newest first: Swift (day 4), Poe (day 3), Twain (day 2), the whitespace-only
            // source (day 1) is dropped as blank, and Poe (day 0) is dropped as a repeat, leaving
            // three.
            DateTime day = new DateTime(2024, 1, 1);
            Insert("a", "n", day, "Poe", "1");
            Insert("b", "n", day.AddDays(1), "  ", "1");
            Insert("c", "n", day.AddDays(2), "Twain", "1");
            Insert("d", "n", day.AddDays(3), "Poe", "1");
            Insert("e", "n", day.AddDays(4), "Swift", "1");
            var sources = db.GetListOfLastSources();
            Assert.Equal(new[] { "Swift", "Poe", "Twain" }, new[] { sources[0], sources[1], sources[2] });
            Assert.Equal(3, sources.Count);

            // past 100 sources the newest are kept, and the list leaves the file free for others
            for (int i = 0; i < 100; i++) Insert("w" + i, "n", day.AddDays(5 + i), "s" + i, "1");
            // With s0 to s99 added on days 5 to 104 there are 103 distinct sources; the cap of 100
            // keeps s99 first and s0 last, so Swift, Poe and Twain fall off.
            sources = db.GetListOfLastSources();
            Assert.Equal(100, sources.Count);
            Assert.Equal(new[] { "s99", "s0" }, new[] { sources[0], sources[99] });
            // db is still open while this second instance inserts into the same file.
            CWordsDatabase other = new CWordsDatabase();
            other.OpenDatabase(file);
            Assert.Equal(InsertWordErrors.Success, other.InsertWord(AppTest.Word("x", "n", "1")));
            other.CloseDatabase();
        }

        [Fact]
        public void ChangesToAllWordsSucceedWhateverTheirNumber()
        {
            Insert("a", "n", DateTime.Today, "", "1");
            Insert("b", "n", DateTime.Today, "", "1");
            Assert.True(db.SetStatusToAllWords(WordStatuses.CompletelyLearned));
            // The second call runs on an empty table and must still report success, so affecting
            // zero rows is not a failure.
            Assert.True(db.RemoveAllWords());
            Assert.True(db.RemoveAllWords());
        }

        [Fact]
        public void AMissingFileIsNotOpened()
        {
            CWordsDatabase missing = new CWordsDatabase();
            // A path that does not exist gives false rather than an exception, with a non-empty
            // error description.
            Assert.False(missing.OpenDatabase(file + ".missing"));
            Assert.NotEqual("", missing.LastErrorDescription);
        }
    }
}
