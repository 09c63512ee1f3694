/*
 * Asks the user for a reason before a deletion. FormShow can relabel the memo box and then opens
 * the form through OpenForm. Yes keeps the form open and shows a prompt until some text is typed,
 * and then stores that text in deletedReason and closes. No closes without storing anything. A
 * caller can check deletedReason for null to tell whether the deletion was confirmed.
 */
using AppServer.AppCode;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppServer.BaseForm
{
  public class frmAppDeleteConfirmation : AppFormBase
  {
    /// <summary>
    /// Set only when Yes is pressed with non-empty text; it stays null after No or after closing
    /// the window.
    /// </summary>
    public string deletedReason;
    private IContainer components;
    private WinControls.WinMemoEdit tbDeletedReason;
    private DevExpress.XtraEditors.SimpleButton btnNo;
    private DevExpress.XtraEditors.SimpleButton btnYes;

    public frmAppDeleteConfirmation()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// InitializeComponent wires this handler to Load, but it has no work to do.
    /// </summary>
    private void frmDeleteConfirmation_Load(object sender, EventArgs e)
    {
    }

    private void btnYes_Click(object sender, EventArgs e)
    {
      // Only null or empty text is rejected, so text made only of spaces is accepted as a reason.
      if (string.IsNullOrEmpty(this.tbDeletedReason.Text))
      {
        AppHelper.ShowMessage(this, "Please type a reason");
      }
      else
      {
        this.deletedReason = this.tbDeletedReason.Text;
        this.Close();
      }
    }

    private void btnNo_Click(object sender, EventArgs e)
    {
      // No also clears the shared AppFormBase.currentObj, which Yes leaves as is.
      AppFormBase.currentObj = null;
      this.Close();
    }

    public void FormShow(string label = "")
    {
      // One text replaces both the English and the Arabic label.
      if (!string.IsNullOrEmpty(label))
        this.tbDeletedReason.Label = this.tbDeletedReason.LabelArabic = label;
      this.OpenForm(this, true, false, false, false, null, true, false);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (frmAppDeleteConfirmation));
      this.tbDeletedReason = new WinControls.WinMemoEdit();
      this.btnNo = new DevExpress.XtraEditors.SimpleButton();
      this.btnYes = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      this.tbDeletedReason.Label = "Delete Reason";
      this.tbDeletedReason.LabelArabic = "سبب الحذف";
      this.tbDeletedReason.Location = new Point(93, 14);
      this.tbDeletedReason.Margin = new Padding(4, 3, 4, 3);
      this.tbDeletedReason.Name = "tbDeletedReason";
      this.tbDeletedReason.Size = new Size(408, 115);
      this.tbDeletedReason.TabIndex = 5;
      this.btnNo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btnNo.Appearance.Options.UseFont = true;
      this.btnNo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("btnNo.ImageOptions.SvgImage");
      this.btnNo.Location = new Point(299, 136);
      this.btnNo.Margin = new Padding(4, 3, 4, 3);
      this.btnNo.Name = "btnNo";
      this.btnNo.Size = new Size(100, 47);
      this.btnNo.TabIndex = 3;
      this.btnNo.Text = "No";
      this.btnNo.Click += new EventHandler(this.btnNo_Click);
      this.btnYes.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.btnYes.Appearance.Options.UseFont = true;
      this.btnYes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("btnYes.ImageOptions.SvgImage");
      this.btnYes.Location = new Point(191, 136);
      this.btnYes.Margin = new Padding(4, 3, 4, 3);
      this.btnYes.Name = "btnYes";
      this.btnYes.Size = new Size(100, 47);
      this.btnYes.TabIndex = 4;
      this.btnYes.Text = "Yes";
      this.btnYes.Click += new EventHandler(this.btnYes_Click);
      this.AutoScaleDimensions = new SizeF(7f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(643, 203);
      this.Controls.Add((Control) this.tbDeletedReason);
      this.Controls.Add((Control) this.btnNo);
      this.Controls.Add((Control) this.btnYes);
      this.Icon = (Icon) resources.GetObject("$this.Icon");
      this.Margin = new Padding(5, 3, 5, 3);
      this.Name = "frmAppDeleteConfirmation";
      this.Text = "Delete Confirmation";
      this.Load += new EventHandler(this.frmDeleteConfirmation_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
