/*
 * A WinForms dialog that edits one installment record through InstallmentFDM. Show records an
 * optional id and base entity before opening the form. On Load, beginEdit fetches that record, or
 * a new one when no id was given, and copies its fields into the controls. The Save toolbar item
 * copies the controls back in endEdit, persists the record, shows the returned message and closes.
 * The _installment field is shared by every step, so its Id must be set before Load runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Commons;
using DevExpress.XtraEditors.Controls;
using FDM.Commons;
using WinControls;
using WinControls.DevExpressControls;
using static Data.VO.Commons.SearchParameterVO;

namespace AccountsProj.Common;

public class frmInstallment : AppFormBase
{
    public frmInstallment() { InitializeComponent(); }
    private Data.AppBaseEntity _appBaseEntity;
    private IContainer components;
    private WinToolStripItm tsInstallment;
    private WinTextBox tbCode;
    private DevDateEdit dtDate;
    private WinMemoEdit tbNote;
    private WinTextBox tbEnglishName;
    private WinTextBox tbLocalName;
    private WinTextBox tbAmount;
    private WinTextBox tbNumber;
    InstallmentFDM _fdm = new InstallmentFDM();
    /// <summary>
    /// Starts as an empty object so Show can set Id before Load replaces it with the fetched
    /// record.
    /// </summary>
    InstallmentVO _installment = new InstallmentVO();


    private async void frmInstallment_Load(object sender, EventArgs e)
    {
        try
        {
            await beginEdit();
        }
        catch (Exception ex)
        {

            AppHelper.ShowException(this, ex);
        }
    }
    private async Task beginEdit()
    {
        try
        {
            // An empty Guid means Show got no id, so a new installment is requested for the base
            // entity instead.
            if (_installment.Id != Guid.Empty)
            {
                _installment = await _fdm.GetInstallmentById(_installment.Id);
            }
            else
            {
                _installment = await _fdm.GetNewInstallment(_appBaseEntity);
            }
            // A cashed installment has every input made read-only; nothing here clears ReadOnly
            // again.
            if (_installment.Status == CashedUp.Cashed)
            {
                tbCode.ReadOnly = true;
                tbNumber.ReadOnly = true;
                tbLocalName.ReadOnly = true;
                tbEnglishName.ReadOnly = true;
                tbAmount.ReadOnly = true;
                dtDate.ReadOnly = true;
                tbNote.ReadOnly = true;
            }
            tbCode.Text = _installment.Code;
            tbNumber.Text = Convert.ToString(_installment.Number);
            tbLocalName.Text = _installment.LocalName;
            tbEnglishName.Text = _installment.EnglishName;
            tbAmount.Text = AppHelper.ConvertToString(_installment.Amount);
            dtDate.DateTime = _installment.Date;
            tbNote.Text = _installment.Note;
        }
        catch (Exception ex)
        {

            AppHelper.ShowException(this, ex);
        }
    }

    private async void tsInstallment_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Only the toolbar item named btnSave acts; clicks on other items are ignored.
        if (e.ClickedItem.Name == "btnSave")
        {
            try
            {
                // endEdit runs first so Persist sees the current control text; if a conversion
                // throws, nothing is persisted and the form stays open.
                endEdit();
                AppHelper.ShowMessage(await _fdm.Persist(_installment, _appBaseEntity));
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
    }

    private void endEdit()
    {
        _installment.Code = tbCode.Text;
        // Text such as "12a" throws a FormatException here, which the save handler catches and
        // shows.
        _installment.Number = Convert.ToInt32(tbNumber.Text);
        _installment.LocalName = tbLocalName.Text;
        _installment.EnglishName = tbEnglishName.Text;
        _installment.Amount = AppHelper.ConvertDecimal(tbAmount.Text);
        _installment.Date = dtDate.DateTime;
        _installment.Note = tbNote.Text;
    }



    /// <summary>
    /// A null id leaves Id empty, so Load creates a new installment; appBaseEntity is later passed
    /// to GetNewInstallment and Persist.
    /// </summary>
    public void Show(Guid? id = null, Data.AppBaseEntity appBaseEntity = null)
    {

        if (id.HasValue)
        {
            _installment.Id = id.Value;
        }
        _appBaseEntity = appBaseEntity;
        OpenForm(this, true, false, false, false, null, true, false);
    }

    private void frmInstallment_Shown(object sender, EventArgs e)
    {
        try
        {
            tbLocalName.Focus();
        }
        catch (Exception ex)
        {

            AppHelper.ShowException(this, ex);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the toolbar and text boxes that InitializeComponent created with it.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        tsInstallment = new WinToolStripItm(components);
        tbCode = new WinTextBox(components);
        dtDate = new DevDateEdit();
        tbNote = new WinMemoEdit();
        tbEnglishName = new WinTextBox(components);
        tbLocalName = new WinTextBox(components);
        tbAmount = new WinTextBox(components);
        tbNumber = new WinTextBox(components);
        ((ISupportInitialize)dtDate.Properties).BeginInit();
        ((ISupportInitialize)dtDate.Properties.CalendarTimeProperties).BeginInit();
        SuspendLayout();
        // 
        // tsInstallment
        // 
        tsInstallment.Location = new Point(0, 0);
        tsInstallment.Name = "tsInstallment";
        tsInstallment.Size = new Size(670, 38);
        tsInstallment.TabIndex = 0;
        tsInstallment.tb_KeyDown = null;
        tsInstallment.Text = "winToolStripItm1";
        tsInstallment.ItemClicked += tsInstallment_ItemClicked;
        // 
        // tbCode
        // 
        tbCode.DecmailRound = 2;
        tbCode.DelayedTextChangedTimeout = 0;
        tbCode.IsDecmailRound = false;
        tbCode.Label = "Code";
        tbCode.LabelArabic = "كود";
        tbCode.Location = new Point(82, 70);
        tbCode.Name = "tbCode";
        tbCode.Size = new Size(147, 21);
        tbCode.TabIndex = 2473;
        // 
        // dtDate
        // 
        dtDate.DateTypes = DateTypes.Date;
        dtDate.EditValue = new DateTime(2025, 1, 20, 17, 25, 46, 95);
        dtDate.Label = "Date";
        dtDate.LabelArabic = "تاريخ";
        dtDate.Location = new Point(367, 124);
        dtDate.Name = "dtDate";
        dtDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtDate.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
        dtDate.Properties.MaskSettings.Set("mask", "d");
        dtDate.Properties.UseMaskAsDisplayFormat = true;
        dtDate.Size = new Size(147, 20);
        dtDate.TabIndex = 2472;
        // 
        // tbNote
        // 
        tbNote.Label = "Note";
        tbNote.LabelArabic = "البيان";
        tbNote.Location = new Point(82, 151);
        tbNote.Name = "tbNote";
        tbNote.Size = new Size(432, 118);
        tbNote.TabIndex = 2483;
        // 
        // tbEnglishName
        // 
        tbEnglishName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        tbEnglishName.DecmailRound = 2;
        tbEnglishName.DelayedTextChangedTimeout = 0;
        tbEnglishName.IsDecmailRound = false;
        tbEnglishName.Label = "English Name";
        tbEnglishName.LabelArabic = "الاسم الاجنبي";
        tbEnglishName.Location = new Point(367, 97);
        tbEnglishName.Name = "tbEnglishName";
        tbEnglishName.Size = new Size(147, 21);
        tbEnglishName.TabIndex = 2491;
        // 
        // tbLocalName
        // 
        tbLocalName.DecmailRound = 2;
        tbLocalName.DelayedTextChangedTimeout = 0;
        tbLocalName.IsDecmailRound = false;
        tbLocalName.Label = "Local Name";
        tbLocalName.LabelArabic = "الاسم";
        tbLocalName.Location = new Point(82, 97);
        tbLocalName.Name = "tbLocalName";
        tbLocalName.Size = new Size(147, 21);
        tbLocalName.TabIndex = 2490;
        // 
        // tbAmount
        // 
        tbAmount.DecmailRound = 0;
        tbAmount.DelayedTextChangedTimeout = 0;
        tbAmount.IsDecmailRound = false;
        tbAmount.Label = "Amount";
        tbAmount.LabelArabic = "المبلغ";
        tbAmount.Location = new Point(82, 124);
        tbAmount.Name = "tbAmount";
        tbAmount.Size = new Size(147, 21);
        tbAmount.TabIndex = 2499;
        // 
        // tbNumber
        // 
        tbNumber.DecmailRound = 2;
        tbNumber.DelayedTextChangedTimeout = 0;
        tbNumber.IsDecmailRound = false;
        tbNumber.Label = "Number";
        tbNumber.LabelArabic = "رقم";
        tbNumber.Location = new Point(367, 70);
        tbNumber.Name = "tbNumber";
        tbNumber.Size = new Size(147, 21);
        tbNumber.TabIndex = 2506;
        // 
        // frmInstallment
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(670, 291);
        Controls.Add(tbNumber);
        Controls.Add(tbAmount);
        Controls.Add(tbEnglishName);
        Controls.Add(tbLocalName);
        Controls.Add(tbNote);
        Controls.Add(tbCode);
        Controls.Add(dtDate);
        Controls.Add(tsInstallment);
        Name = "frmInstallment";
        Text = "Installment";
        Load += frmInstallment_Load;
        Shown += frmInstallment_Shown;
        ((ISupportInitialize)dtDate.Properties.CalendarTimeProperties).EndInit();
        ((ISupportInitialize)dtDate.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

}
