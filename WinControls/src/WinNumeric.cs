using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace WinControls
{
    /// <summary>
    /// NumericUpDown that, after its frame is painted, places a Label in its parent showing Label
    /// text, or LabelArabic in bold Arial when the parent is right-to-left.
    /// </summary>
    public class WinNumeric : NumericUpDown
    {
        private String _label, _labelArabic;

        private System.ComponentModel.IContainer components;

        public WinNumeric() 
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// DefaultValue only guides the designer; the field itself starts out null.
        /// </summary>
        [DefaultValue("Label")]
        public String Label
        {
            get { return _label; }
            set { _label = value; }
        }
        [DefaultValue("LabelArabic")]
        public String LabelArabic
        {
            get { return _labelArabic; }
            set { _labelArabic = value; }
        }

        /// <summary>
        /// Registering with the container makes the container dispose this control along with
        /// itself.
        /// </summary>
        public WinNumeric(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Trap the WM_NCPAINT message.
            base.WndProc(ref m);
            const int WM_NCPAINT = 0x00000085;
            if (m.Msg == WM_NCPAINT && _label != "")
            {
                System.Windows.Forms.Label l = new System.Windows.Forms.Label();
                if (this.Parent.RightToLeft == RightToLeft.No)
                {
                    // Only the last quarter of the label overlaps the control: a 100-wide label
                    // beside a control at Left 200 gets Left 125.
                    l.Left = this.Left - (l.Width - l.Width / 4);
                    l.Text = _label;
                }
                else
                {
                    // A control at Left 200 with Width 120 puts the label at 300, five-sixths
                    // across.
                    l.Left = this.Left + this.Width - this.Width / 6;
                    l.RightToLeft = RightToLeft.Yes;
                    l.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                    l.Text = _labelArabic;
                }
                // Both branches name the label after the Label text, so the right-to-left label is
                // looked up by that name too.
                l.Name = _label;
                l.Top = this.Top + 1;

                // WM_NCPAINT recurs, so the recursive name search keeps a second label from being
                // added.
                if (l.Name != String.Empty && this.Parent.Controls.Find(l.Name, true).Count() == 0)
                {
                    this.Parent.Controls.Add(l);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
