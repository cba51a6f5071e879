/*
 * Drives the reminder window through MainForm. A queued word is shown on demand, and right-clicks
 * on it step the word from new to being checked to completely learned. The queue and the table's
 * sort order decide which word comes next. Clicks reach ReminderForm through its OnMouseDown
 * override, which is invoked by reflection on the UI thread.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>The reminder shows the queued words and the clicks on it change their status.</summary>
    public class ReminderTests : AppTest
    {
        /// <summary>
        /// Clicks "show now", then calls the ticker's Tick handler directly, so a word appears
        /// without waiting out the reminder interval.
        /// </summary>
        private static void ShowNow(MainForm f)
        {
            Ui.Field<ToolStripMenuItem>(f, "mnuItemShowNow").PerformClick();
            Ui.Call(f, "tmrTicker_Tick", null, EventArgs.Empty);
        }

        private static void Click(ReminderForm reminder, MouseButtons button)
        {
            // OnMouseDown is protected, so it is reached through Ui.Call; the event is a single
            // click at (5, 5).
            Ui.Call(reminder, "OnMouseDown", new MouseEventArgs(button, 1, 5, 5, 0));
        }

        /// <summary>
        /// Reads the word back from the database of the form started last, to see what the clicks
        /// stored.
        /// </summary>
        private CWord Stored(int id) { return Form.wdb.SelectWord(id); }

        [Fact]
        public void TheNextWordPopsUpAndRightClicksLearnIt()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            int id = 0;
            Ui.Do(() =>
            {
                f.chkEnableReminder.Checked = true;
                Assert.True(f.tmrTicker.Enabled);
                id = f.wordsQueue.GetCurrentNextWordID();
                ShowNow(f);
                Assert.True(f.reminder.Visible);
                Click(f.reminder, MouseButtons.Right);          // new -> being checked, then it hides
            });
            Assert.Equal(1, Stored(id).TimesShown);
            Assert.Equal(WordStatuses.BeingChecked, Stored(id).Status);
            // Lets the message loop run so the reminder, hidden after the first click, has time to
            // go.
            Ui.Wait(800);
            Ui.Do(() =>
            {
                Assert.False(f.reminder.Visible);
                Assert.True(f.tmrTicker.Enabled);
                ShowNow(f);
                // A word being checked comes up with its translations hidden.
                Assert.True(Ui.Field<bool>(f.reminder, "hideTranslations"));
                Click(f.reminder, MouseButtons.Right);          // reveals the translations only
                Assert.False(Ui.Field<bool>(f.reminder, "hideTranslations"));
                Assert.True(f.reminder.Visible);
                Assert.Equal(WordStatuses.BeingChecked, f.wdb.SelectWord(id).Status);
                Click(f.reminder, MouseButtons.Right);          // being checked -> learned
                Assert.Equal(0, f.wordsQueue.Count);
                Assert.False(f.chkEnableReminder.Checked);
            });
            Assert.Equal(WordStatuses.CompletelyLearned, Stored(id).Status);
            Assert.Equal(2, Stored(id).TimesShown);
            // The closer timer in Ui answered the final message box and kept its caption and text.
            Assert.Contains("Done: You have learned all the words!", Ui.Messages);
            Ui.Do(() =>
            {
                // back on the word tab, the word is shown afresh
                Ui.Field<TabControl>(f, "tabs").SelectedTab = f.tabPreferences;
                Ui.Field<TabControl>(f, "tabs").SelectedTab = f.tabWordsEditing;
                Assert.Equal("2", Ui.Field<TextBox>(f, "txtCounter").Text);
            });
        }

        [Fact]
        public void ADoubleClickedRowComesNextAndTheOrderFollowsTheTableOrChance()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"), Word("pear", "n", "груша"), Word("run", "v", "бежать"));
            Ui.Do(() =>
            {
                f.chkEnableReminder.Checked = true;
                f.tblWords.Sort(0, SortOrder.Ascending);
                ShowNow(f);
                Assert.Equal("pear", f.wordsQueue.NextWord().Word);      // after apple, as in the table

                int row = 2;
                // Double-clicking row 2 makes the word in that row, found by its primary key, the
                // next one to show.
                Ui.Call(f, "tblWords_CellDoubleClick", f.tblWords, new XPTable.Events.CellMouseEventArgs(row, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                Assert.Equal(f.tblWords.TableModel.Rows[row].PrimaryKey, f.wordsQueue.GetCurrentNextWordID());

                f.radOrderRandom.Checked = true;
                ShowNow(f);                                     // the random branch reorders the queue
            });
        }
    }
}
