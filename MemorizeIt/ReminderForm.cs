using System;
using Microsoft.Win32;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Text;
 
namespace MemorizeIt
{
	/// <summary>
	/// All lookups go through rm, which is built from the name and the executing assembly, in the
	/// constructor and again when the name is switched.
	/// </summary>
	public class CResourceManager
	{
		private ResourceManager rm;
		private string resourceDatabaseName;
		

		public CResourceManager( string resDatabaseName )
		{
			resourceDatabaseName = resDatabaseName;
			rm = new ResourceManager( resourceDatabaseName, Assembly.GetExecutingAssembly() );
		}


		public void SetResourceDatabase( string resDatabaseName )
		{
			resourceDatabaseName = resDatabaseName;
			rm = new ResourceManager( resourceDatabaseName, Assembly.GetExecutingAssembly() );
		}


		/// <summary>
		/// Returns whatever the wrapped ResourceManager returns, which is null for a name it does
		/// not contain.
		/// </summary>
		public string GetString( string resName )
		{
			return rm.GetString( resName );
		}
		
		public object GetObject( string resName )
		{
			return rm.GetObject( resName );
		}
	}

	
	public class ReminderForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Win32 values passed to ShowWindow and SetWindowPos in ShowReminder.
		/// </summary>
		const int HWND_TOPMOST = -1;
		const int SWP_NOACTIVATE = 0x0010;
		const int SW_SHOWNOACTIVATE = 4;
 
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// When true, mouse clicks are ignored and the hide timer hides the form without restarting
		/// the reminder cycle.
		/// </summary>
		public bool DoNotCloseOnClick;

		[DllImport("user32.dll")]
		private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
		
		[DllImport("user32.dll")]
		protected static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		/// <summary>
		/// A negative result means the high bit is set, which marks the queried key as currently
		/// held down.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern short GetAsyncKeyState( int vKey );

