// Stand-in for the user32.dll functions MemorizeIt imports (ShowWindow, ShowWindowAsync,
// SetWindowPos, GetAsyncKeyState): the native libuser32.dll.so (user32.c) forwards each call here,
// where it acts on the program's own Windows Forms windows.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Win32Stubs
{
    public static class User32
    {
        const int SW_MINIMIZE = 6, HWND_TOPMOST = -1, VK_CONTROL = 0x11;

        public static int ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null) return 0;
            bool wasVisible = form.Visible;
            if (nCmdShow == SW_MINIMIZE)
                form.WindowState = FormWindowState.Minimized;
            else
                form.Visible = true;
            return wasVisible ? 1 : 0;
        }

        /// <summary>Posts the change to the window's message queue, as Windows does: it happens after the caller returns.</summary>
        public static int ShowWindowAsync(IntPtr hWnd, int nCmdShow)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null) return 0;
            form.BeginInvoke((MethodInvoker)delegate { ShowWindow(form.Handle, nCmdShow); });
            return 1;
        }

        public static int SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, uint flags)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null) return 0;
            if (hWndInsertAfter == HWND_TOPMOST) form.TopMost = true;
            form.Location = new Point(x, y);
            form.Size = new Size(cx, cy);
            return 1;
        }

        public static short GetAsyncKeyState(int vKey)
        {
            bool down = vKey == VK_CONTROL && (Control.ModifierKeys & Keys.Control) != 0;
            return down ? unchecked((short)0x8000) : (short)0;
        }
    }
}
