/*
 * Checks how MainForm starts. With two words in the default dictionary, the combo, table and
 * status counts are filled. A second instance, created with true, reports that one is already
 * running and closes.
 */
using System.IO;
using Xunit;

namespace MemorizeIt.Tests
{
    public class StartTests : AppTest
    {
        [Fact]
        public void LoadListsTheDictionariesAndFillsTheWordTable()
        {
            MainForm form = Start(Word("apple", "n", "яблоко"), Word("run", "v", "бежать", "управлять"));
            Ui.Do(() =>
            {
                Assert.Equal("words", form.cboCurrentDictionary.Text);
                Assert.Equal(2, form.tblWords.RowCount);
                Assert.Equal("2", form.statusWordsCount.Text);
                Assert.Equal("0", form.statusLearntWordsCount.Text);
            });
        }

        [Fact]
        public void ASecondInstanceWarnsAndCloses()
        {
            MainForm second = null;
            Ui.Do(() => { second = new MainForm(true); second.Show(); });
            // The wait lets the closer timer in Ui answer the warning box.
            Ui.Wait(500);
            Assert.Contains(Ui.Messages, m => m.Contains("already running"));
            Assert.True(Ui.Get(() => second.IsDisposed || !second.Visible));
        }
    }
}
