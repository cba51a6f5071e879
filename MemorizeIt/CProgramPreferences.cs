/*
 * Holds every user setting of the program as public serializable fields. Field initializers give a
 * new instance one set of values, and ResetToDefaults overwrites every field with another set. It
 * also centres the main window in the primary screen's working area and rebuilds the list of
 * selectable cycling intervals. TranscriptionFont and PossibleCyclingIntervals stay null until
 * ResetToDefaults runs.
 */
namespace MemorizeIt
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;

	[Serializable]
	public class CProgramPreferences
	{
		/// <summary>
		/// Each call replaces the font and the interval list with new objects, so calling it again
		/// never duplicates entries.
		/// </summary>
		public void ResetToDefaults()
		{
			// Lingvo Speech
			LingvoSpeechDataDir = null;
			LingvoSpeechLanguageIndex = 1;
			LingvoSpeechEnabled = false;

			// App Interface & Behavior:
			InterfaceLanguageIndex = 0;
			ReminderPresetIndex = 0;

			// FIELDS:
			DatabaseFilename = "words.mdb";
			// 90 seconds equals the value of the "1.5 минуты" entry in PossibleCyclingIntervals
			// below.
			WordCyclingInterval = 90;       // (сек.)
			TranscriptionFont = new System.Drawing.Font("Context PH", 13);
			ReminderEnabled = false;
			// -1 is also what CWordsQueue reports as the next-word ID when its queue is empty.
			LastQueueWordID = -1;
			LastSortedColumn = 0;
			LastSortedAscending = false;
			MainFormState = FormWindowState.Normal;
			MainFormWidth = 1022;
			MainFormHeight = 730;
			ShowOrder = WordsShowOrder.AsSortedInList;

			// Окно по центру рабочей области основного экрана:
			Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
			// Integer halving of the free width: a 1920-pixel working area gives (1920 - 1022) / 2
			// = 449. A screen narrower than the form gives zero or less, which is clamped to 1 so
			// the window sits at the left edge.
			int position = (workingArea.Width - MainFormWidth) / 2;
			if (position <= 0)
				position = 1;
			MainFormLeft = position;
			// Same centering for height: a 1040-pixel working area gives (1040 - 730) / 2 = 155.
			position = (Screen.PrimaryScreen.WorkingArea.Height - MainFormHeight) / 2;
			if (position <= 0)
				position = 1;
			MainFormTop = position;

			// Columns:
			ColumnWordWidth = 140;
			ColumnFormWidth = 45;
			ColumnStatusWidth = 70;
			ColumnTimesShownWidth = 55;
			ColumnDateWidth = 85;
			ColumnSourceWidth = 85;

			ColumnWordVisible = true;
			ColumnFormVisible = true;
			ColumnStatusVisible = true;

			ColumnTimesShownVisible = false;
			ColumnDateVisible = true;
			ColumnSourceVisible = true;

			//  APP BEHAVIOR:
			EnableHotkeyAddWord = true;
			AlwaysStartMinimized = false;          
			RunWithWindows = false;
			AlwaysEnableReminder = false;
			AutoPronounceInReminder = true;
			NewWordFormAsTopMost = true;

			// Shift+Ctrl without Alt here, whereas the field initializer for HotKeyAddWord_Alt is
			// true.
			HotKeyAddWord_Shift =  true;
			HotKeyAddWord_Ctrl =  true;
			HotKeyAddWord_Alt =  false;
			HotKeyAddWord_Index = 2;


			// Циклический список возможных интервалов (в секундах)
			// повторения слов в очереди результата WordsReview() и также используемый в
			// интерфейсе для их выбора:
			PossibleCyclingIntervals = new ArrayList();
			// Entries are in ascending order of value, starting at 0 for no interval; each
			// description is the display label and value is the seconds.
			PossibleCyclingIntervals.Add(new CCyclingInterval("без интервала",0));
			PossibleCyclingIntervals.Add(new CCyclingInterval("5 секунд",5));
			PossibleCyclingIntervals.Add(new CCyclingInterval("10 секунд",10));
			PossibleCyclingIntervals.Add(new CCyclingInterval("20 секунд",20));
			PossibleCyclingIntervals.Add(new CCyclingInterval("30 секунд",30));
			PossibleCyclingIntervals.Add(new CCyclingInterval("40 секунд",40));
			PossibleCyclingIntervals.Add(new CCyclingInterval("50 секунд",50));
			PossibleCyclingIntervals.Add(new CCyclingInterval("1 минуту",60));
			PossibleCyclingIntervals.Add(new CCyclingInterval("1.25 минуты",75));
			PossibleCyclingIntervals.Add(new CCyclingInterval("1.5 минуты",90));
			PossibleCyclingIntervals.Add(new CCyclingInterval("2 минуты",120));
			PossibleCyclingIntervals.Add(new CCyclingInterval("2.5 минуты",150));
			PossibleCyclingIntervals.Add(new CCyclingInterval("3 минуты",180));
			PossibleCyclingIntervals.Add(new CCyclingInterval("5 минут",300));
			PossibleCyclingIntervals.Add(new CCyclingInterval("10 минут",600));
			PossibleCyclingIntervals.Add(new CCyclingInterval("20 минут",1200));
			PossibleCyclingIntervals.Add(new CCyclingInterval("30 минут",1800));
			PossibleCyclingIntervals.Add(new CCyclingInterval("1 час",3600));
		}

		// Fields
		public string DatabaseFilename;
		public int WordCyclingInterval;
		public int InterfaceLanguageIndex;
		public int ReminderPresetIndex;
		public bool ReminderEnabled;
		public Font TranscriptionFont;
		/// <summary>
		/// Elements are CCyclingInterval instances; ArrayList does not enforce this type.
		/// </summary>
		public ArrayList PossibleCyclingIntervals;
		public int LastQueueWordID;
		public int LastSortedColumn;
		public bool LastSortedAscending;

		public string LingvoSpeechDataDir;
		public int LingvoSpeechLanguageIndex = 1; // английский по умолчанию, 0-русский, 2-немецкий и тд.
		public bool LingvoSpeechEnabled;

		public bool AutoPronounceInReminder = true;

		public WordsShowOrder ShowOrder;

		public FormWindowState MainFormState;
		/// <summary>
		/// These initializer sizes apply only to an instance that never ran ResetToDefaults, which
		/// sets 1022 by 730 and a centred position instead.
		/// </summary>
		public int MainFormWidth = 880;
		public int MainFormHeight = 690;
		public int MainFormLeft = 1;
		public int MainFormTop = 1;

		public int ColumnWordWidth = 100;
		public int ColumnFormWidth = 100;
		public int ColumnStatusWidth = 100;
		public int ColumnTimesShownWidth = 100;
		public int ColumnDateWidth = 100;
		public int ColumnSourceWidth = 100;

		public bool ColumnWordVisible = true;
		public bool ColumnFormVisible = true;
		public bool ColumnStatusVisible = true;
		public bool ColumnTimesShownVisible;
		public bool ColumnDateVisible = true;
		public bool ColumnSourceVisible = true;

		public bool AlwaysStartMinimized;
		public bool RunWithWindows;
		public bool AlwaysEnableReminder;
		public bool NewWordFormAsTopMost = true;

		public bool EnableHotkeyAddWord = true;
		public int HotKeyAddWord_Index = 2;
		public bool HotKeyAddWord_Shift = true;
		public bool HotKeyAddWord_Ctrl = true;
		public bool HotKeyAddWord_Alt = true;

	}
}
