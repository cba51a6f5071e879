/*
 * Wraps MessageBox.Show: the first overload makes the currently active form the box's owner, and
 * the second passes no owner but takes MessageBoxOptions, with the first button as the default.
 */
using System.Windows.Forms;

namespace MemorizeIt
{
	public class CMessages
	{
		public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(Form.ActiveForm, text, caption, buttons, icon);
		}

		public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxOptions options)
		{
			return MessageBox.Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, options);
		}
	}
}
