using System;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>Job 10: a sound dictionary (Sound*.dat) is indexed, and its words are pronounced.</summary>
    public class SpeechTests : AppTest
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "memorizeit-sound-" + Guid.NewGuid(), "data");

        /// <summary>The layout IndexSpeechDatabaseAndSaveIt reads: magic, header, word entries, then the Ogg data.</summary>
        private static byte[] SoundDictionary(params string[] words)
        {
            MemoryStream s = new MemoryStream();
            BinaryWriter w = new BinaryWriter(s);
            w.Write(0x0039004Cu);
            w.Write(new byte[12]);
            w.Write((byte)0xFF); w.Write(new byte[4]); w.Write((byte)0xFF); w.Write(new byte[4]);   // entries start at 26
            uint clip = 0;
            foreach (string word in words)
            {
                w.Write(Encoding.Unicode.GetBytes(word + ".ogg"));
                w.Write((ushort)0x0D); w.Write((ushort)0x0A); w.Write((byte)0xFF);
                w.Write(clip); w.Write((byte)0xFF); w.Write(100u);
                clip += 100;
            }
            w.Write(Encoding.ASCII.GetBytes("OggS"));
            w.Write(new byte[1000000]);
            return s.ToArray();
        }

        public SpeechTests()
        {
            Directory.CreateDirectory(data);
        }

        [Fact]
        public void AnIndexedSoundDictionaryPronouncesItsWords()
        {
            File.WriteAllBytes(Path.Combine(data, "SoundE.dat"), SoundDictionary("apple", "run"));
            MainForm f = Start(Word("apple", "n", "яблоко"), Word("pear", "n", "груша"));
            Ui.Do(() =>
            {
                f.chkUseLingvoSpeech.Checked = true;
                f.txtLingvoDataDir.Text = data;
                Assert.Equal(new object[] { "English" }, new object[] { f.cboLingvoLanguage.Items[0] });
                Assert.True(File.Exists(Dir + "SoundE.dat.xml"));
                Assert.NotNull(f.lingvoSpeechManager);

                f.tblWords.TableModel.Selections.SelectCell(f.tblWords.TableModel.Rows[0].Cells[0].Text == "apple" ? 0 : 1, 0);
                Assert.True(f.btnPronounceWord.Enabled);
                f.tblWords.TableModel.Selections.SelectCell(f.tblWords.TableModel.Rows[0].Cells[0].Text == "pear" ? 0 : 1, 0);
                Assert.False(f.btnPronounceWord.Enabled);

                Assert.True(f.lingvoSpeechManager.PronounceWord("Apple!"));
                Assert.False(f.lingvoSpeechManager.PronounceWord("pear"));
            });
        }

        [Fact]
        public void ABadSoundDictionaryIsNotIndexed()
        {
            string file = Path.Combine(data, "SoundE.dat"), index = file + ".xml";
            Assert.Equal(IndexingErrors.FileNotFound, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            File.WriteAllBytes(file, new byte[1000]);
            Assert.Equal(IndexingErrors.BadFileSize, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            File.WriteAllBytes(file, new byte[1100000]);
            Assert.Equal(IndexingErrors.BadMagicBytes, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            byte[] noEntries = new byte[1100000];
            BitConverter.GetBytes(0x0039004Cu).CopyTo(noEntries, 0);
            File.WriteAllBytes(file, noEntries);
            Assert.Equal(IndexingErrors.UnknownStructure, LingvoSpeech.IndexSpeechDatabaseAndSaveIt(file, index));
            Assert.False(File.Exists(index));
        }
    }

    /// <summary>Jobs 11 and 12: the tray, and the help and homepage handed to the system's opener.</summary>
    public class TrayAndHelpTests : AppTest
    {
        [Fact]
        public void TheTrayShowsTheCountsAndBringsTheWindowBack()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                Assert.Equal("Memorize It! Learning words: 0 of 1 learned.", f.iconTray.Text);
                f.Hide();
                Ui.Call(f, "iconTray_MouseDown", f.iconTray, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(f.Visible);
                Assert.Same(f.tabWordsEditing, Ui.Field<TabControl>(f, "tabs").SelectedTab);
                Ui.Field<ToolStripMenuItem>(f, "mnuItemPreferences").PerformClick();
                Assert.Same(f.tabPreferences, Ui.Field<TabControl>(f, "tabs").SelectedTab);
                Ui.Field<ToolStripMenuItem>(f, "mnuItemEnableReminder").PerformClick();
                Assert.True(f.chkEnableReminder.Checked);
                Assert.True(Ui.Field<ToolStripMenuItem>(f, "mnuItemShowNow").Enabled);
            });
        }

        [Fact]
        public void HelpAndTheHomepageGoToTheOpener()
        {
            // the opener hands links and files to $BROWSER when no other program takes them
            string opened = Dir + "opened.txt", browser = Dir + "browser.sh";
            File.Delete(opened);
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            File.WriteAllText(Dir + GLOBAL_CONSTANTS.CHM_FILENAME, "");
            MainForm f = Start();
            Ui.Do(() =>
            {
                Ui.Field<ToolStripMenuItem>(f, "mnuItemHelp").PerformClick();
                Ui.Call(f, "linkHomepage_LinkClicked", f, new LinkLabelLinkClickedEventArgs(null));
            });
            Stopwatch watch = Stopwatch.StartNew();
            while ((!File.Exists(opened) || File.ReadAllLines(opened).Length < 2) && watch.ElapsedMilliseconds < 10000) Thread.Sleep(100);
            string[] lines = File.ReadAllLines(opened);
            Assert.Contains(lines, l => l.EndsWith(GLOBAL_CONSTANTS.CHM_FILENAME));
            Assert.Contains("http://www.homepage.example/", lines);
        }
    }
}
