/*
 * Holds the look and behaviour settings for a reminder window: a font and fore and back colours
 * for each text part, form colours and opacity, margins, paddings, placement and which parts are
 * shown. CReminderDisplayParamsPresets groups a fixed number of these as presets. Both types are
 * marked serializable so a whole set can be saved and restored. A new CReminderDisplayParams fills
 * itself through ResetToDefaults, which can also be called later to restore the defaults.
 */
using System;
using System.Drawing;


namespace MemorizeIt
{
    [Serializable()]
    public class CReminderDisplayParamsPresets
    {
        /// <summary>
        /// Slots start as null, and the empty constructor does not fill them, so each preset must
        /// be created before it is read.
        /// </summary>
        public CReminderDisplayParams[] Presets = new CReminderDisplayParams[GLOBAL_CONSTANTS.NUMBER_OF_PRESETS];

        public CReminderDisplayParamsPresets()
        {
        }
    }
	
	[Serializable()]
	public class CReminderDisplayParams
	{
		#region Reminder parameters (fields)

		#region Word
		/// <summary>
		/// Each text part below has its own font, fore colour and back colour, grouped by region.
		/// </summary>
		public Font WordFont;
		public Color WordForeColor;
		public Color WordBackColor;
		#endregion

		#region Transcription
		public Font TranscriptionFont;
		public Color TranscriptionForeColor;
		public Color TranscriptionBackColor;
		#endregion


		#region WordForm
		public Font WordFormFont;
		public Color WordFormForeColor;
		public Color WordFormBackColor;
		#endregion

		#region Translation
		public Font TranslationFont;
		public Color TranslationForeColor;
		public Color TranslationBackColor;
		#endregion

		#region ExampleSource
		public Font SourceFont;
		public Color SourceForeColor;
		public Color SourceBackColor;
		#endregion

		#region ExampleContext
		public Font ContextFont;
		public Color ContextForeColor;
		public Color ContextBackColor;
		#endregion

		#region Counter
		public Font CounterFont;
		public Color CounterForeColor;
		public Color CounterBackColor;
		#endregion


		/// <summary>
		/// Form-wide appearance; by default a white form with a one-pixel black border at opacity
		/// 0.94.
		/// </summary>
		public Color FormBackColor;
		public Color FormBorderColor;
		public int FormBorderWidth;
		public double FormOpacity;
        public int FormMaxWidth;

		/// <summary>
		/// Defaults are 20 on the left, top and right and 24 at the bottom.
		/// </summary>
		public int MarginLeft;
		public int MarginTop;
		public int MarginRight;
		public int MarginBottom;
		
		public int PaddingTranscriptionLeft;
		public int PaddingWordFormLeft;
		
		public int PaddingTranslationsTop;
		public int PaddingContextTop;
		public int PaddingSourceTop;
		
		public int PaddingTextBackgroundWidth;
		public int PaddingTextBackgroundHeight;

		public int PaddingTranslationLine;
				
		
		/// <summary>
		/// Placement settings; by default the form goes to ReminderPositions.LeftBottom with a 10
		/// by 10 form margin.
		/// </summary>
		public int FormMarginWidth;
		public int FormMarginHeight;
		public bool IncludeQuickLaunchArea;
		public ReminderPositions FormPosition;


		/// <summary>
		/// Switches for optional parts; ResetToDefaults turns all of them on.
		/// </summary>
		public bool ShowTranscription;
		public bool ShowWordForm;
		public bool ShowSource;
		public bool ShowContext;
		public bool ShowCounter;
        public bool ShowTranslationNumber;

		public int ReminderClosingDelay;
        public string PresetName;
		#endregion	// end of fields


		/// <summary>
		/// Sets every field except FormMaxWidth and PresetName, so a reset leaves those two as they
		/// were; on a new instance they stay 0 and null.
		/// </summary>
		public void ResetToDefaults()
		{
			#region Word
			WordFont = new Font("Trebuchet MS", 15);
			WordForeColor = Color.Black;
			WordBackColor = Color.FromArgb(192, 255, 192);
			#endregion

			#region Transcription
			// This family differs from the others; if it is not installed, System.Drawing
			// substitutes a default font.
			TranscriptionFont = new Font("Context PH", 16);
			TranscriptionForeColor = Color.Gray;
			TranscriptionBackColor = Color.WhiteSmoke;
			#endregion

			#region WordForm
			WordFormFont = new Font("Trebuchet MS", 12);
			WordFormForeColor = Color.LimeGreen;
			WordFormBackColor = Color.White;
			#endregion

			#region Translation
			TranslationFont = new Font("Trebuchet MS", 12);
			TranslationForeColor = Color.Red;
			TranslationBackColor = Color.White;
			#endregion

			#region ExampleContext
			ContextFont = new Font("Trebuchet MS", 12);
			ContextForeColor = Color.Blue;
			ContextBackColor = Color.White;
			#endregion

			#region ExampleSource
			SourceFont = new Font("Trebuchet MS", 10);
			SourceForeColor = Color.Black;
			SourceBackColor = Color.White;
			#endregion

			#region Counter
			CounterFont = new Font("Trebuchet MS", 10);
			CounterForeColor = Color.Gray;
			CounterBackColor = Color.White;
			#endregion


			FormBorderColor = Color.Black;
			FormBackColor = Color.White;
			FormBorderWidth = 1;
			FormOpacity = 0.94;

			MarginLeft = 20;
			MarginTop = 20;
			MarginRight = 20;
			MarginBottom = 24;

			PaddingTranscriptionLeft = 15;
			PaddingWordFormLeft = 17;

			PaddingTranslationsTop = 20;
			PaddingContextTop = 20;
			PaddingSourceTop = 10;

			PaddingTranslationLine = 2;

			PaddingTextBackgroundWidth = 4;
			PaddingTextBackgroundHeight = 2;

			IncludeQuickLaunchArea = false;
			FormPosition = ReminderPositions.LeftBottom;
			FormMarginWidth = 10;
			FormMarginHeight = 10;
			
			ShowTranscription = true;
			ShowWordForm = true;
			ShowSource = true;
			ShowContext = true;
			ShowCounter = true;
            ShowTranslationNumber = true;

			ReminderClosingDelay = 300;
		}

		/// <summary>
		/// Calls ResetToDefaults so every instance made with new starts with a full set of values.
		/// </summary>
		public CReminderDisplayParams()
		{
			ResetToDefaults();
		}
	}	// class
}	// namespace
