/*
 * Covers hiding MainForm to the tray and restoring it, the tray menu items, and the Help and
 * homepage commands, which pass a file and a link on to be opened. BROWSER is pointed at a script
 * that records what arrives.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MemorizeIt.Tests
{
    /// <summary>The tray, and the help and homepage handed to the system's opener.</summary>
    public class TrayAndHelpTests : AppTest
    {
        [Fact]
        public void TheTrayBringsTheWindowBackAsItWas()
        {
            MainForm f = Start(Word("apple", "n", "яблоко"));
            Ui.Do(() =>
            {
                Assert.Equal("Memorize It! Learning words.", f.iconTray.Text);
                f.chkEnableReminder.Checked = true;
                // Escape in the main window hides it to the tray; the wait lets that take effect.
                Ui.Call(f, "MainForm_KeyDown", f, new KeyEventArgs(Keys.Escape));
            });
            Ui.Wait(300);
            Ui.Do(() =>
            {
                Assert.False(f.Visible);                        // minimized to the tray
                Ui.Call(f, "iconTray_MouseDown", f.iconTray, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(f.Visible);
                Assert.Same(f.tabWordsEditing, Ui.Field<TabControl>(f, "tabs").SelectedTab);
                Assert.True(f.chkEnableReminder.Checked);       // the window comes back as it was left
                Assert.True(f.tmrTicker.Enabled);
                Ui.Field<ToolStripMenuItem>(f, "mnuItemPreferences").PerformClick();
                Assert.Same(f.tabPreferences, Ui.Field<TabControl>(f, "tabs").SelectedTab);
                Ui.Field<ToolStripMenuItem>(f, "mnuItemEnableReminder").PerformClick();
                Assert.False(f.chkEnableReminder.Checked);
                // With the reminder off, "show now" in the tray menu is greyed out.
                Assert.False(Ui.Field<ToolStripMenuItem>(f, "mnuItemShowNow").Enabled);
            });
        }

        [Fact]
        public void HelpAndTheHomepageGoToTheOpener()
        {
            // the opener hands links and files to $BROWSER when no other program takes them
            string opened = Path.Combine(Temp, "opened.txt"), browser = Path.Combine(Temp, "browser.sh");
            // The old BROWSER value is kept so the finally block can put it back.
            string oldBrowser = Environment.GetEnvironmentVariable("BROWSER");
            // The script appends its first argument, one line per call, to opened.txt.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            // chmod makes the script executable, so this test needs a system where chmod exists.
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            try
            {
                MainForm f = Start();
                Ui.Do(() =>
                {
                    Ui.Field<ToolStripMenuItem>(f, "mnuItemHelp").PerformClick();
                    Ui.Call(f, "linkHomepage_LinkClicked", f, new LinkLabelLinkClickedEventArgs(null));
                });
                // The opener runs in other processes, so the test polls for up to ten seconds
                // until both lines are written.
                Stopwatch watch = Stopwatch.StartNew();
                while ((!File.Exists(opened) || File.ReadAllLines(opened).Length < 2) && watch.ElapsedMilliseconds < 10000) Thread.Sleep(100);
            }
            finally { Environment.SetEnvironmentVariable("BROWSER", oldBrowser); }
            string[] lines = File.ReadAllLines(opened);
            Assert.Contains(lines, l => l.EndsWith(GLOBAL_CONSTANTS.CHM_FILENAME));
            Assert.Contains("http://www.homepage.example/", lines);
        }
    }
}
