/*
 * Captures a form's window state and restore-size desktop bounds in public fields, then reapplies
 * them. SaveState changes the form itself while capturing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Evmevan.Harmonograph
{
    public class WinFormState
    {
        public FormWindowState WindowState;
        public Int32 X;
        public Int32 Y;
        public Int32 Width;
        public Int32 Height;

        public void SaveState(Form form)
        {
            // A minimized form is saved as Normal, so restoring never reopens it minimized.
            if (form.WindowState == FormWindowState.Minimized) form.WindowState = FormWindowState.Normal;
            WindowState = form.WindowState;
            // Bounds are read after switching to Normal so they hold the restore size, not the
            // maximized size.
            if (form.WindowState != FormWindowState.Normal) form.WindowState = FormWindowState.Normal;
            X = form.DesktopBounds.X;
            Y = form.DesktopBounds.Y;
            Width = form.DesktopBounds.Width;
            Height = form.DesktopBounds.Height;
        }

        public void LoadState(Form form)
        {
            Rectangle screenarea = Screen.GetBounds(new Point(X, Y));
            // Only a left edge beyond the nearest screen's right edge moves to that screen's
            // corner. For example, X 5000 on a screen spanning 0 to 1920 becomes 0.
            if (X > screenarea.X + screenarea.Width)
            {
                X = screenarea.X;
                Y = screenarea.Y;
            }
            form.DesktopBounds = new Rectangle(X, Y, Width, Height);
            form.WindowState = WindowState;
        }
    }
}
