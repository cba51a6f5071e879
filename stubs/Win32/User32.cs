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
        const int SW_HIDE = 0, SW_SHOWMINIMIZED = 2, SW_SHOWMAXIMIZED = 3, SW_MINIMIZE = 6;
        const int HWND_TOPMOST = -1, HWND_NOTOPMOST = -2;
        const uint SWP_NOSIZE = 0x0001, SWP_NOMOVE = 0x0002;
        const int VK_SHIFT = 0x10, VK_CONTROL = 0x11, VK_MENU = 0x12;

        public static int ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null) return 0;
            bool wasVisible = form.Visible;
            if (nCmdShow == SW_HIDE)
                form.Visible = false;
            else if (nCmdShow == SW_MINIMIZE || nCmdShow == SW_SHOWMINIMIZED)
                form.WindowState = FormWindowState.Minimized;
            else
            {
                if (nCmdShow == SW_SHOWMAXIMIZED) form.WindowState = FormWindowState.Maximized;
                form.Visible = true;
            }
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
            else if (hWndInsertAfter == HWND_NOTOPMOST) form.TopMost = false;
            if ((flags & SWP_NOMOVE) == 0) form.Location = new Point(x, y);
            if ((flags & SWP_NOSIZE) == 0) form.Size = new Size(cx, cy);
            return 1;
        }

        public static short GetAsyncKeyState(int vKey)
        {
            Keys held = Control.ModifierKeys;
            bool down = (vKey == VK_CONTROL && (held & Keys.Control) != 0)
                || (vKey == VK_SHIFT && (held & Keys.Shift) != 0)
                || (vKey == VK_MENU && (held & Keys.Alt) != 0);
            return down ? unchecked((short)0x8000) : (short)0;
        }
    }
}