		#region Dispose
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
		

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tmrHideDelay = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// tmrHideDelay
			// 
			this.tmrHideDelay.Interval = 1;
			this.tmrHideDelay.Tick += new System.EventHandler(this.tmrHideDelay_Tick);
			// 
			// ReminderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(265, 158);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(100, 100);
			this.Name = "ReminderForm";
			this.Text = "ReminderForm";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ReminderForm_Paint);
			this.Click += new System.EventHandler(this.ReminderForm_Click);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ReminderForm_MouseDown);
			this.ResumeLayout(false);

		}
		#endregion

		
		/// <summary>
		/// One-shot timer: HideReminder sets its Interval to the closing delay in milliseconds, and
		/// its tick disables it again.
		/// </summary>
		private System.Windows.Forms.Timer tmrHideDelay;
		
		
		#region Private Fields
		
		private CWord word;
		/// <summary>
		/// Default params are used until SetNewDisplayParams supplies a non-null set.
		/// </summary>
		private CReminderDisplayParams rdp = new CReminderDisplayParams();

		/// <summary>
		/// Top-left corners written by UpdateDisplay and read by ReminderForm_Paint; they are stale
		/// until UpdateDisplay runs for the current word.
		/// </summary>
		private Point ptWord = new Point();
		private Point ptTranscription = new Point();
		private Point ptWordForm = new Point();
		private Point ptTranslation = new Point();
		private Point ptContext = new Point();
		private Point ptSource = new Point();
		private Point ptCounter = new Point();

		/// <summary>
		/// Measured sizes including background padding; an element that is not shown gets zero
		/// width and height so it drops out of the sums.
		/// </summary>
		private Size szWord = new Size();
		private Size szTranscription = new Size();
		private Size szWordForm = new Size();
		private Size szTranslation = new Size();
		private Size szContext = new Size();
		private Size szSource = new Size();
		private Size szCounter = new Size();
		
		private MainForm mainForm;
		
		/// <summary>
		/// True while a word being checked still has its translations hidden; the first click
		/// reveals them instead of closing.
		/// </summary>
		private bool hideTranslations;
		
		private LocalizationManager LM;
		
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// LM is copied from the main form so the click handler can load localized message text.
		/// </summary>
		public ReminderForm( MainForm form )
		{
			mainForm = form;
			LM = mainForm.LM;
			InitializeComponent();

			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.StartPosition = FormStartPosition.Manual;
			this.ShowInTaskbar = false;
			DoNotCloseOnClick = false;
			this.Text = "Reminder";
		}

		#endregion


		#region Event Handlers
		
		private void ReminderForm_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Hides first and disables the timer so that the tick fires only once per HideReminder
		/// call.
		/// </summary>
		private void tmrHideDelay_Tick(object sender, System.EventArgs e)
		{
			this.Hide();
			tmrHideDelay.Enabled = false;

			// With DoNotCloseOnClick set, the form is hidden but the main form's cycling timer is
			// not started again.
			if ( DoNotCloseOnClick ) return;

			if ( mainForm.prefs.ReminderEnabled )
				mainForm.EnableReminderCyclingTimer();
		}

		#endregion


		#region Public Methods
		
		public void SetNewDisplayParams( CReminderDisplayParams newParams )
		{
			// A null argument is ignored and leaves the current params and layout unchanged.
			if ( newParams != null )
			{
				rdp = newParams;
				UpdateDisplay();
				Activate();
			}
		}
		
		
		/// <summary>
		/// A positive delay defers hiding through the timer, for example 3000 hides after three
		/// seconds; zero or a negative value hides at once by calling the tick handler directly,
		/// which ignores its arguments.
		/// </summary>
		public void HideReminder()
		{
			if ( rdp.ReminderClosingDelay > 0 )
			{
				tmrHideDelay.Interval = rdp.ReminderClosingDelay;
				tmrHideDelay.Enabled = true;
			}
			else
			{
				tmrHideDelay_Tick( null, null );
			}
		}


		public void ShowReminder()
		{
			ShowReminder( true );
		}
		
		/// <summary>
		/// The pending hide timer is stopped first, so a hide scheduled earlier cannot close the
		/// newly shown popup. The window is shown and placed without taking focus.
		/// </summary>
		public void ShowReminder( bool topMost )
		{
			tmrHideDelay.Enabled = false;
			ShowWindow(this.Handle, SW_SHOWNOACTIVATE);
			SetWindowPos(this.Handle, HWND_TOPMOST, this.Left, this.Top, this.Width, this.Height, SWP_NOACTIVATE);
			if ( ! topMost )
			{
				// Same position, size and flags as the call above, so only the z-order changes
				// from the topmost placement.
				SetWindowPos(this.Handle, -2, this.Left, this.Top, this.Width, this.Height, SWP_NOACTIVATE);
			}
		}


		/// <summary>
		/// Sizes and positions everything from MeasureString results, then moves the form and calls
		/// Refresh so Paint redraws with the new layout. A null word returns early, and null
		/// Translations is replaced with an empty collection so the loops below run zero times.
		/// </summary>
		public void UpdateDisplay()
		{
			if ( word == null ) return;
			if ( word.Translations == null ) word.Translations = new StringCollection();

			this.Opacity = rdp.FormOpacity;
			
			Graphics g = this.CreateGraphics();
			SizeF sizeF = g.MeasureString( word.Word, rdp.WordFont );
			szWord.Width = Convert.ToInt32( sizeF.Width ) + rdp.PaddingTextBackgroundWidth;
			szWord.Height = Convert.ToInt32( sizeF.Height ) + rdp.PaddingTextBackgroundHeight;

			sizeF = g.MeasureString( word.WrapTranscription(), rdp.TranscriptionFont );
			// Multiplying by zero gives hidden elements no size, and padding is added only to a
			// nonzero size; for example a shown transcription measuring 40.3 wide with width
			// padding 6 becomes 46.
			szTranscription.Width = Convert.ToInt32( sizeF.Width ) * ( rdp.ShowTranscription ? 1 : 0 );
			if ( szTranscription.Width > 0 ) szTranscription.Width += rdp.PaddingTextBackgroundWidth;
			szTranscription.Height = Convert.ToInt32( sizeF.Height ) * ( rdp.ShowTranscription ? 1 : 0 );
			if ( szTranscription.Height > 0 ) szTranscription.Height += rdp.PaddingTextBackgroundHeight;

			sizeF = g.MeasureString( word.WordForm, rdp.WordFormFont );
			szWordForm.Width = Convert.ToInt32( sizeF.Width ) * ( rdp.ShowWordForm ? 1 : 0 );
			if ( szWordForm.Width > 0 ) szWordForm.Width += rdp.PaddingTextBackgroundWidth;
			szWordForm.Height = Convert.ToInt32( sizeF.Height ) * ( rdp.ShowWordForm ? 1 : 0 );
			if ( szWordForm.Height > 0 ) szWordForm.Height += rdp.PaddingTextBackgroundHeight;
			// A word form of "unk" is given zero width, so its padding and flag drop out, but its
			// height still counts in the first row. Paint skips drawing it too.
			if ( word.WordForm == "unk" ) szWordForm.Width = 0;
			
			sizeF = g.MeasureString( word.Context, rdp.ContextFont );
			szContext.Width = Convert.ToInt32( sizeF.Width ) * ( rdp.ShowContext ? 1 : 0 );
			if ( szContext.Width > 0 ) szContext.Width += rdp.PaddingTextBackgroundWidth;
			szContext.Height = Convert.ToInt32( sizeF.Height ) * ( rdp.ShowContext ? 1 : 0 );
			if ( szContext.Height > 0 ) szContext.Height += rdp.PaddingTextBackgroundHeight;

			sizeF = g.MeasureString( word.Source, rdp.SourceFont );
			szSource.Width = Convert.ToInt32( sizeF.Width ) * ( rdp.ShowSource ? 1 : 0 );
			if ( szSource.Width > 0 ) szSource.Width += rdp.PaddingTextBackgroundWidth;
			szSource.Height = Convert.ToInt32( sizeF.Height ) * ( rdp.ShowSource ? 1 : 0 );
			if ( szSource.Height > 0 ) szSource.Height += rdp.PaddingTextBackgroundHeight;

			sizeF = g.MeasureString( word.TimesShown.ToString(), rdp.CounterFont );
			szCounter.Width = Convert.ToInt32( sizeF.Width ) * ( rdp.ShowCounter ? 1 : 0 );
			if ( szCounter.Width > 0 ) szCounter.Width += rdp.PaddingTextBackgroundWidth;
			szCounter.Height = Convert.ToInt32( sizeF.Height ) * ( rdp.ShowCounter ? 1 : 0 );
			if ( szCounter.Height > 0 ) szCounter.Height += rdp.PaddingTextBackgroundHeight;

			// These flags are 1 only for an element with nonzero width, so its left or top padding
			// is added only when the element takes up space.
			int transcriptionShown = szTranscription.Width == 0 ? 0 : 1;
			int wordFormShown = szWordForm.Width == 0 ? 0 : 1;
			int sourceShown = szSource.Width == 0 ? 0 : 1;
			int contextShown = szContext.Width == 0 ? 0 : 1;
			int counterShown = szCounter.Width == 0 ? 0 : 1;
			
			// width
			int width = 0;
			int height = 0;
			
			// The content width is added later; the margins and the border on both sides come
			// first.
			width = rdp.MarginLeft + rdp.MarginRight;
			width += rdp.FormBorderWidth * 2;

			// translations size
			int wMax = 0;
			int hSum = 0;
			string strNumberedTranslation;
			// The space is reserved even when hideTranslations is true, so revealing translations
			// repaints without resizing. Rows are separated by PaddingTranslationLine except after
			// the last; for example three rows 15 high with height padding 4 and line padding 2
			// give 3*19 + 2*2 = 61.
			for ( int i = 0; i < word.Translations.Count; i++ )
			{
				// Numbers are added only when numbering is on and there is more than one
				// translation, matching the text that Paint draws.
				strNumberedTranslation = rdp.ShowTranslationNumber && word.Translations.Count > 1 ? word.NumberedTranslation( word.Translations[i], i + 1 ) : word.Translations[i];
				sizeF = g.MeasureString( strNumberedTranslation, rdp.TranslationFont );
				wMax = Math.Max( wMax, Convert.ToInt32( sizeF.Width ) + rdp.PaddingTextBackgroundWidth );
				hSum += Convert.ToInt32( sizeF.Height ) + rdp.PaddingTextBackgroundHeight;
				if ( i+1 < word.Translations.Count ) hSum += rdp.PaddingTranslationLine;
			}

			szTranslation.Width = wMax;
			szTranslation.Height = hSum;

			// The first row holds the word, transcription and word form side by side, each padding
			// counted only if its element is present.
			int firstRowWidth = szWord.Width;
			firstRowWidth += rdp.PaddingTranscriptionLeft * transcriptionShown;
			firstRowWidth += szTranscription.Width;
			firstRowWidth += rdp.PaddingWordFormLeft * wordFormShown;
			firstRowWidth += szWordForm.Width;

			// Source and counter share the bottom row.
			int bottomRowWidth = szSource.Width + szCounter.Width;
			
			// The form is as wide as its widest row: translations, first row, context or bottom
			// row.
			width += Math.Max( Math.Max( Math.Max( wMax, firstRowWidth ), szContext.Width ), bottomRowWidth );

			// height
			height = rdp.MarginTop + rdp.MarginBottom;
			height += rdp.FormBorderWidth * 2;

			int maxLine = Math.Max( szWord.Height, Math.Max( szTranscription.Height, szWordForm.Height ) );
			height += maxLine;
			height += hSum;
			
			height += szContext.Height;
			
			height += Math.Max( szSource.Height, szCounter.Height );

			// Context top padding applies only when context is shown, and source top padding when
			// either source or counter is shown; translations top padding is always added.
			height += rdp.PaddingContextTop * contextShown + rdp.PaddingSourceTop * ( sourceShown | counterShown ) + rdp.PaddingTranslationsTop;


			// word pos
			ptWord.X = rdp.MarginLeft + rdp.FormBorderWidth;
			ptWord.Y = rdp.MarginTop + rdp.FormBorderWidth;
			
			// transcription pos
			ptTranscription.X = ptWord.X + szWord.Width + rdp.PaddingTranscriptionLeft * transcriptionShown;
			ptTranscription.Y = rdp.MarginTop + rdp.FormBorderWidth;
			
			// word form pos
			ptWordForm.X = ptTranscription.X + szTranscription.Width + rdp.PaddingWordFormLeft * wordFormShown;
			ptWordForm.Y = rdp.MarginTop + rdp.FormBorderWidth;

	
			// translation pos
			ptTranslation.X = rdp.MarginLeft + rdp.FormBorderWidth;
			// Translations start below the tallest element of the first row.
			ptTranslation.Y = rdp.MarginTop + rdp.FormBorderWidth + maxLine + rdp.PaddingTranslationsTop;

	
			// context pos
			ptContext.X = rdp.MarginLeft + rdp.FormBorderWidth;
			ptContext.Y = ptTranslation.Y + szTranslation.Height + rdp.PaddingContextTop * contextShown;

			// source pos
			ptSource.X = rdp.MarginLeft + rdp.FormBorderWidth;
			ptSource.Y = ptContext.Y + szContext.Height + rdp.PaddingSourceTop * sourceShown;
			
			
			// count pos
			ptCounter.X = width - szCounter.Width - rdp.MarginRight - rdp.FormBorderWidth;
			// Whether or not the source is shown, this places the counter at the same height as
			// the source row.
			ptCounter.Y = ptSource.Y + rdp.PaddingSourceTop * (1-sourceShown);
			
			// Keeps the counter right of the source text; when the bottom row sets the form width,
			// the two meet exactly.
			if ( ptCounter.X < ptSource.X + szSource.Width ) ptCounter.X = ptSource.X + szSource.Width;
			
			// set form size
			this.Width = width;
			this.Height = height;

			// set form position
			int clientWidth = Screen.PrimaryScreen.WorkingArea.Width;
			int clientHeight = Screen.PrimaryScreen.WorkingArea.Height;
			if ( rdp.IncludeQuickLaunchArea )
			{
				clientWidth = Screen.PrimaryScreen.Bounds.Width;
				clientHeight = Screen.PrimaryScreen.Bounds.Height;
			}

			int x = 0;
			int y = 0;
			// For example RightBottom with a 1920x1040 area, form width 265 and margin 10 gives x
			// = 1920 - 265 - 10 = 1645. A position not listed here leaves the form at 0,0.
			switch ( rdp.FormPosition )
			{
				case ReminderPositions.LeftTop:
					x = rdp.FormMarginWidth;
					y = rdp.FormMarginHeight;
					break;
				case ReminderPositions.CenterTop:
					x = clientWidth/2 - this.Width/2;
					y = rdp.FormMarginHeight;
					break;
				case ReminderPositions.RightTop:
					x = clientWidth - this.Width - rdp.FormMarginWidth;
					y = rdp.FormMarginHeight;
					break;
				case ReminderPositions.RightCenter:
					x = clientWidth - this.Width - rdp.FormMarginWidth;
					y = clientHeight/2 - this.Height/2;
					break;
				case ReminderPositions.RightBottom:
					x = clientWidth - this.Width - rdp.FormMarginWidth;
					y = clientHeight - this.Height - rdp.FormMarginHeight;
					break;
				case ReminderPositions.CenterBottom:
					x = clientWidth/2 - this.Width/2;
					y = clientHeight - this.Height - rdp.FormMarginHeight;
					break;
				case ReminderPositions.LeftBottom:
					x = rdp.FormMarginWidth;
					y = clientHeight - this.Height - rdp.FormMarginHeight;
					break;
				case ReminderPositions.LeftCenter:
					x = rdp.FormMarginWidth;
					y = clientHeight/2 - this.Height/2;
					break;
				case ReminderPositions.CenterScreen:
					x = clientWidth/2 - this.Width/2;
					y = clientHeight/2 - this.Height/2;
					break;
			}
			Location = new Point( x, y );
			
			// The Graphics from CreateGraphics was only needed for measuring and is released
			// before repainting.
			g.Dispose();

			this.Refresh();
		}
		
		
		/// <summary>
		/// newWord must not be null, because its Status is read at once; a word being checked
		/// starts with its translations hidden.
		/// </summary>
		public void SetNewWord( CWord newWord )
		{
			word = newWord;
			if ( word.Status == WordStatuses.BeingChecked )
				hideTranslations = true;
			else
				hideTranslations = false;
			
			UpdateDisplay();
		}
	
		
		#endregion

		
		#region Private Methods
		
		/// <summary>
		/// Fills a box enlarged by the background padding and offsets the text by half the padding,
		/// so the text sits centered in its box. The returned size excludes the padding, and empty
		/// text draws nothing and returns zero.
		/// </summary>
		private Size DrawStringWithBackground( Graphics g, string text, Font font, Color foreColor, Color backColor, int x, int y )
		{
			Size size = new Size();
			
			if ( text.Length == 0 )
			{
				size.Width = 0;
				size.Height = 0;
			}
			else
			{
				SizeF sizeF = g.MeasureString( text, font );
				int width = Convert.ToInt32( sizeF.Width );
				int height = Convert.ToInt32( sizeF.Height );
				using ( SolidBrush brush = new SolidBrush( backColor ) ) g.FillRectangle( brush, new Rectangle( x, y, width + rdp.PaddingTextBackgroundWidth, height + rdp.PaddingTextBackgroundHeight ) );
				using ( SolidBrush brush = new SolidBrush( foreColor ) ) g.DrawString( text, font, brush, x + rdp.PaddingTextBackgroundWidth/2, y + rdp.PaddingTextBackgroundHeight/2 );
				size.Width = width;
				size.Height = height;
			}
			
			return size;
		}

		#endregion

		
		#region Paint Methods
		
		/// <summary>
		/// The border comes from filling the whole form with the border color and then filling an
		/// inner rectangle inset by the border width on every side.
		/// </summary>
		private void ReminderForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if ( word == null ) return;
			Graphics g = e.Graphics;

			using ( SolidBrush brush = new SolidBrush( rdp.FormBorderColor ) ) g.FillRectangle( brush, 0, 0, this.Width, this.Height );
			using ( SolidBrush brush = new SolidBrush( rdp.FormBackColor ) ) g.FillRectangle( brush, rdp.FormBorderWidth, rdp.FormBorderWidth, this.Width - 2*rdp.FormBorderWidth, this.Height - 2*rdp.FormBorderWidth );
			
			DrawStringWithBackground( g, word.Word, rdp.WordFont, rdp.WordForeColor, rdp.WordBackColor, ptWord.X, ptWord.Y );
			
			if ( rdp.ShowTranscription )
				DrawStringWithBackground( g, word.WrapTranscription(), rdp.TranscriptionFont, rdp.TranscriptionForeColor, rdp.TranscriptionBackColor, ptTranscription.X, ptTranscription.Y );

			if ( rdp.ShowWordForm && word.WordForm != "unk" )
				DrawStringWithBackground( g, word.WordForm, rdp.WordFormFont, rdp.WordFormForeColor, rdp.WordFormBackColor, ptWordForm.X, ptWordForm.Y );

			if ( ! hideTranslations )
			{
				// Advances by the same step as the measuring loop in UpdateDisplay, so each row
				// lands in the space reserved for it.
				int y = 0;
				for ( int i = 0; i < word.Translations.Count; i++ )
				{
					var strNumberedTranslation = rdp.ShowTranslationNumber && word.Translations.Count > 1 ? word.NumberedTranslation( word.Translations[i], i + 1 ) : word.Translations[i];
					var sizeF = g.MeasureString( strNumberedTranslation, rdp.TranslationFont );
					DrawStringWithBackground( g, strNumberedTranslation, rdp.TranslationFont, rdp.TranslationForeColor, rdp.TranslationBackColor, ptTranslation.X, ptTranslation.Y + y );
					y += Convert.ToInt32( sizeF.Height ) + rdp.PaddingTextBackgroundHeight + rdp.PaddingTranslationLine;  
				}
			}
			
			if ( rdp.ShowContext )
				DrawStringWithBackground( g, word.Context, rdp.ContextFont, rdp.ContextForeColor, rdp.ContextBackColor, ptContext.X, ptContext.Y );

			if ( rdp.ShowSource )
				DrawStringWithBackground( g, word.Source, rdp.SourceFont, rdp.SourceForeColor, rdp.SourceBackColor, ptSource.X, ptSource.Y );

			if ( rdp.ShowCounter )
				DrawStringWithBackground( g, word.TimesShown.ToString(), rdp.CounterFont, rdp.CounterForeColor, rdp.CounterBackColor, ptCounter.X, ptCounter.Y );
		}

		#endregion
		
		/// <summary>
		/// Holding key 0x11 only pronounces the word. Otherwise a right click moves a new word to
		/// being checked, or a checked word whose translations are visible to completely learned.
		/// Each change is saved through mainForm with the previous status. Left clicks change
		/// nothing.
		/// </summary>
		private void ReminderForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( DoNotCloseOnClick ) return;
			
			if ( GetAsyncKeyState( 0x11 ) < 0 )
			{
				if ( mainForm.lingvoSpeechManager != null ) mainForm.lingvoSpeechManager.PronounceWord( word.Word );
				return;
			}
			else
			{
				if ( word.Status == WordStatuses.NewWord )
				{
					if ( e.Button == MouseButtons.Left )
					{
					}
					else if ( e.Button == MouseButtons.Right )
					{
						word.Status = WordStatuses.BeingChecked;	
						mainForm.wdb.UpdateWord( word );
						// The previous status is passed along with the updated word.
						mainForm.UpdateWord( word, WordStatuses.NewWord );
						this.Refresh();
					}
				}
				else if ( word.Status == WordStatuses.BeingChecked )
				{
					if ( e.Button == MouseButtons.Left )
					{
					}
					else if ( e.Button == MouseButtons.Right )
					{
						// While translations are still hidden, a right click does not mark the
						// word learned; it falls through to reveal them.
						if ( ! hideTranslations )
						{
							word.Status = WordStatuses.CompletelyLearned;	
							mainForm.wdb.UpdateWord( word );
							mainForm.UpdateWord( word, WordStatuses.BeingChecked );
							this.Refresh();
						}
					}
				}
			}

			// The first click on a word with hidden translations only reveals them and keeps the
			// popup open.
			if ( hideTranslations ) 
			{
				hideTranslations = false;
				this.Refresh();
				return;
			}

			mainForm.UpdateTrayIconStatusText();
			HideReminder();
			
			// Once the queue is empty, cycling stops. The all-learned message appears only if the
			// word table has rows.
			if ( mainForm.wordsQueue.Count == 0 )
			{
				mainForm.DisableReminderCyclingTimer();

				if ( mainForm.tblWords.RowCount > 0 )
					CMessages.ShowMessage( LM.ResMan.GetString( "MBT_ALL_WORDS_LEARNED" ), LM.ResMan.GetString( "MBC_DONE" ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxOptions.ServiceNotification );
			}
		}
	}
}
