/*
 * Replaces the button's Text with TextArabic after every paint message when the application runs
 * right to left and an Arabic text is set, and otherwise leaves Text as designed.
 */
using DevExpress.XtraEditors;
using Data;
using System.ComponentModel;

namespace WinControls
{
    public class WinSimpleButton : SimpleButton
    {
        private System.ComponentModel.IContainer components;

        public WinSimpleButton()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            // Create Label on WM_PAINT
            if (m.Msg == 15) createLabel();
        }
        private string _textArabic;

        [DefaultValue("TextArabic")]
        public string TextArabic
        {
            get { return _textArabic; }
            set { _textArabic = value; }
        }
        /// <summary>
        /// Errors are swallowed so that a paint message never throws from here.
        /// </summary>
        private void createLabel()
        {
            try
            {
                if (AppBaseEntity.RightToLeft && !string.IsNullOrEmpty(_textArabic))
                {                  
                   this.Text=_textArabic;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// The components container is disposed only on explicit disposal and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is not null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
