/*
 * Lets the user drag a WinForms control with the left mouse button. Moving hooks the control's
 * mouse events: MouseDown records the grab point and sets the dragging flag, MouseMove shifts the
 * control while the flag is set, and MouseUp clears it. One instance's flag and grab point are
 * shared by every control passed to Moving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AppServer.Commons.Controls
{
    public class DraggableControlManager
    {
        Point startPoint = new Point(0, 0);
        bool isDragging; // Biến trạng thái để kiểm tra xem có đang kéo control hay không
        Control Control;

        public void Moving(Control control)
        {
            control.MouseDown += Control_MouseDown;
            control.MouseMove += Control_MouseMove;
            control.MouseUp += Control_MouseUp;
            control.LocationChanged += Control_LocationChanged;
        }

        private void Control_LocationChanged(object sender, EventArgs e)
        {
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false; // Kết thúc kéo
            }
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDragging && (e.X < 0 || e.Y < 0)) return;
            // Mouse coordinates are relative to the control itself, so moving it by the offset
            // from the fixed grab point keeps the cursor on the same spot. For example, grabbed at
            // (10,5) and reported at (14,5), Left grows by 4.
            if (isDragging)
            {
                (sender as Control).Left = (sender as Control).Left + (e.X - startPoint.X);
                (sender as Control).Top = (sender as Control).Top + (e.Y - startPoint.Y);
            }
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = true; // Bắt đầu kéo
                startPoint = new Point(e.X, e.Y); // Lưu lại vị trí tại thời điểm click
            }
        }
    }
}
