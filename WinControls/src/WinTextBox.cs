/*
 * Extends the text editor with a caption label placed beside it on the parent, a
 * DelayedTextChanged event raised once typing pauses, optional rounding of decimal input, and a
 * mask chosen by MaskType. The label is added on the first paint that finds Parent ready, and it
 * follows the editor on move and visibility changes. Every text change restarts a Windows Forms
 * timer, and the timer's tick stops it and raises the delayed event, so a burst of edits yields
 * one event.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Data;
using DevExpress.XtraEditors;
using static WinControls.Comm.ComLib;
using static WinControls.Comm.TextEditMaskHelper;
using System.Windows.Forms;

namespace WinControls
{
    public class WinTextBox : TextEdit
    {
        /// <summary>
        /// The timer is created lazily and is recreated whenever its interval no longer matches
        /// DelayedTextChangedTimeout.
        /// </summary>
        private System.Windows.Forms.Timer m_delayedTextChangedTimer;
        [DllImport("user32.dll")]
        private static extern nint GetWindowDC(nint hWnd);

        [DllImport("user32.dll")]
        private static extern nint ReleaseDC(nint hWnd, nint hDC);

        private string _label;
        private string _labelArabic;

        private int _decmailRound;
        private bool _isDecmailRound;

        private System.ComponentModel.IContainer components;

        #region Properties

        /// <summary>
        /// Returns true when focus is on this control or on any of its children, such as the inner
        /// edit box.
        /// </summary>
        public virtual bool Focused
        {
            get
            {
                return ContainsFocus;
            }
        }

        #endregion


        //Label and alignment

        public event EventHandler DelayedTextChanged;
        /// <summary>
        /// The delay is in milliseconds, and zero or less disables the delayed event. When the
        /// label is first added, createLabel multiplies this value by 1000, so 2 becomes 2000.
        /// </summary>
        public int DelayedTextChangedTimeout { get; set; }
        System.Windows.Forms.Label tbLabel = new System.Windows.Forms.Label();
        public WinTextBox()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // The timer is stopped on both paths so that no tick fires on a disposed control, but
            // it is disposed only when disposing is true.
            if (m_delayedTextChangedTimer is
            not null)
            {
                m_delayedTextChangedTimer.Stop();
                if (disposing)
                {
                    m_delayedTextChangedTimer.Dispose();
                }
            }
            if (disposing && (components is not null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void OnDelayedTextChanged(EventArgs e)
        {
            if (DelayedTextChanged != null)
            {
                DelayedTextChanged(this, e);
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            InitializeDelayedTextChangedEvent();

          

            // Rounding happens only when it is enabled, the places are positive, the text parses
            // as a decimal in the current culture and rounding changes the value, so with 2 places
            // "3.14159" becomes "3.14". decimal.Round rounds half to even, so "2.345" becomes
            // "2.34". Setting Text re-enters this method, where the value is already rounded and
            // the loop ends.
            if (_isDecmailRound && _decmailRound > 0 && decimal.TryParse(this.Text, out decimal result)
                && decimal.Round(result, _decmailRound) != result)
            {
                this.Text = decimal.Round(result, _decmailRound).ToString();
            }

            base.OnTextChanged(e);

        }

        private void InitializeDelayedTextChangedEvent()
        {


            // Each call stops and restarts the timer. With a 500 ms delay and keystrokes 200 ms
            // apart, the event fires once, 500 ms after the last keystroke.
            if (this.DelayedTextChangedTimeout > 0)
            {
                if (this.m_delayedTextChangedTimer is not null)
                {
                    this.m_delayedTextChangedTimer.Stop();
                }

                if (this.m_delayedTextChangedTimer is
                    null || this.m_delayedTextChangedTimer.Interval !=
                    this.DelayedTextChangedTimeout)
                {
                    this.m_delayedTextChangedTimer = new System.Windows.Forms.Timer();
                    this.m_delayedTextChangedTimer.Tick += new System.EventHandler(this.HandleDelayedTextChangedTimerTick);
                    this.m_delayedTextChangedTimer.Interval = this.DelayedTextChangedTimeout;
                }

                this.m_delayedTextChangedTimer.Start();
            }
        }

        /// <summary>
        /// Stopping the timer first makes the tick fire once until the next text change.
        /// </summary>
        private void HandleDelayedTextChangedTimerTick(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.Timer)(sender)).Stop();
            this.OnDelayedTextChanged(System.EventArgs.Empty);
        }


        #region windform designer
        /// <summary>
        /// The designer constructor registers the control with the container and applies the mask,
        /// and OnLoaded applies the mask again.
        /// </summary>
        public WinTextBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            WinControls.Comm.TextEditMaskHelper.ApplyMask(this, MaskType);
        }
        #endregion
        #region Label



        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            // Create Label on WM_PAINT
            if (m.Msg == 15) createLabel();

        }


        private void createLabel()
        {
            try
            {
                if (_label is null || _label == "")
                    return;

                // A control named by the caption, or the label already in Parent.Controls, stops a
                // re-add, so the multiply by 1000 below runs once per successful add. Errors such
                // as a null Parent on an early paint are swallowed.
                if (this.Parent.Controls.Find(_label, true).Length > 0 || this.Parent.Controls.Contains(this.tbLabel))
                    return;
                assignLabel();
                // Add Label to Form
                this.Parent.Controls.Add(this.tbLabel);
                this.DelayedTextChangedTimeout *= 1000;
            }
            catch (Exception)
            {
            }

        }

        private void assignLabel()
        {
            // A width of 100 skips placement, although createLabel still adds the label.
            if (this.Width == 100)
            {
                return;
            }
            if (AppBaseEntity.RightToLeft)
            {
                // A missing Arabic caption counts as length 0 when placing the label.
                this.tbLabel.Left = WinControls.Comm.ComLib.GetArabicLabelLeft(this.Left, this.Width, _labelArabic?.Length ?? 0);
                this.tbLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.tbLabel.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                this.tbLabel.Text = _labelArabic;
            }
            else
            {
                this.tbLabel.Left = WinControls.Comm.ComLib.GetEnglishLabelLeft(this.Left, this.Width, _label.Length);
                this.tbLabel.Text = _label;
            }
            this.tbLabel.Name = _label.Replace(" ", "");
            // Captions longer than 20 characters get a fixed 100 by 32 box.
            if (_label.Length > 20)
                this.tbLabel.Size = new Size(100, 32);
            this.tbLabel.Top = this.Top + 1 ;
        }

        [DefaultValue("Label")]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [DefaultValue("LabelArabic")]
        public string LabelArabic
        {
            get { return _labelArabic; }
            set { _labelArabic = value; }
        }

        [DefaultValue("DecmailRound")]
        public int DecmailRound
        {
            get { return _decmailRound; }
            set { _decmailRound = value; }
        }
        [DefaultValue("IsDecmailRound")]

        public bool IsDecmailRound
        {
            get { return _isDecmailRound; }
            set { _isDecmailRound = value; }
        }

        #endregion

        #region Draw

        /// <summary>
        /// Draws on the window DC, which also covers the non-client area: a focus border around the
        /// whole control and an inner rectangle in the back colour. The Graphics is disposed before
        /// the DC is released, because it draws through that handle.
        /// </summary>
        private void DrawTextBoxBorder()
        {
            nint hDC = GetWindowDC(Handle);




            Graphics g = Graphics.FromHdc(hDC);
            ControlPaint.DrawFocusedBorder(g, 0, 0, Width - 1, Height - 1, this);
            DrawInnerBorder(g);
            g.Dispose();
            ReleaseDC(Handle, hDC);
        }

        private void DrawInnerBorder(Graphics g)
        {

            //remove this if the textbox is blurry
            g.DrawRectangle(new Pen(this.BackColor, 0f), 1, 1, Width - 3, Height - 3);
        }
        #endregion Draw
        #region Overrides
        /// <summary>
        /// Keeps the label beside the editor whenever the editor moves, once Parent and a caption
        /// exist, and assignLabel then reapplies the label's text and name.
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (this.Parent is null || _label is null || _label == "")
                return;

            if (AppBaseEntity.RightToLeft)
            {
                this.tbLabel.Left = WinControls.Comm.ComLib.GetArabicLabelLeft(this.Left, this.Width, _labelArabic?.Length ?? 0);
            }
            else
            {
                this.tbLabel.Left = WinControls.Comm.ComLib.GetEnglishLabelLeft(this.Left, this.Width, _label.Length);
            }
            this.tbLabel.Top = this.Top + 1;

            assignLabel();

        }
        #endregion Overrides

        protected override void OnLoaded()
        {
            base.OnLoaded();

            WinControls.Comm.TextEditMaskHelper.ApplyMask(this, MaskType);
        }


        [DefaultValue("Mask Type")]
        public WinControls.Comm.TextEditMaskHelper.MaskTypes MaskType { get; set; }

        /// <summary>
        /// The label's visibility follows the editor's visibility.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            (tbLabel).Visible = Visible;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
