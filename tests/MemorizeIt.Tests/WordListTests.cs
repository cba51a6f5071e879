/*
 * Exercises the word tab of MainForm and the add-word form: selecting, finding and sorting rows,
 * saving edits, and editing translation lists. It also covers removing words, setting statuses for
 * all, and parsing a pasted dictionary entry into a new word. Each test changes controls on the UI
 * thread, then reads the dictionary through Form.wdb, or Ui.Messages for the error boxes, to see
 * what was stored.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using XPTable.Models;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>Browsing, editing, removing and adding words in the main window.</summary>
    public class WordListTests : AppTest
    {
        /// <summary>
        /// Returns the row whose first cell holds the word, or -1; sorting changes the table's
        /// order, so rows are found by text.
        /// </summary>
        private static int RowOf(MainForm f, string word)
        {
            for (int i = 0; i < f.tblWords.RowCount; i++)
                if (f.tblWords.TableModel.Rows[i].Cells[0].Text == word) return i;
            return -1;
        }

        private static void Select(MainForm f, string word)
        {
            f.tblWords.TableModel.Selections.SelectCell(RowOf(f, word), 0);
        }

        private CWord Stored(string word)
        {
            // Reads the word back from the form's database: the first match by text, or null if it
            // is not stored.
            foreach (CWord w in Form.wdb.SelectAllWords()) if (w.Word == word) return w;
            return null;
        }

        [Fact]
        public void SelectingARowShowsTheWordAndALetterOrAHeaderClickFindsAndSorts()
        {
            MainForm f = Start(Word("apple", "n", "яблоко", "яблоня"), Word("run", "v", "бежать"), Word("pear", "n", "груша"));
            Ui.Do(() =>
            {
                Select(f, "apple");
                Assert.Equal("apple", Ui.Field<TextBox>(f, "txtWord").Text);
                Assert.True(f.radNoun.Checked);
                Assert.Equal(2, f.tblTranslations.RowCount);
                Assert.Equal("яблоня", f.tblTranslations.TableModel.Rows[1].Cells[0].Text);
                Assert.Equal(0, f.sLearningStatus.CurrentStatus);

                // Typing a letter in the table selects a word that starts with it; "run" is the
                // only such word here.
                Ui.Call(f, "tblWords_KeyPress", f.tblWords, new KeyPressEventArgs('r'));
                Assert.Equal("run", f.tblWords.SelectedItems[0].Cells[0].Text);

                // sorting remembers the column and the order, and keeps the word being edited
                Ui.Field<TextBox>(f, "txtWord").Text = "runs";
                f.tblWords.Sort(0, SortOrder.Ascending);
                Assert.Equal(new[] { "apple", "pear", "run" }, new[] { f.tblWords.TableModel.Rows[0].Cells[0].Text, f.tblWords.TableModel.Rows[1].Cells[0].Text, f.tblWords.TableModel.Rows[2].Cells[0].Text });
                Assert.True(f.prefs.LastSortedAscending);
                Assert.Equal(0, f.prefs.LastSortedColumn);
                Assert.Equal("runs", Ui.Field<TextBox>(f, "txtWord").Text);
            });
        }

        [Fact]
        public void SavingChangesWritesTheWordAndMarksItLearned()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"), Word("run", "v", "бежать"));
            Ui.Do(() =>
            {
                Select(f, "apple");
                f.tblTranslations.TableModel.Rows[0].Cells[0].Text = "плод";
                // Status 2 of the control is saved as CompletelyLearned, as checked below.
                f.sLearningStatus.CurrentStatus = 2;
                f.btnCommitChanges.PerformClick();
            });
            CWord stored = Stored("apple");
            Assert.Equal("плод", stored.Translations[0]);
            Assert.Equal(WordStatuses.CompletelyLearned, stored.Status);
            Ui.Do(() =>
            {
                // The learned row is coloured, the learned count is 1, and the reminder queue
                // holds one word.
                Assert.Equal(GLOBAL_CONSTANTS.LEARNED_WORD_BACKGROUND_COLOR, f.tblWords.TableModel.Rows[RowOf(f, "apple")].BackColor);
                Assert.Equal("1", f.statusLearntWordsCount.Text);
                Assert.Equal(1, f.wordsQueue.Count);
            });
        }

        [Fact]
        public void AWordWithoutTextOrTranslationsIsNotSaved()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                Select(f, "apple");
                // Both commits fail, first because the word text is empty, then because the
                // translations are cleared; each error is a box caught by Ui.
                Ui.Field<TextBox>(f, "txtWord").Text = "";
                f.btnCommitChanges.PerformClick();
                Ui.Field<TextBox>(f, "txtWord").Text = "pear";
                f.tblTranslations.TableModel.Rows.Clear();
                f.btnCommitChanges.PerformClick();
            });
            Assert.Equal(new[] { "Error: The word is not set.", "Error: The translations of the word are not set." }, Ui.Messages.ToArray());
            // Neither failed commit touched the stored word.
            Assert.Equal("яблоко", Stored("apple").Translations[0]);
        }

        [Fact]
        public void TranslationsAreAddedMovedAndRemovedUpToEight()
        {
            MainForm f = Start(Word("apple", "n", "яблоко", "яблоня"));
            Ui.Do(() =>
            {
                Select(f, "apple");
                f.tblTranslations.TableModel.Selections.SelectCell(1, 0);
                // Moving row 1 up swaps it with row 0, and the selection moves with it.
                f.btnMoveUp.PerformClick();
                Assert.Equal("яблоня", f.tblTranslations.TableModel.Rows[0].Cells[0].Text);
                Assert.Equal(0, f.tblTranslations.SelectedIndicies[0]);
                // Two rows plus six added make eight, the limit: the add button turns off, and it
                // comes back after one removal.
                for (int i = 0; i < 6; i++) f.btnAddTranslation.PerformClick();
                Assert.Equal(8, f.tblTranslations.RowCount);
                Assert.False(f.btnAddTranslation.Enabled);
                f.tblTranslations.TableModel.Selections.SelectCell(7, 0);
                f.btnRemoveTranslation.PerformClick();
                Assert.Equal(7, f.tblTranslations.RowCount);
                Assert.True(f.btnAddTranslation.Enabled);
            });
        }

        [Fact]
        public void RemovingOneWordOrAllAndSettingAllStatuses()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"), Word("run", "v", "бежать"), Word("pear", "n", "груша"));
            Ui.Do(() =>
            {
                Select(f, "run");
                f.btnRemoveWord.PerformClick();
                Assert.Equal(2, f.tblWords.RowCount);
                Assert.Equal(-1, RowOf(f, "run"));
                // The row and the database record both go.
                Assert.Equal(2, f.wdb.SelectAllWords().Count);

                // Every remaining word becomes learned, 2 in all; setting all to being checked
                // then puts both back in the queue.
                Ui.Field<ToolStripMenuItem>(f, "mnuItemSetLearnedStatusToAll").PerformClick();
                Assert.Equal("2", f.statusLearntWordsCount.Text);
                Assert.False(f.chkEnableReminder.Checked);
                Ui.Field<ToolStripMenuItem>(f, "mnuItemSetBeingCheckedStatusToAll").PerformClick();
                Assert.Equal(2, f.wordsQueue.Count);

                // Remove all asks first: Cancel keeps the words, and OK empties the table and the
                // database.
                Ui.Answer = DialogResult.Cancel;
                Ui.Field<ToolStripMenuItem>(f, "mnuItemRemoveAll").PerformClick();
                Assert.Equal(2, f.tblWords.RowCount);
                Ui.Answer = DialogResult.OK;
                Ui.Field<ToolStripMenuItem>(f, "mnuItemRemoveAll").PerformClick();
                Assert.Equal(0, f.tblWords.RowCount);
                Assert.Equal("0", f.statusWordsCount.Text);
            });
            Assert.Empty(Form.wdb.SelectAllWords());
        }

        /// <summary>
        /// A sample entry: the headword with a bracketed transcription and the part-of-speech
        /// letter, then numbered translations on their own lines.
        /// </summary>
        private static string Entry = "example [Ig'zQ:mpl] n" + System.Environment.NewLine + "1. образец" + System.Environment.NewLine + "2. пример";

        private static void Paste(MainForm f, string text)
        {
            // The add button opens frmAdd; Parse then splits the pasted text into its fields.
            f.btnAddWord.PerformClick();
            f.frmAdd.txtPlainText.Text = text;
            f.frmAdd.btnParse.PerformClick();
        }

        [Fact]
        public void APastedEntryIsParsedAndAddedOnce()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                Paste(f, Entry);
                Assert.Equal("example", f.frmAdd.txtWord.Text);
                Assert.Equal("Ig'zQ:mpl", f.frmAdd.txtTranscription.Text);
                Assert.True(f.frmAdd.radNoun.Checked);
                Assert.Equal(2, f.frmAdd.tblTranslations.RowCount);
                f.frmAdd.btnAddToDatabase.PerformClick();
            });
            // The add form closes by itself after a successful add; the wait gives it time.
            Ui.Wait(200);
            Ui.Do(() =>
            {
                Assert.Null(f.frmAdd);
                Assert.Equal(2, f.tblWords.RowCount);
                Assert.Equal("example", f.tblWords.SelectedItems[0].Cells[0].Text);
                Paste(f, Entry);
                // Adding the same entry again fails as a duplicate, and the add form stays open.
                f.frmAdd.btnAddToDatabase.PerformClick();
                Assert.NotNull(f.frmAdd);
                // Clearing empties the word and its translations, so the next two adds fail, first
                // on the missing word and then on the missing translations.
                f.frmAdd.btnClearWordInfo.PerformClick();
                f.frmAdd.btnAddToDatabase.PerformClick();
                f.frmAdd.txtWord.Text = "word";
                f.frmAdd.btnAddToDatabase.PerformClick();
                f.frmAdd.Close();
            });
            Assert.Equal(new[] { "Error: The word already exists in the database", "Error: The word is not set.", "Error: The translations of the word are not set." }, Ui.Messages.ToArray());
            // Only apple and the first example were stored.
            Assert.Equal(2, Form.wdb.SelectAllWords().Count);
        }

        [Fact]
        public void AWordAddedToAnotherDictionaryIsCopiedThere()
        {
            // The second dictionary file must exist before Start so that the add form's dictionary
            // list offers it.
            File.Copy(Dir + GLOBAL_CONSTANTS.TEMPLATE_DATABASE_NAME, Databases + "other.mdb");
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                Paste(f, Entry);
                f.frmAdd.cboDictionary.SelectedIndex = f.frmAdd.cboDictionary.Items.IndexOf("other");
                f.frmAdd.btnAddToDatabase.PerformClick();
                // A word added to another dictionary leaves the open one as it was.
                Assert.Equal(1, f.tblWords.RowCount);
                Assert.Single(f.wdb.SelectAllWords());
            });
            CWordsDatabase other = new CWordsDatabase();
            other.OpenDatabase(Databases + "other.mdb");
            Assert.Equal("example", ((CWord)other.SelectAllWords()[0]).Word);
            other.CloseDatabase();
        }
    }
}
