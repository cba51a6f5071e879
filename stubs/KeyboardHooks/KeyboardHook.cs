// Stand-in for KeyboardHooks.KeyboardHook, a system-wide keyboard hook, which this machine cannot
// install: it raises KeyDown for the keys pressed while a window of the program has the focus.
using System;
using System.Windows.Forms;

namespace KeyboardHooks
{
    public class KeyboardHook : IMessageFilter, IDisposable
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        public event KeyEventHandler KeyDown;

        public KeyboardHook()
        {
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || KeyDown == null)
                return false;
            KeyEventArgs e = new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys);
            KeyDown(this, e);
            return e.Handled;
        }

        public void Dispose()
        {
            Application.RemoveMessageFilter(this);
        }
    }
}
