/*
 * Extends the DevExpress memo editor with a companion label that is added to its parent on
 * repaint, and with a vertical scroll bar that shows only while the wrapped text is taller than
 * the client area. The label is placed with the shared ComLib position helpers and shows the
 * Arabic text in right-to-left mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinControls.Comm;
using System.Drawing;
using Data;

namespace WinControls
{
    public class WinMemoEdit : DevExpress.XtraEditors.MemoEdit
    {
        private string _label;
        [DefaultValue("Label")]
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        private string _labelArabic;
        [DefaultValue("LabelArabic")]
        public string LabelArabic
        {
            get
            {
                return _labelArabic;
            }
            set
            {
                _labelArabic = value;
            }
        }
        

        /// <summary>
        /// 0x000F is the Windows paint message, so every repaint tries to add the label;
        /// createLabel checks the parent first.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == 0x000F)
            {
                createLabel();
            }
        }

        private LabelControl tbLabel = new LabelControl();
        /// <summary>
        /// Any exception, such as a null Parent, is swallowed inside the try, so a label problem
        /// never interrupts painting.
        /// </summary>
        private void createLabel()
        {
            try
            {
                if (string.IsNullOrEmpty(_label) || base.Parent.Controls.Find(_label, true).Length > 0)
                {
                    return;
                }
                assignLabel();
                base.Parent.Controls.Add(this.tbLabel);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// In right-to-left mode the Arabic position is shifted right by a fixed fraction of the
        /// width, and the label uses bold Arial 10. Labels longer than 20 characters get a fixed
        /// 100 by 32 size, and the Name is _label with its spaces removed.
        /// </summary>
        private void assignLabel()
        {
            if (Width == 100) { return; }
            if (AppBaseEntity.RightToLeft)
            {
                tbLabel.Left = WinControls.Comm.ComLib.GetArabicLabelLeft(Left, Width, _labelArabic.Length) + Convert.ToInt16((Width * 0.1176470588235294));
                tbLabel.RightToLeft = RightToLeft.Yes;
                tbLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
                tbLabel.Text = _labelArabic;
            }
            else
            {
                tbLabel.Left = WinControls.Comm.ComLib.GetEnglishLabelLeft(Left, Width, _label.Length);
                tbLabel.Text = _label;
            }
            tbLabel.Name = _label.Replace(" ", String.Empty);
            if (_label.Length > 20)
            {
                tbLabel.Size = new Size(100, 32);
            }
            tbLabel.Top = Top + 1;
        }

        public WinMemoEdit()
        {
        }

        /// <summary>
        /// Scroll bars start hidden; from then on AdjustScrollBarVisibility switches them on each
        /// text change.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            this.Properties.ScrollBars = ScrollBars.None;
            TextEditFocusHelper.ApplyFocusEffect(this);
        }

        /// <summary>
        /// The scroll bar state is updated before the base handler runs, so listeners to the text
        /// change see the new setting.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            AdjustScrollBarVisibility();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Only the height is compared, so long lines that wrap never show a horizontal bar.
        /// The text is measured wrapped to the client width, so wrapped lines count toward the height.
        /// </summary>
        private void AdjustScrollBarVisibility()
        {
            // Measure the text dimensions
            Size textSize = TextRenderer.MeasureText(this.Text, this.Font, new Size(this.ClientSize.Width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
            // Get the client area dimensions
            Size clientArea = this.ClientSize;
            // Compare text dimensions with the client area
            if (textSize.Height > clientArea.Height)
            {
                this.Properties.ScrollBars = ScrollBars.Vertical; // Show scrollbars if needed
            }
            else
            {
                this.Properties.ScrollBars = ScrollBars.None; // Hide scrollbars if not needed
            }
        }

    }
}
