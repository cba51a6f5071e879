/*
 * Implements the form where the user pastes a copied dictionary entry, parses it, edits the word,
 * transcription, part of speech, up to eight translations, context and source, and then inserts it
 * into a chosen dictionary database. Parsing runs either from the Parse button or automatically on
 * activation when the clipboard holds multi-line text. Saving goes through the main form's shared
 * database object: if another dictionary is chosen, the form closes the current database, opens
 * the target, inserts the word, then reopens the original. The preventActivation flag keeps
 * warning boxes from re-triggering the clipboard parse when focus returns. Holding Ctrl while
 * saving keeps the form open, cleared, for the next word.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data.OleDb;
using SpecialControls;

namespace MemorizeIt
{
	/// <summary>
	/// Summary description for NewWordForm.
	/// </summary>
	public class NewWordForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Column and table models behind tblTranslations; the table has one text column, one
		/// translation per row, and rows 20 pixels high.
		/// </summary>
		private XPTable.Models.ColumnModel cmTranslations;
		private XPTable.Models.TableModel tmTranslations;
		private XPTable.Models.TextColumn colTranslation;

		/// <summary>
		/// Owning main form, which supplies the shared database object (wdb), preferences,
		/// localization, the speech manager and the main dictionary combo; it must be non-null
		/// because the constructor reads it at once.
		/// </summary>
		private MainForm mainForm = null;
	
		public System.Windows.Forms.Button btnRemoveTranslation;
		public System.Windows.Forms.Button btnAddTranslation;
		public System.Windows.Forms.Button btnParse;
		public System.Windows.Forms.Button btnAddToDatabase;
		public System.Windows.Forms.Button btnClearText;
		public System.Windows.Forms.Button btnClearWordInfo;
		public System.Windows.Forms.Button btnMoveUp;
		public System.Windows.Forms.Button btnMoveDown;
		public System.Windows.Forms.TextBox txtTranscription;
		public System.Windows.Forms.ComboBox cboDictionary;
		public System.Windows.Forms.Button btnPronounceWord;
		public System.Windows.Forms.GroupBox boxWordInfo;
		public XPTable.Models.Table tblTranslations;
		public System.Windows.Forms.Label lblTranslations;
		public System.Windows.Forms.TextBox txtWord;
		public System.Windows.Forms.Label lblSource;
		public System.Windows.Forms.ComboBox cboSource;
		public System.Windows.Forms.TextBox txtContext;
		public System.Windows.Forms.RadioButton radNoun;
		public System.Windows.Forms.Label lblTranscription;
		public System.Windows.Forms.Label lblWord;
		public System.Windows.Forms.Label lblContext;
		public System.Windows.Forms.RadioButton radIdiom;
		public System.Windows.Forms.RadioButton radAdverb;
		public System.Windows.Forms.RadioButton radAdjective;
		public System.Windows.Forms.RadioButton radVerb;
		public System.Windows.Forms.RadioButton radOther;
		public System.Windows.Forms.GroupBox grpCutCopy;
		public System.Windows.Forms.TextBox txtPlainText;
		public System.Windows.Forms.Label lblWordForm;
		public System.Windows.Forms.Label lblDestDictionary;
		/// <summary>
		/// Eight "1." to "8." labels drawn beside the table rows; the fixed count matches the cap
		/// of eight translations enforced on parse, add and save.
		/// </summary>
		public System.Windows.Forms.Label[] lblTranslationNumbers;
		private LocalizationManager LM = null;

		/// <summary>
		/// Win32 virtual-key code of the Ctrl key, polled when saving to decide whether the form
		/// stays open.
		/// </summary>
		const int VK_CONTROL = 0x11;

		/// <summary>
		/// GetAsyncKeyState sets the high bit, which makes the short negative, while the key is
		/// held at the moment of the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")] 
		private static extern short GetAsyncKeyState(int vKey);

		/// <summary>
		/// Set just before a message box is shown, so the Activated event raised when the box
		/// closes skips the clipboard paste and does not overwrite the user's edits;
		/// NewWordForm_Activated clears it after one skip.
		/// </summary>
		bool preventActivation = false;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewWordForm));
			this.cmTranslations = new XPTable.Models.ColumnModel();
			this.colTranslation = new XPTable.Models.TextColumn();
			this.tmTranslations = new XPTable.Models.TableModel();
			this.boxWordInfo = new System.Windows.Forms.GroupBox();
			this.btnPronounceWord = new System.Windows.Forms.Button();
			this.cboDictionary = new System.Windows.Forms.ComboBox();
			this.lblDestDictionary = new System.Windows.Forms.Label();
			this.btnMoveUp = new System.Windows.Forms.Button();
			this.btnMoveDown = new System.Windows.Forms.Button();
			this.lblWordForm = new System.Windows.Forms.Label();
			this.btnClearWordInfo = new System.Windows.Forms.Button();
			this.btnAddToDatabase = new System.Windows.Forms.Button();
			this.radOther = new System.Windows.Forms.RadioButton();
			this.radIdiom = new System.Windows.Forms.RadioButton();
			this.radAdverb = new System.Windows.Forms.RadioButton();
			this.radAdjective = new System.Windows.Forms.RadioButton();
			this.radVerb = new System.Windows.Forms.RadioButton();
			this.radNoun = new System.Windows.Forms.RadioButton();
			this.lblTranscription = new System.Windows.Forms.Label();
			this.lblWord = new System.Windows.Forms.Label();
			this.lblContext = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.cboSource = new System.Windows.Forms.ComboBox();
			this.txtContext = new System.Windows.Forms.TextBox();
			this.txtTranscription = new System.Windows.Forms.TextBox();
			this.txtWord = new System.Windows.Forms.TextBox();
			this.lblTranslations = new System.Windows.Forms.Label();
			this.btnRemoveTranslation = new System.Windows.Forms.Button();
			this.btnAddTranslation = new System.Windows.Forms.Button();
			this.tblTranslations = new XPTable.Models.Table();
			this.grpCutCopy = new System.Windows.Forms.GroupBox();
			this.btnClearText = new System.Windows.Forms.Button();
			this.btnParse = new System.Windows.Forms.Button();
			this.txtPlainText = new System.Windows.Forms.TextBox();
			this.boxWordInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tblTranslations)).BeginInit();
			this.grpCutCopy.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmTranslations
			// 
			this.cmTranslations.Columns.AddRange(new XPTable.Models.Column[] {
																				 this.colTranslation});
			// 
			// colTranslation
			// 
			this.colTranslation.Width = 420;
			// 
			// tmTranslations
			// 
			this.tmTranslations.RowHeight = 20;
			// 
			// boxWordInfo
			// 
			this.boxWordInfo.Controls.Add(this.btnPronounceWord);
			this.boxWordInfo.Controls.Add(this.cboDictionary);
			this.boxWordInfo.Controls.Add(this.lblDestDictionary);
			this.boxWordInfo.Controls.Add(this.btnMoveUp);
			this.boxWordInfo.Controls.Add(this.btnMoveDown);
			this.boxWordInfo.Controls.Add(this.lblWordForm);
			this.boxWordInfo.Controls.Add(this.btnClearWordInfo);
			this.boxWordInfo.Controls.Add(this.btnAddToDatabase);
			this.boxWordInfo.Controls.Add(this.radOther);
			this.boxWordInfo.Controls.Add(this.radIdiom);
			this.boxWordInfo.Controls.Add(this.radAdverb);
			this.boxWordInfo.Controls.Add(this.radAdjective);
			this.boxWordInfo.Controls.Add(this.radVerb);
			this.boxWordInfo.Controls.Add(this.radNoun);
			this.boxWordInfo.Controls.Add(this.lblTranscription);
			this.boxWordInfo.Controls.Add(this.lblWord);
			this.boxWordInfo.Controls.Add(this.lblContext);
			this.boxWordInfo.Controls.Add(this.lblSource);
			this.boxWordInfo.Controls.Add(this.cboSource);
			this.boxWordInfo.Controls.Add(this.txtContext);
			this.boxWordInfo.Controls.Add(this.txtTranscription);
			this.boxWordInfo.Controls.Add(this.txtWord);
			this.boxWordInfo.Controls.Add(this.lblTranslations);
			this.boxWordInfo.Controls.Add(this.btnRemoveTranslation);
			this.boxWordInfo.Controls.Add(this.btnAddTranslation);
			this.boxWordInfo.Controls.Add(this.tblTranslations);
			this.boxWordInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.boxWordInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.boxWordInfo.Location = new System.Drawing.Point(370, 12);
			this.boxWordInfo.Name = "boxWordInfo";
			this.boxWordInfo.Size = new System.Drawing.Size(480, 539);
			this.boxWordInfo.TabIndex = 11;
			this.boxWordInfo.TabStop = false;
			this.boxWordInfo.Text = "Информация о новом слове:";
			// 
			// btnPronounceWord
			// 
			this.btnPronounceWord.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnPronounceWord.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnPronounceWord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnPronounceWord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnPronounceWord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPronounceWord.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnPronounceWord.Image = ((System.Drawing.Image)(resources.GetObject("btnPronounceWord.Image")));
			this.btnPronounceWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPronounceWord.Location = new System.Drawing.Point(425, 14);
			this.btnPronounceWord.Name = "btnPronounceWord";
			this.btnPronounceWord.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnPronounceWord.Size = new System.Drawing.Size(35, 26);
			this.btnPronounceWord.TabIndex = 50;
			this.btnPronounceWord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPronounceWord.UseVisualStyleBackColor = false;
			this.btnPronounceWord.Click += new System.EventHandler(this.btnPronounceWord_Click);
			this.btnPronounceWord.EnabledChanged += new System.EventHandler(this.btnPronounceWord_EnabledChanged);
			// 
			// cboDictionary
			// 
			this.cboDictionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDictionary.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboDictionary.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cboDictionary.FormattingEnabled = true;
			this.cboDictionary.Location = new System.Drawing.Point(265, 460);
			this.cboDictionary.Name = "cboDictionary";
			this.cboDictionary.Size = new System.Drawing.Size(195, 26);
			this.cboDictionary.TabIndex = 49;
			this.cboDictionary.SelectedIndexChanged += new System.EventHandler(this.cboDictionary_SelectedIndexChanged);
			// 
			// lblDestDictionary
			// 
			this.lblDestDictionary.AutoSize = true;
			this.lblDestDictionary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblDestDictionary.ForeColor = System.Drawing.Color.Navy;
			this.lblDestDictionary.Location = new System.Drawing.Point(262, 444);
			this.lblDestDictionary.Name = "lblDestDictionary";
			this.lblDestDictionary.Size = new System.Drawing.Size(198, 13);
			this.lblDestDictionary.TabIndex = 48;
			this.lblDestDictionary.Text = "Словарь, в который добавить слово:";
			// 
			// btnMoveUp
			// 
			this.btnMoveUp.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnMoveUp.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnMoveUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnMoveUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMoveUp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Image")));
			this.btnMoveUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMoveUp.Location = new System.Drawing.Point(384, 298);
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnMoveUp.Size = new System.Drawing.Size(35, 26);
			this.btnMoveUp.TabIndex = 46;
			this.btnMoveUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMoveUp.UseVisualStyleBackColor = false;
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
			this.btnMoveUp.EnabledChanged += new System.EventHandler(this.btnMoveUp_EnabledChanged);
			// 
			// btnMoveDown
			// 
			this.btnMoveDown.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnMoveDown.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnMoveDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnMoveDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMoveDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Image")));
			this.btnMoveDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMoveDown.Location = new System.Drawing.Point(425, 298);
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnMoveDown.Size = new System.Drawing.Size(35, 26);
			this.btnMoveDown.TabIndex = 45;
			this.btnMoveDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMoveDown.UseVisualStyleBackColor = false;
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			this.btnMoveDown.EnabledChanged += new System.EventHandler(this.btnMoveDown_EnabledChanged);
			// 
			// lblWordForm
			// 
			this.lblWordForm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblWordForm.ForeColor = System.Drawing.Color.Navy;
			this.lblWordForm.Location = new System.Drawing.Point(9, 87);
			this.lblWordForm.Name = "lblWordForm";
			this.lblWordForm.Size = new System.Drawing.Size(84, 13);
			this.lblWordForm.TabIndex = 30;
			this.lblWordForm.Text = "Часть речи:";
			this.lblWordForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnClearWordInfo
			// 
			this.btnClearWordInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnClearWordInfo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnClearWordInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnClearWordInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnClearWordInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearWordInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnClearWordInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnClearWordInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClearWordInfo.Location = new System.Drawing.Point(27, 500);
			this.btnClearWordInfo.Name = "btnClearWordInfo";
			this.btnClearWordInfo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnClearWordInfo.Size = new System.Drawing.Size(115, 26);
			this.btnClearWordInfo.TabIndex = 29;
			this.btnClearWordInfo.Text = "Очистить";
			this.btnClearWordInfo.UseVisualStyleBackColor = false;
			this.btnClearWordInfo.Click += new System.EventHandler(this.btnClearWordInfo_Click);
			this.btnClearWordInfo.EnabledChanged += new System.EventHandler(this.btnClearWordInfo_EnabledChanged);
			// 
			// btnAddToDatabase
			// 
			this.btnAddToDatabase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnAddToDatabase.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnAddToDatabase.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnAddToDatabase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnAddToDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddToDatabase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnAddToDatabase.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAddToDatabase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddToDatabase.Location = new System.Drawing.Point(265, 500);
			this.btnAddToDatabase.Name = "btnAddToDatabase";
			this.btnAddToDatabase.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnAddToDatabase.Size = new System.Drawing.Size(195, 26);
			this.btnAddToDatabase.TabIndex = 4;
			this.btnAddToDatabase.Text = "Добавить в словарь >>";
			this.btnAddToDatabase.UseVisualStyleBackColor = false;
			this.btnAddToDatabase.Click += new System.EventHandler(this.btnAddToDatabase_Click);
			this.btnAddToDatabase.EnabledChanged += new System.EventHandler(this.btnAddToDatabase_EnabledChanged);
			this.btnAddToDatabase.MouseEnter += new System.EventHandler(this.btnAddToDatabase_MouseEnter);
			// 
			// radOther
			// 
			this.radOther.AutoSize = true;
			this.radOther.Checked = true;
			this.radOther.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radOther.Location = new System.Drawing.Point(403, 85);
			this.radOther.Name = "radOther";
			this.radOther.Size = new System.Drawing.Size(61, 17);
			this.radOther.TabIndex = 28;
			this.radOther.TabStop = true;
			this.radOther.Text = "другое";
			this.radOther.UseVisualStyleBackColor = true;
			this.radOther.CheckedChanged += new System.EventHandler(this.radOther_CheckedChanged);
			// 
			// radIdiom
			// 
			this.radIdiom.AutoSize = true;
			this.radIdiom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radIdiom.Location = new System.Drawing.Point(339, 85);
			this.radIdiom.Name = "radIdiom";
			this.radIdiom.Size = new System.Drawing.Size(62, 17);
			this.radIdiom.TabIndex = 27;
			this.radIdiom.Text = "идиома";
			this.radIdiom.UseVisualStyleBackColor = true;
			this.radIdiom.CheckedChanged += new System.EventHandler(this.radIdiom_CheckedChanged);
			// 
			// radAdverb
			// 
			this.radAdverb.AutoSize = true;
			this.radAdverb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radAdverb.Location = new System.Drawing.Point(273, 85);
			this.radAdverb.Name = "radAdverb";
			this.radAdverb.Size = new System.Drawing.Size(67, 17);
			this.radAdverb.TabIndex = 26;
			this.radAdverb.Text = "наречие";
			this.radAdverb.UseVisualStyleBackColor = true;
			this.radAdverb.CheckedChanged += new System.EventHandler(this.radAdverb_CheckedChanged);
			// 
			// radAdjective
			// 
			this.radAdjective.AutoSize = true;
			this.radAdjective.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radAdjective.Location = new System.Drawing.Point(220, 85);
			this.radAdjective.Name = "radAdjective";
			this.radAdjective.Size = new System.Drawing.Size(53, 17);
			this.radAdjective.TabIndex = 25;
			this.radAdjective.Text = "прил.";
			this.radAdjective.UseVisualStyleBackColor = true;
			this.radAdjective.CheckedChanged += new System.EventHandler(this.radAdjective_CheckedChanged);
			// 
			// radVerb
			// 
			this.radVerb.AutoSize = true;
			this.radVerb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radVerb.Location = new System.Drawing.Point(161, 85);
			this.radVerb.Name = "radVerb";
			this.radVerb.Size = new System.Drawing.Size(59, 17);
			this.radVerb.TabIndex = 24;
			this.radVerb.Text = "глагол";
			this.radVerb.UseVisualStyleBackColor = true;
			this.radVerb.CheckedChanged += new System.EventHandler(this.radVerb_CheckedChanged);
			// 
			// radNoun
			// 
			this.radNoun.AutoSize = true;
			this.radNoun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.radNoun.Location = new System.Drawing.Point(99, 85);
			this.radNoun.Name = "radNoun";
			this.radNoun.Size = new System.Drawing.Size(49, 17);
			this.radNoun.TabIndex = 23;
			this.radNoun.Text = "сущ.";
			this.radNoun.UseVisualStyleBackColor = true;
			this.radNoun.CheckedChanged += new System.EventHandler(this.radNoun_CheckedChanged);
			// 
			// lblTranscription
			// 
			this.lblTranscription.AutoSize = true;
			this.lblTranscription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblTranscription.ForeColor = System.Drawing.Color.Navy;
			this.lblTranscription.Location = new System.Drawing.Point(239, 30);
			this.lblTranscription.Name = "lblTranscription";
			this.lblTranscription.Size = new System.Drawing.Size(82, 13);
			this.lblTranscription.TabIndex = 22;
			this.lblTranscription.Text = "Транскрипция:";
			// 
			// lblWord
			// 
			this.lblWord.AutoSize = true;
			this.lblWord.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblWord.ForeColor = System.Drawing.Color.Crimson;
			this.lblWord.Location = new System.Drawing.Point(25, 30);
			this.lblWord.Name = "lblWord";
			this.lblWord.Size = new System.Drawing.Size(77, 13);
			this.lblWord.TabIndex = 21;
			this.lblWord.Text = "Слово/Фраза:";
			// 
			// lblContext
			// 
			this.lblContext.AutoSize = true;
			this.lblContext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblContext.ForeColor = System.Drawing.Color.Navy;
			this.lblContext.Location = new System.Drawing.Point(25, 339);
			this.lblContext.Name = "lblContext";
			this.lblContext.Size = new System.Drawing.Size(262, 13);
			this.lblContext.TabIndex = 20;
			this.lblContext.Text = "Контекст (пример использования данного слова):";
			// 
			// lblSource
			// 
			this.lblSource.AutoSize = true;
			this.lblSource.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblSource.ForeColor = System.Drawing.Color.Navy;
			this.lblSource.Location = new System.Drawing.Point(25, 389);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(122, 13);
			this.lblSource.TabIndex = 19;
			this.lblSource.Text = "Источник/Ассоциация:";
			// 
			// cboSource
			// 
			this.cboSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboSource.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.cboSource.FormattingEnabled = true;
			this.cboSource.Location = new System.Drawing.Point(27, 405);
			this.cboSource.Name = "cboSource";
			this.cboSource.Size = new System.Drawing.Size(433, 26);
			this.cboSource.TabIndex = 3;
			// 
			// txtContext
			// 
			this.txtContext.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.txtContext.Location = new System.Drawing.Point(27, 355);
			this.txtContext.Name = "txtContext";
			this.txtContext.Size = new System.Drawing.Size(433, 23);
			this.txtContext.TabIndex = 2;
			// 
			// txtTranscription
			// 
			this.txtTranscription.Font = new System.Drawing.Font("Georgia", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.txtTranscription.Location = new System.Drawing.Point(242, 46);
			this.txtTranscription.Name = "txtTranscription";
			this.txtTranscription.Size = new System.Drawing.Size(218, 26);
			this.txtTranscription.TabIndex = 1;
			// 
			// txtWord
			// 
			this.txtWord.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.txtWord.Location = new System.Drawing.Point(27, 46);
			this.txtWord.Name = "txtWord";
			this.txtWord.Size = new System.Drawing.Size(209, 26);
			this.txtWord.TabIndex = 0;
			this.txtWord.TextChanged += new System.EventHandler(this.txtWord_TextChanged);
			// 
			// lblTranslations
			// 
			this.lblTranslations.AutoSize = true;
			this.lblTranslations.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblTranslations.ForeColor = System.Drawing.Color.Crimson;
			this.lblTranslations.Location = new System.Drawing.Point(25, 111);
			this.lblTranslations.Name = "lblTranslations";
			this.lblTranslations.Size = new System.Drawing.Size(113, 13);
			this.lblTranslations.TabIndex = 14;
			this.lblTranslations.Text = "Варианты перевода:";
			// 
			// btnRemoveTranslation
			// 
			this.btnRemoveTranslation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnRemoveTranslation.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnRemoveTranslation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnRemoveTranslation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnRemoveTranslation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemoveTranslation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnRemoveTranslation.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveTranslation.Image")));
			this.btnRemoveTranslation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRemoveTranslation.Location = new System.Drawing.Point(129, 298);
			this.btnRemoveTranslation.Name = "btnRemoveTranslation";
			this.btnRemoveTranslation.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnRemoveTranslation.Size = new System.Drawing.Size(95, 26);
			this.btnRemoveTranslation.TabIndex = 13;
			this.btnRemoveTranslation.Text = "Удалить";
			this.btnRemoveTranslation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRemoveTranslation.UseVisualStyleBackColor = false;
			this.btnRemoveTranslation.Click += new System.EventHandler(this.btnRemoveTranslation_Click);
			this.btnRemoveTranslation.EnabledChanged += new System.EventHandler(this.btnRemoveTranslation_EnabledChanged);
			// 
			// btnAddTranslation
			// 
			this.btnAddTranslation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnAddTranslation.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnAddTranslation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnAddTranslation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnAddTranslation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddTranslation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnAddTranslation.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAddTranslation.Image = ((System.Drawing.Image)(resources.GetObject("btnAddTranslation.Image")));
			this.btnAddTranslation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddTranslation.Location = new System.Drawing.Point(28, 298);
			this.btnAddTranslation.Name = "btnAddTranslation";
			this.btnAddTranslation.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnAddTranslation.Size = new System.Drawing.Size(95, 26);
			this.btnAddTranslation.TabIndex = 12;
			this.btnAddTranslation.Text = "Добавить";
			this.btnAddTranslation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAddTranslation.UseVisualStyleBackColor = false;
			this.btnAddTranslation.Click += new System.EventHandler(this.btnAddTranslation_Click);
			this.btnAddTranslation.EnabledChanged += new System.EventHandler(this.btnAddTranslation_EnabledChanged);
			// 
			// tblTranslations
			// 
			this.tblTranslations.BackColor = System.Drawing.SystemColors.Window;
			this.tblTranslations.ColumnModel = this.cmTranslations;
			this.tblTranslations.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.tblTranslations.GridLines = XPTable.Models.GridLines.Rows;
			this.tblTranslations.GridLineStyle = XPTable.Models.GridLineStyle.Dash;
			this.tblTranslations.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.tblTranslations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.tblTranslations.Location = new System.Drawing.Point(27, 128);
			this.tblTranslations.Name = "tblTranslations";
			this.tblTranslations.NoItemsText = "Нажмите кнопку \"Добавить\", чтобы добавить вариант перевода";
			this.tblTranslations.SelectionBackColor = System.Drawing.Color.RoyalBlue;
			this.tblTranslations.Size = new System.Drawing.Size(433, 164);
			this.tblTranslations.TabIndex = 11;
			this.tblTranslations.TableModel = this.tmTranslations;
			this.tblTranslations.Text = "table1";
			this.tblTranslations.RowPropertyChanged += new XPTable.Events.RowEventHandler(this.tblTranslations_RowPropertyChanged);
			this.tblTranslations.RowAdded += new XPTable.Events.TableModelEventHandler(this.tblTranslations_RowAdded);
			this.tblTranslations.RowRemoved += new XPTable.Events.TableModelEventHandler(this.tblTranslations_RowRemoved);
			this.tblTranslations.SelectionChanged += new XPTable.Events.SelectionEventHandler(this.tblTranslations_SelectionChanged);
			// 
			// grpCutCopy
			// 
			this.grpCutCopy.Controls.Add(this.btnClearText);
			this.grpCutCopy.Controls.Add(this.btnParse);
			this.grpCutCopy.Controls.Add(this.txtPlainText);
			this.grpCutCopy.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpCutCopy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.grpCutCopy.Location = new System.Drawing.Point(12, 12);
			this.grpCutCopy.Name = "grpCutCopy";
			this.grpCutCopy.Size = new System.Drawing.Size(344, 539);
			this.grpCutCopy.TabIndex = 12;
			this.grpCutCopy.TabStop = false;
			this.grpCutCopy.Text = "Копия вырезки из электронного словаря:";
			// 
			// btnClearText
			// 
			this.btnClearText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnClearText.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnClearText.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnClearText.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnClearText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnClearText.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnClearText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClearText.Location = new System.Drawing.Point(17, 500);
			this.btnClearText.Name = "btnClearText";
			this.btnClearText.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnClearText.Size = new System.Drawing.Size(115, 26);
			this.btnClearText.TabIndex = 14;
			this.btnClearText.Text = "Очистить";
			this.btnClearText.UseVisualStyleBackColor = false;
			this.btnClearText.Click += new System.EventHandler(this.btnClearText_Click);
			this.btnClearText.EnabledChanged += new System.EventHandler(this.btnClearText_EnabledChanged);
			// 
			// btnParse
			// 
			this.btnParse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(181)), ((System.Byte)(188)), ((System.Byte)(206)));
			this.btnParse.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnParse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
			this.btnParse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(208)), ((System.Byte)(221)));
			this.btnParse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnParse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btnParse.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnParse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnParse.Location = new System.Drawing.Point(211, 500);
			this.btnParse.Name = "btnParse";
			this.btnParse.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.btnParse.Size = new System.Drawing.Size(115, 26);
			this.btnParse.TabIndex = 13;
			this.btnParse.Text = "Распознать >>";
			this.btnParse.UseVisualStyleBackColor = false;
			this.btnParse.Click += new System.EventHandler(this.btnParse_Click);
			this.btnParse.EnabledChanged += new System.EventHandler(this.btnParse_EnabledChanged);
			// 
			// txtPlainText
			// 
			this.txtPlainText.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.txtPlainText.Location = new System.Drawing.Point(17, 28);
			this.txtPlainText.Multiline = true;
			this.txtPlainText.Name = "txtPlainText";
			this.txtPlainText.Size = new System.Drawing.Size(309, 458);
			this.txtPlainText.TabIndex = 0;
			this.txtPlainText.DoubleClick += new System.EventHandler(this.txtPlainText_DoubleClick);
			this.txtPlainText.TextChanged += new System.EventHandler(this.txtPlainText_TextChanged);
			// 
			// NewWordForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(862, 563);
			this.Controls.Add(this.grpCutCopy);
			this.Controls.Add(this.boxWordInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "NewWordForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Добавление нового слова";
			this.Load += new System.EventHandler(this.NewWordForm_Load);
			this.Activated += new System.EventHandler(this.NewWordForm_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewWordForm_FormClosed);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NewWordForm_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NewWordForm_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewWordForm_KeyDown);
			this.boxWordInfo.ResumeLayout(false);
			this.boxWordInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tblTranslations)).EndInit();
			this.grpCutCopy.ResumeLayout(false);
			this.grpCutCopy.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// LM must be read from the main form before any localized string is used, and the number
		/// labels need boxWordInfo and tblTranslations, so CreateTranslationNumberLabels runs only
		/// after InitializeComponent.
		/// </summary>
		public NewWordForm(MainForm form)
		{
			mainForm = form;
			LM = mainForm.LM;

			InitializeComponent();

			CreateTranslationNumberLabels();
			
			// radio buttons:
			radOther.Checked = true;
			// The designer already checks radOther, so setting Checked again raises no
			// CheckedChanged; the handler is called by hand so the radio's initial state still
			// goes through the shared helper.
			radOther_CheckedChanged(radOther, null);
		}

		/// <summary>
		/// Создать метки с номерами вариантов перевода.
		/// </summary>
		private void CreateTranslationNumberLabels()
		{
			// Labels are created once and only shown or hidden later, never recreated.
			lblTranslationNumbers = new Label[CWord.MAX_TRANSLATIONS_FOR_ONE_WORD];
			
			for (int i = 0; i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i)
			{
				lblTranslationNumbers[i] = new Label();
				lblTranslationNumbers[i].AutoSize = true;
				lblTranslationNumbers[i].Font = GLOBAL_CONSTANTS.FONT_FOR_TRANS_LABELS;
				lblTranslationNumbers[i].ForeColor = Color.Black;
				// Parenting and Show come before Location because the AutoSize width is needed to
				// right-align each label against the table's left edge, with a 3-pixel overlap.
				lblTranslationNumbers[i].Parent = boxWordInfo;
				lblTranslationNumbers[i].Text = (i + 1) + ". ";
				lblTranslationNumbers[i].Show();
				// Label i sits at table Top + 5 + i × RowHeight; with RowHeight 20, label 0 is at
				// Top+5 and label 3 at Top+65, level with each row.
				lblTranslationNumbers[i].Location = new Point(
					tblTranslations.Left - lblTranslationNumbers[i].Width + GLOBAL_CONSTANTS.SHIFT_TRANS_LABEL_HR,
					tblTranslations.Top + GLOBAL_CONSTANTS.SHIFT_TRANS_LABEL_VT + i * tblTranslations.TableModel.RowHeight);
				lblTranslationNumbers[i].Visible = false;
			}
		}

		/// <summary>
		/// Отображение n меток с номерами вариантов перевода,
		/// остальные скрыть.
		/// </summary>
		/// <param name="n"></param>
		private void ShowTranslationNumbers(int n)
		{
			if (lblTranslationNumbers != null)
			{
				for (int i = 0; i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i)
				{
					// For n = 3, labels 1–3 are shown and 4–8 hidden; n = 0 hides all, and any n
					// of 8 or more shows all eight.
					if (i + 1 <= n)
						lblTranslationNumbers[i].Visible = true;
					else
						lblTranslationNumbers[i].Visible = false;
				}
			}
		}

		/// <summary>
		/// Вариант перевода ввели - добавили.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tblTranslations_RowAdded(object sender, XPTable.Events.TableModelEventArgs e)
		{
			// Adding and removing rows both funnel into tblTranslations_RowsChanged, which keeps
			// the number labels, the Add button and the label colour consistent with the row
			// count.
			tblTranslations_RowsChanged();
		}
			
		/// <summary>
		/// Вариант перевода удалили.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tblTranslations_RowRemoved(object sender, XPTable.Events.TableModelEventArgs e)
		{
			tblTranslations_RowsChanged();
		}

		private void tblTranslations_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
		{
			// Both move buttons are disabled first and re-enabled only where a neighbour exists,
			// judged from the first selected index alone; with three rows, selecting row 0 enables
			// only Down, and selecting row 2 enables only Up.
			btnMoveDown.Enabled = false;
			btnMoveUp.Enabled = false;

			if (tblTranslations.SelectedIndicies.Length == 0)
			{
				btnRemoveTranslation.Enabled = false;
			}
			else
			{
				btnRemoveTranslation.Enabled = true;

				// move buttons:
				if (tblTranslations.SelectedIndicies[0] > 0)
					btnMoveUp.Enabled = true;
				if (tblTranslations.SelectedIndicies[0] < (tblTranslations.RowCount - 1))
					btnMoveDown.Enabled = true;
			}
		}

		private void btnRemoveTranslation_Click(object sender, EventArgs e)
		{
			// Removes only the first selected row, then selects the last remaining row rather than
			// a neighbour of the removed one; when the table empties, nothing is selected.
			if (tblTranslations.SelectedIndicies.Length > 0)
				tblTranslations.TableModel.Rows.RemoveAt(tblTranslations.SelectedIndicies[0]);

			if (tblTranslations.RowCount > 0)
				tblTranslations.TableModel.Selections.SelectCell(tblTranslations.RowCount - 1, 0);

			tblTranslations.Focus();
		}

		private void btnAddTranslation_Click(object sender, EventArgs e)
		{
			// add blank row:
			XPTable.Models.Row row = new XPTable.Models.Row();
			// The new row starts with a localized placeholder text, is selected, and its editor
			// opens immediately; once there are eight rows, tblTranslations_RowsChanged disables
			// this button.
			row.Cells.Add(new XPTable.Models.Cell(LM.ResMan.GetString("NEW_TRANSLATION_TEXT")));

			tblTranslations.TableModel.Rows.Add(row);

			tblTranslations.TableModel.Selections.SelectCell(tblTranslations.RowCount - 1, 0);
			tblTranslations.EditCell(tblTranslations.RowCount - 1, 0);
		}

		private void btnAddTranslation_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnAddTranslation);
		}

		private void btnRemoveTranslation_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnRemoveTranslation);
		}

		private void FillLastSourcesList()
		{
			// Reads the recent sources from whichever database wdb currently has open, and
			// preselects the newest item when the list is non-empty; it runs on load and again
			// after a Ctrl-save.
			StringCollection sources = mainForm.wdb.GetListOfLastSources();

			cboSource.Items.Clear();
			for (int i = 0; i < sources.Count; ++i)
				cboSource.Items.Add(sources[i]);

			if (cboSource.Items.Count > 0)
				cboSource.SelectedIndex = 0;
		}

		private void NewWordForm_Load(object sender, System.EventArgs e)
		{
			// Buttons start disabled and are enabled by later events: text typed, a row selected,
			// or a pronounceable word entered.
			btnRemoveTranslation.Enabled = false;
			btnParse.Enabled = false;
			btnClearText.Enabled = false;
			btnMoveUp.Enabled = false;
			btnMoveDown.Enabled = false;
			btnPronounceWord.Enabled = false;

			// Fill the list of last sources:
			FillLastSourcesList();

			// The user's preferred transcription font replaces the one set in the designer.
			txtTranscription.Font = mainForm.prefs.TranscriptionFont;

			// activation:
			Activate();
		}

		private void btnParse_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnParse);
		}

		private void btnAddToDatabase_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnAddToDatabase);
		}

		private void txtPlainText_TextChanged(object sender, EventArgs e)
		{
			// Parse and Clear are usable only while the paste box holds at least one character.
			if (txtPlainText.Text.Length >= 1)
			{
				btnParse.Enabled = true;
				btnClearText.Enabled = true;
			}
			else
			{
				btnParse.Enabled = false;
				btnClearText.Enabled = false;
			}
		}

		/// <summary>
		/// Catching the input word, etc
		/// </summary>
		private void btnParse_Click(object sender, EventArgs e)
		{
			CWord word = new CWord();
			// Parses the pasted text into a CWord, whose WordForm codes match the ones
			// btnAddToDatabase_Click writes back; a code not in this chain leaves the previously
			// checked radio as it was.
			word.Parse(txtPlainText.Text, DictionaryTypes.Context);

			txtWord.Text = word.Word;
			txtTranscription.Text = word.Transcription;

			// word form:
			if (word.WordForm == "n")
				radNoun.Checked = true;
			else if (word.WordForm == "v")
				radVerb.Checked = true;
			else if (word.WordForm == "adv")
				radAdverb.Checked = true;
			else if (word.WordForm == "adj")
				radAdjective.Checked = true;
			else if (word.WordForm == "i")
				radIdiom.Checked = true;
			else if (word.WordForm == "unk")
				radOther.Checked = true;
		
			// translations:
			tblTranslations.TableModel.Rows.Clear();
			// Rows are always cleared above but refilled only when the parse found translations;
			// at most eight are taken, matching the number labels, so a tenth parsed meaning is
			// dropped.
			if (word.Translations != null && word.Translations.Count > 0)
			{
				for (int i = 0; i < word.Translations.Count && i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i)
				{
					XPTable.Models.Row row = new XPTable.Models.Row();
					row.Cells.Add(new XPTable.Models.Cell(word.Translations[i]));
                    tblTranslations.TableModel.Rows.Add(row);
				}

				// Clearing the selection leaves both move buttons and Remove disabled through
				// SelectionChanged, and the explicit RowsChanged call refreshes labels and buttons
				// after the bulk load.
				tblTranslations.TableModel.Selections.Clear();
				tblTranslations_RowsChanged();
			}
			// Focus moves to Source because word, transcription and translations are already
			// filled in.
			cboSource.Focus();
		}

		/// <summary>
		/// Adding the new word to the Database.
		/// </summary>
		private void btnAddToDatabase_Click(object sender, EventArgs e)
		{
			// checking word if empty
			if (txtWord.Text.Length < 1)
			{
				// The flag must be set before the message box appears, since closing the box
				// reactivates the form.
				preventActivation = true;
				CMessages.ShowMessage(LM.ResMan.GetString("MBT_WORD_NOT_SET"), 
					LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtWord.Focus();
				return;
			}

			// checking translations if empty
			if (tblTranslations.RowCount <= 0)
			{
				// Unlike the empty-word case, focus is not moved, so the user stays where they
				// were.
				preventActivation = true;
				CMessages.ShowMessage(LM.ResMan.GetString("MBT_TRANSLATIONS_NOT_SET"), 
					LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The codes written here are the inverse of the mapping in btnParse_Click;
			// strWordFormText is used only for the duplicate-word message.
			CWord word = new CWord();
			
			word.Word = txtWord.Text;
			word.Transcription = txtTranscription.Text;
			string strWordFormText = null;
			if (radNoun.Checked)
			{
				word.WordForm = "n";
				strWordFormText = LM.ResMan.GetString("NOUN");
			}
			else if (radVerb.Checked)
			{
				word.WordForm = "v";
				strWordFormText = LM.ResMan.GetString("VERB");
			}
			else if (radAdverb.Checked)
			{
				word.WordForm = "adv";
				strWordFormText = LM.ResMan.GetString("ADVERB");
			}
			else if (radAdjective.Checked)
			{
				word.WordForm = "adj";
				strWordFormText = LM.ResMan.GetString("ADJECTIVE");
			}
			else if (radIdiom.Checked)
			{
				word.WordForm = "i";
				strWordFormText = LM.ResMan.GetString("IDIOM");
			}
			else if (radOther.Checked)
			{
				word.WordForm = "unk";
				strWordFormText = LM.ResMan.GetString("UNKNOWN_FORM");
			}
			word.Source = cboSource.Text;
			word.Context = txtContext.Text;
			// Translations: 
			if (word.Translations == null)
				word.Translations = new StringCollection();
			// Rows are copied in display order, so any reordering done with the move buttons
			// becomes the stored order of translations.
			for (int i = 0; i < tblTranslations.RowCount && i < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD; ++i)
				word.Translations.Add(tblTranslations.TableModel.Rows[i].Cells[0].Text);
			
			// copy - no copy...
			bool fCopy = (mainForm.cboCurrentDictionary.SelectedIndex != cboDictionary.SelectedIndex);

			// Open a mirror dictionary:   
			string strPreviousPathToDB = CGeneralFunctions.GetAppPath() + "Databases/" + mainForm.prefs.DatabaseFilename;
			// The target path is built from the combo's display text plus ".mdb" in the Databases
			// folder, while copy mode is decided by comparing the selected index of this combo
			// with the main form's dictionary combo, so both lists must hold the dictionaries in
			// the same order.
			string strMirrorPathToDB = CGeneralFunctions.GetAppPath() + "Databases/" + cboDictionary.Text + ".mdb";
			
			// wdb is a single shared connection, so writing to another dictionary means closing
			// the current one and opening the target; an open failure is reported, the original
			// is reopened and nothing is inserted.
			if (fCopy)
			{
				// Close current dictionary...
				mainForm.wdb.CloseDatabase();
				
				// и открыть "миррорную" базу данных
				if (!mainForm.wdb.OpenDatabase(strMirrorPathToDB))
				{
					preventActivation = true;
					mainForm.ShowDatabaseErrorMessageBox(mainForm.wdb.LastErrorDescription);
					mainForm.wdb.OpenDatabase(strPreviousPathToDB);
					return;
				}
			}

			// Insert a word into the mirror dictionary...
			InsertWordErrors err = mainForm.wdb.InsertWord(word);
			
			// The original database is reopened before the insert result is checked, so the main
			// form is back on its own dictionary even when the insert failed.
			if (fCopy)
			{
				// Close mirror dictionary...
				mainForm.wdb.CloseDatabase();
				
				// и снова открыть текущую базу данных
				if (!mainForm.wdb.OpenDatabase(strPreviousPathToDB))
				{
					preventActivation = true;
					mainForm.ShowDatabaseErrorMessageBox(mainForm.wdb.LastErrorDescription);
				}
			}
			
			// checking if the word added to the DB successfully...
			if (err == InsertWordErrors.WordAlreadyExists)		// database already has the word
			{
				// A duplicate leaves the form open with every field intact; the message is
				// formatted with the word and the localized part-of-speech text, e.g. "run" with
				// the verb label.
				preventActivation = true;
				CMessages.ShowMessage(string.Format(LM.ResMan.GetString("MBT_WORD_ALREADY_EXISTS"), word.Word, strWordFormText), 
					LM.ResMan.GetString("MBC_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			else if (err == InsertWordErrors.UnknownError)		// insertion error:
			{
				// a problem with inserting the word:
				preventActivation = true;
				// Shows wdb's last error text; like the duplicate case, it returns before any
				// field is cleared.
				mainForm.ShowDatabaseErrorMessageBox(mainForm.wdb.LastErrorDescription);
				return;
			}

			// хочется добавить ещё одно слово?
			bool fAddMore = (GetAsyncKeyState(VK_CONTROL) < 0);	// control key down
			// (fAddMore == true) - add more...
			if (!fAddMore)
				Close();			// close the window
			// Only a word saved into the currently open dictionary is added to the main form's
			// list; a copy into another dictionary leaves that list unchanged.
			if (!fCopy)
				mainForm.AddWord(word);	// add new word to main form

			// clear text:
			btnClearText_Click(btnClearText, null);
			// clear info about the word that has just been added:
			btnClearWordInfo_Click(btnClearWordInfo, null);
			// After a Ctrl-save the source list is refreshed, so the source just used can appear
			// at the top.
			if (fAddMore)
				FillLastSourcesList();
		}

		private void btnClearText_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnClearText);
		}

		private void btnClearText_Click(object sender, EventArgs e)
		{
			// Clearing the paste box also disables Parse and Clear through
			// txtPlainText_TextChanged.
			txtPlainText.Clear();
			txtPlainText.Focus();
		}

		private void btnClearWordInfo_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnClearWordInfo);
		}

		/// <summary>
		/// Resets the fields to the form's starting state: radOther is checked, and clearing the
		/// rows updates the number labels and the Add button through the row events.
		/// </summary>
		private void btnClearWordInfo_Click(object sender, EventArgs e)
		{
			txtWord.Text = "";
			txtTranscription.Text = "";
			radOther.Checked = true;
			cboSource.Text = "";
			txtContext.Text = "";
			tblTranslations.TableModel.Rows.Clear();
			txtWord.Focus();
		}

		private void NewWordForm_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void NewWordForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set on the form, so Escape closes it even while a text box or the
			// table has focus.
			if (e.KeyCode == Keys.Escape)
				Close();
		}

		private void btnAddToDatabase_MouseEnter(object sender, EventArgs e)
		{
		}

		private void txtWord_TextChanged(object sender, EventArgs e)
		{
			// highlight the label
			if (txtWord.Text.Length < 1)
			{
				// Crimson marks the word as required; Navy shows that it has been filled in, the
				// same scheme tblTranslations_RowsChanged uses for the translations label.
				lblWord.ForeColor = Color.Crimson;
			}
			else
			{
				lblWord.ForeColor = Color.Navy;

				// Pronunciation is enabled only when a speech manager exists and reports audio for
				// this exact text.
				if (mainForm.lingvoSpeechManager == null)
					btnPronounceWord.Enabled = false;
				else
					btnPronounceWord.Enabled = mainForm.lingvoSpeechManager.WordPronunciationExists(txtWord.Text);
			}
		}

		/// <summary>
		/// Колличество вариантов перевода изменилось (добавили, удалили).
		/// </summary>
		private void tblTranslations_RowsChanged()
		{
			// отображение меток с номерами вариантов перевода
			ShowTranslationNumbers(tblTranslations.RowCount);

			// управление доступностью кнопки "Add translation"
			if (tblTranslations.RowCount >= CWord.MAX_TRANSLATIONS_FOR_ONE_WORD)
			{
				// With eight rows, adding is blocked; for example, going from 7 rows to 8 disables
				// the button, and removing one re-enables it.
				btnAddTranslation.Enabled = false;
			}

			if (tblTranslations.RowCount < CWord.MAX_TRANSLATIONS_FOR_ONE_WORD)
			{
				btnAddTranslation.Enabled = true;
			}

			// выделение надписи о вариантах перевода
			if (tblTranslations.RowCount <= 0)
				lblTranslations.ForeColor = Color.Crimson;
			else
				lblTranslations.ForeColor = Color.Navy;
		}

		private void tblTranslations_RowPropertyChanged(object sender, XPTable.Events.RowEventArgs e)
		{
		}

		private void NewWordForm_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void NewWordForm_Activated(object sender, EventArgs e)
		{
			// Unless a message box has just closed, each activation pastes clipboard text and
			// parses it automatically; single-line text is ignored, so copying one word does not
			// replace the paste box.
			if (!preventActivation)
			{
				// вставить текст из clipboard
				if (Clipboard.ContainsText(TextDataFormat.Text) ||
					Clipboard.ContainsText(TextDataFormat.UnicodeText))
				{
					string textFromClipboard = Clipboard.GetText();
					if (textFromClipboard.Length >= 1)
					{
						// Only multi-line text, a likely dictionary entry, is pasted and parsed.
						if (CGeneralFunctions.HasManyLines(textFromClipboard))
						{
							txtPlainText.Text = textFromClipboard;
							btnParse_Click(null, null);
						}
					}
				}
			}
			else
				preventActivation = false;
		}

		private void txtPlainText_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking selects all pasted text, ready to be replaced by a new paste.
			txtPlainText.SelectAll();
		}

		/// <summary>
		/// Контекстное меню для tblTranslations -> mnuItemMoveUp
		/// Selected translation moving...
		/// </summary>
		private void mnuItemMoveUp_Click(object sender, EventArgs e)
		{
			// Rows are not moved; the texts of the selected row and the row above are swapped, and
			// the selection stays on the original index.
			if (tblTranslations.SelectedItems.Length > 0 && 
				tblTranslations.SelectedIndicies[0] > 0)
			{
				string tmp = tblTranslations.SelectedItems[0].Cells[0].Text;
				string tmp2 = tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] - 1].Cells[0].Text;
				tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] - 1].Cells[0].Text = tmp;
				tblTranslations.SelectedItems[0].Cells[0].Text = tmp2;
			}
		}

		/// <summary>
		/// Контекстное меню для tblTranslations -> mnuItemMoveDown
		/// Selected translation moving...
		/// </summary>
		private void mnuItemMoveDown_Click(object sender, EventArgs e)
		{
			if (tblTranslations.SelectedItems.Length > 0 && 
				tblTranslations.SelectedIndicies[0] < tblTranslations.RowCount - 1)
			{
				// Swaps texts with the row below; as in the move-up handler, the selection is not
				// moved.
				string tmp = tblTranslations.SelectedItems[0].Cells[0].Text;
				string tmp2 = tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] + 1].Cells[0].Text;
				tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] + 1].Cells[0].Text = tmp;
				tblTranslations.SelectedItems[0].Cells[0].Text = tmp2;
			}
		}

		/// <summary>
		/// btnMoveUp -> Перемещение варианта перевода (вверх)
		/// </summary>
		private void btnMoveUp_Click(object sender, EventArgs e)
		{
			if (tblTranslations.SelectedItems.Length > 0 && 
				tblTranslations.SelectedIndicies[0] > 0)
			{
				// After swapping texts with the row above, the selection moves up with the text;
				// SelectedIndicies[0] still holds the old index here, so from index 2 the texts of
				// rows 1 and 2 swap and row 1 becomes selected, firing SelectionChanged to update
				// the buttons.
				string tmp = tblTranslations.SelectedItems[0].Cells[0].Text;
				string tmp2 = tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] - 1].Cells[0].Text;
				tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] - 1].Cells[0].Text = tmp;
				tblTranslations.SelectedItems[0].Cells[0].Text = tmp2;
				tblTranslations.TableModel.Selections.SelectCells(
					tblTranslations.SelectedIndicies[0] - 1, 0,
					tblTranslations.SelectedIndicies[0] - 1, 0);
			}
		}

		/// <summary>
		/// btnMoveDown -> Перемещение варианта перевода (вниз)
		/// </summary>
		private void btnMoveDown_Click(object sender, EventArgs e)
		{
			if (tblTranslations.SelectedItems.Length > 0 && 
				tblTranslations.SelectedIndicies[0] < tblTranslations.RowCount - 1)
			{
				// Mirrors btnMoveUp_Click: from index 1, the texts of rows 1 and 2 swap and row 2
				// becomes selected.
				string tmp = tblTranslations.SelectedItems[0].Cells[0].Text;
				string tmp2 = tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] + 1].Cells[0].Text;
				tblTranslations.TableModel.Rows[tblTranslations.SelectedIndicies[0] + 1].Cells[0].Text = tmp;
				tblTranslations.SelectedItems[0].Cells[0].Text = tmp2;
				tblTranslations.TableModel.Selections.SelectCells(
					tblTranslations.SelectedIndicies[0] + 1, 0,
					tblTranslations.SelectedIndicies[0] + 1, 0);
			}
		}

		private void btnMoveUp_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnMoveUp);
		}

		private void btnMoveDown_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnMoveDown);
		}

		/// <summary>
		/// Форма закрылась - разрешить открывать несколько...
		/// </summary>
		private void NewWordForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Clearing frmAdd lets the main form open a new add-word window, and its dictionary
			// controls are re-enabled.
			mainForm.frmAdd = null;
			mainForm.btnCreateDictionary.Enabled = true;
			mainForm.btnDeleteDictionary.Enabled = true;
			mainForm.cboCurrentDictionary.Enabled = true;
			mainForm.btnCreateMirrorDictionary.Enabled = true;
		}

		private void radNoun_CheckedChanged(object sender, EventArgs e)
		{
			// All six radio handlers pass the sender to the same helper, so sender must be the
			// RadioButton itself, which the constructor also supplies for radOther.
			CGeneralFunctions.HandleRadioStateChanged((RadioButton)sender);
		}

		private void radVerb_CheckedChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleRadioStateChanged((RadioButton)sender);
		}

		private void radAdjective_CheckedChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleRadioStateChanged((RadioButton)sender);
		}

		private void radAdverb_CheckedChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleRadioStateChanged((RadioButton)sender);
		}

		private void radIdiom_CheckedChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleRadioStateChanged((RadioButton)sender);
		}

		private void radOther_CheckedChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleRadioStateChanged((RadioButton)sender);
		}

		private void cboDictionary_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void btnPronounceWord_Click(object sender, EventArgs e)
		{
			// Without a speech manager the click does nothing; otherwise the current word text is
			// spoken and focus returns to the word box.
			if (mainForm.lingvoSpeechManager == null)
				return;

			mainForm.lingvoSpeechManager.PronounceWord(txtWord.Text);
			txtWord.Focus();
		}

		private void btnPronounceWord_EnabledChanged(object sender, EventArgs e)
		{
			CGeneralFunctions.HandleDisabledButton(btnPronounceWord);
		}

	}  // class
}  // namespace
