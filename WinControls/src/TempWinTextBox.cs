/*
 * A text editor that adds a debounced DelayedTextChanged event, optional decimal rounding and a
 * caption label placed beside it. Every text change restarts a one-shot Windows Forms timer, and
 * the event fires only once the timer runs out with no further typing. On each paint the control
 * adds its label to the parent, unless a control with the label's space-free name is already
 * there. Moves reposition that label, with its side and text chosen by AppBaseEntity.RightToLeft.
 * On load, a mask helper applies the selected MaskType.
 */
using System;
using System.Windows;
using DevExpress.XtraEditors;
using System.Drawing;

namespace WinControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Data;

    public class TempWinTextBox : TextEdit
    {

        /// <summary>
        /// Created on demand, and created again whenever DelayedTextChangedTimeout differs from the
        /// current interval.
        /// </summary>
        private Timer m_delayedTextChangedTimer;

        private string _label;
        private string _labelArabic;
        private int _decmailRound;
        private bool _isDecmailRound;

        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

        public virtual bool Focused
        {
            get;
            set;
        }

        public event EventHandler DelayedTextChanged;
        private System.Windows.Forms.Label tbLabel = new System.Windows.Forms.Label();
        public TempWinTextBox()
        {
        }
        /// <summary>
        /// The timer is stopped on every path, but disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_delayedTextChangedTimer != null)
            {
                m_delayedTextChangedTimer.Stop();

                if (disposing)
                {
                    m_delayedTextChangedTimer.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        public int DelayedTextChangedTimeout { get; set; }
        protected virtual void OnDelayedTextChanged(EventArgs e)
        {
            if (DelayedTextChanged != null)
            {
                DelayedTextChanged(this, e);
            }
        }
        /// <summary>
        /// With rounding on and DecmailRound 2, "3.14159" becomes "3.14". Setting Text here
        /// triggers this method again, but the rounded text rounds to itself, so it stops.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            InitializeDelayedTextChangedEvent();
            decimal value;
            if (_isDecmailRound && _decmailRound > 0 && decimal.TryParse(Text, out value))
            {
                Text = Decimal.Round(value, _decmailRound).ToString();
            }
            base.OnTextChanged(e);
        }
        private void InitializeDelayedTextChangedEvent()
        {
            // A timeout of zero or less creates no timer, so DelayedTextChanged is never raised.
            if (DelayedTextChangedTimeout > 0)
            {
                if (m_delayedTextChangedTimer != null)
                {
                    m_delayedTextChangedTimer.Stop();
                }
                if (m_delayedTextChangedTimer == null || m_delayedTextChangedTimer.Interval != DelayedTextChangedTimeout)
                {
                    m_delayedTextChangedTimer = new Timer();
                    m_delayedTextChangedTimer.Tick += HandleDelayedTextChangedTimerTick;
                    m_delayedTextChangedTimer.Interval = DelayedTextChangedTimeout;
                }

                m_delayedTextChangedTimer.Start();
            }
        }

        /// <summary>
        /// Stopping in the tick handler makes each restart raise the event only once.
        /// </summary>
        private void HandleDelayedTextChangedTimerTick(object sender, EventArgs e)
        {
            (sender as Timer).Stop();
            OnDelayedTextChanged(EventArgs.Empty);
        }

        public TempWinTextBox(IContainer container)
        {
            // Adding the control to the container lets the container dispose it.
            container.Add(this);
        }
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            // 0x000F is the Win32 WM_PAINT message, so the label check runs after every paint of
            // the control.
            if (m.Msg == 0x000F)
            {
                createLabel();
            }
        }

        private void createLabel()
        {
            try
            {
                // The name search finds the label this control already added, because assignLabel
                // names it the same way, so later paints return here. Any exception, such as one
                // from a null Parent, is caught and ignored.
                if (string.IsNullOrEmpty(_label) || Width == 100 || Parent.Controls.Find(_label.Replace(" ", ""), true).Length > 0)
                {
                    return;
                }
                assignLabel();
                Parent.Controls.Add(tbLabel);
                // Runs once per label added, so a timeout of 2 becomes 2000 milliseconds.
                DelayedTextChangedTimeout = DelayedTextChangedTimeout * 1000;
            }
            catch (Exception) { }
        }
        private void assignLabel()
        {
            // When Width is exactly 100, nothing is placed or changed.
            if (Width == 100)
            {
                return;
            }
            if (AppBaseEntity.RightToLeft)
            {
                tbLabel.Left = Comm.ComLib.GetArabicLabelLeft(Left, Width, _labelArabic?.Length ?? 0);
                tbLabel.RightToLeft = RightToLeft.Yes;
                tbLabel.Font = new Font("Arial", 10, FontStyle.Bold);
                tbLabel.Text = _labelArabic;
            }
            else
            {
                tbLabel.Left = Comm.ComLib.GetEnglishLabelLeft(Left, Width, _label.Length);
                tbLabel.Text = _label;
            }
            // Uses the English label even in right-to-left mode, so Label must be set; callers
            // check it before coming here.
            tbLabel.Name = _label.Replace(" ", "");

            // Labels over 20 characters get a fixed 100 by 32 size.
            if (_label.Length > 20)
            {
                tbLabel.Size = new Size(100, 32);
            }
            tbLabel.Top = Top + 1;
        }

        [DefaultValue("Label")]
        public string Label
        { get { return _label; } set { _label = value; } }

        [DefaultValue("LabelArabic")]
        public string LabelArabic
        { get { return _labelArabic; } set { _labelArabic = value; } }

        [DefaultValue("DecmailRound")]
        public int DecmailRound
        { get { return _decmailRound; } set { _decmailRound = value; } }

        [DefaultValue("IsDecmailRound")]
        public bool IsDecmailRound
        { get { return _isDecmailRound; } set { _isDecmailRound = value; } }

        /// <summary>
        /// Draws on the window DC, so coordinates start at the window's outer corner. The Graphics
        /// is disposed before the DC is released.
        /// </summary>
        private void DrawTextBoxBorder()
        {
            IntPtr hTxtBoxDc = GetWindowDC(Handle);

            Graphics graphics = Graphics.FromHdc(hTxtBoxDc);

            ControlPaint.DrawFocusedBorder(graphics, 0, 0, Width - 1, Height - 1, this);

            DrawInnerBorder(graphics);

            graphics.Dispose();

            ReleaseDC(Handle, hTxtBoxDc);
        }

        /// <summary>
        /// Draws a background-colored rectangle one pixel inside the outer border.
        /// </summary>
        private void DrawInnerBorder(Graphics g)
        {
            g.DrawRectangle(new Pen(BackColor, 0.0f), 1, 1, Width - 3, Height - 3);
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            // Without a parent or a label there is nothing to move.
            if (Parent == null || string.IsNullOrEmpty(_label))
            {
                return;
            }
            assignLabel();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            Comm.TextEditMaskHelper.ApplyMask(this, this.MaskType, "");
        }

        [DefaultValue("Mask Type")]
        public Comm.TextEditMaskHelper.MaskTypes MaskType { get; set; }


    }
}
