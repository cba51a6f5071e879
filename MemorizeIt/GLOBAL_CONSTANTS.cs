/*
 * Holds the program-wide values the forms read: interface colors and fonts, file and folder names,
 * resource names for interface languages, column indices and preset defaults. It also declares the
 * enums used as result codes for parsing, indexing, inserting and updating words, and for reminder
 * placement and word order. The static fields that are not const can be reassigned at run time,
 * unlike the const ones.
 */
using System;
using System.Drawing;
using MemorizeIt;

namespace MemorizeIt
{
    public class GLOBAL_CONSTANTS
    {
        public static Color BUTTON_BACKGROUND_COLOR_ENABLED = Color.FromArgb(181, 188, 206);
        public static Color BUTTON_BACKGROUND_COLOR_DISABLED = Color.FromArgb(215, 215, 215);
        public static Color CHECKBOX_FORECOLOR_CHECKED = Color.FromArgb(0, 0, 250);
        public static Color CHECKBOX_FORECOLOR_UNCHECKED = Color.FromArgb(0, 0, 0);        

        public static Color LEARNED_WORD_BACKGROUND_COLOR = Color.FromArgb(192, 255, 192);
        public static Font FONT_FOR_TRANS_LABELS = new Font("Tahoma", 8.25f, FontStyle.Bold);

        public const int SHIFT_TRANS_LABEL_HR = 3;
        public const int SHIFT_TRANS_LABEL_VT = 5;
        public const float MAX_TRANSCRIPTION_FONT_SIZE = 16.0f;


        public const string PATH_TO_DATABASES = @"Databases/";
        public const string DEFAULT_DATABASE_NAME = @"words.mdb";
        public const string TEMPLATE_DATABASE_NAME = @"template.dat";

        public const string LINGVO_SPEECH_DATA_DIR = @"data";

        public const string LINGVO_SPEECH_ENGLISH_FILENAME = @"SoundE.dat";
        public const string LINGVO_SPEECH_FRENCH_FILENAME = @"SoundF.dat";
        public const string LINGVO_SPEECH_GERMAN_FILENAME = @"SoundD.dat";
        /// <summary>
        /// The wildcard matches each of the three file names above, so IsLingvoDataDir accepts a
        /// folder holding any one of them.
        /// </summary>
        public const string LINGVO_SPEECH_MASK = @"Sound*.dat";

        public const string PROGRAM_PREFS_FILENAME = @"general.prefs";
        public const string RMNDR_DISPLAY_PARAMS_FILENAME = @"reminder.prefs";
        public const string CHM_FILENAME = @"MemorizeIt.chm";

        public const string MDB_EXT = @".mdb";

        /// <summary>
        /// Each entry is the MemorizeIt namespace followed by a resource name, one per interface
        /// language.
        /// </summary>
        public static string[] INTERFACE_LANG_RESNAMES = new string[] { 
             @"MemorizeIt.LangEnglish", 
             @"MemorizeIt.LangRussian", 
             @"MemorizeIt.LangUkrainian"
        } ;

        /// <summary>
        /// Custom DateTime format: four-digit year, then zero-padded month and day, separated by
        /// dots.
        /// </summary>
        public const string DATE_ADDED_FORMAT = @"yyyy.MM.dd";

        public const string TRANSCRIPTION_FONT_FAMILY = @"Context PH";



        public const string PROGRAM_NAME = "Memorize It!";
        public const string PROGRAM_VERSION = "v1.2 RC2";
        public const string SPECIAL_THANKS_TO = "Helper One, Helper Two, Helper Three, Helper Four, Helper Five, Helper Six";

        public const bool ALLOW_MULTIPLE_INSTANCES = false;

        /// <summary>
        /// Zero-based, so it selects the tenth item of the interval combo box.
        /// </summary>
        public const int DEFAULT_INTERVAL_CBO_INDEX = 9;

        public const int DELETION_THREAD_SLEEP_TIME = 3;
        public const int MAX_DELETION_CYCLES = 40;

        /// <summary>
        /// Column positions in the words list, zero-based and consecutive from 0 to 5.
        /// </summary>
        public const int WORDS_COLUMN_MODEL_WORD = 0;
        public const int WORDS_COLUMN_MODEL_FORM = 1;
        public const int WORDS_COLUMN_MODEL_STATUS = 2;
        public const int WORDS_COLUMN_MODEL_TIMESSHOWN = 3;
        public const int WORDS_COLUMN_MODEL_DATE = 4;
        public const int WORDS_COLUMN_MODEL_SOURCE = 5;

        /// <summary>
        /// Matches the five entries of DEFAULT_PRESET_NAMES; changing one without the other puts
        /// them out of step.
        /// </summary>
        public static int NUMBER_OF_PRESETS = 5;

        public static string[] DEFAULT_PRESET_NAMES = new string[] { 
             @"Default reminder preset 1", 
             @"Default reminder preset 2", 
             @"Default reminder preset 3", 
             @"Default reminder preset 4", 
             @"Default reminder preset 5"
        };
    }

    [Serializable]
    public enum ReminderPositions
    {
        /// <summary>
        /// Edge positions run clockwise from LeftTop and take the values 0 to 7; CenterScreen is 8.
        /// </summary>
        LeftTop, CenterTop, RightTop,
        RightCenter, RightBottom, CenterBottom,
        LeftBottom, LeftCenter, CenterScreen 
    }

    [Serializable]
    public enum WordsShowOrder
    {
        Random, AsSortedInList
    }

    public enum UpdateWordErrors : byte
    {
        Success = 0, FailedToUpdate
    }

    public enum WordStatuses : byte
    {
        NewWord = 15, BeingChecked = 75, CompletelyLearned = 100
    }

    public enum DictionaryTypes : byte
    {
        Context = 1, Lingvo = 2
    }

    public enum ParseErrors : byte
    {
        ParsedSuccessfully = 0,
        /// <summary>
        /// The error codes count up from 1 in the order listed, so NoTranslations is 6.
        /// </summary>
        TooManyWordsOnFirstLine, EmptyFirstLine, NeedMoreThanOneLine,
        UnknownDictionaryType, BadTranscriptionSyntax, NoTranslations
    }

    public enum IndexingErrors : sbyte
    {
        IndexedSuccessfully = 0,
        /// <summary>
        /// Failures are negative and success is zero, so callers can treat any value below 0 as a
        /// failure.
        /// </summary>
        FileNotFound = -1,
        BadFileSize = -2,
        BadMagicBytes = -3,
        UnknownStructure = -4,
        ErrorSavingIndexedDb = -5,
        UnknownError = -6
    }

    public enum InsertWordErrors : byte
    {
        Success = 0,
        WordAlreadyExists = 1,
        /// <summary>
        /// Takes the next value, 2.
        /// </summary>
        UnknownError
    }
}
