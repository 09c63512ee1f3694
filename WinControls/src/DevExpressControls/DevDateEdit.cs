/*
 * Extends the DevExpress date editor so that it fills itself with the current moment when loaded,
 * picks its edit mask from a DateTypes choice, and draws a caption label beside itself on its
 * parent. The DateTypes property feeds DateFormat, which OnLoaded reads once as the mask
 * expression, so DateTypes should be set before the control loads. The caption is a single Label
 * field that is created on first paint and added to the parent's controls. Moving the editor or
 * changing its visibility updates the label to match. The Arabic or English caption and position
 * are chosen from AppBaseEntity.RightToLeft.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using WinControls.Comm;
using WinControls.DevExpressControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Data;
using System.Windows.Forms;

namespace WinControls.DevExpressControls
{
    public class DevDateEdit : DateEdit
    {
        string _label;
        string _labelArabic;
        System.Windows.Forms.Label label = new Label();
        public DevDateEdit()
        {
            InitializeComponent();
            // Buffered mode raises EditValueChanged in batches rather than on every keystroke.
            Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;

        }
        protected override void OnAppearancePaintChanged()
        {
            base.OnAppearancePaintChanged();
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Overwrites any value assigned before load, so callers must set their own date after
            // this runs.
            DateTime = DateTime.Now;
            // The mask comes from DateFormat, so a DateTypes value set after load does not change
            // it here.
            Properties.MaskSettings.MaskExpression = DateFormat;
            Properties.MaskSettings.UseMaskAsDisplayFormat = true;

            TextEditFocusHelper.ApplyFocusEffect(this, null, null, "");

        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Paint runs often, so the label is added only once: its Name is empty until
            // createLabel sets it, and after that a search of the parent tree finds the
            // already-added label and skips creation.
            if (label.Name != string.Empty && Parent.Controls.Find(label.Name, true).Length > 0)
                return;

            createLabel();

        }

 
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// If the base editor throws while handling a message, the value is reset to day 1 of its
        /// current year and month instead of letting the exception escape.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                base.WndProc(ref m);
            }
            catch (Exception)
            {
                DateTime dt = new DateTime(DateTime.Year, DateTime.Month, 1);
                DateTime = dt;
            }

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
        private void createLabel()
        {
            try
            {
                // With no English caption there is no label at all, even in right-to-left mode.
                if (string.IsNullOrEmpty(_label)) return;
                if (AppBaseEntity.RightToLeft)
                {
                    label.Left = ComLib.GetArabicLabelLeft(this.Left, this.Width, _labelArabic.Length);
                    label.RightToLeft = RightToLeft.Yes;
                    label.Font = new Font("Arial", 10, FontStyle.Bold);
                    label.Text = _labelArabic;
                }
                else
                {
                    if (!string.IsNullOrEmpty(_labelArabic))
                    {
                        label.Left = ComLib.GetEnglishLabelLeft(this.Left, this.Width, _label.Length);
                        label.Text = _label;
                    }
                }
                // The label's Name is the English caption with spaces removed, so "Start Date"
                // becomes "StartDate"; OnPaint looks the label up by this name.
                label.Name = _label.Replace(" ", "");
                // One pixel below the editor's top edge, in the parent's coordinates.
                label.Top = this.Top + 1;

                this.Parent.Controls.Add(label);

            }
            catch (Exception) { }
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Keeps the caption shown or hidden together with the editor.
            label.Visible = Visible;
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (Parent == null || string.IsNullOrEmpty(_label)) return;

            if (AppBaseEntity.RightToLeft)
                label.Left = ComLib.GetArabicLabelLeft(this.Left, this.Width, (_labelArabic ?? string.Empty).Length);
            else
                label.Left = ComLib.GetEnglishLabelLeft(this.Left, this.Width, _label.Length);

            label.Top = this.Top + 1;

        }

        DateTypes _dateTypes { get; set; }

        [DefaultValue("DateFormat")]
        public DateTypes DateTypes
        {
            get { return _dateTypes; }
            set
            {
                _dateTypes = value;
                // Only Time changes editor settings: it switches the calendar to time editing with
                // a short-time mask and display format; the other cases leave the editor as it is.
                switch (value)
                {
                    case DateTypes.Date:
                    case DateTypes.DateTime:
                        break;
                    case DateTypes.Time:
                        this.Properties.CalendarTimeEditing = DefaultBoolean.True;
                        this.Properties.CalendarDateEditing = false;
                        this.Properties.DisplayFormat.FormatString = "t";
                        this.Properties.DisplayFormat.FormatType = FormatType.Custom;
                        this.Properties.MaskSettings.Set("mask", "t");
                        this.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.ClassicNew;
                        break;

                    case DateTypes.MonthYear:
                        break;
                    default:
                        break;
                }
            }
        }
        public string DateFormat
        {
            get
            {
                // Standard .NET format strings: d is short date, G is short date with long time, t
                // is short time, Y is year and month, and g is short date with short time for any
                // unlisted value.
                switch (DateTypes)
                {
                    case DateTypes.Date:
                        return "d";
                    case DateTypes.DateTime:
                        return "G";
                    case DateTypes.Time:
                        return "t";
                    case DateTypes.MonthYear:
                        return "Y";
                    default:
                        return "g";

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


        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // this
            // 

            Name = "DevDateEdit";
            ResumeLayout(false);
        }
        #endregion
    }
}
