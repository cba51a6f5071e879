/*
 * Runs the main window's logic. It opens one dictionary database through wdb and keeps three views
 * of its words in step: the database rows, the tblWords rows (whose PrimaryKey is the word ID) and
 * wordsQueue, which receives the words that are not completely learned. Selecting a row loads that
 * word from the database into the editing fields, with wordIsLoading set so change tracking stays
 * quiet. Editing a field then enables Commit, which writes the word back and updates the row and
 * the queue. MainForm_Load restores preferences and reminder presets from binary files in the
 * startup folder, after the constructor has built the translation number labels and subscribed to
 * the queue.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Resources;

using XPTable;
using XPTable.Models;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Sorting;
using XPTable.Renderers;


namespace MemorizeIt {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Every word query and change in this form goes through this object, whose connection
        /// LoadDictionary switches to the chosen dictionary file.
        /// </summary>
        public CWordsDatabase wdb = new CWordsDatabase( );
        /// <summary>
        /// Filled by AddWord for each word not completely learned. UpdateWord and RemoveWord add,
        /// update or drop entries as a word's status changes.
        /// </summary>
        public CWordsQueue wordsQueue = new CWordsQueue( );
        /// <summary>
        /// LoadGeneralPreferences replaces this object with the deserialized one, and
        /// SaveGeneralPreferences writes it out.
        /// </summary>
        public CProgramPreferences prefs = new CProgramPreferences( );
        /// <summary>
        /// Set in MainForm_Load to the preset at prefs.ReminderPresetIndex. SaveReminderPreferences
        /// stores it back into that slot before writing the presets file.
        /// </summary>
        public CReminderDisplayParams rdp = new CReminderDisplayParams( );
        /// <summary>
        /// Holds NUMBER_OF_PRESETS reminder presets. LoadReminderPreferences replaces it, or
        /// MainForm_Load fills it with default presets when the file cannot be read.
        /// </summary>
        public CReminderDisplayParamsPresets rdppresets = new CReminderDisplayParamsPresets( );
        /// <summary>
        /// Starts with the first resource name in INTERFACE_LANG_RESNAMES. All message box, tray
        /// and status texts in this file are looked up through its ResMan.
        /// </summary>
        public LocalizationManager LM = new LocalizationManager( new CResourceManager( GLOBAL_CONSTANTS.INTERFACE_LANG_RESNAMES[0] ) );
        //-----------------------------------------------------------------------------
        public MainForm(bool bAnotherInstanceRunning) {
            InitializeComponent( );
            bCloseBecauseOfAnotherInstance = bAnotherInstanceRunning;
            reminder = new ReminderForm(this);
            displayTestingReminder = new ReminderForm(this);
            displayTestingReminder.DoNotCloseOnClick = true;
            CreateTranslationNumberLabels( );
            wordsQueue.NextWordChanged += new CWordsQueue.NextWordChangedHandler(WordsQueue_OnNextWordChanged);
        }
        //-----------------------------------------------------------------------------
        private bool SaveGeneralPreferences() {
            BinaryFormatter formatter = null;
            FileStream fileOut = null;

            try {
                formatter = new BinaryFormatter();
                // FileMode.Create truncates any existing general.prefs. Any failure, from opening
                // the file to serializing prefs, returns false.
                fileOut = new FileStream(Application.StartupPath + "\\general.prefs", FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(fileOut, prefs);
                fileOut.Close();

                return true;
            }
            catch {
                try { if(fileOut != null) fileOut.Close( ); } catch { }   // a full disk fails the flush again
                return false;
            }
        }
        //-----------------------------------------------------------------------------
        private bool SaveReminderPreferences() {
            BinaryFormatter formatter = null;
            FileStream fileOut = null;

            try {
                // The active preset rdp is copied into its slot first, so edits made through rdp
                // are part of what gets written. An out-of-range ReminderPresetIndex throws here
                // and returns false before the file is opened.
                rdppresets.Presets[prefs.ReminderPresetIndex] = rdp;

                formatter = new BinaryFormatter();
                fileOut = new FileStream(Application.StartupPath + "\\reminder.prefs", FileMode.Create, FileAccess.Write, FileShare.None);
                formatter.Serialize(fileOut, rdppresets);
                fileOut.Close();

                return true;
            }
            catch {
                try { if(fileOut != null) fileOut.Close( ); } catch { }   // a full disk fails the flush again
                return false;
            }
        }
        //-----------------------------------------------------------------------------
        private bool LoadGeneralPreferences() {
            FileStream fileIn = null;
            string filename = Application.StartupPath + "\\general.prefs";

            // A missing file returns false without touching prefs. MainForm_Load then calls
            // prefs.ResetToDefaults.
            if(!File.Exists(filename)) {
                return false;
            }

            try {
                fileIn = new FileStream(filename, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter( );
                // prefs is replaced only after Deserialize returns, so a damaged file leaves the
                // earlier object in place and returns false.
                prefs = (CProgramPreferences) formatter.Deserialize(fileIn);
                fileIn.Close( );

                return true;
            }
            catch {
                if(fileIn != null) fileIn.Close( );
                return false;
            }
        }
        //-----------------------------------------------------------------------------
        private bool LoadReminderPreferences() {
            FileStream fileIn = null;
            string filename = Application.StartupPath + "\\reminder.prefs";

            if(!File.Exists(filename)) {
                return false;
            }

            try {
                fileIn = new FileStream(filename, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter( );
                // As with general preferences, rdppresets is replaced only on a successful read.
                // On failure MainForm_Load rebuilds each preset with its default name.
                rdppresets = (CReminderDisplayParamsPresets) formatter.Deserialize(fileIn);
                fileIn.Close( );
            }
            catch {
                if(fileIn != null) fileIn.Close( );
                return false;
            }

            return true;
        }
        //-----------------------------------------------------------------------------
        private void SelectWordInWordsTable(int listIndex) {
            // Selects every cell of the row, from column 0 to the last column, so the whole row is
            // the selection that tblWords_SelectionChanged reads.
            tblWords.TableModel.Selections.SelectCells(listIndex, 0, listIndex, tblWords.ColumnCount - 1);
        }
        //-----------------------------------------------------------------------------
        private void ClearForm() {
            tblWords.TableModel.Rows.Clear( );
            tblWords.TableModel.Selections.Clear( );
            // The queue is emptied before NumberOfWordsChanged, so counters refreshed there see
            // zero words. Commit is disabled because no word remains loaded.
            wordsQueue.Clear( );
            NumberOfWordsChanged( );
            btnCommitChanges.Enabled = false;
            ResetAllWordInfoFormFields( ); // in file MainForm.EventHandlers.cs
        }
        //-----------------------------------------------------------------------------
        public void FillWordsTable() {
            ClearForm( );

            ArrayList arrWords = wdb.SelectAllWords();
            // SelectAllWords returns null only when its query fails. The table is left empty after
            // the message.
            if(arrWords == null) {
                CMessages.ShowMessage(LM.ResMan.GetString("MBT_DB_CORRUPTED"), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // While fillingWholeList is true, AddWord skips selecting each new row. BeginUpdate
            // and EndUpdate batch the repaint, and tblWords_RowsChanged is then called once for
            // the whole batch.
            fillingWholeList = true;
            tblWords.BeginUpdate( );
            for(int i = 0; i < arrWords.Count; ++i) {
                AddWord((CWord) (arrWords[i]));
            }
            tblWords.EndUpdate( );
            tblWords_RowsChanged( );
            fillingWholeList = false;
            // Reapplies the saved sort column and direction, since rows were added in word order
            // from SelectAllWords.
            tblWords.Sort(prefs.LastSortedColumn, prefs.LastSortedAscending ? SortOrder.Ascending : SortOrder.Descending);
            RefreshSourcesList( );

            // Restores the last selected row index if it still exists, else the first row.
            // Example: an index of 12 in a 10-row table selects row 0.
            if(tblWords.RowCount > 0) {
                if(wordsTableLastSelectedIndex < tblWords.RowCount) {
                    SelectWordInWordsTable(wordsTableLastSelectedIndex);
                }
                else {
                    SelectWordInWordsTable(0);
                }
            }
            tblWords.Select( ); // focus on table
        }
        //-----------------------------------------------------------------------------
        private void CreateTranslationNumberLabels() {
            // The labels are made once here and never recreated. Each one numbers a translation
            // row, for example "1. " and "2. ".
            lblTranslationNumbers = new Label[CWord.MAX_TRANSLATIONS_FOR_ONE_WORD]; // 8 labels
            for(int i = 0; i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i) {
                lblTranslationNumbers[i] = new Label( );
                lblTranslationNumbers[i].AutoSize = true;
                lblTranslationNumbers[i].Font = GLOBAL_CONSTANTS.FONT_FOR_TRANS_LABELS;
                lblTranslationNumbers[i].ForeColor = Color.Black;
                lblTranslationNumbers[i].Parent = boxWordInfo;
                lblTranslationNumbers[i].Text = (i + 1).ToString( ) + ". ";
                lblTranslationNumbers[i].Show( );
                // X puts the label's right edge just left of the table, offset by
                // SHIFT_TRANS_LABEL_HR. Y moves down one row height per index, so label i sits
                // beside row i. Example: i = 2 gives Top + SHIFT_TRANS_LABEL_VT + 2 × RowHeight.
                // The label is shown before this line so its AutoSize width is used.
                lblTranslationNumbers[i].Location = new Point(tblTranslations.Left - lblTranslationNumbers[i].Width + GLOBAL_CONSTANTS.SHIFT_TRANS_LABEL_HR, tblTranslations.Top + GLOBAL_CONSTANTS.SHIFT_TRANS_LABEL_VT + i * tblTranslations.TableModel.RowHeight);
                lblTranslationNumbers[i].Visible = false;
            }
        }
        //-----------------------------------------------------------------------------
        private void ShowTranslationNumbers(int n) {
            if(!wordIsLoading && lblTranslationNumbers != null) { // in file MainForm.Logic.cs
                for(int i = 0; i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i) {
                    // Shows labels 1..n and hides the rest. Example: with n = 3, labels 0 to 2 are
                    // visible and any further labels are hidden. Calls made while a word is
                    // loading are ignored, and tblWords_SelectionChanged repeats the call
                    // afterwards.
                    if(i + 1 <= n) {
                        lblTranslationNumbers[i].Visible = true;
                    }
                    else {
                        lblTranslationNumbers[i].Visible = false;
                    }
                }
            }
        }
        //-----------------------------------------------------------------------------
        public void DisableImportantButtons() {
            btnRemoveTranslation.Enabled = false;
            btnAddTranslation.Enabled = false;
            btnRemoveWord.Enabled = false;
            btnAddWord.Enabled = false;
            btnCommitChanges.Enabled = false;
            btnMoveDown.Enabled = false;
            btnMoveUp.Enabled = false;
            btnPronounceWord.Enabled = false;
        }
        //-----------------------------------------------------------------------------
        public void SuspendTicker() {
            tmrTicker.Enabled = false;
        }
        //-----------------------------------------------------------------------------
        public void ResumeTicker() {
            tmrTicker.Enabled = true;
        }
        //-----------------------------------------------------------------------------
        public void ShowDatabaseErrorMessageBox(string desc) {
            CMessages.ShowMessage(string.Format(LM.ResMan.GetString("MBT_DATABASE_ERROR"), desc), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        //-----------------------------------------------------------------------------
        public void LoadDictionary(string filename) {
            SuspendTicker( );
            // The ticker is stopped and the old connection closed before opening, because
            // OpenDatabase does not close an existing connection. On failure the method returns
            // after the message, with the ticker still stopped.
            wdb.CloseDatabase( );
            if(!wdb.OpenDatabase(filename)) {
                ShowDatabaseErrorMessageBox(wdb.LastErrorDescription);
                return;
            }

            DisableImportantButtons( );
            FillWordsTable( );

            // The reminder timer is restarted, disabled and then enabled, only when the new
            // dictionary has queued words and the reminder is on.
            if(wordsQueue.Count > 0 && prefs.ReminderEnabled) {
                DisableReminderCyclingTimer( );
                EnableReminderCyclingTimer( );
            }

            btnDeleteDictionary.Enabled = true;
            btnPrintDictionary.Enabled = true;
            btnAddWord.Enabled = true;
        }
        //-----------------------------------------------------------------------------
        public string RemoveDictionaryExtension(string dictName) {
            // Cuts the name at its last dot. "English.mdb" becomes "English" and "a.b.mdb" becomes
            // "a.b". A name whose only dot is at index 0, such as ".mdb", is returned unchanged.
            string name = dictName;
            if(dictName.LastIndexOf(".") > 0) { // always should be true
                name = dictName.Substring(0, dictName.LastIndexOf("."));
            }
            return name;
        }
        //-----------------------------------------------------------------------------
        private void GlobalKeyboardHookKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
            bool occured = true; // let's assume everything is OK first
            // Each modifier must match the preference exactly, in both directions: a wanted
            // modifier must be held, and an unwanted one must not be. With Ctrl alone configured,
            // Ctrl+Shift+key does not fire.
            if((prefs.HotKeyAddWord_Shift && !e.Shift) || (!prefs.HotKeyAddWord_Shift && e.Shift)) {
                occured = false;
            }
            if((prefs.HotKeyAddWord_Ctrl && !e.Control) || (!prefs.HotKeyAddWord_Ctrl && e.Control)) {
                occured = false;
            }
            if((prefs.HotKeyAddWord_Alt && !e.Alt) || (!prefs.HotKeyAddWord_Alt && e.Alt)) {
                occured = false;
            }
            // The key is compared by name with the text of the cboKeys item at the saved index, so
            // that combo's items must be Keys names.
            if(e.KeyCode.ToString() != cboKeys.Items[prefs.HotKeyAddWord_Index].ToString()) {
                occured = false;
            }

            // On a match the add-word handler runs with null sender and arguments, as if the
            // button had been clicked, and the key is marked handled.
            if(occured) {
                btnAddWord_Click(null, null); // try to show add word form
                e.Handled = true; // prevent bubbling (at least i hope so)
            }
        }
        //-----------------------------------------------------------------------------
        private void MainForm_Load(object sender, System.EventArgs e) {
            this.Load -= new EventHandler(MainForm_Load); // Mono raises Load again when the handle is re-created
            try {
                this.Text = "Memorize It!";
                lblProgramVersion.Text = "v1.2 RC2";
                lblSpecialThanksTo.Text = "Alpha, Bravo, Charlie, Delta, Echo, Foxtrot";

                settingsAreBeingLoaded = true; // prevent double loading
                DisableImportantButtons( );
                btnDeleteDictionary.Enabled = false;
                btnPrintDictionary.Enabled = false;

                if(!LoadGeneralPreferences( )) {
                    prefs.ResetToDefaults( ); // file loading has failed, have to reset to def. values
                }
                // When the presets file cannot be read, every preset slot is rebuilt with its
                // default name. This has to happen before the next line reads the active preset
                // out of the array.
                if(!LoadReminderPreferences()) {
                    for(int i = 0; i < GLOBAL_CONSTANTS.NUMBER_OF_PRESETS; ++i) {
                        rdppresets.Presets[i] = new CReminderDisplayParams();
                            rdppresets.Presets[i].PresetName = GLOBAL_CONSTANTS.DEFAULT_PRESET_NAMES[i];
                    }
                }
                rdp = rdppresets.Presets[prefs.ReminderPresetIndex];

                cboInterfaceLanguages.SelectedIndex = prefs.InterfaceLanguageIndex;

                if(bCloseBecauseOfAnotherInstance) {
                    MessageBox.Show(LM.ResMan.GetString("PROGRAM_ALREADY_RUNNING"), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close( );
                    Application.Exit( );
                }

                cboReminderPresets.Tag = false;
                cboReminderPresets.Items.Clear();
                for(int i = 0; i < GLOBAL_CONSTANTS.NUMBER_OF_PRESETS; ++i) {
                    cboReminderPresets.Items.Add(rdppresets.Presets[i].PresetName);
                }
                cboReminderPresets.SelectedIndex = prefs.ReminderPresetIndex;
                cboReminderPresets.Tag = null;

                // The column handler is detached while the saved widths and visibility are
                // applied, so these assignments do not reach tblWords_ColumnPropertyChanged. It is
                // attached again afterwards.
                tblWords.ColumnPropertyChanged -= new XPTable.Events.ColumnEventHandler(this.tblWords_ColumnPropertyChanged);
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_WORD].Width = prefs.ColumnWordWidth;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_FORM].Width = prefs.ColumnFormWidth;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_STATUS].Width = prefs.ColumnStatusWidth;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_TIMESSHOWN].Width = prefs.ColumnTimesShownWidth;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_DATE].Width = prefs.ColumnDateWidth;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_SOURCE].Width = prefs.ColumnSourceWidth;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_WORD].Visible = prefs.ColumnWordVisible;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_FORM].Visible = prefs.ColumnFormVisible;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_STATUS].Visible = prefs.ColumnStatusVisible;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_TIMESSHOWN].Visible = prefs.ColumnTimesShownVisible;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_DATE].Visible = prefs.ColumnDateVisible;
                tblWords.ColumnModel.Columns[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_SOURCE].Visible = prefs.ColumnSourceVisible;
                tblWords.ColumnPropertyChanged += new XPTable.Events.ColumnEventHandler(this.tblWords_ColumnPropertyChanged);

                // Resize and Move are detached while the saved bounds are applied, so restoring
                // the window does not run MainForm_Resize or MainForm_Move.
                this.Resize -= new System.EventHandler(this.MainForm_Resize);
                this.Move -= new System.EventHandler(this.MainForm_Move);
                this.Left = prefs.MainFormLeft;
                this.Top = prefs.MainFormTop;
                // Width and height are never smaller than MinimumSize. A saved width of 0, for
                // example, becomes MinimumSize.Width.
                this.Width = Math.Max(prefs.MainFormWidth, MinimumSize.Width);
                this.Height = Math.Max(prefs.MainFormHeight, MinimumSize.Height);
                this.Move += new System.EventHandler(this.MainForm_Move);
                this.Resize += new System.EventHandler(this.MainForm_Resize);

                btnBrowseDataDir.Enabled = false; // this feature is deprecated and therfore disabled

                if(prefs.LingvoSpeechEnabled) {
                    chkUseLingvoSpeech.Checked = true;
                }

                // Lists every .mdb file in the Databases folder under the application path, in the
                // order GetFiles returns them.
                DirectoryInfo dirInfo = new DirectoryInfo(CGeneralFunctions.GetAppPath() + "Databases/");
                FileInfo[] taMdbFiles = dirInfo.GetFiles("*.mdb");
                cboCurrentDictionary.Items.Clear( );

                int selectDictionaryIndex = 0;
                int indexCount = 0;
                bool bDictionaryFound = false;
                foreach(FileInfo f in taMdbFiles) {
                    AddDictionaryToList(f.Name);
                    // selectDictionaryIndex becomes the scan position of the file named in
                    // prefs.DatabaseFilename. Without a match it stays 0, and the first file is
                    // selected when any exist.
                    if(f.Name == prefs.DatabaseFilename) {
                        selectDictionaryIndex = indexCount;
                        bDictionaryFound = true;
                    }
                    ++indexCount;
                }
                if(cboCurrentDictionary.Items.Count != 0) {
                    cboCurrentDictionary.SelectedIndex = selectDictionaryIndex;
                }

                // When the saved dictionary file is gone, the saved queue position is cleared to
                // -1 rather than applied to whichever dictionary was selected instead.
                if(!bDictionaryFound) {
                    prefs.LastQueueWordID = -1;
                }

                tblWords.Sort(prefs.LastSortedColumn, prefs.LastSortedAscending ? SortOrder.Ascending : SortOrder.Descending);
                TranscriptionFontChanged( ); // in MainForm.EventHandlers.cs

                for(int i = 0; i < prefs.PossibleCyclingIntervals.Count; ++i) {
                    cboReminderInterval.Items.Add(((CCyclingInterval) prefs.PossibleCyclingIntervals[i]).description);
                }
                cboReminderPosition.Items.AddRange(Enum.GetNames(typeof(ReminderPositions)));

                // The selection is the last interval whose value equals the saved one, or
                // DEFAULT_INTERVAL_CBO_INDEX if none does. Example: values 30, 60, 300 with a
                // saved 60 select index 1, and a saved 45 selects the default.
                int indexToSelect = GLOBAL_CONSTANTS.DEFAULT_INTERVAL_CBO_INDEX;
                for(int i = 0; i < prefs.PossibleCyclingIntervals.Count; ++i) {
                    CCyclingInterval cycInt = (CCyclingInterval) prefs.PossibleCyclingIntervals[i];
                    if(cycInt.value == prefs.WordCyclingInterval) {
                        indexToSelect = i;
                    }
                }
                cboReminderInterval.SelectedIndex = indexToSelect;

                chkAutorun.Checked = prefs.RunWithWindows;
                chkAlwaysStartMinimized.Checked = prefs.AlwaysStartMinimized;
                chkAlwaysEnableReminder.Checked = prefs.AlwaysEnableReminder;
                chkAutoPronounce.Checked = prefs.AutoPronounceInReminder;
                chkAddWordAsTopMost.Checked = prefs.NewWordFormAsTopMost;

                // Any show order other than AsSortedInList checks the random option.
                if(prefs.ShowOrder == WordsShowOrder.AsSortedInList) {
                    radOrderTable.Checked = true;
                }
                else {
                    radOrderRandom.Checked = true;
                }

                cboKeys.SelectedIndex = prefs.HotKeyAddWord_Index;
                chkShift.Checked = prefs.HotKeyAddWord_Shift;
                chkCtrl.Checked = prefs.HotKeyAddWord_Ctrl;
                chkAlt.Checked = prefs.HotKeyAddWord_Alt;
                chkEnableHotkeyAddWord.Checked = prefs.EnableHotkeyAddWord;
                settingsAreBeingLoaded = false;

                // The global hook is created only once, and only when the hotkey is enabled. Each
                // key press it reports goes to GlobalKeyboardHookKeyDown.
                if(prefs.EnableHotkeyAddWord && kbdHook == null) {
                    kbdHook = new KeyboardHooks.KeyboardHook( );
                    kbdHook.KeyDown += new KeyEventHandler(this.GlobalKeyboardHookKeyDown);
                }

                // AlwaysEnableReminder forces ReminderEnabled on before the timer is started or
                // stopped below.
                if(prefs.AlwaysEnableReminder) {
                    prefs.ReminderEnabled = true;
                }
                if(prefs.ReminderEnabled) {
                    EnableReminderCyclingTimer( );
                }
                else {
                    DisableReminderCyclingTimer( );
                }

                // The queue resumes at the saved word ID. The table row with that primary key is
                // selected, stopping at the first match.
                wordsQueue.SetNewNextWordID(prefs.LastQueueWordID);
                for(int i = 0; i < tblWords.RowCount; ++i) {
                    if(tblWords.TableModel.Rows[i].PrimaryKey == prefs.LastQueueWordID) {
                        SelectWordInWordsTable(i);
                        break;
                    }
                }

                // Only Normal and Maximized are restored from prefs. Starting minimized is handled
                // by AlwaysStartMinimized below.
                if(prefs.MainFormState == FormWindowState.Normal) {
                    WindowState = FormWindowState.Normal;
                }
                else if(prefs.MainFormState == FormWindowState.Maximized) {
                    WindowState = FormWindowState.Maximized;
                }

                if(prefs.AlwaysStartMinimized) {
                    ShowWindowAsync((int) Handle, SW_MINIMIZE); // not to see this strange resize to 1/3 of screen size
                }
            }
            catch(Exception ex) {
                // Any exception skips the remaining load steps and shows the message together with
                // the method where it occurred.
                CMessages.ShowMessage(string.Format(LM.ResMan.GetString("MBT_LOADING_ERROR"), ex.Message + "\r\n" + ex.TargetSite), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //-----------------------------------------------------------------------------
        public void UpdateTrayIconStatusText() {
            // Learned words are table rows minus queued words. Example: 50 rows with 12 queued
            // passes 38 and 50 into TRAY_STATUS_TEXT.
            if(tblWords.RowCount > 0) {
                iconTray.Text = "Memorize It! " + string.Format(LM.ResMan.GetString("TRAY_STATUS_TEXT"), tblWords.RowCount - wordsQueue.Count, tblWords.RowCount);
            }
            else {
                iconTray.Text = "Memorize It!";
            }

            // under main table
            statusWordsCount.Text = tblWords.RowCount.ToString();
            // A negative difference, with more queued words than rows, leaves the learned count
            // label showing its previous text.
            int learned = tblWords.RowCount - wordsQueue.Count;
            if(learned >= 0) {
                statusLearntWordsCount.Text = learned.ToString();
            }
        }
        //-----------------------------------------------------------------------------
        private void tblTranslations_RowsChanged() {
            ShowTranslationNumbers(tblTranslations.RowCount);

            // Add Translation is enabled only while there are fewer than
            // MAX_TRANSLATIONS_FOR_ONE_WORD rows. The translations label turns crimson when no row
            // is left, matching the commit check that requires at least one translation.
            if(tblTranslations.RowCount >= CWord.MAX_TRANSLATIONS_FOR_ONE_WORD) {
                btnAddTranslation.Enabled = false;
            }
            if(tblTranslations.RowCount < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD) {
                btnAddTranslation.Enabled = true;
            }
            if(tblTranslations.RowCount <= 0) {
                lblTranslations.ForeColor = Color.Crimson;
            }
            else {
                lblTranslations.ForeColor = Color.Navy;
            }

            WordInfoHasChanged( ); // in MainForm.Logic.cs
        }
        //-----------------------------------------------------------------------------
        private void tblWords_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e) {
            // If the selection becomes empty, the previous row, or row 0 when there was none, is
            // selected again, so the table does not stay without a selected row while rows exist.
            if(tblWords.SelectedIndicies.Length == 0) {
                btnRemoveWord.Enabled = false;
                if(e.OldSelectedIndicies.Length == 0) {
                    SelectWordInWordsTable(0);
                }
                else {
                    SelectWordInWordsTable(e.OldSelectedIndicies[0]);
                }
            }
            else {
                btnRemoveWord.Enabled = true;
                btnRemoveTranslation.Enabled = false;
            }

            // wordIsLoading is set around filling the fields, so the change handlers they trigger
            // neither enable Commit nor redraw the translation numbers. Commit starts disabled
            // because the fields now match the stored word.
            wordIsLoading = true;
            btnCommitChanges.Enabled = false;
            if(tblWords.TableModel.Selections.SelectedItems.Length > 0) {
                int ID = tblWords.TableModel.Selections.SelectedItems[0].PrimaryKey;
                // The word is read from the database by the row's primary key rather than from the
                // row's cells, so fields the table does not show, such as transcription and
                // context, are loaded too.
                CWord word = wdb.SelectWord(ID);

                if(word != null) {
                    txtWord.Text = word.Word;
                    txtTranscription.Text = word.Transcription;
                    // A form code outside these six leaves the radio buttons as they were.
                    if     (word.WordForm == "n")   radNoun.Checked = true;
                    else if(word.WordForm == "v")   radVerb.Checked = true;
                    else if(word.WordForm == "adv") radAdverb.Checked = true;
                    else if(word.WordForm == "adj") radAdjective.Checked = true;
                    else if(word.WordForm == "i")   radIdiom.Checked = true;
                    else if(word.WordForm == "unk") radOther.Checked = true;

                    tblTranslations.TableModel.Rows.Clear( );
                    // A word read from the database always has at least one translation, possibly
                    // "", so an empty stored column shows as one empty row. Only the first
                    // MAX_TRANSLATIONS_FOR_ONE_WORD translations are shown.
                    if(word.Translations != null && word.Translations.Count > 0) {
                        for(int i = 0; i < word.Translations.Count && i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i) {
                            Row row = new Row( );
                            row.Cells.Add(new Cell(word.Translations[i]));
                            tblTranslations.TableModel.Rows.Add(row);
                        }

                        tblTranslations.TableModel.Selections.Clear( );
                        tblTranslations_RowsChanged( );
                    }

                    cboSource.Text = word.Source;
                    txtContext.Text = word.Context;
                    txtCounter.Text = word.TimesShown.ToString();
                    txtDateAdded.Text = word.DateAdded.ToString();

                    // Status maps to the three slider positions: NewWord is 0, BeingChecked is 1
                    // and CompletelyLearned is 2. btnCommitChanges_Click maps them back.
                    if(word.Status == WordStatuses.NewWord) {
                        sLearningStatus.CurrentStatus = 0;
                    }
                    else if(word.Status == WordStatuses.BeingChecked) {
                        sLearningStatus.CurrentStatus = 1;
                    }
                    else if(word.Status == WordStatuses.CompletelyLearned) {
                        sLearningStatus.CurrentStatus = 2;
                    }

                    // Pronounce is enabled only when a speech manager exists and it has a
                    // recording for this word.
                    if(lingvoSpeechManager != null) {
                        btnPronounceWord.Enabled = lingvoSpeechManager.WordPronunciationExists(word.Word);
                    } else {
                        btnPronounceWord.Enabled = false;
                    }
                }

                // Remembered so FillWordsTable can select the same row index again after a reload.
                wordsTableLastSelectedIndex = tblWords.TableModel.Selections.SelectedIndicies[0];
            }
            wordIsLoading = false;
            // The translation numbers are redrawn here because the calls made while wordIsLoading
            // was set were ignored.
            ShowTranslationNumbers(tblTranslations.RowCount);
        }
        //-----------------------------------------------------------------------------
        private void tblTranslations_RowAdded(object sender, XPTable.Events.TableModelEventArgs e) {
            tblTranslations_RowsChanged( );
        }
        //-----------------------------------------------------------------------------
        private void tblTranslations_RowRemoved(object sender, XPTable.Events.TableModelEventArgs e) {
            tblTranslations_RowsChanged( );
        }
        //-----------------------------------------------------------------------------
        private void tblTranslations_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e) {
            btnMoveDown.Enabled = false;
            btnMoveUp.Enabled = false;
            if(tblTranslations.SelectedIndicies.Length == 0) { // nothing selected
                btnRemoveTranslation.Enabled = false;
            }
            else {
                btnRemoveTranslation.Enabled = true;

                // Up is enabled unless the first row is selected, and Down unless the last one is.
                // Example: with 3 rows and row 2 selected, only Up is enabled.
                if(tblTranslations.SelectedIndicies[0] > 0) {
                    btnMoveUp.Enabled = true;
                }
                if(tblTranslations.SelectedIndicies[0] < tblTranslations.RowCount - 1) {
                    btnMoveDown.Enabled = true;
                }
            }
        }
        //-----------------------------------------------------------------------------
        private void btnAddTranslation_EnabledChanged(object sender, System.EventArgs e) {
            CGeneralFunctions.HandleDisabledButton(this.btnAddTranslation);
        }
        //-----------------------------------------------------------------------------
        private void btnRemoveTranslation_EnabledChanged(object sender, System.EventArgs e) {
            CGeneralFunctions.HandleDisabledButton(this.btnRemoveTranslation);
        }
        //-----------------------------------------------------------------------------
        private void btnAddTranslation_Click(object sender, System.EventArgs e) {
            // Adding the row raises RowAdded, which runs tblTranslations_RowsChanged. That
            // disables the button at the maximum and enables Commit.
            Row newRow = new Row();
            newRow.Cells.Add(new Cell(LM.ResMan.GetString("NEW_TRANSLATION_TEXT")));
            tblTranslations.TableModel.Rows.Add(newRow);

            // The new placeholder row is selected and opened for editing straight away.
            tblTranslations.TableModel.Selections.SelectCell(tblTranslations.RowCount - 1, 0);
            tblTranslations.EditCell(tblTranslations.RowCount - 1, 0);
        }
        //-----------------------------------------------------------------------------
        private void btnRemoveTranslation_Click(object sender, System.EventArgs e) {
            if(tblTranslations.SelectedIndicies.Length > 0) {
                tblTranslations.TableModel.Rows.RemoveAt(tblTranslations.SelectedIndicies[0]);
            }
            // After a removal the last remaining row is selected, not the one next to the removed
            // row.
            if(tblTranslations.RowCount > 0) {
                tblTranslations.TableModel.Selections.SelectCell(tblTranslations.RowCount - 1, 0);
            }
            tblTranslations.Focus();
        }
        //------------------------------------------------------------------------------
        public void WordsQueue_OnNextWordChanged(object sender, NextWordEventArgs e) {
            // An empty next word means the queue has nothing to show, so the countdown text is
            // cleared as well.
            if(e.NextWord == "") {
                statusNextWord.Text = LM.ResMan.GetString("STATUS_NO_WORDS_TO_SHOW");
                statusTimerLeft.Text = "";
            }
            else {
                statusNextWord.Text = e.NextWord;
            }
        }
        //-----------------------------------------------------------------------------
        public void AddWord(CWord word) {
            // Cells are added in the order word, form, status, times shown, date, source.
            // UpdateWord addresses them by the WORDS_COLUMN_MODEL_* indexes, so both must keep
            // this order.
            Row newRow = new Row( );
            newRow.Cells.Add(new Cell(word.Word));
            string strForm = word.WordForm;
            if(strForm == "unk") {
                strForm = ""; // not to show unknown forms
            }
            newRow.Cells.Add(new Cell(strForm));
            // Status is stored as its integer value, and UpdateWord writes the same mapping into
            // the cell's Data.
            newRow.Cells.Add(new Cell((int) word.Status));
            newRow.Cells.Add(new Cell(word.TimesShown));
            newRow.Cells.Add(new Cell(word.DateAdded.ToString("yyyy.MM.dd")));
            newRow.Cells.Add(new Cell(word.Source));

            if(word.Status == WordStatuses.CompletelyLearned) { // highlight with color
                newRow.BackColor = GLOBAL_CONSTANTS.LEARNED_WORD_BACKGROUND_COLOR;
            }

            // The primary key links the row to its database ID. Selection, commit, removal and
            // queue restore all find words through it.
            newRow.PrimaryKey = word.ID;
            tblWords.TableModel.Rows.Add(newRow);

            if(!fillingWholeList) {
                SelectWordInWordsTable(tblWords.RowCount - 1);
            }

            // Completely learned words are shown in the table but never queued.
            if(word.Status != WordStatuses.CompletelyLearned) {
                wordsQueue.AddWord(word);
            }

            NumberOfWordsChanged( ); // in MainForm.EventHandlers.cs
        }
        //-----------------------------------------------------------------------------
        public void UpdateWord(CWord updatedWord, WordStatuses prevStatus) {
            // The loop does not stop at the first match, so every row carrying this ID is
            // refreshed. A non-learned word gets the Window background again in case it was
            // highlighted before.
            for(int i = 0; i < tblWords.RowCount; ++i) {
                if(tblWords.TableModel.Rows[i].PrimaryKey == updatedWord.ID) {
                    tblWords.TableModel.Rows[i].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_WORD].Text = updatedWord.Word;
                    string strForm = updatedWord.WordForm;
                    if(strForm == "unk") {
                        strForm = ""; // not to show unknown forms
                    }
                    tblWords.TableModel.Rows[i].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_FORM].Text = strForm;
                    tblWords.TableModel.Rows[i].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_STATUS].Data  = ((int) updatedWord.Status); // mapping
                    if(updatedWord.Status == WordStatuses.CompletelyLearned) {
                        tblWords.TableModel.Rows[i].BackColor = GLOBAL_CONSTANTS.LEARNED_WORD_BACKGROUND_COLOR;
                    } else {
                        tblWords.TableModel.Rows[i].BackColor = Color.FromKnownColor(KnownColor.Window);
                    }
                    tblWords.TableModel.Rows[i].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_TIMESSHOWN].Data = updatedWord.TimesShown;
                    tblWords.TableModel.Rows[i].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_DATE].Text = updatedWord.DateAdded.ToString("yyyy.MM.dd");
                    tblWords.TableModel.Rows[i].Cells[GLOBAL_CONSTANTS.WORDS_COLUMN_MODEL_SOURCE].Text = updatedWord.Source;
                }
            }

            // Now learned means the word is removed from the queue. Learned before but not now
            // means it is added back. Otherwise the queued entry is updated in place. Example:
            // BeingChecked to CompletelyLearned removes it, and CompletelyLearned to NewWord adds
            // it back.
            if(updatedWord.Status == WordStatuses.CompletelyLearned) {
                wordsQueue.RemoveWord(updatedWord.ID);
            }
            else if(prevStatus == WordStatuses.CompletelyLearned) {
                wordsQueue.AddWord(updatedWord);
            }
            else {
                wordsQueue.UpdateWord(updatedWord.ID, updatedWord);
            }

            NumberOfWordsChanged( ); // in MainForm.EventHandlers.cs
        }
        //-----------------------------------------------------------------------------
        public void RemoveWord(int selectedIndex) {
            // The primary key is read from the row before RemoveAt, since the row is gone
            // afterwards. The database result is not checked.
            wordsQueue.RemoveWord(tblWords.TableModel.Rows[selectedIndex].PrimaryKey);
            wdb.RemoveWord(tblWords.TableModel.Rows[selectedIndex].PrimaryKey);
            tblWords.TableModel.Rows.RemoveAt(selectedIndex);

            // Selects the row above the removed one.
            SelectWordInWordsTable(selectedIndex - 1);

            NumberOfWordsChanged( ); // in MainForm.EventHandlers.cs
        }
        //-----------------------------------------------------------------------------
        private void RefreshSourcesList() {
            // GetListOfLastSources returns a list even on a database error, so the combo is
            // refilled with the newest distinct sources, up to its limit.
            System.Collections.Specialized.StringCollection collLastSources = wdb.GetListOfLastSources();
            cboSource.Items.Clear( );
            for(int i = 0; i < collLastSources.Count; ++i) {
                cboSource.Items.Add(collLastSources[i]);
            }
        }
        //-----------------------------------------------------------------------------
        private void btnCommitChanges_Click(object sender, System.EventArgs e) {
            // Two checks come first: the word must not be empty, and at least one translation row
            // must exist.
            if(txtWord.Text.Length < 1) {
                CMessages.ShowMessage(LM.ResMan.GetString("MBT_WORD_NOT_SET"), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtWord.Focus();
                return;
            }
            if(tblTranslations.RowCount <= 0) {
                CMessages.ShowMessage(LM.ResMan.GetString("MBT_TRANSLATIONS_NOT_SET"), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A selected row is required here. Commit is enabled only while a row is selected,
            // through WordInfoHasChanged.
            int selectedPrimaryKey = tblWords.SelectedItems[0].PrimaryKey;
            // The stored word is reloaded and only the edited fields are overwritten, so ID and
            // DateAdded keep their stored values.
            CWord updWord = wdb.SelectWord(selectedPrimaryKey);
            if(updWord == null) {
                CMessages.ShowMessage(LM.ResMan.GetString("MBT_DB_CORRUPTED"), LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            updWord.Word = txtWord.Text;
            updWord.Transcription = txtTranscription.Text;

            // If no form radio is checked, the stored form code is kept.
            if(radNoun.Checked) {
                updWord.WordForm = "n";
            }
            else if(radVerb.Checked) {
                updWord.WordForm = "v";
            }
            else if(radAdverb.Checked) {
                updWord.WordForm = "adv";
            }
            else if(radAdjective.Checked) {
                updWord.WordForm = "adj";
            }
            else if(radIdiom.Checked) {
                updWord.WordForm = "i";
            }
            else if(radOther.Checked) {
                updWord.WordForm = "unk";
            }

            updWord.Source = cboSource.Text;
            updWord.Context = txtContext.Text;

            // The previous status is kept so UpdateWord can decide whether to add the word to the
            // queue, update it there or remove it from it.
            WordStatuses prevStatus = updWord.Status;
            if(sLearningStatus.CurrentStatus == 0) {
                updWord.Status = WordStatuses.NewWord;
            }
            else if(sLearningStatus.CurrentStatus == 1) {
                updWord.Status = WordStatuses.BeingChecked;
            }
            else {
                updWord.Status = WordStatuses.CompletelyLearned;
            }

            try {
                // Non-numeric or empty counter text, such as "abc", stores 0 rather than aborting
                // the commit.
                updWord.TimesShown = Convert.ToInt32(txtCounter.Text);
            }
            catch {
                updWord.TimesShown = 0;
            }

            // The translations are rebuilt from the table in row order, capped at
            // MAX_TRANSLATIONS_FOR_ONE_WORD.
            updWord.Translations = new System.Collections.Specialized.StringCollection();
            for(int i = 0; i < tblTranslations.RowCount && i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i) {
                updWord.Translations.Add(tblTranslations.TableModel.Rows[i].Cells[0].Text);
            }

            // On failure Commit stays enabled and neither the table nor the queue changes, so the
            // edit can be retried.
            UpdateWordErrors error = wdb.UpdateWord(updWord);
            if(error == UpdateWordErrors.FailedToUpdate) {
                ShowDatabaseErrorMessageBox(wdb.LastErrorDescription);
                return;
            }

            // The source list is refreshed because the committed source may be new. The table row
            // and the queue are updated last, once the database write has succeeded.
            RefreshSourcesList( );
            btnCommitChanges.Enabled = false;
            UpdateWord(updWord, prevStatus);
        }
        //-----------------------------------------------------------------------------
        private void btnCommitChanges_EnabledChanged(object sender, System.EventArgs e) {
            CGeneralFunctions.HandleDisabledButton(btnCommitChanges);
        }
        //-----------------------------------------------------------------------------
        private void WordInfoHasChanged() {
            // Commit is enabled only for a user edit: never while a word is loading, and never
            // without a selected row.
            if(!wordIsLoading && tblWords.TableModel.Selections.SelectedItems.Length > 0) {
                btnCommitChanges.Enabled = true;
            }
        }
        //-----------------------------------------------------------------------------
        private void txtWord_TextChanged(object sender, System.EventArgs e) {
            WordInfoHasChanged( );

            // The word label turns crimson while the word is empty, matching the commit check that
            // rejects an empty word.
            if(txtWord.Text.Length < 1) {
                lblWord.ForeColor = Color.Crimson;
            }
            else {
                lblWord.ForeColor = Color.Navy;
            }
        }
        //-----------------------------------------------------------------------------
        private void txtTranscription_TextChanged(object sender, System.EventArgs e) {
            WordInfoHasChanged( );
        }
        //-----------------------------------------------------------------------------
        private void txtContext_TextChanged(object sender, System.EventArgs e) {
            WordInfoHasChanged( );
        }
        //-----------------------------------------------------------------------------
        private void cboSource_TextChanged(object sender, System.EventArgs e) {
            WordInfoHasChanged( );
        }
        //-----------------------------------------------------------------------------
        private void txtCounter_TextChanged(object sender, System.EventArgs e) {
            WordInfoHasChanged( );
        }
        //-----------------------------------------------------------------------------
        private void radAdjective_CheckedChanged(object sender, System.EventArgs e) {
            // The handler works through sender rather than radAdjective, so it serves whichever
            // RadioButton it is attached to.
            CGeneralFunctions.HandleRadioStateChanged((RadioButton) sender);
            WordInfoHasChanged( );
        }
        //-----------------------------------------------------------------------------
    }
}
