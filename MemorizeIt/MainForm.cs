/*
 * Builds the main window's tabs, tray menu, timers and status bar, and wires their events to
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MemorizeIt
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            tabs = new TabControl();
            tabWordsEditing = new TabPage();
            formSplitter = new SplitContainer();
            grpCurrentDictionary = new GroupBox();
            btnCreateMirrorDictionary = new Button();
            btnPrintDictionary = new Button();
            lblCurrentDictionaryName = new Label();
            btnDeleteDictionary = new Button();
            btnCreateDictionary = new Button();
            cboCurrentDictionary = new ComboBox();
            btnAddWord = new Button();
            tblWords = new XPTable.Models.Table();
            cmWordsList = new XPTable.Models.ColumnModel();
            colWord = new XPTable.Models.TextColumn();
            colForm = new XPTable.Models.TextColumn();
            colprgStatus = new XPTable.Models.ProgressBarColumn();
            colTimesShown = new XPTable.Models.NumberColumn();
            colDateAdded = new XPTable.Models.TextColumn();
            colSource = new XPTable.Models.TextColumn();
            mnuWordsList = new ContextMenuStrip(components);
            mnuItemSetNewStatusToAll = new ToolStripMenuItem();
            mnuItemSetBeingCheckedStatusToAll = new ToolStripMenuItem();
            mnuItemSetLearnedStatusToAll = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            mnuItemRemoveAll = new ToolStripMenuItem();
            tmWordsList = new XPTable.Models.TableModel();
            btnRemoveWord = new Button();
            boxWordInfo = new GroupBox();
            btnPronounceWord = new Button();
            btnMoveUp = new Button();
            btnMoveDown = new Button();
            sLearningStatus = new SpecialControls.LearningStatus();
            lblLearningStatus = new Label();
            txtDateAdded = new TextBox();
            lblDateAdded = new Label();
            txtCounter = new TextBox();
            lblCounter = new Label();
            lblWordForm = new Label();
            btnCommitChanges = new Button();
            radOther = new RadioButton();
            radIdiom = new RadioButton();
            radAdverb = new RadioButton();
            radAdjective = new RadioButton();
            radVerb = new RadioButton();
            radNoun = new RadioButton();
            lblTranscription = new Label();
            lblWord = new Label();
            lblContext = new Label();
            lblSource = new Label();
            cboSource = new ComboBox();
            txtContext = new TextBox();
            txtTranscription = new TextBox();
            txtWord = new TextBox();
            lblTranslations = new Label();
            btnRemoveTranslation = new Button();
            btnAddTranslation = new Button();
            tblTranslations = new XPTable.Models.Table();
            cmTrans = new XPTable.Models.ColumnModel();
            Word = new XPTable.Models.TextColumn();
            tmTranslations = new XPTable.Models.TableModel();
            grpReminderSettings = new GroupBox();
            chkEnableReminder = new CheckBox();
            lblReminderInterval = new Label();
            cboReminderInterval = new ComboBox();
            tabPreferences = new TabPage();
            tabsPreferences = new TabControl();
            tabGeneralSettings = new TabPage();
            grpPronunciationSettings = new GroupBox();
            picDataOkay = new PictureBox();
            chkUseLingvoSpeech = new CheckBox();
            lblSpeechLanguage = new Label();
            cboLingvoLanguage = new ComboBox();
            btnBrowseDataDir = new Button();
            txtLingvoDataDir = new TextBox();
            lblDataDir = new Label();
            grpHotkeys = new GroupBox();
            cboKeys = new ComboBox();
            chkAlt = new CheckBox();
            chkCtrl = new CheckBox();
            chkShift = new CheckBox();
            lblHotkeyAddWord = new Label();
            chkEnableHotkeyAddWord = new CheckBox();
            grpGeneralSettings = new GroupBox();
            cboInterfaceLanguages = new ComboBox();
            lblInterfaceLanguage = new Label();
            chkAutoPronounce = new CheckBox();
            radOrderTable = new RadioButton();
            radOrderRandom = new RadioButton();
            lblWordsSequence = new Label();
            chkAddWordAsTopMost = new CheckBox();
            chkAlwaysEnableReminder = new CheckBox();
            chkAutorun = new CheckBox();
            chkAlwaysStartMinimized = new CheckBox();
            tabReminderSettings = new TabPage();
            grpReminderPresets = new GroupBox();
            btnRenamePreset = new Button();
            lblCurrentReminderPreset = new Label();
            cboReminderPresets = new ComboBox();
            btnResetDisplayParams = new Button();
            grpShowOnlyThese = new GroupBox();
            chkShowTranslationNumbers = new CheckBox();
            chkShowCounter = new CheckBox();
            chkShowSource = new CheckBox();
            chkShowContext = new CheckBox();
            chkShowWordForm = new CheckBox();
            chkShowTranscription = new CheckBox();
            grpPositionSettings = new GroupBox();
            lblMiliseconds = new Label();
            lblHideReminderAfter = new Label();
            numHideDelay = new NumericUpDown();
            lblBackgroundHeight = new Label();
            numTextBackgroundHeight = new NumericUpDown();
            lblBackgroundWidth = new Label();
            lblTextBackgroundSize = new Label();
            numTextBackgroundWidth = new NumericUpDown();
            lblReminderPlace = new Label();
            cboReminderPosition = new ComboBox();
            chkShowOverTaskbar = new CheckBox();
            lblTranslationLine = new Label();
            numTranslationLineHeight = new NumericUpDown();
            lblBetweenSource = new Label();
            numMarginSource = new NumericUpDown();
            lblBetweenContext = new Label();
            numMarginContext = new NumericUpDown();
            lblBetweenTranslations = new Label();
            numMarginTranslation = new NumericUpDown();
            lblBetweenWordForm = new Label();
            numMarginWordForm = new NumericUpDown();
            lblBetweenTranscriptions = new Label();
            lblDistanceBetweenParameters = new Label();
            numMarginTranscription = new NumericUpDown();
            lblVerticalScreenMargin = new Label();
            numMarginHeight = new NumericUpDown();
            lblHorizontalScreenMargin = new Label();
            lblScreenMargins = new Label();
            numMarginWidth = new NumericUpDown();
            lblFromTop = new Label();
            numMarginTop = new NumericUpDown();
            lblFromBottom = new Label();
            numMarginBottom = new NumericUpDown();
            lblFromRight = new Label();
            numMarginRight = new NumericUpDown();
            lblFromLeft = new Label();
            lblReminderMargins = new Label();
            label17 = new Label();
            numMarginLeft = new NumericUpDown();
            grpFontsAndColors = new GroupBox();
            lblOpacityPercent = new Label();
            lblOpacity = new Label();
            numOpacity = new NumericUpDown();
            lblBorderWidth = new Label();
            numBorderWidth = new NumericUpDown();
            btnBorderColor = new Button();
            lblReminderColor = new Label();
            btnBackColor = new Button();
            btnCounterBackColor = new Button();
            btnCounterForeColor = new Button();
            btnCounterFont = new Button();
            lblCounterDisplayExample = new Label();
            lblCounterFont = new Label();
            btnSourceBackColor = new Button();
            btnSourceForeColor = new Button();
            btnSourceFont = new Button();
            lblSourceDisplayExample = new Label();
            lblSourceFont = new Label();
            btnContextBackColor = new Button();
            btnContextForeColor = new Button();
            btnContextFont = new Button();
            lblContextDisplayExample = new Label();
            lblContextFont = new Label();
            btnTranslationBackColor = new Button();
            btnTranslationForeColor = new Button();
            btnTranslationFont = new Button();
            lblTranslationDisplayExample = new Label();
            lblTranslationFont = new Label();
            btnWordFormBackColor = new Button();
            btnWordFormForeColor = new Button();
            btnWordFormFont = new Button();
            lblWordFormDisplayExample = new Label();
            lblWordFormFont = new Label();
            btnTranscriptionBackColor = new Button();
            btnTranscriptionForeColor = new Button();
            btnTranscriptionFont = new Button();
            lblTranscriptionDisplayExample = new Label();
            lblTranscriptionFont = new Label();
            btnWordBackColor = new Button();
            btnWordForeColor = new Button();
            btnWordFont = new Button();
            lblWordDisplayExample = new Label();
            lblWordFont = new Label();
            tabHelp = new TabPage();
            lblSpecialThanksTo = new Label();
            lblSpecialThanks = new Label();
            lblProgramVersion = new Label();
            pictureBox1 = new PictureBox();
            lblAuthor = new Label();
            lblIdeaAndProgramming = new Label();
            lblHomepage = new Label();
            linkHomepage = new LinkLabel();
            imgListTab = new ImageList(components);
            iconTray = new NotifyIcon(components);
            mnuTray = new ContextMenuStrip(components);
            mnuItemAddWord = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mnuItemShowMain = new ToolStripMenuItem();
            mnuItemPreferences = new ToolStripMenuItem();
            mnuItemHelp = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            mnuItemEnableReminder = new ToolStripMenuItem();
            mnuItemShowNow = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            mnuItemQuit = new ToolStripMenuItem();
            tmrTicker = new System.Windows.Forms.Timer(components);
            fontDialog = new FontDialog();
            colorDialog = new ColorDialog();
            tmrPreferencesSaver = new System.Windows.Forms.Timer(components);
            statusLabelWordsCount = new ToolStripStatusLabel();
            statusWordsCount = new ToolStripStatusLabel();
            statusLabelLearned = new ToolStripStatusLabel();
            statusLearntWordsCount = new ToolStripStatusLabel();
            statusLabelNextWord = new ToolStripStatusLabel();
            statusNextWord = new ToolStripStatusLabel();
            statusLabelTimerLeft = new ToolStripStatusLabel();
            statusTimerLeft = new ToolStripStatusLabel();
            dirBrowseLingvoDataDir = new FolderBrowserDialog();
            statusStrip = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            tabs.SuspendLayout();
            tabWordsEditing.SuspendLayout();
            formSplitter.Panel1.SuspendLayout();
            formSplitter.Panel2.SuspendLayout();
            formSplitter.SuspendLayout();
            grpCurrentDictionary.SuspendLayout();
            ((ISupportInitialize)tblWords).BeginInit();
            mnuWordsList.SuspendLayout();
            boxWordInfo.SuspendLayout();
            ((ISupportInitialize)sLearningStatus).BeginInit();
            ((ISupportInitialize)tblTranslations).BeginInit();
            grpReminderSettings.SuspendLayout();
            tabPreferences.SuspendLayout();
            tabsPreferences.SuspendLayout();
            tabGeneralSettings.SuspendLayout();
            grpPronunciationSettings.SuspendLayout();
            ((ISupportInitialize)picDataOkay).BeginInit();
            grpHotkeys.SuspendLayout();
            grpGeneralSettings.SuspendLayout();
            tabReminderSettings.SuspendLayout();
            grpReminderPresets.SuspendLayout();
            grpShowOnlyThese.SuspendLayout();
            grpPositionSettings.SuspendLayout();
            ((ISupportInitialize)numHideDelay).BeginInit();
            ((ISupportInitialize)numTextBackgroundHeight).BeginInit();
            ((ISupportInitialize)numTextBackgroundWidth).BeginInit();
            ((ISupportInitialize)numTranslationLineHeight).BeginInit();
            ((ISupportInitialize)numMarginSource).BeginInit();
            ((ISupportInitialize)numMarginContext).BeginInit();
            ((ISupportInitialize)numMarginTranslation).BeginInit();
            ((ISupportInitialize)numMarginWordForm).BeginInit();
            ((ISupportInitialize)numMarginTranscription).BeginInit();
            ((ISupportInitialize)numMarginHeight).BeginInit();
            ((ISupportInitialize)numMarginWidth).BeginInit();
            ((ISupportInitialize)numMarginTop).BeginInit();
            ((ISupportInitialize)numMarginBottom).BeginInit();
            ((ISupportInitialize)numMarginRight).BeginInit();
            ((ISupportInitialize)numMarginLeft).BeginInit();
            grpFontsAndColors.SuspendLayout();
            ((ISupportInitialize)numOpacity).BeginInit();
            ((ISupportInitialize)numBorderWidth).BeginInit();
            tabHelp.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            mnuTray.SuspendLayout();
            statusStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // tabs
            //
            tabs.Appearance = TabAppearance.FlatButtons;
            tabs.Controls.Add(tabWordsEditing);
            tabs.Controls.Add(tabPreferences);
            tabs.Controls.Add(tabHelp);
            tabs.Dock = DockStyle.Fill;
            tabs.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            tabs.ImageList = imgListTab;
            tabs.Location = new Point(0, 0);
            tabs.Name = "tabs";
            tabs.SelectedIndex = 0;
            tabs.Size = new Size(1065, 837);
            tabs.TabIndex = 2;
            tabs.SelectedIndexChanged += new EventHandler(tabs_SelectedIndexChanged);
            //
            // tabWordsEditing
            //
            tabWordsEditing.BorderStyle = BorderStyle.Fixed3D;
            tabWordsEditing.Controls.Add(formSplitter);
            tabWordsEditing.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            tabWordsEditing.ImageIndex = 0;
            tabWordsEditing.Location = new Point(4, 40);
            tabWordsEditing.Name = "tabWordsEditing";
            tabWordsEditing.Padding = new Padding(3);
            tabWordsEditing.Size = new Size(1057, 793);
            tabWordsEditing.TabIndex = 0;
            tabWordsEditing.Text = "Мой словарь";
            tabWordsEditing.UseVisualStyleBackColor = true;
            //
            // formSplitter
            //
            formSplitter.Dock = DockStyle.Fill;
            formSplitter.FixedPanel = FixedPanel.Panel2;
            formSplitter.IsSplitterFixed = true;
            formSplitter.Location = new Point(3, 3);
            formSplitter.Name = "formSplitter";
            formSplitter.Panel1.Controls.Add(grpCurrentDictionary);
            formSplitter.Panel2.Controls.Add(boxWordInfo);
            formSplitter.Panel2.Controls.Add(grpReminderSettings);
            formSplitter.Size = new Size(1047, 783);
            formSplitter.SplitterDistance = 542;
            formSplitter.TabIndex = 16;
            //
            // grpCurrentDictionary
            //
            grpCurrentDictionary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpCurrentDictionary.Controls.Add(btnCreateMirrorDictionary);
            grpCurrentDictionary.Controls.Add(btnPrintDictionary);
            grpCurrentDictionary.Controls.Add(lblCurrentDictionaryName);
            grpCurrentDictionary.Controls.Add(btnDeleteDictionary);
            grpCurrentDictionary.Controls.Add(btnCreateDictionary);
            grpCurrentDictionary.Controls.Add(cboCurrentDictionary);
            grpCurrentDictionary.Controls.Add(btnAddWord);
            grpCurrentDictionary.Controls.Add(tblWords);
            grpCurrentDictionary.Controls.Add(btnRemoveWord);
            grpCurrentDictionary.FlatStyle = FlatStyle.System;
            grpCurrentDictionary.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpCurrentDictionary.Location = new Point(3, 3);
            grpCurrentDictionary.Name = "grpCurrentDictionary";
            grpCurrentDictionary.Size = new Size(536, 762);
            grpCurrentDictionary.TabIndex = 14;
            grpCurrentDictionary.TabStop = false;
            grpCurrentDictionary.Text = "Текущий словарь:";
            //
            // btnCreateMirrorDictionary
            //
            btnCreateMirrorDictionary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCreateMirrorDictionary.BackColor = Color.FromArgb(181, 188, 206);
            btnCreateMirrorDictionary.FlatAppearance.BorderColor = Color.Black;
            btnCreateMirrorDictionary.FlatAppearance.MouseDownBackColor = Color.White;
            btnCreateMirrorDictionary.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnCreateMirrorDictionary.FlatStyle = FlatStyle.Flat;
            btnCreateMirrorDictionary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnCreateMirrorDictionary.Image = (Image)resources.GetObject("btnCreateMirrorDictionary.Image");
            btnCreateMirrorDictionary.ImageAlign = ContentAlignment.MiddleLeft;
            btnCreateMirrorDictionary.Location = new Point(486, 40);
            btnCreateMirrorDictionary.Name = "btnCreateMirrorDictionary";
            btnCreateMirrorDictionary.Padding = new Padding(4, 0, 0, 0);
            btnCreateMirrorDictionary.Size = new Size(34, 23);
            btnCreateMirrorDictionary.TabIndex = 52;
            btnCreateMirrorDictionary.UseVisualStyleBackColor = false;
            btnCreateMirrorDictionary.Click += new EventHandler(btnCreateMirrorDictionary_Click);
            btnCreateMirrorDictionary.EnabledChanged += new EventHandler(btnCreateMirrorDictionary_EnabledChanged);
            //
            // btnPrintDictionary
            //
            btnPrintDictionary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPrintDictionary.BackColor = Color.FromArgb(181, 188, 206);
            btnPrintDictionary.Enabled = false;
            btnPrintDictionary.FlatAppearance.BorderColor = Color.Black;
            btnPrintDictionary.FlatAppearance.MouseDownBackColor = Color.White;
            btnPrintDictionary.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnPrintDictionary.FlatStyle = FlatStyle.Flat;
            btnPrintDictionary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnPrintDictionary.Image = (Image)resources.GetObject("btnPrintDictionary.Image");
            btnPrintDictionary.ImageAlign = ContentAlignment.MiddleLeft;
            btnPrintDictionary.Location = new Point(470, 14);
            btnPrintDictionary.Name = "btnPrintDictionary";
            btnPrintDictionary.Padding = new Padding(4, 0, 0, 0);
            btnPrintDictionary.Size = new Size(34, 23);
            btnPrintDictionary.TabIndex = 51;
            btnPrintDictionary.UseVisualStyleBackColor = false;
            btnPrintDictionary.Visible = false;
            btnPrintDictionary.Click += new EventHandler(btnPrintDictionary_Click);
            //
            // lblCurrentDictionaryName
            //
            lblCurrentDictionaryName.AutoSize = true;
            lblCurrentDictionaryName.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblCurrentDictionaryName.Location = new Point(14, 24);
            lblCurrentDictionaryName.Name = "lblCurrentDictionaryName";
            lblCurrentDictionaryName.Size = new Size(103, 13);
            lblCurrentDictionaryName.TabIndex = 50;
            lblCurrentDictionaryName.Text = "Название словаря:";
            //
            // btnDeleteDictionary
            //
            btnDeleteDictionary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDeleteDictionary.BackColor = Color.FromArgb(181, 188, 206);
            btnDeleteDictionary.FlatAppearance.BorderColor = Color.Black;
            btnDeleteDictionary.FlatAppearance.MouseDownBackColor = Color.White;
            btnDeleteDictionary.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnDeleteDictionary.FlatStyle = FlatStyle.Flat;
            btnDeleteDictionary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnDeleteDictionary.Image = (Image)resources.GetObject("btnDeleteDictionary.Image");
            btnDeleteDictionary.ImageAlign = ContentAlignment.MiddleLeft;
            btnDeleteDictionary.Location = new Point(439, 40);
            btnDeleteDictionary.Name = "btnDeleteDictionary";
            btnDeleteDictionary.Padding = new Padding(4, 0, 0, 0);
            btnDeleteDictionary.Size = new Size(34, 23);
            btnDeleteDictionary.TabIndex = 49;
            btnDeleteDictionary.UseVisualStyleBackColor = false;
            btnDeleteDictionary.Click += new EventHandler(btnDeleteDictionary_Click);
            btnDeleteDictionary.EnabledChanged += new EventHandler(btnDeleteDictionary_EnabledChanged);
            //
            // btnCreateDictionary
            //
            btnCreateDictionary.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCreateDictionary.BackColor = Color.FromArgb(181, 188, 206);
            btnCreateDictionary.FlatAppearance.BorderColor = Color.Black;
            btnCreateDictionary.FlatAppearance.MouseDownBackColor = Color.White;
            btnCreateDictionary.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnCreateDictionary.FlatStyle = FlatStyle.Flat;
            btnCreateDictionary.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnCreateDictionary.Image = (Image)resources.GetObject("btnCreateDictionary.Image");
            btnCreateDictionary.ImageAlign = ContentAlignment.MiddleLeft;
            btnCreateDictionary.Location = new Point(397, 40);
            btnCreateDictionary.Name = "btnCreateDictionary";
            btnCreateDictionary.Padding = new Padding(4, 0, 0, 0);
            btnCreateDictionary.Size = new Size(34, 23);
            btnCreateDictionary.TabIndex = 48;
            btnCreateDictionary.UseVisualStyleBackColor = false;
            btnCreateDictionary.Click += new EventHandler(btnCreateDictionary_Click);
            btnCreateDictionary.EnabledChanged += new EventHandler(btnCreateDictionary_EnabledChanged);
            //
            // cboCurrentDictionary
            //
            cboCurrentDictionary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCurrentDictionary.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrentDictionary.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboCurrentDictionary.FormattingEnabled = true;
            cboCurrentDictionary.Location = new Point(17, 40);
            cboCurrentDictionary.Name = "cboCurrentDictionary";
            cboCurrentDictionary.Size = new Size(374, 24);
            cboCurrentDictionary.TabIndex = 47;
            cboCurrentDictionary.SelectedIndexChanged += new EventHandler(cboCurrentDictionary_SelectedIndexChanged);
            cboCurrentDictionary.TextChanged += new EventHandler(cboCurrentDictionary_TextChanged);
            //
            // btnAddWord
            //
            btnAddWord.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAddWord.BackColor = Color.FromArgb(181, 188, 206);
            btnAddWord.FlatAppearance.BorderColor = Color.Black;
            btnAddWord.FlatAppearance.MouseDownBackColor = Color.White;
            btnAddWord.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnAddWord.FlatStyle = FlatStyle.Flat;
            btnAddWord.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnAddWord.ForeColor = SystemColors.ControlText;
            btnAddWord.Image = (Image)resources.GetObject("btnAddWord.Image");
            btnAddWord.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddWord.Location = new Point(17, 721);
            btnAddWord.Name = "btnAddWord";
            btnAddWord.Padding = new Padding(4, 0, 0, 0);
            btnAddWord.Size = new Size(126, 26);
            btnAddWord.TabIndex = 16;
            btnAddWord.Text = "Добавить слово";
            btnAddWord.TextAlign = ContentAlignment.MiddleRight;
            btnAddWord.UseVisualStyleBackColor = false;
            btnAddWord.Click += new EventHandler(btnAddWord_Click);
            btnAddWord.EnabledChanged += new EventHandler(btnAddWord_EnabledChanged);
            //
            // tblWords
            //
            tblWords.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tblWords.BackColor = SystemColors.Window;
            tblWords.ColumnModel = cmWordsList;
            tblWords.ContextMenuStrip = mnuWordsList;
            tblWords.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            tblWords.FullRowSelect = true;
            tblWords.GridLines = XPTable.Models.GridLines.Rows;
            tblWords.GridLineStyle = XPTable.Models.GridLineStyle.Dash;
            tblWords.HeaderFont = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            tblWords.Location = new Point(17, 78);
            tblWords.Name = "tblWords";
            tblWords.NoItemsText = "Словарь пуст";
            tblWords.SelectionBackColor = Color.RoyalBlue;
            tblWords.Size = new Size(504, 629);
            tblWords.SortedColumnBackColor = SystemColors.Window;
            tblWords.TabIndex = 15;
            tblWords.TableModel = tmWordsList;
            tblWords.Text = "table1";
            tblWords.TableModelChanged += new EventHandler(tblWords_TableModelChanged);
            tblWords.KeyPress += new KeyPressEventHandler(tblWords_KeyPress);
            tblWords.EndSort += new XPTable.Events.ColumnEventHandler(tblWords_EndSort);
            tblWords.Click += new EventHandler(tblWords_Click);
            tblWords.RowAdded += new XPTable.Events.TableModelEventHandler(tblWords_RowAdded);
            tblWords.HeaderClick += new XPTable.Events.HeaderMouseEventHandler(tblWords_HeaderClick);
            tblWords.RowRemoved += new XPTable.Events.TableModelEventHandler(tblWords_RowRemoved);
            tblWords.CellDoubleClick += new XPTable.Events.CellMouseEventHandler(tblWords_CellDoubleClick);
            tblWords.SelectionChanged += new XPTable.Events.SelectionEventHandler(tblWords_SelectionChanged);
            tblWords.ColumnPropertyChanged += new XPTable.Events.ColumnEventHandler(tblWords_ColumnPropertyChanged);
            //
            // cmWordsList
            //
            cmWordsList.Columns.AddRange(new XPTable.Models.Column[] {
                colWord,
                colForm,
                colprgStatus,
                colTimesShown,
                colDateAdded,
                colSource});
            //
            // colWord
            //
            colWord.Editable = false;
            colWord.Text = "Слово";
            colWord.ToolTipText = "Слово или фраза";
            colWord.Width = 158;
            //
            // colForm
            //
            colForm.Editable = false;
            colForm.Text = "Часть";
            colForm.ToolTipText = "Часть речи";
            //
            // colprgStatus
            //
            colprgStatus.Alignment = XPTable.Models.ColumnAlignment.Center;
            colprgStatus.DrawPercentageText = false;
            colprgStatus.Text = "Статус";
            colprgStatus.ToolTipText = "Текущий статус слова";
            colprgStatus.Width = 70;
            //
            // colTimesShown
            //
            colTimesShown.Editable = false;
            colTimesShown.Text = "Показы";
            colTimesShown.ToolTipText = "Количество показов напоминальника";
            //
            // colDateAdded
            //
            colDateAdded.Editable = false;
            colDateAdded.Text = "Дата";
            colDateAdded.ToolTipText = "Дата добавления слова в словарь";
            //
            // colSource
            //
            colSource.Editable = false;
            colSource.Text = "Источник";
            colSource.ToolTipText = "Источник слова";
            //
            // mnuWordsList
            //
            mnuWordsList.Items.AddRange(new ToolStripItem[] {
                mnuItemSetNewStatusToAll,
                mnuItemSetBeingCheckedStatusToAll,
                mnuItemSetLearnedStatusToAll,
                toolStripSeparator4,
                mnuItemRemoveAll});
            mnuWordsList.Name = "mnuWordsList";
            mnuWordsList.Size = new Size(360, 98);
            //
            // mnuItemSetNewStatusToAll
            //
            mnuItemSetNewStatusToAll.Image = (Image)resources.GetObject("mnuItemSetNewStatusToAll.Image");
            mnuItemSetNewStatusToAll.Name = "mnuItemSetNewStatusToAll";
            mnuItemSetNewStatusToAll.Size = new Size(359, 22);
            mnuItemSetNewStatusToAll.Text = "Поставить всем словам статус \"Процесс обучения\"";
            mnuItemSetNewStatusToAll.Click += new EventHandler(mnuItemSetNewStatusToAll_Click);
            //
            // mnuItemSetBeingCheckedStatusToAll
            //
            mnuItemSetBeingCheckedStatusToAll.Image = (Image)resources.GetObject("mnuItemSetBeingCheckedStatusToAll.Image");
            mnuItemSetBeingCheckedStatusToAll.Name = "mnuItemSetBeingCheckedStatusToAll";
            mnuItemSetBeingCheckedStatusToAll.Size = new Size(359, 22);
            mnuItemSetBeingCheckedStatusToAll.Text = "Поставить всем словам статус \"Проверка\"";
            mnuItemSetBeingCheckedStatusToAll.Click += new EventHandler(mnuItemSetBeingCheckedStatusToAll_Click);
            //
            // mnuItemSetLearnedStatusToAll
            //
            mnuItemSetLearnedStatusToAll.Image = (Image)resources.GetObject("mnuItemSetLearnedStatusToAll.Image");
            mnuItemSetLearnedStatusToAll.Name = "mnuItemSetLearnedStatusToAll";
            mnuItemSetLearnedStatusToAll.Size = new Size(359, 22);
            mnuItemSetLearnedStatusToAll.Text = "Поставить всем словам статус \"Изучено\"";
            mnuItemSetLearnedStatusToAll.Click += new EventHandler(mnuItemSetLearnedStatusToAll_Click);
            //
            // toolStripSeparator4
            //
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(356, 6);
            //
            // mnuItemRemoveAll
            //
            mnuItemRemoveAll.Image = (Image)resources.GetObject("mnuItemRemoveAll.Image");
            mnuItemRemoveAll.Name = "mnuItemRemoveAll";
            mnuItemRemoveAll.Size = new Size(359, 22);
            mnuItemRemoveAll.Text = "Удалить все слова из базы";
            mnuItemRemoveAll.Click += new EventHandler(mnuItemRemoveAll_Click);
            //
            // tmWordsList
            //
            tmWordsList.RowHeight = 20;
            //
            // btnRemoveWord
            //
            btnRemoveWord.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRemoveWord.BackColor = Color.FromArgb(181, 188, 206);
            btnRemoveWord.FlatAppearance.BorderColor = Color.Black;
            btnRemoveWord.FlatAppearance.MouseDownBackColor = Color.White;
            btnRemoveWord.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnRemoveWord.FlatStyle = FlatStyle.Flat;
            btnRemoveWord.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnRemoveWord.ForeColor = SystemColors.ControlText;
            btnRemoveWord.Image = (Image)resources.GetObject("btnRemoveWord.Image");
            btnRemoveWord.ImageAlign = ContentAlignment.MiddleLeft;
            btnRemoveWord.Location = new Point(397, 721);
            btnRemoveWord.Name = "btnRemoveWord";
            btnRemoveWord.Padding = new Padding(4, 0, 0, 0);
            btnRemoveWord.Size = new Size(124, 26);
            btnRemoveWord.TabIndex = 14;
            btnRemoveWord.Text = "Удалить слово";
            btnRemoveWord.TextAlign = ContentAlignment.MiddleRight;
            btnRemoveWord.UseVisualStyleBackColor = false;
            btnRemoveWord.Click += new EventHandler(btnRemoveWord_Click);
            btnRemoveWord.EnabledChanged += new EventHandler(btnRemoveWord_EnabledChanged);
            //
            // boxWordInfo
            //
            boxWordInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            boxWordInfo.Controls.Add(btnPronounceWord);
            boxWordInfo.Controls.Add(btnMoveUp);
            boxWordInfo.Controls.Add(btnMoveDown);
            boxWordInfo.Controls.Add(sLearningStatus);
            boxWordInfo.Controls.Add(lblLearningStatus);
            boxWordInfo.Controls.Add(txtDateAdded);
            boxWordInfo.Controls.Add(lblDateAdded);
            boxWordInfo.Controls.Add(txtCounter);
            boxWordInfo.Controls.Add(lblCounter);
            boxWordInfo.Controls.Add(lblWordForm);
            boxWordInfo.Controls.Add(btnCommitChanges);
            boxWordInfo.Controls.Add(radOther);
            boxWordInfo.Controls.Add(radIdiom);
            boxWordInfo.Controls.Add(radAdverb);
            boxWordInfo.Controls.Add(radAdjective);
            boxWordInfo.Controls.Add(radVerb);
            boxWordInfo.Controls.Add(radNoun);
            boxWordInfo.Controls.Add(lblTranscription);
            boxWordInfo.Controls.Add(lblWord);
            boxWordInfo.Controls.Add(lblContext);
            boxWordInfo.Controls.Add(lblSource);
            boxWordInfo.Controls.Add(cboSource);
            boxWordInfo.Controls.Add(txtContext);
            boxWordInfo.Controls.Add(txtTranscription);
            boxWordInfo.Controls.Add(txtWord);
            boxWordInfo.Controls.Add(lblTranslations);
            boxWordInfo.Controls.Add(btnRemoveTranslation);
            boxWordInfo.Controls.Add(btnAddTranslation);
            boxWordInfo.Controls.Add(tblTranslations);
            boxWordInfo.FlatStyle = FlatStyle.System;
            boxWordInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            boxWordInfo.Location = new Point(3, 63);
            boxWordInfo.Name = "boxWordInfo";
            boxWordInfo.Size = new Size(495, 702);
            boxWordInfo.TabIndex = 17;
            boxWordInfo.TabStop = false;
            boxWordInfo.Text = "Информация о слове:";
            //
            // btnPronounceWord
            //
            btnPronounceWord.BackColor = Color.FromArgb(181, 188, 206);
            btnPronounceWord.FlatAppearance.BorderColor = Color.Black;
            btnPronounceWord.FlatAppearance.MouseDownBackColor = Color.White;
            btnPronounceWord.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnPronounceWord.FlatStyle = FlatStyle.Flat;
            btnPronounceWord.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnPronounceWord.Image = (Image)resources.GetObject("btnPronounceWord.Image");
            btnPronounceWord.ImageAlign = ContentAlignment.MiddleLeft;
            btnPronounceWord.Location = new Point(441, 14);
            btnPronounceWord.Name = "btnPronounceWord";
            btnPronounceWord.Padding = new Padding(4, 0, 0, 0);
            btnPronounceWord.Size = new Size(35, 26);
            btnPronounceWord.TabIndex = 45;
            btnPronounceWord.TextAlign = ContentAlignment.MiddleRight;
            btnPronounceWord.UseVisualStyleBackColor = false;
            btnPronounceWord.Click += new EventHandler(btnPronounceWord_Click);
            btnPronounceWord.EnabledChanged += new EventHandler(btnPronounceWord_EnabledChanged);
            //
            // btnMoveUp
            //
            btnMoveUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnMoveUp.BackColor = Color.FromArgb(181, 188, 206);
            btnMoveUp.FlatAppearance.BorderColor = Color.Black;
            btnMoveUp.FlatAppearance.MouseDownBackColor = Color.White;
            btnMoveUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnMoveUp.FlatStyle = FlatStyle.Flat;
            btnMoveUp.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnMoveUp.Image = (Image)resources.GetObject("btnMoveUp.Image");
            btnMoveUp.ImageAlign = ContentAlignment.MiddleLeft;
            btnMoveUp.Location = new Point(402, 460);
            btnMoveUp.Name = "btnMoveUp";
            btnMoveUp.Padding = new Padding(4, 0, 0, 0);
            btnMoveUp.Size = new Size(35, 26);
            btnMoveUp.TabIndex = 44;
            btnMoveUp.TextAlign = ContentAlignment.MiddleRight;
            btnMoveUp.UseVisualStyleBackColor = false;
            btnMoveUp.Click += new EventHandler(btnMoveUp_Click);
            btnMoveUp.EnabledChanged += new EventHandler(btnMoveUp_EnabledChanged);
            //
            // btnMoveDown
            //
            btnMoveDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnMoveDown.BackColor = Color.FromArgb(181, 188, 206);
            btnMoveDown.FlatAppearance.BorderColor = Color.Black;
            btnMoveDown.FlatAppearance.MouseDownBackColor = Color.White;
            btnMoveDown.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnMoveDown.FlatStyle = FlatStyle.Flat;
            btnMoveDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnMoveDown.Image = (Image)resources.GetObject("btnMoveDown.Image");
            btnMoveDown.ImageAlign = ContentAlignment.MiddleLeft;
            btnMoveDown.Location = new Point(443, 460);
            btnMoveDown.Name = "btnMoveDown";
            btnMoveDown.Padding = new Padding(4, 0, 0, 0);
            btnMoveDown.Size = new Size(35, 26);
            btnMoveDown.TabIndex = 43;
            btnMoveDown.TextAlign = ContentAlignment.MiddleRight;
            btnMoveDown.UseVisualStyleBackColor = false;
            btnMoveDown.Click += new EventHandler(btnMoveDown_Click);
            btnMoveDown.EnabledChanged += new EventHandler(btnMoveDown_EnabledChanged);
            //
            // sLearningStatus
            //
            sLearningStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            sLearningStatus.BorderStyle = BorderStyle.Fixed3D;
            sLearningStatus.CurrentStatus = 2;
            sLearningStatus.Cursor = Cursors.Hand;
            sLearningStatus.Enabled = false;
            sLearningStatus.ImageChecking = (Image)resources.GetObject("sLearningStatus.ImageChecking");
            sLearningStatus.ImageDone = (Image)resources.GetObject("sLearningStatus.ImageDone");
            sLearningStatus.ImageLearning = (Image)resources.GetObject("sLearningStatus.ImageLearning");
            sLearningStatus.Location = new Point(295, 622);
            sLearningStatus.Name = "sLearningStatus";
            sLearningStatus.Size = new Size(183, 26);
            sLearningStatus.TabIndex = 42;
            sLearningStatus.TabStop = false;
            sLearningStatus.LearningStatusChanged += new SpecialControls.LearningStatus.LearningStatusChangedHandler(sLearningStatus_LearningStatusChanged);
            //
            // lblLearningStatus
            //
            lblLearningStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblLearningStatus.AutoSize = true;
            lblLearningStatus.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblLearningStatus.ForeColor = Color.Navy;
            lblLearningStatus.Location = new Point(291, 606);
            lblLearningStatus.Name = "lblLearningStatus";
            lblLearningStatus.Size = new Size(47, 13);
            lblLearningStatus.TabIndex = 39;
            lblLearningStatus.Text = "Статус:";
            //
            // txtDateAdded
            //
            txtDateAdded.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtDateAdded.BackColor = SystemColors.Control;
            txtDateAdded.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            txtDateAdded.Location = new Point(108, 622);
            txtDateAdded.Name = "txtDateAdded";
            txtDateAdded.Size = new Size(138, 23);
            txtDateAdded.TabIndex = 38;
            //
            // lblDateAdded
            //
            lblDateAdded.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblDateAdded.AutoSize = true;
            lblDateAdded.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblDateAdded.ForeColor = Color.Navy;
            lblDateAdded.Location = new Point(105, 606);
            lblDateAdded.Name = "lblDateAdded";
            lblDateAdded.Size = new Size(67, 13);
            lblDateAdded.TabIndex = 37;
            lblDateAdded.Text = "Добавлено:";
            //
            // txtCounter
            //
            txtCounter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtCounter.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            txtCounter.Location = new Point(36, 622);
            txtCounter.Name = "txtCounter";
            txtCounter.Size = new Size(51, 23);
            txtCounter.TabIndex = 36;
            txtCounter.Text = "0";
            txtCounter.TextChanged += new EventHandler(txtCounter_TextChanged);
            //
            // lblCounter
            //
            lblCounter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblCounter.AutoSize = true;
            lblCounter.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblCounter.ForeColor = Color.Navy;
            lblCounter.Location = new Point(33, 606);
            lblCounter.Name = "lblCounter";
            lblCounter.Size = new Size(49, 13);
            lblCounter.TabIndex = 35;
            lblCounter.Text = "Показы:";
            //
            // lblWordForm
            //
            lblWordForm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblWordForm.ForeColor = Color.Navy;
            lblWordForm.Location = new Point(20, 87);
            lblWordForm.Name = "lblWordForm";
            lblWordForm.Size = new Size(83, 13);
            lblWordForm.TabIndex = 30;
            lblWordForm.Text = "Часть речи:";
            lblWordForm.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnCommitChanges
            //
            btnCommitChanges.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCommitChanges.BackColor = Color.FromArgb(181, 188, 206);
            btnCommitChanges.FlatAppearance.BorderColor = Color.Black;
            btnCommitChanges.FlatAppearance.MouseDownBackColor = Color.White;
            btnCommitChanges.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnCommitChanges.FlatStyle = FlatStyle.Flat;
            btnCommitChanges.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnCommitChanges.ForeColor = SystemColors.ControlText;
            btnCommitChanges.ImageAlign = ContentAlignment.MiddleLeft;
            btnCommitChanges.Location = new Point(295, 661);
            btnCommitChanges.Name = "btnCommitChanges";
            btnCommitChanges.Padding = new Padding(4, 0, 0, 0);
            btnCommitChanges.Size = new Size(184, 26);
            btnCommitChanges.TabIndex = 4;
            btnCommitChanges.Text = "Сохранить изменения";
            btnCommitChanges.UseVisualStyleBackColor = false;
            btnCommitChanges.Click += new EventHandler(btnCommitChanges_Click);
            btnCommitChanges.EnabledChanged += new EventHandler(btnCommitChanges_EnabledChanged);
            //
            // radOther
            //
            radOther.AutoSize = true;
            radOther.Checked = true;
            radOther.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radOther.Location = new Point(422, 85);
            radOther.Name = "radOther";
            radOther.Size = new Size(61, 17);
            radOther.TabIndex = 28;
            radOther.TabStop = true;
            radOther.Text = "другое";
            radOther.UseVisualStyleBackColor = true;
            radOther.CheckedChanged += new EventHandler(radOther_CheckedChanged);
            //
            // radIdiom
            //
            radIdiom.AutoSize = true;
            radIdiom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radIdiom.Location = new Point(358, 85);
            radIdiom.Name = "radIdiom";
            radIdiom.Size = new Size(62, 17);
            radIdiom.TabIndex = 27;
            radIdiom.Text = "идиома";
            radIdiom.UseVisualStyleBackColor = true;
            radIdiom.CheckedChanged += new EventHandler(radIdiom_CheckedChanged);
            //
            // radAdverb
            //
            radAdverb.AutoSize = true;
            radAdverb.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radAdverb.Location = new Point(290, 85);
            radAdverb.Name = "radAdverb";
            radAdverb.Size = new Size(67, 17);
            radAdverb.TabIndex = 26;
            radAdverb.Text = "наречие";
            radAdverb.UseVisualStyleBackColor = true;
            radAdverb.CheckedChanged += new EventHandler(radAdverb_CheckedChanged);
            //
            // radAdjective
            //
            radAdjective.AutoSize = true;
            radAdjective.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radAdjective.Location = new Point(232, 85);
            radAdjective.Name = "radAdjective";
            radAdjective.Size = new Size(53, 17);
            radAdjective.TabIndex = 25;
            radAdjective.Text = "прил.";
            radAdjective.UseVisualStyleBackColor = true;
            radAdjective.CheckedChanged += new EventHandler(radAdjective_CheckedChanged);
            //
            // radVerb
            //
            radVerb.AutoSize = true;
            radVerb.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radVerb.ForeColor = Color.Black;
            radVerb.Location = new Point(171, 85);
            radVerb.Name = "radVerb";
            radVerb.Size = new Size(59, 17);
            radVerb.TabIndex = 24;
            radVerb.Text = "глагол";
            radVerb.UseVisualStyleBackColor = true;
            radVerb.CheckedChanged += new EventHandler(radVerb_CheckedChanged);
            //
            // radNoun
            //
            radNoun.AutoSize = true;
            radNoun.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radNoun.Location = new Point(111, 85);
            radNoun.Name = "radNoun";
            radNoun.Size = new Size(49, 17);
            radNoun.TabIndex = 23;
            radNoun.Text = "сущ.";
            radNoun.UseVisualStyleBackColor = true;
            radNoun.CheckedChanged += new EventHandler(radNoun_CheckedChanged);
            //
            // lblTranscription
            //
            lblTranscription.AutoSize = true;
            lblTranscription.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblTranscription.ForeColor = Color.Navy;
            lblTranscription.Location = new Point(272, 30);
            lblTranscription.Name = "lblTranscription";
            lblTranscription.Size = new Size(82, 13);
            lblTranscription.TabIndex = 22;
            lblTranscription.Text = "Транскрипция:";
            //
            // lblWord
            //
            lblWord.AutoSize = true;
            lblWord.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblWord.ForeColor = Color.Crimson;
            lblWord.Location = new Point(31, 30);
            lblWord.Name = "lblWord";
            lblWord.Size = new Size(77, 13);
            lblWord.TabIndex = 21;
            lblWord.Text = "Слово/фраза:";
            //
            // lblContext
            //
            lblContext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblContext.AutoSize = true;
            lblContext.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblContext.ForeColor = Color.Navy;
            lblContext.Location = new Point(33, 501);
            lblContext.Name = "lblContext";
            lblContext.Size = new Size(262, 13);
            lblContext.TabIndex = 20;
            lblContext.Text = "Контекст (пример использования данного слова):";
            //
            // lblSource
            //
            lblSource.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblSource.AutoSize = true;
            lblSource.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblSource.ForeColor = Color.Navy;
            lblSource.Location = new Point(33, 551);
            lblSource.Name = "lblSource";
            lblSource.Size = new Size(122, 13);
            lblSource.TabIndex = 19;
            lblSource.Text = "Источник/Ассоциация:";
            //
            // cboSource
            //
            cboSource.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cboSource.FlatStyle = FlatStyle.System;
            cboSource.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboSource.FormattingEnabled = true;
            cboSource.Location = new Point(35, 567);
            cboSource.Name = "cboSource";
            cboSource.Size = new Size(443, 26);
            cboSource.TabIndex = 3;
            cboSource.TextChanged += new EventHandler(cboSource_TextChanged);
            //
            // txtContext
            //
            txtContext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            txtContext.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            txtContext.Location = new Point(35, 517);
            txtContext.Name = "txtContext";
            txtContext.Size = new Size(443, 23);
            txtContext.TabIndex = 2;
            txtContext.TextChanged += new EventHandler(txtContext_TextChanged);
            //
            // txtTranscription
            //
            txtTranscription.Font = new Font("Georgia", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            txtTranscription.Location = new Point(275, 46);
            txtTranscription.Name = "txtTranscription";
            txtTranscription.Size = new Size(201, 26);
            txtTranscription.TabIndex = 1;
            txtTranscription.TextChanged += new EventHandler(txtTranscription_TextChanged);
            //
            // txtWord
            //
            txtWord.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            txtWord.Location = new Point(33, 46);
            txtWord.Name = "txtWord";
            txtWord.Size = new Size(236, 26);
            txtWord.TabIndex = 0;
            txtWord.TextChanged += new EventHandler(txtWord_TextChanged);
            //
            // lblTranslations
            //
            lblTranslations.AutoSize = true;
            lblTranslations.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblTranslations.ForeColor = Color.Crimson;
            lblTranslations.Location = new Point(31, 112);
            lblTranslations.Name = "lblTranslations";
            lblTranslations.Size = new Size(113, 13);
            lblTranslations.TabIndex = 14;
            lblTranslations.Text = "Варианты перевода:";
            //
            // btnRemoveTranslation
            //
            btnRemoveTranslation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRemoveTranslation.BackColor = Color.FromArgb(181, 188, 206);
            btnRemoveTranslation.FlatAppearance.BorderColor = Color.Black;
            btnRemoveTranslation.FlatAppearance.MouseDownBackColor = Color.White;
            btnRemoveTranslation.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnRemoveTranslation.FlatStyle = FlatStyle.Flat;
            btnRemoveTranslation.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnRemoveTranslation.Image = (Image)resources.GetObject("btnRemoveTranslation.Image");
            btnRemoveTranslation.ImageAlign = ContentAlignment.MiddleLeft;
            btnRemoveTranslation.Location = new Point(137, 460);
            btnRemoveTranslation.Name = "btnRemoveTranslation";
            btnRemoveTranslation.Padding = new Padding(4, 0, 0, 0);
            btnRemoveTranslation.Size = new Size(95, 26);
            btnRemoveTranslation.TabIndex = 13;
            btnRemoveTranslation.Text = "Удалить";
            btnRemoveTranslation.TextAlign = ContentAlignment.MiddleRight;
            btnRemoveTranslation.UseVisualStyleBackColor = false;
            btnRemoveTranslation.Click += new EventHandler(btnRemoveTranslation_Click);
            btnRemoveTranslation.EnabledChanged += new EventHandler(btnRemoveTranslation_EnabledChanged);
            //
            // btnAddTranslation
            //
            btnAddTranslation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnAddTranslation.BackColor = Color.FromArgb(181, 188, 206);
            btnAddTranslation.FlatAppearance.BorderColor = Color.Black;
            btnAddTranslation.FlatAppearance.MouseDownBackColor = Color.White;
            btnAddTranslation.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnAddTranslation.FlatStyle = FlatStyle.Flat;
            btnAddTranslation.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnAddTranslation.ForeColor = SystemColors.ControlText;
            btnAddTranslation.Image = (Image)resources.GetObject("btnAddTranslation.Image");
            btnAddTranslation.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddTranslation.Location = new Point(36, 460);
            btnAddTranslation.Name = "btnAddTranslation";
            btnAddTranslation.Padding = new Padding(4, 0, 0, 0);
            btnAddTranslation.Size = new Size(95, 26);
            btnAddTranslation.TabIndex = 12;
            btnAddTranslation.Text = "Добавить";
            btnAddTranslation.TextAlign = ContentAlignment.MiddleRight;
            btnAddTranslation.UseVisualStyleBackColor = false;
            btnAddTranslation.Click += new EventHandler(btnAddTranslation_Click);
            btnAddTranslation.EnabledChanged += new EventHandler(btnAddTranslation_EnabledChanged);
            //
            // tblTranslations
            //
            tblTranslations.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tblTranslations.BackColor = SystemColors.Window;
            tblTranslations.ColumnModel = cmTrans;
            tblTranslations.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            tblTranslations.FullRowSelect = true;
            tblTranslations.GridLines = XPTable.Models.GridLines.Rows;
            tblTranslations.GridLineStyle = XPTable.Models.GridLineStyle.Dash;
            tblTranslations.HeaderFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            tblTranslations.HeaderStyle = ColumnHeaderStyle.None;
            tblTranslations.Location = new Point(33, 128);
            tblTranslations.Name = "tblTranslations";
            tblTranslations.NoItemsText = "Нажмите кнопку \"Добавить\", чтобы добавить вариант перевода";
            tblTranslations.SelectionBackColor = Color.RoyalBlue;
            tblTranslations.Size = new Size(445, 311);
            tblTranslations.TabIndex = 11;
            tblTranslations.TableModel = tmTranslations;
            tblTranslations.Text = "table1";
            tblTranslations.EditingStopped += new XPTable.Events.CellEditEventHandler(tblTranslations_EditingStopped);
            tblTranslations.RowAdded += new XPTable.Events.TableModelEventHandler(tblTranslations_RowAdded);
            tblTranslations.RowRemoved += new XPTable.Events.TableModelEventHandler(tblTranslations_RowRemoved);
            tblTranslations.SelectionChanged += new XPTable.Events.SelectionEventHandler(tblTranslations_SelectionChanged);
            //
            // cmTrans
            //
            cmTrans.Columns.AddRange(new XPTable.Models.Column[] {
                Word});
            //
            // Word
            //
            Word.Sortable = false;
            Word.Width = 440;
            //
            // tmTranslations
            //
            tmTranslations.RowHeight = 20;
            //
            // grpReminderSettings
            //
            grpReminderSettings.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            grpReminderSettings.Controls.Add(chkEnableReminder);
            grpReminderSettings.Controls.Add(lblReminderInterval);
            grpReminderSettings.Controls.Add(cboReminderInterval);
            grpReminderSettings.FlatStyle = FlatStyle.System;
            grpReminderSettings.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpReminderSettings.Location = new Point(3, 3);
            grpReminderSettings.Name = "grpReminderSettings";
            grpReminderSettings.Size = new Size(495, 52);
            grpReminderSettings.TabIndex = 16;
            grpReminderSettings.TabStop = false;
            grpReminderSettings.Text = "Настройки напоминальника:";
            //
            // chkEnableReminder
            //
            chkEnableReminder.Checked = true;
            chkEnableReminder.CheckState = CheckState.Checked;
            chkEnableReminder.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkEnableReminder.ForeColor = Color.Green;
            chkEnableReminder.Location = new Point(33, 23);
            chkEnableReminder.Name = "chkEnableReminder";
            chkEnableReminder.Size = new Size(83, 18);
            chkEnableReminder.TabIndex = 3;
            chkEnableReminder.Text = "Включён";
            chkEnableReminder.TextAlign = ContentAlignment.MiddleCenter;
            chkEnableReminder.UseVisualStyleBackColor = true;
            chkEnableReminder.CheckedChanged += new EventHandler(chkEnableReminder_CheckedChanged);
            //
            // lblReminderInterval
            //
            lblReminderInterval.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblReminderInterval.Location = new Point(175, 24);
            lblReminderInterval.Name = "lblReminderInterval";
            lblReminderInterval.Size = new Size(165, 13);
            lblReminderInterval.TabIndex = 2;
            lblReminderInterval.Text = "Интервал показа слов:";
            lblReminderInterval.TextAlign = ContentAlignment.MiddleRight;
            //
            // cboReminderInterval
            //
            cboReminderInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReminderInterval.FlatStyle = FlatStyle.System;
            cboReminderInterval.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboReminderInterval.FormattingEnabled = true;
            cboReminderInterval.Location = new Point(344, 19);
            cboReminderInterval.Name = "cboReminderInterval";
            cboReminderInterval.Size = new Size(133, 21);
            cboReminderInterval.TabIndex = 1;
            cboReminderInterval.SelectedIndexChanged += new EventHandler(cboReminderInterval_SelectedIndexChanged);
            //
            // tabPreferences
            //
            tabPreferences.BorderStyle = BorderStyle.Fixed3D;
            tabPreferences.Controls.Add(tabsPreferences);
            tabPreferences.ImageIndex = 1;
            tabPreferences.Location = new Point(4, 40);
            tabPreferences.Name = "tabPreferences";
            tabPreferences.Padding = new Padding(3);
            tabPreferences.Size = new Size(1057, 793);
            tabPreferences.TabIndex = 1;
            tabPreferences.Text = "Настройки";
            tabPreferences.UseVisualStyleBackColor = true;
            tabPreferences.Click += new EventHandler(tabPreferences_Click);
            //
            // tabsPreferences
            //
            tabsPreferences.Controls.Add(tabGeneralSettings);
            tabsPreferences.Controls.Add(tabReminderSettings);
            tabsPreferences.Dock = DockStyle.Fill;
            tabsPreferences.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            tabsPreferences.Location = new Point(3, 3);
            tabsPreferences.Name = "tabsPreferences";
            tabsPreferences.SelectedIndex = 0;
            tabsPreferences.Size = new Size(1047, 783);
            tabsPreferences.TabIndex = 0;
            tabsPreferences.TabIndexChanged += new EventHandler(tabsPreferences_TabIndexChanged);
            tabsPreferences.SelectedIndexChanged += new EventHandler(tabsPreferences_SelectedIndexChanged);
            //
            // tabGeneralSettings
            //
            tabGeneralSettings.BackColor = SystemColors.Control;
            tabGeneralSettings.Controls.Add(grpPronunciationSettings);
            tabGeneralSettings.Controls.Add(grpHotkeys);
            tabGeneralSettings.Controls.Add(grpGeneralSettings);
            tabGeneralSettings.Location = new Point(4, 22);
            tabGeneralSettings.Name = "tabGeneralSettings";
            tabGeneralSettings.Padding = new Padding(3);
            tabGeneralSettings.Size = new Size(1039, 757);
            tabGeneralSettings.TabIndex = 0;
            tabGeneralSettings.Text = "Общие настройки";
            //
            // grpPronunciationSettings
            //
            grpPronunciationSettings.Anchor = AnchorStyles.None;
            grpPronunciationSettings.Controls.Add(picDataOkay);
            grpPronunciationSettings.Controls.Add(chkUseLingvoSpeech);
            grpPronunciationSettings.Controls.Add(lblSpeechLanguage);
            grpPronunciationSettings.Controls.Add(cboLingvoLanguage);
            grpPronunciationSettings.Controls.Add(btnBrowseDataDir);
            grpPronunciationSettings.Controls.Add(txtLingvoDataDir);
            grpPronunciationSettings.Controls.Add(lblDataDir);
            grpPronunciationSettings.FlatStyle = FlatStyle.System;
            grpPronunciationSettings.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpPronunciationSettings.Location = new Point(271, 499);
            grpPronunciationSettings.Name = "grpPronunciationSettings";
            grpPronunciationSettings.Size = new Size(516, 165);
            grpPronunciationSettings.TabIndex = 19;
            grpPronunciationSettings.TabStop = false;
            grpPronunciationSettings.Text = "Настройки произношения:";
            //
            // picDataOkay
            //
            picDataOkay.Image = (Image)resources.GetObject("picDataOkay.Image");
            picDataOkay.InitialImage = (Image)resources.GetObject("picDataOkay.InitialImage");
            picDataOkay.Location = new Point(481, 74);
            picDataOkay.Name = "picDataOkay";
            picDataOkay.Size = new Size(16, 16);
            picDataOkay.TabIndex = 92;
            picDataOkay.TabStop = false;
            picDataOkay.Visible = false;
            //
            // chkUseLingvoSpeech
            //
            chkUseLingvoSpeech.AutoSize = true;
            chkUseLingvoSpeech.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkUseLingvoSpeech.ForeColor = SystemColors.WindowText;
            chkUseLingvoSpeech.Location = new Point(29, 29);
            chkUseLingvoSpeech.Name = "chkUseLingvoSpeech";
            chkUseLingvoSpeech.Size = new Size(430, 17);
            chkUseLingvoSpeech.TabIndex = 91;
            chkUseLingvoSpeech.Text = "Использовать речь из установленного словаря Lingvo (9, 10, 11 или 12 версии)";
            chkUseLingvoSpeech.TextAlign = ContentAlignment.MiddleCenter;
            chkUseLingvoSpeech.UseVisualStyleBackColor = true;
            chkUseLingvoSpeech.CheckedChanged += new EventHandler(chkUseLingvoSpeech_CheckedChanged);
            //
            // lblSpeechLanguage
            //
            lblSpeechLanguage.AutoSize = true;
            lblSpeechLanguage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblSpeechLanguage.Location = new Point(26, 104);
            lblSpeechLanguage.Name = "lblSpeechLanguage";
            lblSpeechLanguage.Size = new Size(64, 13);
            lblSpeechLanguage.TabIndex = 90;
            lblSpeechLanguage.Text = "Язык речи:";
            //
            // cboLingvoLanguage
            //
            cboLingvoLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLingvoLanguage.Enabled = false;
            cboLingvoLanguage.FlatStyle = FlatStyle.System;
            cboLingvoLanguage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboLingvoLanguage.FormattingEnabled = true;
            cboLingvoLanguage.Location = new Point(29, 120);
            cboLingvoLanguage.Name = "cboLingvoLanguage";
            cboLingvoLanguage.Size = new Size(155, 21);
            cboLingvoLanguage.TabIndex = 89;
            cboLingvoLanguage.SelectedIndexChanged += new EventHandler(cboLingvoLanguage_SelectedIndexChanged);
            //
            // btnBrowseDataDir
            //
            btnBrowseDataDir.BackColor = Color.FromArgb(181, 188, 206);
            btnBrowseDataDir.FlatAppearance.BorderColor = Color.Black;
            btnBrowseDataDir.FlatAppearance.MouseDownBackColor = Color.White;
            btnBrowseDataDir.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnBrowseDataDir.FlatStyle = FlatStyle.Flat;
            btnBrowseDataDir.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnBrowseDataDir.ImageAlign = ContentAlignment.MiddleLeft;
            btnBrowseDataDir.Location = new Point(403, 70);
            btnBrowseDataDir.Name = "btnBrowseDataDir";
            btnBrowseDataDir.Padding = new Padding(4, 0, 0, 0);
            btnBrowseDataDir.Size = new Size(73, 24);
            btnBrowseDataDir.TabIndex = 50;
            btnBrowseDataDir.Text = "указать";
            btnBrowseDataDir.UseVisualStyleBackColor = false;
            btnBrowseDataDir.Click += new EventHandler(btnBrowseDataDir_Click);
            btnBrowseDataDir.EnabledChanged += new EventHandler(btnBrowseDataDir_EnabledChanged);
            //
            // txtLingvoDataDir
            //
            txtLingvoDataDir.Enabled = false;
            txtLingvoDataDir.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            txtLingvoDataDir.Location = new Point(29, 72);
            txtLingvoDataDir.Name = "txtLingvoDataDir";
            txtLingvoDataDir.ReadOnly = true;
            txtLingvoDataDir.Size = new Size(368, 21);
            txtLingvoDataDir.TabIndex = 3;
            txtLingvoDataDir.TextChanged += new EventHandler(txtLingvoDataDir_TextChanged);
            //
            // lblDataDir
            //
            lblDataDir.AutoSize = true;
            lblDataDir.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblDataDir.Location = new Point(26, 56);
            lblDataDir.Name = "lblDataDir";
            lblDataDir.Size = new Size(129, 13);
            lblDataDir.TabIndex = 2;
            lblDataDir.Text = "Путь к каталогу \"Data\":";
            //
            // grpHotkeys
            //
            grpHotkeys.Anchor = AnchorStyles.None;
            grpHotkeys.Controls.Add(cboKeys);
            grpHotkeys.Controls.Add(chkAlt);
            grpHotkeys.Controls.Add(chkCtrl);
            grpHotkeys.Controls.Add(chkShift);
            grpHotkeys.Controls.Add(lblHotkeyAddWord);
            grpHotkeys.Controls.Add(chkEnableHotkeyAddWord);
            grpHotkeys.FlatStyle = FlatStyle.System;
            grpHotkeys.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpHotkeys.Location = new Point(321, 359);
            grpHotkeys.Name = "grpHotkeys";
            grpHotkeys.Size = new Size(417, 128);
            grpHotkeys.TabIndex = 18;
            grpHotkeys.TabStop = false;
            grpHotkeys.Text = "Горячие клавиши:";
            //
            // cboKeys
            //
            cboKeys.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKeys.FlatStyle = FlatStyle.System;
            cboKeys.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboKeys.FormattingEnabled = true;
            cboKeys.Items.AddRange(new object[] {
                "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
                "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"});
            cboKeys.Location = new Point(238, 55);
            cboKeys.Name = "cboKeys";
            cboKeys.Size = new Size(75, 21);
            cboKeys.TabIndex = 88;
            cboKeys.SelectedIndexChanged += new EventHandler(cboKeys_SelectedIndexChanged);
            //
            // chkAlt
            //
            chkAlt.AutoSize = true;
            chkAlt.Checked = true;
            chkAlt.CheckState = CheckState.Checked;
            chkAlt.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkAlt.ForeColor = SystemColors.WindowText;
            chkAlt.Location = new Point(184, 58);
            chkAlt.Name = "chkAlt";
            chkAlt.Size = new Size(44, 17);
            chkAlt.TabIndex = 7;
            chkAlt.Text = "ALT";
            chkAlt.TextAlign = ContentAlignment.MiddleCenter;
            chkAlt.UseVisualStyleBackColor = true;
            chkAlt.CheckedChanged += new EventHandler(chkAlt_CheckedChanged);
            //
            // chkCtrl
            //
            chkCtrl.AutoSize = true;
            chkCtrl.Checked = true;
            chkCtrl.CheckState = CheckState.Checked;
            chkCtrl.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkCtrl.ForeColor = SystemColors.WindowText;
            chkCtrl.Location = new Point(126, 58);
            chkCtrl.Name = "chkCtrl";
            chkCtrl.Size = new Size(51, 17);
            chkCtrl.TabIndex = 6;
            chkCtrl.Text = "CTRL";
            chkCtrl.TextAlign = ContentAlignment.MiddleCenter;
            chkCtrl.UseVisualStyleBackColor = true;
            chkCtrl.CheckedChanged += new EventHandler(chkCtrl_CheckedChanged);
            //
            // chkShift
            //
            chkShift.AutoSize = true;
            chkShift.Checked = true;
            chkShift.CheckState = CheckState.Checked;
            chkShift.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShift.ForeColor = SystemColors.WindowText;
            chkShift.Location = new Point(65, 58);
            chkShift.Name = "chkShift";
            chkShift.Size = new Size(55, 17);
            chkShift.TabIndex = 5;
            chkShift.Text = "SHIFT";
            chkShift.TextAlign = ContentAlignment.MiddleCenter;
            chkShift.UseVisualStyleBackColor = true;
            chkShift.CheckedChanged += new EventHandler(chkShift_CheckedChanged);
            //
            // lblHotkeyAddWord
            //
            lblHotkeyAddWord.BorderStyle = BorderStyle.Fixed3D;
            lblHotkeyAddWord.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblHotkeyAddWord.Location = new Point(65, 85);
            lblHotkeyAddWord.Name = "lblHotkeyAddWord";
            lblHotkeyAddWord.Size = new Size(248, 21);
            lblHotkeyAddWord.TabIndex = 4;
            lblHotkeyAddWord.Text = "SHIFT + CTRL + C";
            lblHotkeyAddWord.TextAlign = ContentAlignment.MiddleCenter;
            //
            // chkEnableHotkeyAddWord
            //
            chkEnableHotkeyAddWord.AutoSize = true;
            chkEnableHotkeyAddWord.Checked = true;
            chkEnableHotkeyAddWord.CheckState = CheckState.Checked;
            chkEnableHotkeyAddWord.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkEnableHotkeyAddWord.ForeColor = SystemColors.WindowText;
            chkEnableHotkeyAddWord.Location = new Point(28, 32);
            chkEnableHotkeyAddWord.Name = "chkEnableHotkeyAddWord";
            chkEnableHotkeyAddWord.Size = new Size(313, 17);
            chkEnableHotkeyAddWord.TabIndex = 3;
            chkEnableHotkeyAddWord.Text = "Использовать горячую клавишу для добавления слова:";
            chkEnableHotkeyAddWord.TextAlign = ContentAlignment.MiddleCenter;
            chkEnableHotkeyAddWord.UseVisualStyleBackColor = true;
            chkEnableHotkeyAddWord.CheckedChanged += new EventHandler(chkEnableHotkeyAddWord_CheckedChanged);
            //
            // grpGeneralSettings
            //
            grpGeneralSettings.Anchor = AnchorStyles.None;
            grpGeneralSettings.Controls.Add(cboInterfaceLanguages);
            grpGeneralSettings.Controls.Add(lblInterfaceLanguage);
            grpGeneralSettings.Controls.Add(chkAutoPronounce);
            grpGeneralSettings.Controls.Add(radOrderTable);
            grpGeneralSettings.Controls.Add(radOrderRandom);
            grpGeneralSettings.Controls.Add(lblWordsSequence);
            grpGeneralSettings.Controls.Add(chkAddWordAsTopMost);
            grpGeneralSettings.Controls.Add(chkAlwaysEnableReminder);
            grpGeneralSettings.Controls.Add(chkAutorun);
            grpGeneralSettings.Controls.Add(chkAlwaysStartMinimized);
            grpGeneralSettings.FlatStyle = FlatStyle.System;
            grpGeneralSettings.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpGeneralSettings.Location = new Point(355, 88);
            grpGeneralSettings.Name = "grpGeneralSettings";
            grpGeneralSettings.Size = new Size(352, 259);
            grpGeneralSettings.TabIndex = 17;
            grpGeneralSettings.TabStop = false;
            grpGeneralSettings.Text = "Общие настройки:";
            //
            // cboInterfaceLanguages
            //
            cboInterfaceLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInterfaceLanguages.FlatStyle = FlatStyle.System;
            cboInterfaceLanguages.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboInterfaceLanguages.FormattingEnabled = true;
            cboInterfaceLanguages.Items.AddRange(new object[] {
                "English ",
                "Русский",
                "Українська"});
            cboInterfaceLanguages.Location = new Point(132, 223);
            cboInterfaceLanguages.Name = "cboInterfaceLanguages";
            cboInterfaceLanguages.Size = new Size(181, 21);
            cboInterfaceLanguages.TabIndex = 89;
            cboInterfaceLanguages.SelectedIndexChanged += new EventHandler(cboInterfaceLanguages_SelectedIndexChanged);
            //
            // lblInterfaceLanguage
            //
            lblInterfaceLanguage.AutoSize = true;
            lblInterfaceLanguage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblInterfaceLanguage.Location = new Point(25, 226);
            lblInterfaceLanguage.Name = "lblInterfaceLanguage";
            lblInterfaceLanguage.Size = new Size(101, 13);
            lblInterfaceLanguage.TabIndex = 11;
            lblInterfaceLanguage.Text = "Язык интерфейса:";
            //
            // chkAutoPronounce
            //
            chkAutoPronounce.AutoSize = true;
            chkAutoPronounce.Checked = true;
            chkAutoPronounce.CheckState = CheckState.Checked;
            chkAutoPronounce.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkAutoPronounce.ForeColor = SystemColors.WindowText;
            chkAutoPronounce.Location = new Point(28, 125);
            chkAutoPronounce.Name = "chkAutoPronounce";
            chkAutoPronounce.Size = new Size(299, 17);
            chkAutoPronounce.TabIndex = 10;
            chkAutoPronounce.Text = "Автоматически произносить слово в напоминальнике";
            chkAutoPronounce.TextAlign = ContentAlignment.MiddleCenter;
            chkAutoPronounce.UseVisualStyleBackColor = true;
            chkAutoPronounce.CheckedChanged += new EventHandler(chkAutoPronounce_CheckedChanged);
            //
            // radOrderTable
            //
            radOrderTable.AutoSize = true;
            radOrderTable.Checked = true;
            radOrderTable.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radOrderTable.Location = new Point(29, 193);
            radOrderTable.Name = "radOrderTable";
            radOrderTable.Size = new Size(291, 17);
            radOrderTable.TabIndex = 9;
            radOrderTable.TabStop = true;
            radOrderTable.Text = "как отсортировано в окне редактирования словаря";
            radOrderTable.UseVisualStyleBackColor = true;
            radOrderTable.CheckedChanged += new EventHandler(radOrderTable_CheckedChanged);
            //
            // radOrderRandom
            //
            radOrderRandom.AutoSize = true;
            radOrderRandom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            radOrderRandom.Location = new Point(29, 172);
            radOrderRandom.Name = "radOrderRandom";
            radOrderRandom.Size = new Size(133, 17);
            radOrderRandom.TabIndex = 8;
            radOrderRandom.TabStop = true;
            radOrderRandom.Text = "в случайном порядке";
            radOrderRandom.UseVisualStyleBackColor = true;
            radOrderRandom.CheckedChanged += new EventHandler(radOrderRandom_CheckedChanged);
            //
            // lblWordsSequence
            //
            lblWordsSequence.AutoSize = true;
            lblWordsSequence.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblWordsSequence.Location = new Point(25, 151);
            lblWordsSequence.Name = "lblWordsSequence";
            lblWordsSequence.Size = new Size(215, 13);
            lblWordsSequence.TabIndex = 7;
            lblWordsSequence.Text = "Порядок показа слов в напоминальнике:";
            //
            // chkAddWordAsTopMost
            //
            chkAddWordAsTopMost.AutoSize = true;
            chkAddWordAsTopMost.Checked = true;
            chkAddWordAsTopMost.CheckState = CheckState.Checked;
            chkAddWordAsTopMost.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkAddWordAsTopMost.ForeColor = SystemColors.WindowText;
            chkAddWordAsTopMost.Location = new Point(28, 102);
            chkAddWordAsTopMost.Name = "chkAddWordAsTopMost";
            chkAddWordAsTopMost.Size = new Size(276, 17);
            chkAddWordAsTopMost.TabIndex = 6;
            chkAddWordAsTopMost.Text = "Показывать окно добавления слова поверх всех";
            chkAddWordAsTopMost.TextAlign = ContentAlignment.MiddleCenter;
            chkAddWordAsTopMost.UseVisualStyleBackColor = true;
            chkAddWordAsTopMost.CheckedChanged += new EventHandler(chkAddWordAsTopMost_CheckedChanged);
            //
            // chkAlwaysEnableReminder
            //
            chkAlwaysEnableReminder.AutoSize = true;
            chkAlwaysEnableReminder.Checked = true;
            chkAlwaysEnableReminder.CheckState = CheckState.Checked;
            chkAlwaysEnableReminder.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkAlwaysEnableReminder.ForeColor = SystemColors.WindowText;
            chkAlwaysEnableReminder.Location = new Point(28, 79);
            chkAlwaysEnableReminder.Name = "chkAlwaysEnableReminder";
            chkAlwaysEnableReminder.Size = new Size(260, 17);
            chkAlwaysEnableReminder.TabIndex = 5;
            chkAlwaysEnableReminder.Text = "Всегда при запуске включать напоминальник";
            chkAlwaysEnableReminder.TextAlign = ContentAlignment.MiddleCenter;
            chkAlwaysEnableReminder.UseVisualStyleBackColor = true;
            chkAlwaysEnableReminder.CheckedChanged += new EventHandler(chkAlwaysEnableReminder_CheckedChanged);
            //
            // chkAutorun
            //
            chkAutorun.AutoSize = true;
            chkAutorun.Checked = true;
            chkAutorun.CheckState = CheckState.Checked;
            chkAutorun.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkAutorun.ForeColor = SystemColors.WindowText;
            chkAutorun.Location = new Point(28, 33);
            chkAutorun.Name = "chkAutorun";
            chkAutorun.Size = new Size(251, 17);
            chkAutorun.TabIndex = 4;
            chkAutorun.Text = "Автоматически запускать вместе с Windows";
            chkAutorun.TextAlign = ContentAlignment.MiddleCenter;
            chkAutorun.UseVisualStyleBackColor = true;
            chkAutorun.CheckedChanged += new EventHandler(chkAutorun_CheckedChanged);
            //
            // chkAlwaysStartMinimized
            //
            chkAlwaysStartMinimized.AutoSize = true;
            chkAlwaysStartMinimized.Checked = true;
            chkAlwaysStartMinimized.CheckState = CheckState.Checked;
            chkAlwaysStartMinimized.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkAlwaysStartMinimized.ForeColor = SystemColors.WindowText;
            chkAlwaysStartMinimized.Location = new Point(28, 56);
            chkAlwaysStartMinimized.Name = "chkAlwaysStartMinimized";
            chkAlwaysStartMinimized.Size = new Size(280, 17);
            chkAlwaysStartMinimized.TabIndex = 3;
            chkAlwaysStartMinimized.Text = "Всегда при запуске отправлять программу в трей";
            chkAlwaysStartMinimized.TextAlign = ContentAlignment.MiddleCenter;
            chkAlwaysStartMinimized.UseVisualStyleBackColor = true;
            chkAlwaysStartMinimized.CheckedChanged += new EventHandler(chkAlwaysStartMinimized_CheckedChanged);
            //
            // tabReminderSettings
            //
            tabReminderSettings.BackColor = SystemColors.Control;
            tabReminderSettings.Controls.Add(grpReminderPresets);
            tabReminderSettings.Controls.Add(btnResetDisplayParams);
            tabReminderSettings.Controls.Add(grpShowOnlyThese);
            tabReminderSettings.Controls.Add(grpPositionSettings);
            tabReminderSettings.Controls.Add(grpFontsAndColors);
            tabReminderSettings.Location = new Point(4, 22);
            tabReminderSettings.Name = "tabReminderSettings";
            tabReminderSettings.Padding = new Padding(3);
            tabReminderSettings.Size = new Size(1039, 757);
            tabReminderSettings.TabIndex = 1;
            tabReminderSettings.Text = "Вид напоминальника";
            //
            // grpReminderPresets
            //
            grpReminderPresets.Anchor = AnchorStyles.None;
            grpReminderPresets.Controls.Add(btnRenamePreset);
            grpReminderPresets.Controls.Add(lblCurrentReminderPreset);
            grpReminderPresets.Controls.Add(cboReminderPresets);
            grpReminderPresets.FlatStyle = FlatStyle.System;
            grpReminderPresets.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpReminderPresets.Location = new Point(295, 54);
            grpReminderPresets.Name = "grpReminderPresets";
            grpReminderPresets.Size = new Size(457, 56);
            grpReminderPresets.TabIndex = 80;
            grpReminderPresets.TabStop = false;
            grpReminderPresets.Text = "Предустановочные схемы:";
            //
            // btnRenamePreset
            //
            btnRenamePreset.BackColor = Color.FromArgb(181, 188, 206);
            btnRenamePreset.FlatAppearance.BorderColor = Color.Black;
            btnRenamePreset.FlatAppearance.MouseDownBackColor = Color.White;
            btnRenamePreset.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnRenamePreset.FlatStyle = FlatStyle.Flat;
            btnRenamePreset.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnRenamePreset.ImageAlign = ContentAlignment.MiddleLeft;
            btnRenamePreset.Location = new Point(329, 20);
            btnRenamePreset.Name = "btnRenamePreset";
            btnRenamePreset.Padding = new Padding(4, 0, 0, 0);
            btnRenamePreset.Size = new Size(110, 24);
            btnRenamePreset.TabIndex = 90;
            btnRenamePreset.Text = "переименовать";
            btnRenamePreset.UseVisualStyleBackColor = false;
            btnRenamePreset.Click += new EventHandler(btnRenamePreset_Click);
            //
            // lblCurrentReminderPreset
            //
            lblCurrentReminderPreset.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblCurrentReminderPreset.Location = new Point(23, 26);
            lblCurrentReminderPreset.Name = "lblCurrentReminderPreset";
            lblCurrentReminderPreset.Size = new Size(90, 13);
            lblCurrentReminderPreset.TabIndex = 89;
            lblCurrentReminderPreset.Text = "Текущая схема:";
            lblCurrentReminderPreset.TextAlign = ContentAlignment.MiddleRight;
            //
            // cboReminderPresets
            //
            cboReminderPresets.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReminderPresets.FlatStyle = FlatStyle.System;
            cboReminderPresets.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboReminderPresets.FormattingEnabled = true;
            cboReminderPresets.Location = new Point(120, 23);
            cboReminderPresets.Name = "cboReminderPresets";
            cboReminderPresets.Size = new Size(200, 21);
            cboReminderPresets.TabIndex = 88;
            cboReminderPresets.SelectedIndexChanged += new EventHandler(cboReminderPresets_SelectedIndexChanged);
            //
            // btnResetDisplayParams
            //
            btnResetDisplayParams.Anchor = AnchorStyles.None;
            btnResetDisplayParams.BackColor = Color.FromArgb(181, 188, 206);
            btnResetDisplayParams.FlatAppearance.BorderColor = Color.Black;
            btnResetDisplayParams.FlatAppearance.MouseDownBackColor = Color.White;
            btnResetDisplayParams.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnResetDisplayParams.FlatStyle = FlatStyle.Flat;
            btnResetDisplayParams.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnResetDisplayParams.ImageAlign = ContentAlignment.MiddleLeft;
            btnResetDisplayParams.Location = new Point(758, 653);
            btnResetDisplayParams.Name = "btnResetDisplayParams";
            btnResetDisplayParams.Padding = new Padding(4, 0, 0, 0);
            btnResetDisplayParams.Size = new Size(175, 23);
            btnResetDisplayParams.TabIndex = 79;
            btnResetDisplayParams.Text = "Сбросить все настройки";
            btnResetDisplayParams.UseVisualStyleBackColor = false;
            btnResetDisplayParams.Click += new EventHandler(btnResetDisplayParams_Click);
            //
            // grpShowOnlyThese
            //
            grpShowOnlyThese.Anchor = AnchorStyles.None;
            grpShowOnlyThese.Controls.Add(chkShowTranslationNumbers);
            grpShowOnlyThese.Controls.Add(chkShowCounter);
            grpShowOnlyThese.Controls.Add(chkShowSource);
            grpShowOnlyThese.Controls.Add(chkShowContext);
            grpShowOnlyThese.Controls.Add(chkShowWordForm);
            grpShowOnlyThese.Controls.Add(chkShowTranscription);
            grpShowOnlyThese.FlatStyle = FlatStyle.System;
            grpShowOnlyThese.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpShowOnlyThese.Location = new Point(549, 130);
            grpShowOnlyThese.Name = "grpShowOnlyThese";
            grpShowOnlyThese.Size = new Size(384, 102);
            grpShowOnlyThese.TabIndex = 20;
            grpShowOnlyThese.TabStop = false;
            grpShowOnlyThese.Text = "Показывать только следующую информацию:";
            //
            // chkShowTranslationNumbers
            //
            chkShowTranslationNumbers.AutoSize = true;
            chkShowTranslationNumbers.Checked = true;
            chkShowTranslationNumbers.CheckState = CheckState.Checked;
            chkShowTranslationNumbers.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShowTranslationNumbers.ForeColor = SystemColors.WindowText;
            chkShowTranslationNumbers.Location = new Point(22, 75);
            chkShowTranslationNumbers.Name = "chkShowTranslationNumbers";
            chkShowTranslationNumbers.Size = new Size(121, 17);
            chkShowTranslationNumbers.TabIndex = 10;
            chkShowTranslationNumbers.Text = "Номера переводов";
            chkShowTranslationNumbers.TextAlign = ContentAlignment.MiddleCenter;
            chkShowTranslationNumbers.UseVisualStyleBackColor = true;
            chkShowTranslationNumbers.CheckedChanged += new EventHandler(chkShowTranslationNumbers_CheckedChanged);
            //
            // chkShowCounter
            //
            chkShowCounter.AutoSize = true;
            chkShowCounter.Checked = true;
            chkShowCounter.CheckState = CheckState.Checked;
            chkShowCounter.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShowCounter.ForeColor = SystemColors.WindowText;
            chkShowCounter.Location = new Point(209, 75);
            chkShowCounter.Name = "chkShowCounter";
            chkShowCounter.Size = new Size(69, 17);
            chkShowCounter.TabIndex = 9;
            chkShowCounter.Text = "Счетчик";
            chkShowCounter.TextAlign = ContentAlignment.MiddleCenter;
            chkShowCounter.UseVisualStyleBackColor = true;
            chkShowCounter.CheckedChanged += new EventHandler(chkShowCounter_CheckedChanged);
            //
            // chkShowSource
            //
            chkShowSource.AutoSize = true;
            chkShowSource.Checked = true;
            chkShowSource.CheckState = CheckState.Checked;
            chkShowSource.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShowSource.ForeColor = SystemColors.WindowText;
            chkShowSource.Location = new Point(209, 51);
            chkShowSource.Name = "chkShowSource";
            chkShowSource.Size = new Size(74, 17);
            chkShowSource.TabIndex = 8;
            chkShowSource.Text = "Источник";
            chkShowSource.TextAlign = ContentAlignment.MiddleCenter;
            chkShowSource.UseVisualStyleBackColor = true;
            chkShowSource.CheckedChanged += new EventHandler(chkShowSource_CheckedChanged);
            //
            // chkShowContext
            //
            chkShowContext.AutoSize = true;
            chkShowContext.Checked = true;
            chkShowContext.CheckState = CheckState.Checked;
            chkShowContext.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShowContext.ForeColor = SystemColors.WindowText;
            chkShowContext.Location = new Point(22, 52);
            chkShowContext.Name = "chkShowContext";
            chkShowContext.Size = new Size(74, 17);
            chkShowContext.TabIndex = 7;
            chkShowContext.Text = "Контекст";
            chkShowContext.TextAlign = ContentAlignment.MiddleCenter;
            chkShowContext.UseVisualStyleBackColor = true;
            chkShowContext.CheckedChanged += new EventHandler(chkShowContext_CheckedChanged);
            //
            // chkShowWordForm
            //
            chkShowWordForm.AutoSize = true;
            chkShowWordForm.Checked = true;
            chkShowWordForm.CheckState = CheckState.Checked;
            chkShowWordForm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShowWordForm.ForeColor = SystemColors.WindowText;
            chkShowWordForm.Location = new Point(209, 26);
            chkShowWordForm.Name = "chkShowWordForm";
            chkShowWordForm.Size = new Size(83, 17);
            chkShowWordForm.TabIndex = 6;
            chkShowWordForm.Text = "Часть речи";
            chkShowWordForm.TextAlign = ContentAlignment.MiddleCenter;
            chkShowWordForm.UseVisualStyleBackColor = true;
            chkShowWordForm.CheckedChanged += new EventHandler(chkShowWordForm_CheckedChanged);
            //
            // chkShowTranscription
            //
            chkShowTranscription.AutoSize = true;
            chkShowTranscription.Checked = true;
            chkShowTranscription.CheckState = CheckState.Checked;
            chkShowTranscription.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShowTranscription.ForeColor = SystemColors.WindowText;
            chkShowTranscription.Location = new Point(22, 28);
            chkShowTranscription.Name = "chkShowTranscription";
            chkShowTranscription.Size = new Size(97, 17);
            chkShowTranscription.TabIndex = 5;
            chkShowTranscription.Text = "Транскрипция";
            chkShowTranscription.TextAlign = ContentAlignment.MiddleCenter;
            chkShowTranscription.UseVisualStyleBackColor = true;
            chkShowTranscription.CheckedChanged += new EventHandler(chkShowTranscription_CheckedChanged);
            //
            // grpPositionSettings
            //
            grpPositionSettings.Anchor = AnchorStyles.None;
            grpPositionSettings.Controls.Add(lblMiliseconds);
            grpPositionSettings.Controls.Add(lblHideReminderAfter);
            grpPositionSettings.Controls.Add(numHideDelay);
            grpPositionSettings.Controls.Add(lblBackgroundHeight);
            grpPositionSettings.Controls.Add(numTextBackgroundHeight);
            grpPositionSettings.Controls.Add(lblBackgroundWidth);
            grpPositionSettings.Controls.Add(lblTextBackgroundSize);
            grpPositionSettings.Controls.Add(numTextBackgroundWidth);
            grpPositionSettings.Controls.Add(lblReminderPlace);
            grpPositionSettings.Controls.Add(cboReminderPosition);
            grpPositionSettings.Controls.Add(chkShowOverTaskbar);
            grpPositionSettings.Controls.Add(lblTranslationLine);
            grpPositionSettings.Controls.Add(numTranslationLineHeight);
            grpPositionSettings.Controls.Add(lblBetweenSource);
            grpPositionSettings.Controls.Add(numMarginSource);
            grpPositionSettings.Controls.Add(lblBetweenContext);
            grpPositionSettings.Controls.Add(numMarginContext);
            grpPositionSettings.Controls.Add(lblBetweenTranslations);
            grpPositionSettings.Controls.Add(numMarginTranslation);
            grpPositionSettings.Controls.Add(lblBetweenWordForm);
            grpPositionSettings.Controls.Add(numMarginWordForm);
            grpPositionSettings.Controls.Add(lblBetweenTranscriptions);
            grpPositionSettings.Controls.Add(lblDistanceBetweenParameters);
            grpPositionSettings.Controls.Add(numMarginTranscription);
            grpPositionSettings.Controls.Add(lblVerticalScreenMargin);
            grpPositionSettings.Controls.Add(numMarginHeight);
            grpPositionSettings.Controls.Add(lblHorizontalScreenMargin);
            grpPositionSettings.Controls.Add(lblScreenMargins);
            grpPositionSettings.Controls.Add(numMarginWidth);
            grpPositionSettings.Controls.Add(lblFromTop);
            grpPositionSettings.Controls.Add(numMarginTop);
            grpPositionSettings.Controls.Add(lblFromBottom);
            grpPositionSettings.Controls.Add(numMarginBottom);
            grpPositionSettings.Controls.Add(lblFromRight);
            grpPositionSettings.Controls.Add(numMarginRight);
            grpPositionSettings.Controls.Add(lblFromLeft);
            grpPositionSettings.Controls.Add(lblReminderMargins);
            grpPositionSettings.Controls.Add(label17);
            grpPositionSettings.Controls.Add(numMarginLeft);
            grpPositionSettings.FlatStyle = FlatStyle.System;
            grpPositionSettings.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpPositionSettings.Location = new Point(549, 242);
            grpPositionSettings.Name = "grpPositionSettings";
            grpPositionSettings.Size = new Size(384, 396);
            grpPositionSettings.TabIndex = 19;
            grpPositionSettings.TabStop = false;
            grpPositionSettings.Text = "Расположение, отступы и расстояния (в пикселях):";
            //
            // lblMiliseconds
            //
            lblMiliseconds.AutoSize = true;
            lblMiliseconds.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblMiliseconds.Location = new Point(265, 362);
            lblMiliseconds.Name = "lblMiliseconds";
            lblMiliseconds.Size = new Size(73, 13);
            lblMiliseconds.TabIndex = 96;
            lblMiliseconds.Text = "миллисекунд";
            //
            // lblHideReminderAfter
            //
            lblHideReminderAfter.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblHideReminderAfter.Location = new Point(25, 361);
            lblHideReminderAfter.Name = "lblHideReminderAfter";
            lblHideReminderAfter.Size = new Size(175, 13);
            lblHideReminderAfter.TabIndex = 95;
            lblHideReminderAfter.Text = "Скрывать напоминальник через:";
            lblHideReminderAfter.TextAlign = ContentAlignment.MiddleRight;
            //
            // numHideDelay
            //
            numHideDelay.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numHideDelay.Location = new Point(204, 358);
            numHideDelay.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            numHideDelay.Name = "numHideDelay";
            numHideDelay.Size = new Size(55, 21);
            numHideDelay.TabIndex = 94;
            numHideDelay.ValueChanged += new EventHandler(numHideDelay_ValueChanged);
            //
            // lblBackgroundHeight
            //
            lblBackgroundHeight.AutoSize = true;
            lblBackgroundHeight.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBackgroundHeight.Location = new Point(265, 295);
            lblBackgroundHeight.Name = "lblBackgroundHeight";
            lblBackgroundHeight.Size = new Size(48, 13);
            lblBackgroundHeight.TabIndex = 93;
            lblBackgroundHeight.Text = "высота:";
            lblBackgroundHeight.Visible = false;
            //
            // numTextBackgroundHeight
            //
            numTextBackgroundHeight.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numTextBackgroundHeight.Location = new Point(315, 291);
            numTextBackgroundHeight.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            numTextBackgroundHeight.Name = "numTextBackgroundHeight";
            numTextBackgroundHeight.Size = new Size(46, 21);
            numTextBackgroundHeight.TabIndex = 92;
            numTextBackgroundHeight.Visible = false;
            numTextBackgroundHeight.ValueChanged += new EventHandler(numTextBackgroundHeight_ValueChanged);
            //
            // lblBackgroundWidth
            //
            lblBackgroundWidth.AutoSize = true;
            lblBackgroundWidth.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBackgroundWidth.Location = new Point(154, 295);
            lblBackgroundWidth.Name = "lblBackgroundWidth";
            lblBackgroundWidth.Size = new Size(49, 13);
            lblBackgroundWidth.TabIndex = 91;
            lblBackgroundWidth.Text = "ширина:";
            lblBackgroundWidth.Visible = false;
            //
            // lblTextBackgroundSize
            //
            lblTextBackgroundSize.AutoSize = true;
            lblTextBackgroundSize.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 204);
            lblTextBackgroundSize.Location = new Point(19, 295);
            lblTextBackgroundSize.Name = "lblTextBackgroundSize";
            lblTextBackgroundSize.Size = new Size(121, 13);
            lblTextBackgroundSize.TabIndex = 90;
            lblTextBackgroundSize.Text = "Размеры фона текста:";
            lblTextBackgroundSize.Visible = false;
            //
            // numTextBackgroundWidth
            //
            numTextBackgroundWidth.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numTextBackgroundWidth.Location = new Point(204, 291);
            numTextBackgroundWidth.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            numTextBackgroundWidth.Name = "numTextBackgroundWidth";
            numTextBackgroundWidth.Size = new Size(46, 21);
            numTextBackgroundWidth.TabIndex = 89;
            numTextBackgroundWidth.Visible = false;
            numTextBackgroundWidth.ValueChanged += new EventHandler(numTextBackgroundWidth_ValueChanged);
            //
            // lblReminderPlace
            //
            lblReminderPlace.AutoSize = true;
            lblReminderPlace.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblReminderPlace.Location = new Point(18, 291);
            lblReminderPlace.Name = "lblReminderPlace";
            lblReminderPlace.Size = new Size(167, 13);
            lblReminderPlace.TabIndex = 88;
            lblReminderPlace.Text = "Место показа напоминальника:";
            //
            // cboReminderPosition
            //
            cboReminderPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            cboReminderPosition.FlatStyle = FlatStyle.System;
            cboReminderPosition.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            cboReminderPosition.FormattingEnabled = true;
            cboReminderPosition.Location = new Point(191, 288);
            cboReminderPosition.Name = "cboReminderPosition";
            cboReminderPosition.Size = new Size(175, 21);
            cboReminderPosition.TabIndex = 87;
            cboReminderPosition.SelectedIndexChanged += new EventHandler(cboReminderPosition_SelectedIndexChanged);
            //
            // chkShowOverTaskbar
            //
            chkShowOverTaskbar.AutoSize = true;
            chkShowOverTaskbar.Checked = true;
            chkShowOverTaskbar.CheckState = CheckState.Checked;
            chkShowOverTaskbar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            chkShowOverTaskbar.ForeColor = SystemColors.WindowText;
            chkShowOverTaskbar.Location = new Point(21, 328);
            chkShowOverTaskbar.Name = "chkShowOverTaskbar";
            chkShowOverTaskbar.Size = new Size(280, 17);
            chkShowOverTaskbar.TabIndex = 86;
            chkShowOverTaskbar.Text = "Показывать напоминальник поверх панели задач";
            chkShowOverTaskbar.TextAlign = ContentAlignment.MiddleCenter;
            chkShowOverTaskbar.UseVisualStyleBackColor = true;
            chkShowOverTaskbar.CheckedChanged += new EventHandler(chkShowOverTaskbar_CheckedChanged);
            //
            // lblTranslationLine
            //
            lblTranslationLine.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblTranslationLine.Location = new Point(182, 252);
            lblTranslationLine.Name = "lblTranslationLine";
            lblTranslationLine.Size = new Size(133, 13);
            lblTranslationLine.TabIndex = 85;
            lblTranslationLine.Text = "высота линии перевода:";
            lblTranslationLine.TextAlign = ContentAlignment.MiddleRight;
            //
            // numTranslationLineHeight
            //
            numTranslationLineHeight.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numTranslationLineHeight.Location = new Point(315, 249);
            numTranslationLineHeight.Name = "numTranslationLineHeight";
            numTranslationLineHeight.Size = new Size(46, 21);
            numTranslationLineHeight.TabIndex = 84;
            numTranslationLineHeight.ValueChanged += new EventHandler(numTranslationLineHeight_ValueChanged);
            //
            // lblBetweenSource
            //
            lblBetweenSource.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBetweenSource.Location = new Point(42, 252);
            lblBetweenSource.Name = "lblBetweenSource";
            lblBetweenSource.Size = new Size(77, 13);
            lblBetweenSource.TabIndex = 83;
            lblBetweenSource.Text = "источником:";
            lblBetweenSource.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginSource
            //
            numMarginSource.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginSource.Location = new Point(122, 249);
            numMarginSource.Name = "numMarginSource";
            numMarginSource.Size = new Size(46, 21);
            numMarginSource.TabIndex = 82;
            numMarginSource.ValueChanged += new EventHandler(numMarginSource_ValueChanged);
            //
            // lblBetweenContext
            //
            lblBetweenContext.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBetweenContext.Location = new Point(233, 225);
            lblBetweenContext.Name = "lblBetweenContext";
            lblBetweenContext.Size = new Size(79, 13);
            lblBetweenContext.TabIndex = 81;
            lblBetweenContext.Text = "контекстом:";
            lblBetweenContext.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginContext
            //
            numMarginContext.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginContext.Location = new Point(315, 222);
            numMarginContext.Name = "numMarginContext";
            numMarginContext.Size = new Size(46, 21);
            numMarginContext.TabIndex = 80;
            numMarginContext.ValueChanged += new EventHandler(numMarginContext_ValueChanged);
            //
            // lblBetweenTranslations
            //
            lblBetweenTranslations.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBetweenTranslations.Location = new Point(14, 225);
            lblBetweenTranslations.Name = "lblBetweenTranslations";
            lblBetweenTranslations.Size = new Size(105, 13);
            lblBetweenTranslations.TabIndex = 79;
            lblBetweenTranslations.Text = "переводом:";
            lblBetweenTranslations.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginTranslation
            //
            numMarginTranslation.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginTranslation.Location = new Point(122, 222);
            numMarginTranslation.Name = "numMarginTranslation";
            numMarginTranslation.Size = new Size(46, 21);
            numMarginTranslation.TabIndex = 78;
            numMarginTranslation.ValueChanged += new EventHandler(numMarginTranslation_ValueChanged);
            //
            // lblBetweenWordForm
            //
            lblBetweenWordForm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBetweenWordForm.Location = new Point(200, 198);
            lblBetweenWordForm.Name = "lblBetweenWordForm";
            lblBetweenWordForm.Size = new Size(112, 13);
            lblBetweenWordForm.TabIndex = 77;
            lblBetweenWordForm.Text = "частью речи:";
            lblBetweenWordForm.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginWordForm
            //
            numMarginWordForm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginWordForm.Location = new Point(315, 195);
            numMarginWordForm.Name = "numMarginWordForm";
            numMarginWordForm.Size = new Size(46, 21);
            numMarginWordForm.TabIndex = 76;
            numMarginWordForm.ValueChanged += new EventHandler(numMarginWordForm_ValueChanged);
            //
            // lblBetweenTranscriptions
            //
            lblBetweenTranscriptions.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBetweenTranscriptions.Location = new Point(31, 198);
            lblBetweenTranscriptions.Name = "lblBetweenTranscriptions";
            lblBetweenTranscriptions.Size = new Size(88, 13);
            lblBetweenTranscriptions.TabIndex = 75;
            lblBetweenTranscriptions.Text = "транскрипцией:";
            lblBetweenTranscriptions.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblDistanceBetweenParameters
            //
            lblDistanceBetweenParameters.AutoSize = true;
            lblDistanceBetweenParameters.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 204);
            lblDistanceBetweenParameters.Location = new Point(19, 172);
            lblDistanceBetweenParameters.Name = "lblDistanceBetweenParameters";
            lblDistanceBetweenParameters.Size = new Size(270, 13);
            lblDistanceBetweenParameters.TabIndex = 74;
            lblDistanceBetweenParameters.Text = "Расстояния между различными параметрами слова:";
            //
            // numMarginTranscription
            //
            numMarginTranscription.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginTranscription.Location = new Point(122, 195);
            numMarginTranscription.Name = "numMarginTranscription";
            numMarginTranscription.Size = new Size(46, 21);
            numMarginTranscription.TabIndex = 73;
            numMarginTranscription.ValueChanged += new EventHandler(numMarginTranscription_ValueChanged);
            //
            // lblVerticalScreenMargin
            //
            lblVerticalScreenMargin.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblVerticalScreenMargin.Location = new Point(234, 137);
            lblVerticalScreenMargin.Name = "lblVerticalScreenMargin";
            lblVerticalScreenMargin.Size = new Size(80, 13);
            lblVerticalScreenMargin.TabIndex = 72;
            lblVerticalScreenMargin.Text = "по вертикали:";
            lblVerticalScreenMargin.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginHeight
            //
            numMarginHeight.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginHeight.Location = new Point(315, 134);
            numMarginHeight.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            numMarginHeight.Name = "numMarginHeight";
            numMarginHeight.Size = new Size(46, 21);
            numMarginHeight.TabIndex = 71;
            numMarginHeight.ValueChanged += new EventHandler(numMarginHeight_ValueChanged);
            //
            // lblHorizontalScreenMargin
            //
            lblHorizontalScreenMargin.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblHorizontalScreenMargin.Location = new Point(31, 137);
            lblHorizontalScreenMargin.Name = "lblHorizontalScreenMargin";
            lblHorizontalScreenMargin.Size = new Size(90, 13);
            lblHorizontalScreenMargin.TabIndex = 70;
            lblHorizontalScreenMargin.Text = "по горизонтали:";
            lblHorizontalScreenMargin.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblScreenMargins
            //
            lblScreenMargins.AutoSize = true;
            lblScreenMargins.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 204);
            lblScreenMargins.Location = new Point(19, 112);
            lblScreenMargins.Name = "lblScreenMargins";
            lblScreenMargins.Size = new Size(214, 13);
            lblScreenMargins.TabIndex = 69;
            lblScreenMargins.Text = "Свободное расстояние от краёв экрана:";
            //
            // numMarginWidth
            //
            numMarginWidth.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginWidth.Location = new Point(122, 134);
            numMarginWidth.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            numMarginWidth.Name = "numMarginWidth";
            numMarginWidth.Size = new Size(46, 21);
            numMarginWidth.TabIndex = 68;
            numMarginWidth.ValueChanged += new EventHandler(numMarginWidth_ValueChanged);
            //
            // lblFromTop
            //
            lblFromTop.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblFromTop.Location = new Point(156, 51);
            lblFromTop.Name = "lblFromTop";
            lblFromTop.Size = new Size(46, 13);
            lblFromTop.TabIndex = 67;
            lblFromTop.Text = "сверху:";
            lblFromTop.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginTop
            //
            numMarginTop.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginTop.Location = new Point(204, 48);
            numMarginTop.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginTop.Name = "numMarginTop";
            numMarginTop.Size = new Size(46, 21);
            numMarginTop.TabIndex = 66;
            numMarginTop.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginTop.ValueChanged += new EventHandler(numMarginTop_ValueChanged);
            //
            // lblFromBottom
            //
            lblFromBottom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblFromBottom.Location = new Point(157, 78);
            lblFromBottom.Name = "lblFromBottom";
            lblFromBottom.Size = new Size(46, 13);
            lblFromBottom.TabIndex = 65;
            lblFromBottom.Text = "снизу:";
            lblFromBottom.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginBottom
            //
            numMarginBottom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginBottom.Location = new Point(204, 75);
            numMarginBottom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginBottom.Name = "numMarginBottom";
            numMarginBottom.Size = new Size(46, 21);
            numMarginBottom.TabIndex = 64;
            numMarginBottom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginBottom.ValueChanged += new EventHandler(numMarginBottom_ValueChanged);
            //
            // lblFromRight
            //
            lblFromRight.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblFromRight.Location = new Point(267, 66);
            lblFromRight.Name = "lblFromRight";
            lblFromRight.Size = new Size(46, 13);
            lblFromRight.TabIndex = 63;
            lblFromRight.Text = "справа:";
            lblFromRight.TextAlign = ContentAlignment.MiddleRight;
            //
            // numMarginRight
            //
            numMarginRight.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginRight.Location = new Point(315, 63);
            numMarginRight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginRight.Name = "numMarginRight";
            numMarginRight.Size = new Size(46, 21);
            numMarginRight.TabIndex = 62;
            numMarginRight.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginRight.ValueChanged += new EventHandler(numMarginRight_ValueChanged);
            //
            // lblFromLeft
            //
            lblFromLeft.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblFromLeft.Location = new Point(52, 66);
            lblFromLeft.Name = "lblFromLeft";
            lblFromLeft.Size = new Size(44, 13);
            lblFromLeft.TabIndex = 61;
            lblFromLeft.Text = "слева:";
            lblFromLeft.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblReminderMargins
            //
            lblReminderMargins.AutoSize = true;
            lblReminderMargins.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 204);
            lblReminderMargins.Location = new Point(19, 26);
            lblReminderMargins.Name = "lblReminderMargins";
            lblReminderMargins.Size = new Size(233, 13);
            lblReminderMargins.TabIndex = 60;
            lblReminderMargins.Text = "Размеры свободных полей напоминальника:";
            //
            // label17
            //
            label17.AutoSize = true;
            label17.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label17.Location = new Point(19, 33);
            label17.Name = "label17";
            label17.Size = new Size(0, 13);
            label17.TabIndex = 55;
            //
            // numMarginLeft
            //
            numMarginLeft.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numMarginLeft.Location = new Point(98, 63);
            numMarginLeft.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginLeft.Name = "numMarginLeft";
            numMarginLeft.Size = new Size(46, 21);
            numMarginLeft.TabIndex = 0;
            numMarginLeft.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numMarginLeft.ValueChanged += new EventHandler(numMarginLeft_ValueChanged);
            //
            // grpFontsAndColors
            //
            grpFontsAndColors.Anchor = AnchorStyles.None;
            grpFontsAndColors.Controls.Add(lblOpacityPercent);
            grpFontsAndColors.Controls.Add(lblOpacity);
            grpFontsAndColors.Controls.Add(numOpacity);
            grpFontsAndColors.Controls.Add(lblBorderWidth);
            grpFontsAndColors.Controls.Add(numBorderWidth);
            grpFontsAndColors.Controls.Add(btnBorderColor);
            grpFontsAndColors.Controls.Add(lblReminderColor);
            grpFontsAndColors.Controls.Add(btnBackColor);
            grpFontsAndColors.Controls.Add(btnCounterBackColor);
            grpFontsAndColors.Controls.Add(btnCounterForeColor);
            grpFontsAndColors.Controls.Add(btnCounterFont);
            grpFontsAndColors.Controls.Add(lblCounterDisplayExample);
            grpFontsAndColors.Controls.Add(lblCounterFont);
            grpFontsAndColors.Controls.Add(btnSourceBackColor);
            grpFontsAndColors.Controls.Add(btnSourceForeColor);
            grpFontsAndColors.Controls.Add(btnSourceFont);
            grpFontsAndColors.Controls.Add(lblSourceDisplayExample);
            grpFontsAndColors.Controls.Add(lblSourceFont);
            grpFontsAndColors.Controls.Add(btnContextBackColor);
            grpFontsAndColors.Controls.Add(btnContextForeColor);
            grpFontsAndColors.Controls.Add(btnContextFont);
            grpFontsAndColors.Controls.Add(lblContextDisplayExample);
            grpFontsAndColors.Controls.Add(lblContextFont);
            grpFontsAndColors.Controls.Add(btnTranslationBackColor);
            grpFontsAndColors.Controls.Add(btnTranslationForeColor);
            grpFontsAndColors.Controls.Add(btnTranslationFont);
            grpFontsAndColors.Controls.Add(lblTranslationDisplayExample);
            grpFontsAndColors.Controls.Add(lblTranslationFont);
            grpFontsAndColors.Controls.Add(btnWordFormBackColor);
            grpFontsAndColors.Controls.Add(btnWordFormForeColor);
            grpFontsAndColors.Controls.Add(btnWordFormFont);
            grpFontsAndColors.Controls.Add(lblWordFormDisplayExample);
            grpFontsAndColors.Controls.Add(lblWordFormFont);
            grpFontsAndColors.Controls.Add(btnTranscriptionBackColor);
            grpFontsAndColors.Controls.Add(btnTranscriptionForeColor);
            grpFontsAndColors.Controls.Add(btnTranscriptionFont);
            grpFontsAndColors.Controls.Add(lblTranscriptionDisplayExample);
            grpFontsAndColors.Controls.Add(lblTranscriptionFont);
            grpFontsAndColors.Controls.Add(btnWordBackColor);
            grpFontsAndColors.Controls.Add(btnWordForeColor);
            grpFontsAndColors.Controls.Add(btnWordFont);
            grpFontsAndColors.Controls.Add(lblWordDisplayExample);
            grpFontsAndColors.Controls.Add(lblWordFont);
            grpFontsAndColors.FlatStyle = FlatStyle.System;
            grpFontsAndColors.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            grpFontsAndColors.Location = new Point(113, 130);
            grpFontsAndColors.Name = "grpFontsAndColors";
            grpFontsAndColors.Size = new Size(414, 547);
            grpFontsAndColors.TabIndex = 18;
            grpFontsAndColors.TabStop = false;
            grpFontsAndColors.Text = "Шрифты, цвета и графические параметры:";
            //
            // lblOpacityPercent
            //
            lblOpacityPercent.AutoSize = true;
            lblOpacityPercent.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblOpacityPercent.Location = new Point(385, 510);
            lblOpacityPercent.Name = "lblOpacityPercent";
            lblOpacityPercent.Size = new Size(18, 13);
            lblOpacityPercent.TabIndex = 91;
            lblOpacityPercent.Text = "%";
            //
            // lblOpacity
            //
            lblOpacity.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblOpacity.Location = new Point(209, 509);
            lblOpacity.Name = "lblOpacity";
            lblOpacity.Size = new Size(127, 13);
            lblOpacity.TabIndex = 90;
            lblOpacity.Text = "Уровень прозрачности:";
            lblOpacity.TextAlign = ContentAlignment.MiddleRight;
            //
            // numOpacity
            //
            numOpacity.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numOpacity.Location = new Point(339, 506);
            numOpacity.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            numOpacity.Name = "numOpacity";
            numOpacity.Size = new Size(46, 21);
            numOpacity.TabIndex = 89;
            numOpacity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numOpacity.ValueChanged += new EventHandler(numOpacity_ValueChanged);
            //
            // lblBorderWidth
            //
            lblBorderWidth.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblBorderWidth.Location = new Point(33, 510);
            lblBorderWidth.Name = "lblBorderWidth";
            lblBorderWidth.Size = new Size(118, 13);
            lblBorderWidth.TabIndex = 88;
            lblBorderWidth.Text = "Толщина рамки:";
            lblBorderWidth.TextAlign = ContentAlignment.MiddleRight;
            //
            // numBorderWidth
            //
            numBorderWidth.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            numBorderWidth.Location = new Point(156, 507);
            numBorderWidth.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            numBorderWidth.Name = "numBorderWidth";
            numBorderWidth.Size = new Size(46, 21);
            numBorderWidth.TabIndex = 87;
            numBorderWidth.ValueChanged += new EventHandler(numBorderWidth_ValueChanged);
            //
            // btnBorderColor
            //
            btnBorderColor.BackColor = Color.FromArgb(181, 188, 206);
            btnBorderColor.FlatAppearance.BorderColor = Color.Black;
            btnBorderColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnBorderColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnBorderColor.FlatStyle = FlatStyle.Flat;
            btnBorderColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnBorderColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorderColor.Location = new Point(204, 468);
            btnBorderColor.Name = "btnBorderColor";
            btnBorderColor.Padding = new Padding(4, 0, 0, 0);
            btnBorderColor.Size = new Size(87, 23);
            btnBorderColor.TabIndex = 86;
            btnBorderColor.Text = "Цвет рамки";
            btnBorderColor.UseVisualStyleBackColor = false;
            btnBorderColor.Click += new EventHandler(btnBorderColor_Click);
            //
            // lblReminderColor
            //
            lblReminderColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblReminderColor.Location = new Point(108, 473);
            lblReminderColor.Name = "lblReminderColor";
            lblReminderColor.Size = new Size(90, 13);
            lblReminderColor.TabIndex = 85;
            lblReminderColor.Text = "Напоминальник:";
            lblReminderColor.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnBackColor
            //
            btnBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnBackColor.FlatAppearance.BorderColor = Color.Black;
            btnBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnBackColor.FlatStyle = FlatStyle.Flat;
            btnBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnBackColor.Location = new Point(297, 468);
            btnBackColor.Name = "btnBackColor";
            btnBackColor.Padding = new Padding(4, 0, 0, 0);
            btnBackColor.Size = new Size(87, 23);
            btnBackColor.TabIndex = 84;
            btnBackColor.Text = "Цвет фона";
            btnBackColor.UseVisualStyleBackColor = false;
            btnBackColor.Click += new EventHandler(btnBackColor_Click);
            //
            // btnCounterBackColor
            //
            btnCounterBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnCounterBackColor.FlatAppearance.BorderColor = Color.Black;
            btnCounterBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnCounterBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnCounterBackColor.FlatStyle = FlatStyle.Flat;
            btnCounterBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnCounterBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnCounterBackColor.Location = new Point(297, 413);
            btnCounterBackColor.Name = "btnCounterBackColor";
            btnCounterBackColor.Padding = new Padding(4, 0, 0, 0);
            btnCounterBackColor.Size = new Size(87, 23);
            btnCounterBackColor.TabIndex = 83;
            btnCounterBackColor.Text = "Цвет фона";
            btnCounterBackColor.UseVisualStyleBackColor = false;
            btnCounterBackColor.Click += new EventHandler(btnCounterBackColor_Click);
            //
            // btnCounterForeColor
            //
            btnCounterForeColor.BackColor = Color.FromArgb(181, 188, 206);
            btnCounterForeColor.FlatAppearance.BorderColor = Color.Black;
            btnCounterForeColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnCounterForeColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnCounterForeColor.FlatStyle = FlatStyle.Flat;
            btnCounterForeColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnCounterForeColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnCounterForeColor.Location = new Point(204, 413);
            btnCounterForeColor.Name = "btnCounterForeColor";
            btnCounterForeColor.Padding = new Padding(4, 0, 0, 0);
            btnCounterForeColor.Size = new Size(87, 23);
            btnCounterForeColor.TabIndex = 82;
            btnCounterForeColor.Text = "Цвет текста";
            btnCounterForeColor.UseVisualStyleBackColor = false;
            btnCounterForeColor.Click += new EventHandler(btnCounterForeColor_Click);
            //
            // btnCounterFont
            //
            btnCounterFont.BackColor = Color.FromArgb(181, 188, 206);
            btnCounterFont.FlatAppearance.BorderColor = Color.Black;
            btnCounterFont.FlatAppearance.MouseDownBackColor = Color.White;
            btnCounterFont.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnCounterFont.FlatStyle = FlatStyle.Flat;
            btnCounterFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnCounterFont.ImageAlign = ContentAlignment.MiddleLeft;
            btnCounterFont.Location = new Point(111, 413);
            btnCounterFont.Name = "btnCounterFont";
            btnCounterFont.Padding = new Padding(4, 0, 0, 0);
            btnCounterFont.Size = new Size(87, 23);
            btnCounterFont.TabIndex = 81;
            btnCounterFont.Text = "Шрифт";
            btnCounterFont.UseVisualStyleBackColor = false;
            btnCounterFont.Click += new EventHandler(btnCounterFont_Click);
            //
            // lblCounterDisplayExample
            //
            lblCounterDisplayExample.BackColor = Color.Gainsboro;
            lblCounterDisplayExample.BorderStyle = BorderStyle.Fixed3D;
            lblCounterDisplayExample.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblCounterDisplayExample.ForeColor = Color.Green;
            lblCounterDisplayExample.Location = new Point(111, 388);
            lblCounterDisplayExample.Name = "lblCounterDisplayExample";
            lblCounterDisplayExample.Size = new Size(273, 20);
            lblCounterDisplayExample.TabIndex = 80;
            //
            // lblCounterFont
            //
            lblCounterFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblCounterFont.Location = new Point(50, 391);
            lblCounterFont.Name = "lblCounterFont";
            lblCounterFont.Size = new Size(54, 13);
            lblCounterFont.TabIndex = 79;
            lblCounterFont.Text = "Счетчик:";
            lblCounterFont.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnSourceBackColor
            //
            btnSourceBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnSourceBackColor.FlatAppearance.BorderColor = Color.Black;
            btnSourceBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnSourceBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnSourceBackColor.FlatStyle = FlatStyle.Flat;
            btnSourceBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnSourceBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnSourceBackColor.Location = new Point(297, 353);
            btnSourceBackColor.Name = "btnSourceBackColor";
            btnSourceBackColor.Padding = new Padding(4, 0, 0, 0);
            btnSourceBackColor.Size = new Size(87, 23);
            btnSourceBackColor.TabIndex = 78;
            btnSourceBackColor.Text = "Цвет фона";
            btnSourceBackColor.UseVisualStyleBackColor = false;
            btnSourceBackColor.Click += new EventHandler(btnSourceBackColor_Click);
            //
            // btnSourceForeColor
            //
            btnSourceForeColor.BackColor = Color.FromArgb(181, 188, 206);
            btnSourceForeColor.FlatAppearance.BorderColor = Color.Black;
            btnSourceForeColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnSourceForeColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnSourceForeColor.FlatStyle = FlatStyle.Flat;
            btnSourceForeColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnSourceForeColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnSourceForeColor.Location = new Point(204, 353);
            btnSourceForeColor.Name = "btnSourceForeColor";
            btnSourceForeColor.Padding = new Padding(4, 0, 0, 0);
            btnSourceForeColor.Size = new Size(87, 23);
            btnSourceForeColor.TabIndex = 77;
            btnSourceForeColor.Text = "Цвет текста";
            btnSourceForeColor.UseVisualStyleBackColor = false;
            btnSourceForeColor.Click += new EventHandler(btnSourceForeColor_Click);
            //
            // btnSourceFont
            //
            btnSourceFont.BackColor = Color.FromArgb(181, 188, 206);
            btnSourceFont.FlatAppearance.BorderColor = Color.Black;
            btnSourceFont.FlatAppearance.MouseDownBackColor = Color.White;
            btnSourceFont.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnSourceFont.FlatStyle = FlatStyle.Flat;
            btnSourceFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnSourceFont.ImageAlign = ContentAlignment.MiddleLeft;
            btnSourceFont.Location = new Point(111, 353);
            btnSourceFont.Name = "btnSourceFont";
            btnSourceFont.Padding = new Padding(4, 0, 0, 0);
            btnSourceFont.Size = new Size(87, 23);
            btnSourceFont.TabIndex = 76;
            btnSourceFont.Text = "Шрифт";
            btnSourceFont.UseVisualStyleBackColor = false;
            btnSourceFont.Click += new EventHandler(btnSourceFont_Click);
            //
            // lblSourceDisplayExample
            //
            lblSourceDisplayExample.BackColor = Color.Gainsboro;
            lblSourceDisplayExample.BorderStyle = BorderStyle.Fixed3D;
            lblSourceDisplayExample.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblSourceDisplayExample.ForeColor = Color.Green;
            lblSourceDisplayExample.Location = new Point(111, 328);
            lblSourceDisplayExample.Name = "lblSourceDisplayExample";
            lblSourceDisplayExample.Size = new Size(273, 20);
            lblSourceDisplayExample.TabIndex = 75;
            //
            // lblSourceFont
            //
            lblSourceFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblSourceFont.Location = new Point(46, 331);
            lblSourceFont.Name = "lblSourceFont";
            lblSourceFont.Size = new Size(59, 13);
            lblSourceFont.TabIndex = 74;
            lblSourceFont.Text = "Источник:";
            lblSourceFont.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnContextBackColor
            //
            btnContextBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnContextBackColor.FlatAppearance.BorderColor = Color.Black;
            btnContextBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnContextBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnContextBackColor.FlatStyle = FlatStyle.Flat;
            btnContextBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnContextBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnContextBackColor.Location = new Point(297, 292);
            btnContextBackColor.Name = "btnContextBackColor";
            btnContextBackColor.Padding = new Padding(4, 0, 0, 0);
            btnContextBackColor.Size = new Size(87, 23);
            btnContextBackColor.TabIndex = 73;
            btnContextBackColor.Text = "Цвет фона";
            btnContextBackColor.UseVisualStyleBackColor = false;
            btnContextBackColor.Click += new EventHandler(btnContextBackColor_Click);
            //
            // btnContextForeColor
            //
            btnContextForeColor.BackColor = Color.FromArgb(181, 188, 206);
            btnContextForeColor.FlatAppearance.BorderColor = Color.Black;
            btnContextForeColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnContextForeColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnContextForeColor.FlatStyle = FlatStyle.Flat;
            btnContextForeColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnContextForeColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnContextForeColor.Location = new Point(204, 292);
            btnContextForeColor.Name = "btnContextForeColor";
            btnContextForeColor.Padding = new Padding(4, 0, 0, 0);
            btnContextForeColor.Size = new Size(87, 23);
            btnContextForeColor.TabIndex = 72;
            btnContextForeColor.Text = "Цвет текста";
            btnContextForeColor.UseVisualStyleBackColor = false;
            btnContextForeColor.Click += new EventHandler(btnContextForeColor_Click);
            //
            // btnContextFont
            //
            btnContextFont.BackColor = Color.FromArgb(181, 188, 206);
            btnContextFont.FlatAppearance.BorderColor = Color.Black;
            btnContextFont.FlatAppearance.MouseDownBackColor = Color.White;
            btnContextFont.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnContextFont.FlatStyle = FlatStyle.Flat;
            btnContextFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnContextFont.ImageAlign = ContentAlignment.MiddleLeft;
            btnContextFont.Location = new Point(111, 292);
            btnContextFont.Name = "btnContextFont";
            btnContextFont.Padding = new Padding(4, 0, 0, 0);
            btnContextFont.Size = new Size(87, 23);
            btnContextFont.TabIndex = 71;
            btnContextFont.Text = "Шрифт";
            btnContextFont.UseVisualStyleBackColor = false;
            btnContextFont.Click += new EventHandler(btnContextFont_Click);
            //
            // lblContextDisplayExample
            //
            lblContextDisplayExample.BackColor = Color.Gainsboro;
            lblContextDisplayExample.BorderStyle = BorderStyle.Fixed3D;
            lblContextDisplayExample.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblContextDisplayExample.ForeColor = Color.Green;
            lblContextDisplayExample.Location = new Point(111, 267);
            lblContextDisplayExample.Name = "lblContextDisplayExample";
            lblContextDisplayExample.Size = new Size(273, 20);
            lblContextDisplayExample.TabIndex = 70;
            //
            // lblContextFont
            //
            lblContextFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblContextFont.Location = new Point(46, 270);
            lblContextFont.Name = "lblContextFont";
            lblContextFont.Size = new Size(59, 13);
            lblContextFont.TabIndex = 69;
            lblContextFont.Text = "Контекст:";
            lblContextFont.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnTranslationBackColor
            //
            btnTranslationBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnTranslationBackColor.FlatAppearance.BorderColor = Color.Black;
            btnTranslationBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnTranslationBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnTranslationBackColor.FlatStyle = FlatStyle.Flat;
            btnTranslationBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnTranslationBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnTranslationBackColor.Location = new Point(297, 232);
            btnTranslationBackColor.Name = "btnTranslationBackColor";
            btnTranslationBackColor.Padding = new Padding(4, 0, 0, 0);
            btnTranslationBackColor.Size = new Size(87, 23);
            btnTranslationBackColor.TabIndex = 68;
            btnTranslationBackColor.Text = "Цвет фона";
            btnTranslationBackColor.UseVisualStyleBackColor = false;
            btnTranslationBackColor.Click += new EventHandler(btnTranslationBackColor_Click);
            //
            // btnTranslationForeColor
            //
            btnTranslationForeColor.BackColor = Color.FromArgb(181, 188, 206);
            btnTranslationForeColor.FlatAppearance.BorderColor = Color.Black;
            btnTranslationForeColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnTranslationForeColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnTranslationForeColor.FlatStyle = FlatStyle.Flat;
            btnTranslationForeColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnTranslationForeColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnTranslationForeColor.Location = new Point(204, 232);
            btnTranslationForeColor.Name = "btnTranslationForeColor";
            btnTranslationForeColor.Padding = new Padding(4, 0, 0, 0);
            btnTranslationForeColor.Size = new Size(87, 23);
            btnTranslationForeColor.TabIndex = 67;
            btnTranslationForeColor.Text = "Цвет текста";
            btnTranslationForeColor.UseVisualStyleBackColor = false;
            btnTranslationForeColor.Click += new EventHandler(btnTranslationForeColor_Click);
            //
            // btnTranslationFont
            //
            btnTranslationFont.BackColor = Color.FromArgb(181, 188, 206);
            btnTranslationFont.FlatAppearance.BorderColor = Color.Black;
            btnTranslationFont.FlatAppearance.MouseDownBackColor = Color.White;
            btnTranslationFont.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnTranslationFont.FlatStyle = FlatStyle.Flat;
            btnTranslationFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnTranslationFont.ImageAlign = ContentAlignment.MiddleLeft;
            btnTranslationFont.Location = new Point(111, 232);
            btnTranslationFont.Name = "btnTranslationFont";
            btnTranslationFont.Padding = new Padding(4, 0, 0, 0);
            btnTranslationFont.Size = new Size(87, 23);
            btnTranslationFont.TabIndex = 66;
            btnTranslationFont.Text = "Шрифт";
            btnTranslationFont.UseVisualStyleBackColor = false;
            btnTranslationFont.Click += new EventHandler(btnTranslationFont_Click);
            //
            // lblTranslationDisplayExample
            //
            lblTranslationDisplayExample.BackColor = Color.Gainsboro;
            lblTranslationDisplayExample.BorderStyle = BorderStyle.Fixed3D;
            lblTranslationDisplayExample.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblTranslationDisplayExample.ForeColor = Color.Green;
            lblTranslationDisplayExample.Location = new Point(111, 207);
            lblTranslationDisplayExample.Name = "lblTranslationDisplayExample";
            lblTranslationDisplayExample.Size = new Size(273, 20);
            lblTranslationDisplayExample.TabIndex = 65;
            //
            // lblTranslationFont
            //
            lblTranslationFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblTranslationFont.Location = new Point(18, 210);
            lblTranslationFont.Name = "lblTranslationFont";
            lblTranslationFont.Size = new Size(86, 13);
            lblTranslationFont.TabIndex = 64;
            lblTranslationFont.Text = "Перевод:";
            lblTranslationFont.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnWordFormBackColor
            //
            btnWordFormBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnWordFormBackColor.FlatAppearance.BorderColor = Color.Black;
            btnWordFormBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnWordFormBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnWordFormBackColor.FlatStyle = FlatStyle.Flat;
            btnWordFormBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnWordFormBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnWordFormBackColor.Location = new Point(297, 172);
            btnWordFormBackColor.Name = "btnWordFormBackColor";
            btnWordFormBackColor.Padding = new Padding(4, 0, 0, 0);
            btnWordFormBackColor.Size = new Size(87, 23);
            btnWordFormBackColor.TabIndex = 63;
            btnWordFormBackColor.Text = "Цвет фона";
            btnWordFormBackColor.UseVisualStyleBackColor = false;
            btnWordFormBackColor.Click += new EventHandler(btnWordFormBackColor_Click);
            //
            // btnWordFormForeColor
            //
            btnWordFormForeColor.BackColor = Color.FromArgb(181, 188, 206);
            btnWordFormForeColor.FlatAppearance.BorderColor = Color.Black;
            btnWordFormForeColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnWordFormForeColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnWordFormForeColor.FlatStyle = FlatStyle.Flat;
            btnWordFormForeColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnWordFormForeColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnWordFormForeColor.Location = new Point(204, 172);
            btnWordFormForeColor.Name = "btnWordFormForeColor";
            btnWordFormForeColor.Padding = new Padding(4, 0, 0, 0);
            btnWordFormForeColor.Size = new Size(87, 23);
            btnWordFormForeColor.TabIndex = 62;
            btnWordFormForeColor.Text = "Цвет текста";
            btnWordFormForeColor.UseVisualStyleBackColor = false;
            btnWordFormForeColor.Click += new EventHandler(btnWordFormForeColor_Click);
            //
            // btnWordFormFont
            //
            btnWordFormFont.BackColor = Color.FromArgb(181, 188, 206);
            btnWordFormFont.FlatAppearance.BorderColor = Color.Black;
            btnWordFormFont.FlatAppearance.MouseDownBackColor = Color.White;
            btnWordFormFont.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnWordFormFont.FlatStyle = FlatStyle.Flat;
            btnWordFormFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnWordFormFont.ImageAlign = ContentAlignment.MiddleLeft;
            btnWordFormFont.Location = new Point(111, 172);
            btnWordFormFont.Name = "btnWordFormFont";
            btnWordFormFont.Padding = new Padding(4, 0, 0, 0);
            btnWordFormFont.Size = new Size(87, 23);
            btnWordFormFont.TabIndex = 61;
            btnWordFormFont.Text = "Шрифт";
            btnWordFormFont.UseVisualStyleBackColor = false;
            btnWordFormFont.Click += new EventHandler(btnWordFormFont_Click);
            //
            // lblWordFormDisplayExample
            //
            lblWordFormDisplayExample.BackColor = Color.Gainsboro;
            lblWordFormDisplayExample.BorderStyle = BorderStyle.Fixed3D;
            lblWordFormDisplayExample.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblWordFormDisplayExample.ForeColor = Color.Green;
            lblWordFormDisplayExample.Location = new Point(111, 147);
            lblWordFormDisplayExample.Name = "lblWordFormDisplayExample";
            lblWordFormDisplayExample.Size = new Size(273, 20);
            lblWordFormDisplayExample.TabIndex = 60;
            //
            // lblWordFormFont
            //
            lblWordFormFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblWordFormFont.Location = new Point(12, 150);
            lblWordFormFont.Name = "lblWordFormFont";
            lblWordFormFont.Size = new Size(92, 13);
            lblWordFormFont.TabIndex = 59;
            lblWordFormFont.Text = "Часть речи:";
            lblWordFormFont.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnTranscriptionBackColor
            //
            btnTranscriptionBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnTranscriptionBackColor.FlatAppearance.BorderColor = Color.Black;
            btnTranscriptionBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnTranscriptionBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnTranscriptionBackColor.FlatStyle = FlatStyle.Flat;
            btnTranscriptionBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnTranscriptionBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnTranscriptionBackColor.Location = new Point(297, 112);
            btnTranscriptionBackColor.Name = "btnTranscriptionBackColor";
            btnTranscriptionBackColor.Padding = new Padding(4, 0, 0, 0);
            btnTranscriptionBackColor.Size = new Size(87, 23);
            btnTranscriptionBackColor.TabIndex = 58;
            btnTranscriptionBackColor.Text = "Цвет фона";
            btnTranscriptionBackColor.UseVisualStyleBackColor = false;
            btnTranscriptionBackColor.Click += new EventHandler(btnTranscriptionBackColor_Click);
            //
            // btnTranscriptionForeColor
            //
            btnTranscriptionForeColor.BackColor = Color.FromArgb(181, 188, 206);
            btnTranscriptionForeColor.FlatAppearance.BorderColor = Color.Black;
            btnTranscriptionForeColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnTranscriptionForeColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnTranscriptionForeColor.FlatStyle = FlatStyle.Flat;
            btnTranscriptionForeColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnTranscriptionForeColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnTranscriptionForeColor.Location = new Point(204, 112);
            btnTranscriptionForeColor.Name = "btnTranscriptionForeColor";
            btnTranscriptionForeColor.Padding = new Padding(4, 0, 0, 0);
            btnTranscriptionForeColor.Size = new Size(87, 23);
            btnTranscriptionForeColor.TabIndex = 57;
            btnTranscriptionForeColor.Text = "Цвет текста";
            btnTranscriptionForeColor.UseVisualStyleBackColor = false;
            btnTranscriptionForeColor.Click += new EventHandler(btnTranscriptionForeColor_Click);
            //
            // btnTranscriptionFont
            //
            btnTranscriptionFont.BackColor = Color.FromArgb(181, 188, 206);
            btnTranscriptionFont.FlatAppearance.BorderColor = Color.Black;
            btnTranscriptionFont.FlatAppearance.MouseDownBackColor = Color.White;
            btnTranscriptionFont.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnTranscriptionFont.FlatStyle = FlatStyle.Flat;
            btnTranscriptionFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnTranscriptionFont.ImageAlign = ContentAlignment.MiddleLeft;
            btnTranscriptionFont.Location = new Point(111, 112);
            btnTranscriptionFont.Name = "btnTranscriptionFont";
            btnTranscriptionFont.Padding = new Padding(4, 0, 0, 0);
            btnTranscriptionFont.Size = new Size(87, 23);
            btnTranscriptionFont.TabIndex = 56;
            btnTranscriptionFont.Text = "Шрифт";
            btnTranscriptionFont.UseVisualStyleBackColor = false;
            btnTranscriptionFont.Click += new EventHandler(btnTranscriptionFont_Click);
            //
            // lblTranscriptionDisplayExample
            //
            lblTranscriptionDisplayExample.BackColor = Color.Gainsboro;
            lblTranscriptionDisplayExample.BorderStyle = BorderStyle.Fixed3D;
            lblTranscriptionDisplayExample.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblTranscriptionDisplayExample.ForeColor = Color.Green;
            lblTranscriptionDisplayExample.Location = new Point(111, 87);
            lblTranscriptionDisplayExample.Name = "lblTranscriptionDisplayExample";
            lblTranscriptionDisplayExample.Size = new Size(273, 20);
            lblTranscriptionDisplayExample.TabIndex = 55;
            //
            // lblTranscriptionFont
            //
            lblTranscriptionFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblTranscriptionFont.Location = new Point(23, 90);
            lblTranscriptionFont.Name = "lblTranscriptionFont";
            lblTranscriptionFont.Size = new Size(82, 13);
            lblTranscriptionFont.TabIndex = 54;
            lblTranscriptionFont.Text = "Транскрипция:";
            lblTranscriptionFont.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnWordBackColor
            //
            btnWordBackColor.BackColor = Color.FromArgb(181, 188, 206);
            btnWordBackColor.FlatAppearance.BorderColor = Color.Black;
            btnWordBackColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnWordBackColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnWordBackColor.FlatStyle = FlatStyle.Flat;
            btnWordBackColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnWordBackColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnWordBackColor.Location = new Point(297, 52);
            btnWordBackColor.Name = "btnWordBackColor";
            btnWordBackColor.Padding = new Padding(4, 0, 0, 0);
            btnWordBackColor.Size = new Size(87, 23);
            btnWordBackColor.TabIndex = 53;
            btnWordBackColor.Text = "Цвет фона";
            btnWordBackColor.UseVisualStyleBackColor = false;
            btnWordBackColor.Click += new EventHandler(btnWordBackColor_Click);
            //
            // btnWordForeColor
            //
            btnWordForeColor.BackColor = Color.FromArgb(181, 188, 206);
            btnWordForeColor.FlatAppearance.BorderColor = Color.Black;
            btnWordForeColor.FlatAppearance.MouseDownBackColor = Color.White;
            btnWordForeColor.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnWordForeColor.FlatStyle = FlatStyle.Flat;
            btnWordForeColor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnWordForeColor.ImageAlign = ContentAlignment.MiddleLeft;
            btnWordForeColor.Location = new Point(204, 52);
            btnWordForeColor.Name = "btnWordForeColor";
            btnWordForeColor.Padding = new Padding(4, 0, 0, 0);
            btnWordForeColor.Size = new Size(87, 23);
            btnWordForeColor.TabIndex = 52;
            btnWordForeColor.Text = "Цвет текста";
            btnWordForeColor.UseVisualStyleBackColor = false;
            btnWordForeColor.Click += new EventHandler(btnWordForeColor_Click);
            //
            // btnWordFont
            //
            btnWordFont.BackColor = Color.FromArgb(181, 188, 206);
            btnWordFont.FlatAppearance.BorderColor = Color.Black;
            btnWordFont.FlatAppearance.MouseDownBackColor = Color.White;
            btnWordFont.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 208, 221);
            btnWordFont.FlatStyle = FlatStyle.Flat;
            btnWordFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            btnWordFont.ImageAlign = ContentAlignment.MiddleLeft;
            btnWordFont.Location = new Point(111, 52);
            btnWordFont.Name = "btnWordFont";
            btnWordFont.Padding = new Padding(4, 0, 0, 0);
            btnWordFont.Size = new Size(87, 23);
            btnWordFont.TabIndex = 49;
            btnWordFont.Text = "Шрифт";
            btnWordFont.UseVisualStyleBackColor = false;
            btnWordFont.Click += new EventHandler(btnWordFont_Click);
            //
            // lblWordDisplayExample
            //
            lblWordDisplayExample.BackColor = Color.Gainsboro;
            lblWordDisplayExample.BorderStyle = BorderStyle.Fixed3D;
            lblWordDisplayExample.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblWordDisplayExample.ForeColor = Color.Green;
            lblWordDisplayExample.Location = new Point(111, 27);
            lblWordDisplayExample.Name = "lblWordDisplayExample";
            lblWordDisplayExample.Size = new Size(273, 20);
            lblWordDisplayExample.TabIndex = 3;
            //
            // lblWordFont
            //
            lblWordFont.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblWordFont.Location = new Point(63, 30);
            lblWordFont.Name = "lblWordFont";
            lblWordFont.Size = new Size(42, 13);
            lblWordFont.TabIndex = 0;
            lblWordFont.Text = "Слово:";
            lblWordFont.TextAlign = ContentAlignment.MiddleRight;
            //
            // tabHelp
            //
            tabHelp.BackColor = Color.White;
            tabHelp.BorderStyle = BorderStyle.Fixed3D;
            tabHelp.Controls.Add(lblSpecialThanksTo);
            tabHelp.Controls.Add(lblSpecialThanks);
            tabHelp.Controls.Add(lblProgramVersion);
            tabHelp.Controls.Add(pictureBox1);
            tabHelp.Controls.Add(lblAuthor);
            tabHelp.Controls.Add(lblIdeaAndProgramming);
            tabHelp.Controls.Add(lblHomepage);
            tabHelp.Controls.Add(linkHomepage);
            tabHelp.ImageIndex = 2;
            tabHelp.Location = new Point(4, 40);
            tabHelp.Name = "tabHelp";
            tabHelp.Size = new Size(1057, 793);
            tabHelp.TabIndex = 2;
            tabHelp.Text = "Помощь";
            tabHelp.UseVisualStyleBackColor = true;
            //
            // lblSpecialThanksTo
            //
            lblSpecialThanksTo.Anchor = AnchorStyles.None;
            lblSpecialThanksTo.AutoSize = true;
            lblSpecialThanksTo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblSpecialThanksTo.Location = new Point(425, 556);
            lblSpecialThanksTo.Name = "lblSpecialThanksTo";
            lblSpecialThanksTo.Size = new Size(0, 13);
            lblSpecialThanksTo.TabIndex = 8;
            //
            // lblSpecialThanks
            //
            lblSpecialThanks.Anchor = AnchorStyles.None;
            lblSpecialThanks.AutoSize = true;
            lblSpecialThanks.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 204);
            lblSpecialThanks.Location = new Point(425, 541);
            lblSpecialThanks.Name = "lblSpecialThanks";
            lblSpecialThanks.Size = new Size(128, 13);
            lblSpecialThanks.TabIndex = 7;
            lblSpecialThanks.Text = "Особая благодарность:";
            //
            // lblProgramVersion
            //
            lblProgramVersion.Anchor = AnchorStyles.None;
            lblProgramVersion.AutoSize = true;
            lblProgramVersion.BackColor = Color.White;
            lblProgramVersion.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblProgramVersion.ForeColor = Color.Black;
            lblProgramVersion.Location = new Point(567, 410);
            lblProgramVersion.Name = "lblProgramVersion";
            lblProgramVersion.Size = new Size(34, 18);
            lblProgramVersion.TabIndex = 1;
            lblProgramVersion.Text = "v0.0";
            //
            // pictureBox1
            //
            pictureBox1.Anchor = AnchorStyles.None;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(356, 160);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(351, 268);
            pictureBox1.TabIndex = 6;
            pictureBox1.TabStop = false;
            //
            // lblAuthor
            //
            lblAuthor.Anchor = AnchorStyles.None;
            lblAuthor.AutoSize = true;
            lblAuthor.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            lblAuthor.Location = new Point(425, 509);
            lblAuthor.Name = "lblAuthor";
            lblAuthor.Size = new Size(166, 13);
            lblAuthor.TabIndex = 5;
            lblAuthor.Text = "Ivan Petrov (author@mail.example)";
            //
            // lblIdeaAndProgramming
            //
            lblIdeaAndProgramming.Anchor = AnchorStyles.None;
            lblIdeaAndProgramming.AutoSize = true;
            lblIdeaAndProgramming.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 204);
            lblIdeaAndProgramming.Location = new Point(425, 494);
            lblIdeaAndProgramming.Name = "lblIdeaAndProgramming";
            lblIdeaAndProgramming.Size = new Size(213, 13);
            lblIdeaAndProgramming.TabIndex = 4;
            lblIdeaAndProgramming.Text = "Идея, программирование и оформление:";
            //
            // lblHomepage
            //
            lblHomepage.Anchor = AnchorStyles.None;
            lblHomepage.AutoSize = true;
            lblHomepage.Font = new Font("Tahoma", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 204);
            lblHomepage.Location = new Point(425, 596);
            lblHomepage.Name = "lblHomepage";
            lblHomepage.Size = new Size(171, 13);
            lblHomepage.TabIndex = 3;
            lblHomepage.Text = "Домашняя страница программы:";
            //
            // linkHomepage
            //
            linkHomepage.Anchor = AnchorStyles.None;
            linkHomepage.AutoSize = true;
            linkHomepage.Cursor = Cursors.Hand;
            linkHomepage.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            linkHomepage.LinkBehavior = LinkBehavior.HoverUnderline;
            linkHomepage.LinkColor = Color.Blue;
            linkHomepage.Location = new Point(425, 612);
            linkHomepage.Name = "linkHomepage";
            linkHomepage.Size = new Size(205, 13);
            linkHomepage.TabIndex = 2;
            linkHomepage.TabStop = true;
            linkHomepage.Text = "http://memorizeit.example/";
            linkHomepage.MouseLeave += new EventHandler(linkHomepage_MouseLeave);
            linkHomepage.LinkClicked += new LinkLabelLinkClickedEventHandler(linkHomepage_LinkClicked);
            linkHomepage.MouseHover += new EventHandler(linkHomepage_MouseHover);
            //
            // imgListTab
            //
            imgListTab.ImageStream = (ImageListStreamer)resources.GetObject("imgListTab.ImageStream");
            imgListTab.TransparentColor = Color.Transparent;
            imgListTab.Images.SetKeyName(0, "dictionary_icon_30x30_2.gif");
            imgListTab.Images.SetKeyName(1, "prefs_icon_31x30_4.gif");
            imgListTab.Images.SetKeyName(2, "help_icon_31x30_1.gif");
            //
            // iconTray
            //
            iconTray.ContextMenuStrip = mnuTray;
            iconTray.Icon = (System.Drawing.Icon)resources.GetObject("iconTray.Icon");
            iconTray.Text = "Memorize It!";
            iconTray.Visible = true;
            iconTray.Click += new EventHandler(iconTray_Click);
            iconTray.DoubleClick += new EventHandler(iconTray_DoubleClick);
            iconTray.MouseDown += new MouseEventHandler(iconTray_MouseDown);
            //
            // mnuTray
            //
            mnuTray.Items.AddRange(new ToolStripItem[] {
                mnuItemAddWord,
                toolStripSeparator1,
                mnuItemShowMain,
                mnuItemPreferences,
                mnuItemHelp,
                toolStripSeparator3,
                mnuItemEnableReminder,
                mnuItemShowNow,
                toolStripSeparator2,
                mnuItemQuit});
            mnuTray.Name = "mnuTray";
            mnuTray.Size = new Size(297, 176);
            //
            // mnuItemAddWord
            //
            mnuItemAddWord.Image = (Image)resources.GetObject("mnuItemAddWord.Image");
            mnuItemAddWord.Name = "mnuItemAddWord";
            mnuItemAddWord.Size = new Size(296, 22);
            mnuItemAddWord.Text = "Добавить новое слово...";
            mnuItemAddWord.Click += new EventHandler(mnuItemAddWord_Click);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(293, 6);
            //
            // mnuItemShowMain
            //
            mnuItemShowMain.Image = (Image)resources.GetObject("mnuItemShowMain.Image");
            mnuItemShowMain.ImageScaling = ToolStripItemImageScaling.None;
            mnuItemShowMain.Name = "mnuItemShowMain";
            mnuItemShowMain.Size = new Size(296, 22);
            mnuItemShowMain.Text = "Редактирование базы слов...";
            mnuItemShowMain.Click += new EventHandler(mnuItemShowMain_Click);
            //
            // mnuItemPreferences
            //
            mnuItemPreferences.Image = (Image)resources.GetObject("mnuItemPreferences.Image");
            mnuItemPreferences.Name = "mnuItemPreferences";
            mnuItemPreferences.Size = new Size(296, 22);
            mnuItemPreferences.Text = "Настройки...";
            mnuItemPreferences.Click += new EventHandler(mnuItemPreferences_Click);
            //
            // mnuItemHelp
            //
            mnuItemHelp.Image = (Image)resources.GetObject("mnuItemHelp.Image");
            mnuItemHelp.Name = "mnuItemHelp";
            mnuItemHelp.Size = new Size(296, 22);
            mnuItemHelp.Text = "Помощь";
            mnuItemHelp.Click += new EventHandler(mnuItemHelp_Click);
            //
            // toolStripSeparator3
            //
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(293, 6);
            //
            // mnuItemEnableReminder
            //
            mnuItemEnableReminder.Checked = true;
            mnuItemEnableReminder.CheckOnClick = true;
            mnuItemEnableReminder.CheckState = CheckState.Checked;
            mnuItemEnableReminder.Name = "mnuItemEnableReminder";
            mnuItemEnableReminder.Size = new Size(296, 22);
            mnuItemEnableReminder.Text = "Показывать напоминальник";
            mnuItemEnableReminder.CheckedChanged += new EventHandler(mnuItemEnableReminder_CheckedChanged);
            mnuItemEnableReminder.Click += new EventHandler(mnuItemEnableReminder_Click);
            //
            // mnuItemShowNow
            //
            mnuItemShowNow.Name = "mnuItemShowNow";
            mnuItemShowNow.Size = new Size(296, 22);
            mnuItemShowNow.Text = "Показать напоминальник прямо сейчас";
            mnuItemShowNow.Click += new EventHandler(mnuItemShowNow_Click);
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(293, 6);
            //
            // mnuItemQuit
            //
            mnuItemQuit.Image = (Image)resources.GetObject("mnuItemQuit.Image");
            mnuItemQuit.Name = "mnuItemQuit";
            mnuItemQuit.Size = new Size(296, 22);
            mnuItemQuit.Text = "Закрыть программу";
            mnuItemQuit.Click += new EventHandler(mnuItemQuit_Click);
            //
            // tmrTicker
            //
            tmrTicker.Interval = 1000;
            tmrTicker.Tick += new EventHandler(tmrTicker_Tick);
            //
            // fontDialog
            //
            fontDialog.Apply += new EventHandler(fontDialog_Apply);
            //
            // tmrPreferencesSaver
            //
            tmrPreferencesSaver.Enabled = true;
            tmrPreferencesSaver.Interval = 600000;
            tmrPreferencesSaver.Tick += new EventHandler(tmrPreferencesSaver_Tick);
            //
            // statusLabelWordsCount
            //
            statusLabelWordsCount.BorderStyle = Border3DStyle.Bump;
            statusLabelWordsCount.Name = "statusLabelWordsCount";
            statusLabelWordsCount.Padding = new Padding(10, 0, 0, 0);
            statusLabelWordsCount.Size = new Size(137, 19);
            statusLabelWordsCount.Text = "Всего слов в словаре:";
            //
            // statusWordsCount
            //
            statusWordsCount.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            statusWordsCount.Name = "statusWordsCount";
            statusWordsCount.Padding = new Padding(0, 0, 5, 0);
            statusWordsCount.Size = new Size(19, 19);
            statusWordsCount.Text = "0";
            //
            // statusLabelLearned
            //
            statusLabelLearned.BorderStyle = Border3DStyle.Bump;
            statusLabelLearned.Name = "statusLabelLearned";
            statusLabelLearned.Padding = new Padding(10, 0, 0, 0);
            statusLabelLearned.Size = new Size(107, 19);
            statusLabelLearned.Text = "Из них выучено:";
            //
            // statusLearntWordsCount
            //
            statusLearntWordsCount.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            statusLearntWordsCount.Name = "statusLearntWordsCount";
            statusLearntWordsCount.Padding = new Padding(0, 0, 5, 0);
            statusLearntWordsCount.Size = new Size(19, 19);
            statusLearntWordsCount.Text = "0";
            //
            // statusLabelNextWord
            //
            statusLabelNextWord.BorderSides = ToolStripStatusLabelBorderSides.Left;
            statusLabelNextWord.Name = "statusLabelNextWord";
            statusLabelNextWord.Padding = new Padding(10, 0, 0, 0);
            statusLabelNextWord.Size = new Size(188, 19);
            statusLabelNextWord.Text = "Следующее слово для показа:";
            //
            // statusNextWord
            //
            statusNextWord.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            statusNextWord.Name = "statusNextWord";
            statusNextWord.Padding = new Padding(0, 0, 5, 0);
            statusNextWord.Size = new Size(5, 19);
            //
            // statusLabelTimerLeft
            //
            statusLabelTimerLeft.BorderSides = ToolStripStatusLabelBorderSides.Left;
            statusLabelTimerLeft.Name = "statusLabelTimerLeft";
            statusLabelTimerLeft.Padding = new Padding(10, 0, 0, 0);
            statusLabelTimerLeft.Size = new Size(132, 19);
            statusLabelTimerLeft.Text = "До показа осталось:";
            //
            // statusTimerLeft
            //
            statusTimerLeft.BorderSides = ToolStripStatusLabelBorderSides.Right;
            statusTimerLeft.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            statusTimerLeft.Name = "statusTimerLeft";
            statusTimerLeft.Padding = new Padding(0, 0, 5, 0);
            statusTimerLeft.Size = new Size(9, 19);
            //
            // statusStrip
            //
            statusStrip.Items.AddRange(new ToolStripItem[] {
                statusLabelWordsCount,
                statusWordsCount,
                statusLabelLearned,
                statusLearntWordsCount,
                statusLabelNextWord,
                statusNextWord,
                statusLabelTimerLeft,
                statusTimerLeft});
            statusStrip.Location = new Point(0, 813);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(1065, 24);
            statusStrip.TabIndex = 6;
            statusStrip.Text = "statusStrip1";
            //
            // toolStripStatusLabel1
            //
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(118, 17);
            toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            //
            // MainForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1065, 837);
            this.Controls.Add(statusStrip);
            this.Controls.Add(tabs);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MinimumSize = new Size(880, 780);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "WTF";
            this.Load += new EventHandler(MainForm_Load);
            this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
            this.KeyPress += new KeyPressEventHandler(MainForm_KeyPress);
            this.Move += new EventHandler(MainForm_Move);
            this.Resize += new EventHandler(MainForm_Resize);
            this.KeyDown += new KeyEventHandler(MainForm_KeyDown);
            tabs.ResumeLayout(false);
            tabWordsEditing.ResumeLayout(false);
            formSplitter.Panel1.ResumeLayout(false);
            formSplitter.Panel2.ResumeLayout(false);
            formSplitter.ResumeLayout(false);
            grpCurrentDictionary.ResumeLayout(false);
            grpCurrentDictionary.PerformLayout();
            ((ISupportInitialize)tblWords).EndInit();
            mnuWordsList.ResumeLayout(false);
            boxWordInfo.ResumeLayout(false);
            boxWordInfo.PerformLayout();
            ((ISupportInitialize)sLearningStatus).EndInit();
            ((ISupportInitialize)tblTranslations).EndInit();
            grpReminderSettings.ResumeLayout(false);
            tabPreferences.ResumeLayout(false);
            tabsPreferences.ResumeLayout(false);
            tabGeneralSettings.ResumeLayout(false);
            grpPronunciationSettings.ResumeLayout(false);
            grpPronunciationSettings.PerformLayout();
            ((ISupportInitialize)picDataOkay).EndInit();
            grpHotkeys.ResumeLayout(false);
            grpHotkeys.PerformLayout();
            grpGeneralSettings.ResumeLayout(false);
            grpGeneralSettings.PerformLayout();
            tabReminderSettings.ResumeLayout(false);
            grpReminderPresets.ResumeLayout(false);
            grpShowOnlyThese.ResumeLayout(false);
            grpShowOnlyThese.PerformLayout();
            grpPositionSettings.ResumeLayout(false);
            grpPositionSettings.PerformLayout();
            ((ISupportInitialize)numHideDelay).EndInit();
            ((ISupportInitialize)numTextBackgroundHeight).EndInit();
            ((ISupportInitialize)numTextBackgroundWidth).EndInit();
            ((ISupportInitialize)numTranslationLineHeight).EndInit();
            ((ISupportInitialize)numMarginSource).EndInit();
            ((ISupportInitialize)numMarginContext).EndInit();
            ((ISupportInitialize)numMarginTranslation).EndInit();
            ((ISupportInitialize)numMarginWordForm).EndInit();
            ((ISupportInitialize)numMarginTranscription).EndInit();
            ((ISupportInitialize)numMarginHeight).EndInit();
            ((ISupportInitialize)numMarginWidth).EndInit();
            ((ISupportInitialize)numMarginTop).EndInit();
            ((ISupportInitialize)numMarginBottom).EndInit();
            ((ISupportInitialize)numMarginRight).EndInit();
            ((ISupportInitialize)numMarginLeft).EndInit();
            grpFontsAndColors.ResumeLayout(false);
            grpFontsAndColors.PerformLayout();
            ((ISupportInitialize)numOpacity).EndInit();
            ((ISupportInitialize)numBorderWidth).EndInit();
            tabHelp.ResumeLayout(false);
            tabHelp.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            mnuTray.ResumeLayout(false);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
