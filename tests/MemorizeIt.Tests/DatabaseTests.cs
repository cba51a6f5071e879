using System;
using System.Collections;
using System.IO;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>CWordsDatabase on a copy of template.dat: the rules the dictionary jobs rest on.</summary>
    public class DatabaseTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "memorizeit-test-" + Guid.NewGuid() + ".mdb");
        private readonly CWordsDatabase db = new CWordsDatabase();

        public DatabaseTests()
        {
            File.Copy(CGeneralFunctions.GetAppPath() + GLOBAL_CONSTANTS.TEMPLATE_DATABASE_NAME, file);
            Assert.True(db.OpenDatabase(file), db.LastErrorDescription);
        }

        public void Dispose()
        {
            db.CloseDatabase();
            File.Delete(file);
        }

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
            Assert.Equal(new[] { "образец", "приIмер" }, new[] { read.Translations[0], read.Translations[1] });
            Assert.Equal(WordStatuses.BeingChecked, read.Status);
            Assert.Equal(3, read.TimesShown);
            Assert.Equal("It's an example.", read.Context);
            Assert.Equal(added, read.DateAdded);
            Assert.Null(db.SelectWord(w.ID + 100));
        }

        [Fact]
        public void TheSameWordAndFormIsNotInsertedTwice()
        {
            Insert("run", "v", DateTime.Now, "", "бежать");
            Assert.Equal(InsertWordErrors.WordAlreadyExists, db.InsertWord(AppTest.Word("run", "v", "управлять")));
            Assert.Equal(InsertWordErrors.Success, db.InsertWord(AppTest.Word("run", "n", "бег")));
            Assert.Equal(2, db.SelectAllWords().Count);
        }

        [Fact]
        public void AllWordsComeOrderedByWord()
        {
            Insert("pear", "n", DateTime.Now, "", "груша");
            Insert("apple", "n", DateTime.Now, "", "яблоко");
            Insert("melon", "n", DateTime.Now, "", "дыня");
            ArrayList all = db.SelectAllWords();
            Assert.Equal(new[] { "apple", "melon", "pear" }, new[] { ((CWord)all[0]).Word, ((CWord)all[1]).Word, ((CWord)all[2]).Word });
        }

        [Fact]
        public void UpdateAndRemoveChangeOnlyTheirWord()
        {
            CWord apple = Insert("apple", "n", DateTime.Now, "", "яблоко");
            CWord pear = Insert("pear", "n", DateTime.Now, "", "груша");
            CWord plum = Insert("plum", "n", DateTime.Now, "", "слива");

            apple.Status = WordStatuses.CompletelyLearned;
            apple.Translations.Add("яблоня");
            Assert.Equal(UpdateWordErrors.Success, db.UpdateWord(apple));
            Assert.Equal(WordStatuses.CompletelyLearned, db.SelectWord(apple.ID).Status);
            Assert.Equal(2, db.SelectWord(apple.ID).Translations.Count);
            Assert.Equal(WordStatuses.NewWord, db.SelectWord(pear.ID).Status);

            Assert.True(db.RemoveWord(pear.ID));
            Assert.True(db.RemoveWord(plum));
            Assert.False(db.RemoveWord(plum.ID));
            Assert.Single(db.SelectAllWords());
        }

        [Fact]
        public void StatusOfAllWordsAndRemovingAll()
        {
            Insert("apple", "n", DateTime.Now, "", "яблоко");
            Insert("pear", "n", DateTime.Now, "", "груша");
            db.SetStatusToAllWords(WordStatuses.BeingChecked);
            foreach (CWord w in db.SelectAllWords()) Assert.Equal(WordStatuses.BeingChecked, w.Status);
            db.RemoveAllWords();
            Assert.Empty(db.SelectAllWords());
        }

        [Fact]
        public void LastSourcesAreNewestFirstWithoutBlanksOrRepeats()
        {
            DateTime day = new DateTime(2024, 1, 1);
            Insert("a", "n", day, "Poe", "1");
            Insert("b", "n", day.AddDays(1), "  ", "1");
            Insert("c", "n", day.AddDays(2), "Twain", "1");
            Insert("d", "n", day.AddDays(3), "Poe", "1");
            Insert("e", "n", day.AddDays(4), "Swift", "1");
            var sources = db.GetListOfLastSources();
            Assert.Equal(new[] { "Swift", "Twain", "Poe" }, new[] { sources[0], sources[1], sources[2] });
            Assert.Equal(3, sources.Count);
        }

        [Fact]
        public void MirrorSwapsTheWordAndItsFirstTranslation()
        {
            Insert("apple", "n", DateTime.Now, "", "яблоко", "яблоня");
            string dir = CGeneralFunctions.GetAppPath() + "Databases/";
            Directory.CreateDirectory(dir);
            string mirror = dir + "mirror-test.mdb";
            File.Copy(CGeneralFunctions.GetAppPath() + GLOBAL_CONSTANTS.TEMPLATE_DATABASE_NAME, mirror, true);
            try
            {
                Assert.True(db.MirrorDictionary("mirror-test"));
                CWordsDatabase other = new CWordsDatabase();
                other.OpenDatabase(mirror);
                CWord w = (CWord)other.SelectAllWords()[0];
                other.CloseDatabase();
                Assert.Equal("яблоко", w.Word);
                Assert.Equal("apple", w.Translations[0]);
                Assert.Single(w.Translations);
            }
            finally { File.Delete(mirror); }
        }

        [Fact]
        public void AMissingFileIsNotOpened()
        {
            CWordsDatabase missing = new CWordsDatabase();
            Assert.False(missing.OpenDatabase(file + ".missing"));
            Assert.NotEqual("", missing.LastErrorDescription);
            Assert.False(File.Exists(file + ".missing"));
        }
    }
}
