/*
 * Drives MainForm through its buttons and checks both the form's controls and the files in the
 * Databases folder. Ui.OnDialog is set before the click that opens the new-dictionary dialog, and
 * its handler fills in the name and presses Create or Cancel. Ui.Messages collects the messages
 * shown, in order.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>Creating, switching to, mirroring and deleting dictionaries.</summary>
    public class DictionaryTests : AppTest
    {
        /// <summary>
        /// The handler receives the dialog as a Form, so this cast holds only while
        /// NewDictionaryForm is the dialog opened.
        /// </summary>
        private static void Name(Form dialog, string name)
        {
            NewDictionaryForm form = (NewDictionaryForm)dialog;
            form.txtName.Text = name;
            form.btnCreate.PerformClick();
        }

        [Fact]
        public void ANewDictionaryIsCreatedFromTheTemplateAndOpened()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.OnDialog = d => Name(d, "second");
            Ui.Do(() => f.btnCreateDictionary.PerformClick());
            // The file is the dictionary name plus ".mdb" in the Databases folder.
            Assert.True(File.Exists(Databases + "second.mdb"));
            Ui.Do(() =>
            {
                Assert.Equal("second", f.cboCurrentDictionary.Text);
                Assert.Equal("second.mdb", f.prefs.DatabaseFilename);
                // The new dictionary starts empty; switching the combo back to "words" reloads the
                // single word given to Start.
                Assert.Equal(0, f.tblWords.RowCount);
                f.cboCurrentDictionary.SelectedIndex = f.cboCurrentDictionary.Items.IndexOf("words");
                Assert.Equal(1, f.tblWords.RowCount);
            });
        }

        [Fact]
        public void ABadOrTakenNameCreatesNothingAndCancelCloses()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            NewDictionaryForm dialog = null;
            Ui.OnDialog = d =>
            {
                dialog = (NewDictionaryForm)d;
                // After each rejected name the dialog stays open, so the next Name call and Cancel
                // act on the same form.
                Name(d, "bad/name");
                Name(d, "words");
                dialog.btnCancel.PerformClick();
            };
            Ui.Do(() => f.btnCreateDictionary.PerformClick());
            Assert.False(dialog.bDictionaryWasCreated);
            // "bad/name" fails as an invalid file name and "words" fails because words.mdb exists,
            // in that order.
            Assert.Equal(new[] { "Error: Invalid database file name", "Error: The database file already exists" }, Ui.Messages.ToArray());
            // Only words.mdb is in the folder, so neither attempt left a file behind.
            Assert.Single(Directory.GetFiles(Databases));
        }

        [Fact]
        public void AMirrorDictionaryHoldsTheTranslationsAsWords()
        {
            MainForm f = Start(Word("apple", "n", "яблоко", "яблоня"), Word("run", "v", "бежать"));
            Ui.OnDialog = d => Name(d, "mirror");
            Ui.Do(() => f.btnCreateMirrorDictionary.PerformClick());
            Ui.Do(() =>
            {
                Assert.Equal("mirror", f.cboCurrentDictionary.Text);
                // Two rows, not three: the second translation "яблоня" does not become a word of
                // its own.
                Assert.Equal(2, f.tblWords.RowCount);
                CWord mirrored = null;
                foreach (CWord w in f.wdb.SelectAllWords()) if (w.Word == "яблоко") mirrored = w;
                Assert.Equal("apple", mirrored.Translations[0]);
                Assert.Single(mirrored.Translations);
                Assert.False(f.wdb.MirrorDictionary("missing"));    // no such dictionary file: a failure
            });
        }

        [Fact]
        public void DeletingADictionaryRemovesItsFile()
        {
            // Copied before Start so "old" is among the listed dictionaries when the form opens.
            File.Copy(Dir + GLOBAL_CONSTANTS.TEMPLATE_DATABASE_NAME, Databases + "old.mdb");
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                f.cboCurrentDictionary.SelectedIndex = f.cboCurrentDictionary.Items.IndexOf("old");
                f.btnDeleteDictionary.PerformClick();
                Assert.Equal(-1, f.cboCurrentDictionary.Items.IndexOf("old"));
                // After the deletion the table shows the one word of "words" again.
                Assert.Equal(1, f.tblWords.RowCount);
            });
            Assert.Single(Ui.Messages);                         // the confirmation, no database error
            Stopwatch watch = Stopwatch.StartNew();
            while (File.Exists(Databases + "old.mdb") && watch.ElapsedMilliseconds < 15000) Thread.Sleep(200);
            Assert.False(File.Exists(Databases + "old.mdb"));
            // Deleting "old" leaves the other dictionary's file in place.
            Assert.True(File.Exists(Databases + "words.mdb"));
        }
    }
}
