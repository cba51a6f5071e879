/*
 * Static helpers used across the forms. They check strings for line breaks and for characters that
 * are not allowed in file names, and build the startup folder path with a trailing separator. They
 * also recolor buttons and radio buttons from their state using the colors in GLOBAL_CONSTANTS,
 * and check whether a folder is a speech data folder holding Sound*.dat files.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MemorizeIt
{
	public class CGeneralFunctions
	{
        public static bool HasManyLines(string str)
        {
            // True only when a newline sits after index 0, so a string whose only newline is its
            // first character counts as single-line.
            if (str.LastIndexOf('\n') > 0)
                return true;
            else
                return false;
        }

		public static string GetAppPath()
		{
			return Application.StartupPath + Path.DirectorySeparatorChar;
		}

        public static void HandleDisabledButton(System.Windows.Forms.Button btn)
        {
            if (btn.Enabled == false)
                btn.BackColor = GLOBAL_CONSTANTS.BUTTON_BACKGROUND_COLOR_DISABLED;
            else
                btn.BackColor = GLOBAL_CONSTANTS.BUTTON_BACKGROUND_COLOR_ENABLED;
            // Refresh forces an immediate repaint, so the color change shows before the caller
            // continues.
            btn.Refresh();
        }

        public static void HandleRadioStateChanged(System.Windows.Forms.RadioButton chk)
        {
            if (chk.Checked == true)
                chk.ForeColor = GLOBAL_CONSTANTS.CHECKBOX_FORECOLOR_CHECKED;
            else
                chk.ForeColor = GLOBAL_CONSTANTS.CHECKBOX_FORECOLOR_UNCHECKED;
            chk.Refresh();
        }

        public static bool IsLingvoDataDir(string dirPath)
        {
            if (dirPath.Length < GLOBAL_CONSTANTS.LINGVO_SPEECH_DATA_DIR.Length)
                return false;

            // Takes the last four characters and lowercases them, so "C:\App\Data" matches; a path
            // ending in a separator does not.
            string lastPathItemLc = dirPath.Substring(dirPath.Length - GLOBAL_CONSTANTS.LINGVO_SPEECH_DATA_DIR.Length).ToLower();
            if (lastPathItemLc == GLOBAL_CONSTANTS.LINGVO_SPEECH_DATA_DIR)
            {
                DirectoryInfo di = new DirectoryInfo(dirPath);
                if (!di.Exists)
                    return false;

                FileInfo[] fi = di.GetFiles(GLOBAL_CONSTANTS.LINGVO_SPEECH_MASK);
                if (fi.Length > 0)
                    return true;

                return false;                
            }
            else
                return false;

        }

        public static bool IsFilenameSafe(string filename)
        {
            char[] unsafeChars = new char[] { '\"', '/', ':', '*', '?', '<', '>', '|', '\\' };
            // Returns false at the first forbidden character found; an empty name contains none
            // and passes.
            for (int j = 0; j < filename.Length; j++)
            {
                for (int k = 0; k < unsafeChars.Length; k++)
                {
                    if (filename[j] == unsafeChars[k])
                        return false;
                }
            }
            return true;
        }

	}
}
