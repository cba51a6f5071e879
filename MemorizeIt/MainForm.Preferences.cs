/*
 * Part of the main form that turns preference controls into settings: reminder display parameters,
 * the add-word hotkey, Lingvo speech data, word order, column layout and window position. Display
 * handlers write one field of the shared rdp object and then pass the whole rdp to
 * displayTestingReminder.SetNewDisplayParams. Speech setup runs as a chain: enabling the checkbox
 * or choosing a folder sets the data directory text, its change handler refills the language list
 * and selects an entry, and that selection deletes and rebuilds the XML index for the matching
 * SoundX.dat before loading it. Most handlers only assign to prefs or rdp, and a timer tick calls
 * the two save methods. WaitAndDelete retries deleting a file over a bounded number of sleeps.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;

using XPTable;
using XPTable.Editors;
using XPTable.Models;
using XPTable.Events;

using KeyboardHooks;

namespace MemorizeIt
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Managed mirror of the Win32 LOGFONT structure: Sequential layout keeps the fields in
        /// declaration order, so the order, the int and byte widths and the inline face name must
        /// match the native layout. Because it is a class rather than a struct, it is passed to
        /// native code by reference. CharSet.Auto picks the Unicode or ANSI form of the face name
        /// to suit the platform.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private class LOGFONT
        {
            public int lfHeight = 0;
            public int lfWidth = 0;
            public int lfEscapement = 0;
            public int lfOrientation = 0;
            public int lfWeight = 0;
            public byte lfItalic = 0;
            public byte lfUnderline = 0;
            public byte lfStrikeOut = 0;
            public byte lfCharSet = 0;
            public byte lfOutPrecision = 0;
            public byte lfClipPrecision = 0;
            public byte lfQuality = 0;
            public byte lfPitchAndFamily = 0;
            /// <summary>
            /// ByValTStr with SizeConst 32 stores the face name inline as a fixed buffer of 32
            /// characters, the terminating null included, as LOGFONT requires; longer names are cut
            /// to fit.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
            public string lfFaceName;
        }
		

        #region Testing Reminder Display Part
                
        /// <summary>
        /// The counter font field is passed by ref so the shared helper can assign the chosen value
        /// straight into rdp rather than into a copy.
        /// </summary>
        private void btnCounterFont_Click(object sender, System.EventArgs e)
        {
            FontParamChanged(ref rdp.CounterFont);
        }


        /// <summary>
        /// Every colour button below follows the same pattern: it passes one rdp colour field by
        /// ref to ColorParamChanged, so adding a new colour setting only needs a field and a
        /// one-line handler.
        /// </summary>
        private void btnTranscriptionForeColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.TranscriptionForeColor);
        }


        private void btnTranscriptionBackColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.TranscriptionBackColor);
        }


        private void btnWordFormForeColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.WordFormForeColor);
        }


        private void btnWordFormBackColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.WordFormBackColor);
        }


        private void btnTranslationForeColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.TranslationForeColor);
        }


        private void btnTranslationBackColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.TranslationBackColor);
        }


        private void btnContextForeColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.ContextForeColor);
        }


        private void btnContextBackColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.ContextBackColor);
        }


        private void btnSourceForeColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.SourceForeColor);
        }


        private void btnSourceBackColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.SourceBackColor);
        }


        private void btnCounterForeColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.CounterForeColor);
        }


        private void btnCounterBackColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.CounterBackColor);
        }


        /// <summary>
        /// Each Show checkbox copies its Checked state into the matching rdp flag, then pushes the
        /// whole rdp so the test reminder is redrawn with the new set of visible parts.
        /// </summary>
        private void chkShowTranscription_CheckedChanged(object sender, System.EventArgs e)
        {
            rdp.ShowTranscription = chkShowTranscription.Checked;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void chkShowWordForm_CheckedChanged(object sender, System.EventArgs e)
        {
            rdp.ShowWordForm = chkShowWordForm.Checked;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void chkShowContext_CheckedChanged(object sender, System.EventArgs e)
        {
            rdp.ShowContext = chkShowContext.Checked;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void chkShowSource_CheckedChanged(object sender, System.EventArgs e)
        {
            rdp.ShowSource = chkShowSource.Checked;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void chkShowTranslationNumbers_CheckedChanged(object sender, System.EventArgs e)
        {
            rdp.ShowTranslationNumber = chkShowTranslationNumbers.Checked;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void chkShowCounter_CheckedChanged(object sender, System.EventArgs e)
        {
            rdp.ShowCounter = chkShowCounter.Checked;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void cboReminderPosition_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo index is cast straight to ReminderPositions, so the combo items must be
            // listed in the same order as the enum values; for example, index 2 becomes the enum
            // member whose value is 2.
            rdp.FormPosition = (ReminderPositions)cboReminderPosition.SelectedIndex;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void btnBorderColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.FormBorderColor);
        }


        private void btnBackColor_Click(object sender, System.EventArgs e)
        {
            ColorParamChanged(ref rdp.FormBackColor);
        }


        private void numBorderWidth_ValueChanged(object sender, System.EventArgs e)
        {
            // NumericUpDown.Value is a decimal, and the cast to int drops any fractional part; the
            // same holds for every numeric handler below.
            rdp.FormBorderWidth = (int)numBorderWidth.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numOpacity_ValueChanged(object sender, System.EventArgs e)
        {
            // The control holds a transparency percentage and rdp stores opacity as a fraction, so
            // the value is inverted and scaled: a setting of 30 gives (100 - 30) / 100.0 = 0.7,
            // and 0 gives a fully opaque 1.0.
            rdp.FormOpacity = ((double)(100 - (int)numOpacity.Value)) / 100.0;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void chkShowOverTaskbar_CheckedChanged(object sender, System.EventArgs e)
        {
            rdp.IncludeQuickLaunchArea = chkShowOverTaskbar.Checked;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numMarginLeft_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.MarginLeft = (int)numMarginLeft.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numMarginTop_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.MarginTop = (int)numMarginTop.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numMarginBottom_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.MarginBottom = (int)numMarginBottom.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numMarginRight_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.MarginRight = (int)numMarginRight.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numMarginWidth_ValueChanged(object sender, System.EventArgs e)
        {
            // The margin handlers here set the reminder window's outer margins, while the Padding
            // handlers below set spacing between text parts inside it; each is applied live
            // through SetNewDisplayParams.
            rdp.FormMarginWidth = (int)numMarginWidth.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numMarginHeight_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.FormMarginHeight = (int)numMarginHeight.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numTextBackgroundWidth_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingTextBackgroundWidth = (int)numTextBackgroundWidth.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        private void numTextBackgroundHeight_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingTextBackgroundHeight = (int)numTextBackgroundHeight.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void numMarginTranscription_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingTranscriptionLeft = (int)numMarginTranscription.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        private void numMarginWordForm_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingWordFormLeft = (int)numMarginWordForm.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        private void numMarginTranslation_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingTranslationsTop = (int)numMarginTranslation.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        private void numMarginContext_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingContextTop = (int)numMarginContext.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        private void numMarginSource_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingSourceTop = (int)numMarginSource.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        private void numTranslationLineHeight_ValueChanged(object sender, System.EventArgs e)
        {
            rdp.PaddingTranslationLine = (int)numTranslationLineHeight.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        /// <summary>
        /// The reset asks first, and only OK changes anything; Cancel keeps every current
        /// parameter.
        /// </summary>
        private void btnResetDisplayParams_Click(object sender, System.EventArgs e)
        {
            DialogResult res = CMessages.ShowMessage(LM.ResMan.GetString("MBT_CONFIRM_RESET_DISPPARAMS"), LM.ResMan.GetString("MBC_CONFIRM"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (res == DialogResult.OK)
            {
                // The order matters: defaults are restored in rdp, then SynchronizeDisplayParams
                // runs so the controls reflect the new values, and only then does the preview
                // receive them.
                rdp.ResetToDefaults();
                SynchronizeDisplayParams();
                displayTestingReminder.SetNewDisplayParams(rdp);
            }
        }

        private void numHideDelay_ValueChanged(object sender, System.EventArgs e)
        {
            // The closing delay is stored as an int taken from the numeric control and sent to the
            // preview like every other display parameter.
            rdp.ReminderClosingDelay = (int)numHideDelay.Value;
            displayTestingReminder.SetNewDisplayParams(rdp);
        }

        #endregion


        #region Add Word Hotkey

        /// <summary>
        /// Checking creates a new KeyboardHook and routes its KeyDown to GlobalKeyboardHookKeyDown;
        /// unchecking disables the modifier and key controls and disposes any existing hook. A hook
        /// object is created on every check.
        /// </summary>
        private void chkEnableHotkeyAddWord_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkEnableHotkeyAddWord.Checked)
            {
                prefs.EnableHotkeyAddWord = true;
                chkShift.Enabled = true;
                chkCtrl.Enabled = true;
                chkAlt.Enabled = true;
                cboKeys.Enabled = true;
                lblHotkeyAddWord.Enabled = true;
                kbdHook = new KeyboardHook();
                kbdHook.KeyDown += new KeyEventHandler(GlobalKeyboardHookKeyDown);
            }
            else
            {
                prefs.EnableHotkeyAddWord = false;
                chkShift.Enabled = false;
                chkCtrl.Enabled = false;
                chkAlt.Enabled = false;
                cboKeys.Enabled = false;
                lblHotkeyAddWord.Enabled = false;
                
                // The null test covers the case where the box is unchecked before any hook was
                // ever created.
                if (kbdHook!=null) kbdHook.Dispose();
            }
        }


        /// <summary>
        /// Builds the readable hotkey text from the modifier checkboxes and the chosen key, always
        /// in SHIFT, CTRL, ALT order, joining parts with " + ". For example, Shift and Alt checked
        /// with key text "K" gives "SHIFT + ALT + K"; with no modifier checked the label is just
        /// "K".
        /// </summary>
        private void UpdateHotkeyLabel()
        {
            // The label is rebuilt from scratch each time, so this first assignment replaces any
            // earlier text.
            lblHotkeyAddWord.Text = chkShift.Checked ? "SHIFT" : "";
            if (chkCtrl.Checked)
            {
                if (lblHotkeyAddWord.Text.Length > 0)
                    lblHotkeyAddWord.Text += " + ";
                lblHotkeyAddWord.Text += "CTRL";
            }
            if (chkAlt.Checked)
            {
                if (lblHotkeyAddWord.Text.Length > 0)
                    lblHotkeyAddWord.Text += " + ";
                lblHotkeyAddWord.Text += "ALT";
            }
            
            // A separator is added only when some modifier text precedes the key name.
            if (lblHotkeyAddWord.Text.Length > 0)
                 lblHotkeyAddWord.Text += " + ";
            lblHotkeyAddWord.Text += cboKeys.Text;
        }


        /// <summary>
        /// Each modifier handler stores its flag in prefs and then rebuilds the label, so the label
        /// always matches the stored combination.
        /// </summary>
        private void chkShift_CheckedChanged(object sender, System.EventArgs e)
        {
            prefs.HotKeyAddWord_Shift = chkShift.Checked;
            UpdateHotkeyLabel();
        }


        private void chkCtrl_CheckedChanged(object sender, System.EventArgs e)
        {
            prefs.HotKeyAddWord_Ctrl = chkCtrl.Checked;
            UpdateHotkeyLabel();
        }


        private void chkAlt_CheckedChanged(object sender, System.EventArgs e)
        {
            prefs.HotKeyAddWord_Alt = chkAlt.Checked;
            UpdateHotkeyLabel();
        }


        private void cboKeys_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The key is saved as a position in cboKeys rather than as its name, so the item order
            // in that combo must stay stable between runs.
            prefs.HotKeyAddWord_Index = cboKeys.SelectedIndex;
            UpdateHotkeyLabel();
        }


        private void chkAddWordAsTopMost_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the preference is stored here; nothing else in this file reads it.
            prefs.NewWordFormAsTopMost = chkAddWordAsTopMost.Checked;
        }


        #endregion


        #region Speech Part

        
        /// <summary>
        /// Called whenever the pronounce button is enabled or disabled, leaving its disabled
        /// appearance to the shared helper.
        /// </summary>
        private void btnPronounceWord_EnabledChanged(object sender, System.EventArgs e)
        {
            CGeneralFunctions.HandleDisabledButton(btnPronounceWord); 
        }


        /// <summary>
        /// Pronounces the selected word only when a speech manager exists; it is null while speech
        /// is switched off or after a failed database load, and then the click does nothing.
        /// </summary>
        private void btnPronounceWord_Click(object sender, System.EventArgs e)
        {
            if (lingvoSpeechManager == null) return; 

            // Pronounce selected word using Lingvo or another engine
            if (tblWords.SelectedItems.Length > 0)
            {
                lingvoSpeechManager.PronounceWord(GetSelectedWordInWordList());
            }

            tblWords.Focus(); // Remove this line is you want the Form to keep the focus
                              //  when a word is clicked (like for Repeat first and last
                              //  first 2 and last 2 words).
        }


        private void chkUseLingvoSpeech_CheckedChanged(object sender, System.EventArgs e)
        {
            // LingvoSpeechEnabled is set to true before the text handling below, because
            // txtLingvoDataDir_TextChanged returns at once while speech is disabled.
            if (chkUseLingvoSpeech.Checked)
            {
                txtLingvoDataDir.Enabled = true;
                btnBrowseDataDir.Enabled = true;

                prefs.LingvoSpeechEnabled = true;
                if (prefs.LingvoSpeechDataDir != null)
                {
                    // Assigning the same text to a TextBox raises no TextChanged, so when the
                    // stored folder is already shown the handler is called directly to make sure
                    // the language list is built and a database is loaded.
                    if (txtLingvoDataDir.Text.ToString() == prefs.LingvoSpeechDataDir)
                    {
                        txtLingvoDataDir_TextChanged(txtLingvoDataDir, null);
                    }
                    else txtLingvoDataDir.Text = prefs.LingvoSpeechDataDir;

                    cboLingvoLanguage.Enabled = true;
                }
            }
            else
            {
                prefs.LingvoSpeechEnabled = false;
                txtLingvoDataDir.Enabled = false;
                btnBrowseDataDir.Enabled = false;
                cboLingvoLanguage.Enabled = false;
                // Dropping the manager makes btnPronounceWord_Click return early until speech is
                // enabled again and a database is reloaded.
                lingvoSpeechManager = null;
            }
        }


        private void btnBrowseDataDir_EnabledChanged(object sender, System.EventArgs e)
        {
            // Same disabled-button handling as the pronounce button, applied to the browse button.
            CGeneralFunctions.HandleDisabledButton(btnBrowseDataDir); 
        }

        private void btnBrowseDataDir_Click(object sender, System.EventArgs e)
        {
            // A first-time hint is shown only while no data folder has been stored yet; the folder
            // dialog opens either way.
            if (prefs.LingvoSpeechDataDir == null)
            {
                CMessages.ShowMessage(LM.ResMan.GetString("MBT_SELECT_DATA_DIR"), 
                                      Application.ProductName, 
                                      MessageBoxButtons.OK, 
                                      MessageBoxIcon.Information);
            }

            // The dialog starts at My Computer and cannot create folders, since it is only used to
            // pick an existing Lingvo data folder.
            dirBrowseLingvoDataDir.RootFolder = Environment.SpecialFolder.MyComputer; 
            dirBrowseLingvoDataDir.ShowNewFolderButton = false;
            dirBrowseLingvoDataDir.Description = LM.ResMan.GetString("CHOOSE_DATA_DIR");
            dirBrowseLingvoDataDir.ShowDialog(this);
            // Correct dat will have at least something like "c:\abc\data"

            if (dirBrowseLingvoDataDir.SelectedPath.Length > "data".Length)
            {
                // A valid choice is written into the text box, which raises TextChanged; that
                // handler fills the language list, stores the folder in prefs and shows the OK
                // marker.
                if (CGeneralFunctions.IsLingvoDataDir(dirBrowseLingvoDataDir.SelectedPath))
                {
                    txtLingvoDataDir.Text = dirBrowseLingvoDataDir.SelectedPath; 
                }
                else
                {
                    // An invalid folder hides the OK marker and warns, and leaves the text box and
                    // stored folder unchanged.
                    picDataOkay.Visible = false;
                    CMessages.ShowMessage(LM.ResMan.GetString("MBT_NOT_DATA_DIR"), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        
        // Asumes a valid and existing Path
        private bool LoadLingvoSpeechDatabase(string datFilename, string xmlFilename)
        {
            // Indexing runs only when no XML index exists yet; the cboLingvoLanguage handler
            // deletes that file first, so a language change always rebuilds the index from the DAT
            // file.
            if (!File.Exists(xmlFilename))
            {
                IndexingErrors res;
                res = LingvoSpeech.IndexSpeechDatabaseAndSaveIt(datFilename, xmlFilename);
                // The indexing result selects no different action here; the outcome is decided
                // only by whether the XML index can be loaded below.
                switch (res)
                {
                    case IndexingErrors.UnknownError : break;
                    case IndexingErrors.ErrorSavingIndexedDb : break;
                    case IndexingErrors.UnknownStructure : break;
                    case IndexingErrors.BadMagicBytes : break;
                    case IndexingErrors.BadFileSize : break;
                    case IndexingErrors.FileNotFound : break;
                }
            }

            // Now it has an indexed database, unless indexing failed: then no manager is kept
            lingvoSpeechManager = new LingvoSpeech(); 
            // Returns true only when the XML index loads; otherwise the field is reset to null and
            // false is returned.
            if (lingvoSpeechManager.LoadIndexedDatabase(xmlFilename)) return true;
            lingvoSpeechManager = null;
            return false;
        }


        /// <summary>
        /// A non-null Tag marks that FillLingvoSpeechLanguagesCombobox is rebuilding the items, and
        /// during that time selection changes must not trigger a reload.
        /// </summary>
        private void cboLingvoLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboLingvoLanguage.Tag != null) return; 
           
            // Select appropriate dat and xml files, then call LoadLingvoDatabase
            string myXML = null;
            string data = null; 
   
            // Item texts are compared with the localized language names, so this only matches if
            // the list was filled under the current interface language. English maps to
            // SoundE.dat, French to SoundF.dat and German to SoundD.dat.
            if (string.Equals(cboLingvoLanguage.Text, LM.ResMan.GetString("ENGLISH"), StringComparison.OrdinalIgnoreCase))
            {
                // The index file lives in the application folder and is named after the DAT file
                // plus ".xml", for example "SoundE.dat.xml", while the DAT path is built from the
                // stored data folder.
                myXML = CGeneralFunctions.GetAppPath() + "SoundE.dat" + ".xml";
                data = prefs.LingvoSpeechDataDir + @"\SoundE.dat";
            }
            else if (string.Equals(cboLingvoLanguage.Text, LM.ResMan.GetString("FRENCH"), StringComparison.OrdinalIgnoreCase))
            {
                myXML = CGeneralFunctions.GetAppPath() + "SoundF.dat" + ".xml";
                data = prefs.LingvoSpeechDataDir + @"\SoundF.dat"; 
            }
            else if (string.Equals(cboLingvoLanguage.Text, LM.ResMan.GetString("GERMAN"), StringComparison.OrdinalIgnoreCase))
            {
                myXML = CGeneralFunctions.GetAppPath() + "SoundD.dat" + ".xml";
                data = prefs.LingvoSpeechDataDir + @"\SoundD.dat";
            }      
            
            // If the text matches none of the three names, both paths stay null and nothing is
            // loaded or stored.
            if (myXML != null && data != null)
            {
                // File.Delete raises no error when the file does not exist, so this is safe on a
                // first run and forces LoadLingvoSpeechDatabase to re-index.
                File.Delete(myXML);  // Re-index needed if DAT version has changed
                LoadLingvoSpeechDatabase(data, myXML);
                // The language index is stored whether or not the load succeeded.
                prefs.LingvoSpeechLanguageIndex = cboLingvoLanguage.SelectedIndex; 
            }
        }


        /// <summary>
        /// Rebuilds the language list from the SoundX.dat files found in the folder named by the
        /// text box, trying to keep the previous selection position.
        /// </summary>
        private void FillLingvoSpeechLanguagesCombobox()
        {
            // The old position is captured before Clear, which resets the selection; it is -1 if
            // nothing was selected.
            int oldidx = cboLingvoLanguage.SelectedIndex; 
            // Tag acts as a busy flag: any non-null value makes
            // cboLingvoLanguage_SelectedIndexChanged return early, and it must be reset to null on
            // every exit path, including the early return for a missing folder.
            cboLingvoLanguage.Tag = false; 

            cboLingvoLanguage.Items.Clear(); 
            // With a missing folder the list is left empty, so the TextChanged caller sees zero
            // items and does not store the folder.
            if (!Directory.Exists(txtLingvoDataDir.Text)) { cboLingvoLanguage.Tag = null; return; }

            DirectoryInfo di = new DirectoryInfo(txtLingvoDataDir.Text); 
            // The "Sound*.dat" pattern may match other files too, but only the three exact names,
            // compared without case, add an item; so the list order follows the order in which
            // GetFiles returns them.
            FileInfo[] fiDats = di.GetFiles("Sound*.dat");
            foreach (FileInfo f in fiDats)
            {      
                if (string.Equals(f.Name, "SoundE.dat", StringComparison.OrdinalIgnoreCase))
                {
                    cboLingvoLanguage.Items.Add(LM.ResMan.GetString("ENGLISH"));
                }
                else if (string.Equals(f.Name, "SoundF.dat", StringComparison.OrdinalIgnoreCase))
                {
                    cboLingvoLanguage.Items.Add(LM.ResMan.GetString("FRENCH"));
                }
                else if (string.Equals(f.Name, "SoundD.dat", StringComparison.OrdinalIgnoreCase))
                {
                    cboLingvoLanguage.Items.Add(LM.ResMan.GetString("GERMAN"));
                }
            }

            // The old position is restored only if it still exists; for example, if there were
            // three languages with index 2 selected and now only two are found, no selection is
            // made.
            if (oldidx < cboLingvoLanguage.Items.Count) cboLingvoLanguage.SelectedIndex = oldidx; 
            cboLingvoLanguage.Tag = null; 
        }

      
        /// <summary>
        /// Runs when the folder text changes, whether typed, set by the browse button or forced by
        /// chkUseLingvoSpeech; the folder is stored in prefs only when it yields at least one
        /// language.
        /// </summary>
        private void txtLingvoDataDir_TextChanged(object sender, System.EventArgs e)
        {
            if (!prefs.LingvoSpeechEnabled) return; 

            // Check for directory and language (SoundX.dat) files. 
            FillLingvoSpeechLanguagesCombobox(); 
            if (cboLingvoLanguage.Items.Count > 0)
            {                
                prefs.LingvoSpeechDataDir = txtLingvoDataDir.Text;
                picDataOkay.Visible = true;     
                cboLingvoLanguage.Enabled = true; 

                // The stored language index is checked against the new list size; an out-of-range
                // value, for example 2 when only one language is found, falls back to the first
                // entry.
                if ((prefs.LingvoSpeechLanguageIndex < 0) || (prefs.LingvoSpeechLanguageIndex >= cboLingvoLanguage.Items.Count))
                    cboLingvoLanguage.SelectedIndex = 0; 
                else cboLingvoLanguage.SelectedIndex = prefs.LingvoSpeechLanguageIndex; 

                // Setting SelectedIndex to the value it already holds raises no event, so the
                // handler is called directly to make sure the selected language's database is
                // loaded.
                cboLingvoLanguage_SelectedIndexChanged(cboLingvoLanguage, null);  
            }
        }

        #endregion




        /// <summary>
        /// Selecting random order only changes the preference; the queue is not rebuilt here.
        /// </summary>
        private void radOrderRandom_CheckedChanged(object sender, System.EventArgs e)
        {
            prefs.ShowOrder = WordsShowOrder.Random;
        }


        private void radOrderTable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Switching to table order takes effect right away: the sort-end handler is called
            // with null arguments, which rebuilds the queue from the current row order without
            // touching the stored sort column.
            prefs.ShowOrder = WordsShowOrder.AsSortedInList;
            // Make a sort
            tblWords_EndSort(null, null); 
        }


        private void chkAutoPronounce_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the preference is stored here; nothing else in this file reads it.
            prefs.AutoPronounceInReminder = chkAutoPronounce.Checked;
        }


        /// <summary>
        /// Whenever any column property changes, the widths and visibility of all six word columns
        /// are copied into prefs, so one event is enough to capture resizes and show/hide changes
        /// alike.
        /// </summary>
        private void tblWords_ColumnPropertyChanged(object sender, XPTable.Events.ColumnEventArgs e)
        {
            // Save new values in database
            prefs.ColumnWordWidth = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_WORD].Width;
            prefs.ColumnFormWidth = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_FORM].Width;
            prefs.ColumnStatusWidth = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_STATUS].Width;
            prefs.ColumnTimesShownWidth = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_TIMESSHOWN].Width;
            prefs.ColumnDateWidth = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_DATE].Width;
            prefs.ColumnSourceWidth = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_SOURCE].Width;

            // Writes the source column width to the trace listeners; it has no effect on the
            // stored preferences.
            System.Diagnostics.Trace.WriteLine(prefs.ColumnSourceWidth);


            prefs.ColumnWordVisible = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_WORD].Visible;
            prefs.ColumnFormVisible = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_FORM].Visible;
            prefs.ColumnStatusVisible = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_STATUS].Visible;
            prefs.ColumnTimesShownVisible = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_TIMESSHOWN].Visible;
            prefs.ColumnDateVisible = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_DATE].Visible;
            prefs.ColumnSourceVisible = tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_SOURCE].Visible;
        }


        /// <summary>
        /// Each tick writes both the general and the reminder settings, which the handlers in this
        /// file have only changed in memory.
        /// </summary>
        private void tmrPreferencesSaver_Tick(object sender, System.EventArgs e)
        {
            SaveGeneralPreferences(); 
            SaveReminderPreferences();
        }


        private void MainForm_Move(object sender, System.EventArgs e)
        {
            // Remember Mainform position, except for minimized status
            if (WindowState != FormWindowState.Minimized)
            {
                // Only strictly positive coordinates are stored, so a position at or past the top
                // or left screen edge, for example Left = 0 or Left = -8, keeps the last
                // remembered value.
                if ((this.Left>0)&&(this.Top>0))
                {
                    prefs.MainFormLeft = this.Left;
                    prefs.MainFormTop = this.Top;
                }
            }
        }


        /// <summary>
        /// The handler has an empty body, so table model changes cause no action here.
        /// </summary>
        private void tblWords_TableModelChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// When the show order follows the table, rebuilds the word queue from the rows in their
        /// displayed order, leaving out fully learned words. For example, rows with keys 5, 9 and 2
        /// where 9 is CompletelyLearned give the order [5, 2].
        /// </summary>
        private void tblWords_EndSort(object sender, XPTable.Events.ColumnEventArgs e)
        {
            if (prefs.ShowOrder == WordsShowOrder.AsSortedInList)
            {    
                // Write wordsQueue with the new indexes order
                int[] res = null; 
                // res is sized for every row and then trimmed to the number actually added, since
                // learned rows leave unused slots at the end.
                if (tblWords.RowCount > 0)
                {
                    res = new int[tblWords.RowCount]; 
                    int added = 0; 
                    for (int i = 0; i < tblWords.RowCount; i++)
                    {
                        // The status cell holds its value as boxed data, so it is unboxed to int
                        // before the cast to WordStatuses.
                        if ((WordStatuses)(int)tblWords.TableModel.Rows[i].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_STATUS].Data != WordStatuses.CompletelyLearned)
                        {
                            res[added] = tblWords.TableModel.Rows[i].PrimaryKey; 
                            added++;
                        }
                    }
                    // If every word is learned, nothing is passed to the queue and its previous
                    // order stays.
                    if (added > 0)
                    {
                        int[] tmp = new int[added];
                        Array.Copy(res, tmp, added); 
                        wordsQueue.Sort(tmp); 
                    }
                }
            }

            // A null e means a call from radOrderTable_CheckedChanged rather than a real sort, so
            // the saved sort column and direction are updated only for sorts done by the user.
            if (e != null)
            {
                prefs.LastSortedColumn = tblWords.SortingColumn;
                prefs.LastSortedAscending = (e.Column.SortOrder == SortOrder.Ascending); 
            }
        }


        /// <summary>
        /// Double-clicking a word that is not fully learned makes it the next word in the queue and
        /// remembers its key in prefs; learned words and an empty table are ignored.
        /// </summary>
        private void tblWords_CellDoubleClick(object sender, XPTable.Events.CellMouseEventArgs e)
        {
            if ((tblWords.RowCount > 0) && ((WordStatuses)(int)tblWords.TableModel.Rows[e.Row].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_STATUS].Data != WordStatuses.CompletelyLearned))
            {
                int oldWordID = tblWords.TableModel.Rows[e.Row].PrimaryKey;
                wordsQueue.SetNewNextWordID(oldWordID); // Select as next
                prefs.LastQueueWordID = oldWordID; 
            }  
        }   


        private void btnCreateMirrorDictionary_Click(object sender, System.EventArgs e)
        {
            // An empty dictionary cannot be mirrored, so the user is warned and no dialog is
            // shown.
            if (tblWords.RowCount == 0)
            {
                CMessages.ShowMessage(LM.ResMan.GetString("EMPTY_DICTIONARY"), 
                               LM.ResMan.GetString("MBC_ERROR"), 
                               MessageBoxButtons.OK, 
                               MessageBoxIcon.Warning);
                return;
            }

            NewDictionaryForm f = new NewDictionaryForm(this); 
            LM.LocalizeObject(f); // Dictionary Creation
            f.Text = LM.ResMan.GetString("MIRROR_DICTIONARY_CREATION"); 
            f.ShowDialog(this); 

            // Only when the dialog reports a created dictionary is it mirrored under the entered
            // name, added to the list and selected as the last entry.
            if (f.bDictionaryWasCreated)
            {
                if (!wdb.MirrorDictionary(f.txtName.Text))
                {
                    // A failed mirror shows the stored database error text, and the steps below
                    // still run.
                    ShowDatabaseErrorMessageBox(wdb.LastErrorDescription); 
                }

                AddDictionaryToList(f.txtName.Text);
                cboCurrentDictionary.SelectedIndex = cboCurrentDictionary.Items.Count - 1; 

                // After the switch the reminder checkbox text is set to black and the cycling
                // timer is turned off.
                chkEnableReminder.ForeColor = Color.Black;
                DisableReminderCyclingTimer(); 
            }
        }
        

        private void btnPrintDictionary_Click(object sender, System.EventArgs e)
        {
            // Printing is driven by events: pd.Print raises PrintPage, which Printer_PageHandler
            // handles, and only if the user confirms the print dialog.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            // Handle the PrintPage event 
            pd.PrintPage += new PrintPageEventHandler(Printer_PageHandler);

            // Generate a print dialog object. It makes connection
            PrintDialog PrintDialog1 = new PrintDialog();
            PrintDialog1.Document = pd;

            if (PrintDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pd.Print();
            }            
            // The dialog and document are disposed whether or not anything was printed.
            PrintDialog1.Dispose();
            pd.Dispose();
        }


        /// <summary>
        /// Draws the word selected in the list at the top-left corner of the page.
        /// </summary>
        private void Printer_PageHandler(object sender, PrintPageEventArgs e)
        {
            // print out selected word in the list
            using (Font wordFont = new Font("Tahoma", 10.25f, FontStyle.Bold))
                e.Graphics.DrawString(this.GetSelectedWordInWordList(), wordFont, Brushes.Black, 0, 0);

            string sampletext = "Sample Text Longer than you think aaa loner longer longer and even longereee";
            Font PrintFont = new Font("Arial", 16);
            SolidBrush PrintBrush = new SolidBrush(Color.Black);
            float PrintX = 150;
            float PrintY = 150;
            float PrintWidth = 200;
            float PrintHeight = 100;
            RectangleF PrintArea = new RectangleF(PrintX, PrintY, PrintWidth, PrintHeight);
            Pen PrintPen = new Pen(Color.Black);

            // Now range print it for the pen dimensions, can do a full page print
            // id you use 0,0,8.5*100,11*100
            e.Graphics.DrawRectangle(PrintPen, PrintX, PrintY, PrintWidth, PrintHeight);
            e.Graphics.DrawString(sampletext, PrintFont, PrintBrush, PrintArea);
            PrintFont.Dispose();
            PrintBrush.Dispose();
            PrintPen.Dispose();


            // HasMorePages = false makes every print job exactly one page.
            e.HasMorePages = false;
        }


        private void btnCreateMirrorDictionary_EnabledChanged(object sender, System.EventArgs e)
        {
            // Same disabled-button handling as the other buttons, applied to the mirror button.
            CGeneralFunctions.HandleDisabledButton(btnCreateMirrorDictionary);
        }


        /// <summary>
        /// Swaps the resource manager for the chosen interface language and re-localizes the form.
        /// The combo position indexes GLOBAL_CONSTANTS.INTERFACE_LANG_RESNAMES, so the two must
        /// list languages in the same order.
        /// </summary>
        private void cboInterfaceLanguages_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LM.SetResourceManager(new CResourceManager(GLOBAL_CONSTANTS.INTERFACE_LANG_RESNAMES[cboInterfaceLanguages.SelectedIndex]));
            LM.LocalizeObject(this);

            // The speech language list is rebuilt because its items are localized names, and
            // cboLingvoLanguage_SelectedIndexChanged matches on those names in the current
            // language.
            FillLingvoSpeechLanguagesCombobox();
            
            prefs.InterfaceLanguageIndex = cboInterfaceLanguages.SelectedIndex;
        }


        /// <summary>
        /// Tag set to non-null suppresses this handler while the combo is being updated by code.
        /// </summary>
        private void cboReminderPresets_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboReminderPresets.Tag != null) return;
            // The working rdp is written back into the old preset slot before the index changes;
            // doing this after the index update would store the edits in the newly chosen preset.
            rdppresets.Presets[prefs.ReminderPresetIndex] = rdp;

            prefs.ReminderPresetIndex = cboReminderPresets.SelectedIndex;
            // The chosen preset becomes the working rdp, then the controls are synchronized and
            // the preview updated in the same order as a reset.
            rdp = rdppresets.Presets[prefs.ReminderPresetIndex];
            SynchronizeDisplayParams();
            displayTestingReminder.SetNewDisplayParams(rdp);
        }


        private void btnRenamePreset_Click(object sender, System.EventArgs e)
        {
            InputStringForm f = new InputStringForm(this);
            LM.LocalizeObject(f);
            f.ShowDialog(this);

            // An empty name leaves the preset unchanged, so closing the dialog without typing
            // renames nothing.
            if (f.txtName.Text.Length > 0)
            {
                rdp.PresetName = f.txtName.Text;
                // The combo item at the current position is replaced so the list shows the new
                // name at once.
                cboReminderPresets.Items[cboReminderPresets.SelectedIndex] = rdp.PresetName; 
            }        
        }


    }

    
    /// <summary>
    /// Deletes a file after waiting, retrying while the file still exists and a cycle limit is not
    /// reached.
    /// </summary>
    public class WaitAndDelete
    {
        private string fileToDelete = null; 

        public WaitAndDelete(string filename)
        {
            fileToDelete = filename; 
        }

        
        /// <summary>
        /// Each cycle sleeps DELETION_THREAD_SLEEP_TIME seconds (multiplied by 1000 for
        /// milliseconds) and then tries to delete, so the longest wait is MAX_DELETION_CYCLES times
        /// that delay, for example 5 cycles of 2 s make 10 s. Thread.Sleep blocks the calling
        /// thread for that whole time.
        /// </summary>
        public void DoDeleteMDBDatabase()
        {
            // Any other failure, such as an invalid path, is caught here and ends the attempts
            // without reporting an error.
            try
            {
                // The loop ends as soon as the file is gone or the cycle limit is reached, so a
                // file that is already missing ends it before any sleep.
                for (int counter = 0; (File.Exists(fileToDelete)&&counter<GLOBAL_CONSTANTS.MAX_DELETION_CYCLES); counter++)
                {                
                    Thread.Sleep(GLOBAL_CONSTANTS.DELETION_THREAD_SLEEP_TIME * 1000);
                    try { File.Delete(fileToDelete); } catch (IOException) { }   // still locked: try again
                }
            }
            catch
            {

            }
        }

    }

}
