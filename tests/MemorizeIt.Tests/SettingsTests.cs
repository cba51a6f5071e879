/*
 * Exercises the Preferences tab of MainForm: reminder display settings and their preview, named
 * presets, interface language, the add-word hotkey, and autorun through the per-user Run registry
 * key. It also checks that preferences are saved across a close and a new start. Controls are
 * changed on the UI thread, and effects are read back from rdp, prefs, the registry or the next
 * MainForm.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>The reminder's display settings, the general settings, and their keeping.</summary>
    public class SettingsTests : AppTest
    {
        /// <summary>
        /// Opening the reminder-settings sub-tab inside Preferences is what brings up the preview
        /// reminder that the first test checks.
        /// </summary>
        private static void ReminderTab(MainForm f)
        {
            Ui.Field<TabControl>(f, "tabs").SelectedTab = f.tabPreferences;
            Ui.Field<TabControl>(f, "tabsPreferences").SelectedTab = f.tabReminderSettings;
        }

        [Fact]
        public void DisplaySettingsShowInThePreviewAndResetToDefaults()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                ReminderTab(f);
                ReminderForm preview = Ui.Field<ReminderForm>(f, "displayTestingReminder");
                Assert.True(preview.Visible);
                f.numBorderWidth.Value = 3;
                f.chkShowCounter.Checked = false;
                // LeftTop puts the preview exactly at the margin offsets, as the Location check
                // below expects.
                f.cboReminderPosition.SelectedIndex = (int)ReminderPositions.LeftTop;
                Assert.Equal(3, f.rdp.FormBorderWidth);
                Assert.False(f.rdp.ShowCounter);
                Assert.Equal(new System.Drawing.Point(f.rdp.FormMarginWidth, f.rdp.FormMarginHeight), preview.Location);

                // The reset asks for confirmation. Answered Cancel, it changes nothing; answered
                // OK, it restores border width 1 and LeftBottom in both rdp and the controls.
                Ui.Answer = DialogResult.Cancel;
                f.btnResetDisplayParams.PerformClick();
                Assert.Equal(3, f.rdp.FormBorderWidth);
                Ui.Answer = DialogResult.OK;
                f.btnResetDisplayParams.PerformClick();
                Assert.Equal(1, f.rdp.FormBorderWidth);
                Assert.Equal(1, f.numBorderWidth.Value);
                Assert.Equal((int)ReminderPositions.LeftBottom, f.cboReminderPosition.SelectedIndex);

                Ui.Field<TabControl>(f, "tabs").SelectedTab = f.tabWordsEditing;
            });
            // Leaving the tab hides the preview; the wait gives the message loop time to do it
            // before the check.
            Ui.Wait(600);
            Assert.False(Ui.Get(() => Ui.Field<ReminderForm>(f, "displayTestingReminder").Visible));
        }

        [Fact]
        public void PresetsAreChosenAndRenamed()
        {
            MainForm f = Start();
            // The rename dialog is modal, so Ui hands it to OnDialog, which types the new name and
            // confirms.
            Ui.OnDialog = d => { InputStringForm input = (InputStringForm)d; input.txtName.Text = "Evening"; input.btnOK.PerformClick(); };
            Ui.Do(() =>
            {
                ReminderTab(f);
                f.cboReminderPresets.SelectedIndex = 2;
                // Choosing a preset makes rdp that very preset object, so the border width set
                // next is stored in preset 2; switching back to preset 0 shows its own width, 1.
                Assert.Same(f.rdppresets.Presets[2], f.rdp);
                f.numBorderWidth.Value = 4;
                f.btnRenamePreset.PerformClick();
                Assert.Equal("Evening", f.cboReminderPresets.Items[2]);
                f.cboReminderPresets.SelectedIndex = 0;
                Assert.Equal(1, f.rdp.FormBorderWidth);
                Assert.Equal(4, f.rdppresets.Presets[2].FormBorderWidth);
            });
            // Cancelling the rename leaves the current preset, 0, with its default name.
            Ui.OnDialog = d => { InputStringForm input = (InputStringForm)d; input.txtName.Text = "Morning"; input.btnCancel.PerformClick(); };
            Ui.Do(() =>
            {
                f.btnRenamePreset.PerformClick();
                Assert.Equal(GLOBAL_CONSTANTS.DEFAULT_PRESET_NAMES[0], f.cboReminderPresets.Items[0]);
            });
        }

        [Fact]
        public void LanguageHotkeyOrderAndStartWithTheSystem()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            const string run = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
            // The Run key is created up front so that the registry reads below find it.
            Registry.CurrentUser.CreateSubKey(run).Close();
            Ui.Do(() =>
            {
                // Index 2 of the language list switches the interface text to Ukrainian.
                f.cboInterfaceLanguages.SelectedIndex = 2;
                Assert.Equal("Додати слово", f.btnAddWord.Text);
                Assert.Equal("Слово", f.colWord.Text);
                Assert.Equal("Статус" + System.Environment.NewLine + "вивчення", f.lblLearningStatus.Text);

                f.chkAlt.Checked = true;
                f.chkShift.Checked = false;
                f.cboKeys.SelectedIndex = f.cboKeys.Items.IndexOf("W");
                // With Alt on and Shift off, the label reads CTRL + ALT + W; Ctrl stays part of
                // the combination.
                Assert.Equal("CTRL + ALT + W", f.lblHotkeyAddWord.Text);
                // Ctrl+W alone lacks the Alt modifier and opens nothing; Ctrl+Alt+W opens the
                // add-word form.
                Ui.Call(f, "GlobalKeyboardHookKeyDown", f.kbdHook, new KeyEventArgs(Keys.W | Keys.Control));
                Assert.Null(f.frmAdd);
                Ui.Call(f, "GlobalKeyboardHookKeyDown", f.kbdHook, new KeyEventArgs(Keys.W | Keys.Control | Keys.Alt));
                Assert.NotNull(f.frmAdd);
                f.frmAdd.Close();

                f.chkAutorun.Checked = true;
            });
            // Ticking autorun writes the program's executable path under the value named
            // MemorizeIt; unticking deletes it.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Equal(Application.ExecutablePath, key.GetValue("MemorizeIt"));
            Ui.Do(() => f.chkAutorun.Checked = false);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run))
                Assert.Null(key.GetValue("MemorizeIt"));
            Ui.Do(() => f.chkAutorun.Checked = true);
            // The value is removed behind the program's back, so unticking must cope with it
            // missing without raising an error.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(run, true))
                key.DeleteValue("MemorizeIt");
            Ui.Do(() => f.chkAutorun.Checked = false);         // the value is gone already
        }

        [Fact]
        public void PreferencesAreKeptFromOneStartToTheNext()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                f.cboInterfaceLanguages.SelectedIndex = 1;
                f.cboReminderInterval.SelectedIndex = 3;
                f.tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_TIMESSHOWN].Visible = true;
                f.tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_WORD].Width = 200;
                f.rdp.FormBorderWidth = 5;
                f.chkAlwaysStartMinimized.Checked = true;
                Assert.True(Ui.Field<Timer>(f, "tmrPreferencesSaver").Enabled);     // saves every 10 minutes too
            });
            // Closing writes the preferences file, which the AppTest constructor had removed, so
            // its existence shows the save.
            Close();
            Assert.True(File.Exists(Dir + GLOBAL_CONSTANTS.PROGRAM_PREFS_FILENAME));
            // A new start without words opens the same dictionary file and reads the saved
            // preferences back.
            f = Start();
            Ui.Do(() =>
            {
                Assert.False(f.Visible);                        // started minimized to the tray
                Assert.Equal(1, f.cboInterfaceLanguages.SelectedIndex);
                Assert.Equal("Добавить слово", f.btnAddWord.Text);
                Assert.Equal(20, f.prefs.WordCyclingInterval);
                Assert.Equal(3, f.cboReminderInterval.SelectedIndex);
                Assert.True(f.tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_TIMESSHOWN].Visible);
                Assert.Equal(200, f.tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_WORD].Width);
                Assert.Equal(5, f.rdp.FormBorderWidth);
            });
        }
    }
}
