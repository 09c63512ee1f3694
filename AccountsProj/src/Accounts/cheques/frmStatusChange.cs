/*
 * Lets the user change one cheque's status and classification in a small dialog. The cheque comes
 * in through the static VoucherCheque property, which must be set before the form loads, because
 * Load reads it to fill and preselect both lookups. Save reloads that cheque by Id, applies the
 * chosen values, persists it and closes the form. The reloaded copy replaces the static value.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using FDM.Accounts;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Accounts.cheques
{
    public class frmStatusChange : AppFormBase
    {
        private VoucherFDM _fdm = new();
        IList<TemplateVO> _classificationList;


        /// <summary>
        /// Static, so every instance of this form shares one value, and the last saved cheque stays
        /// here after the form closes.
        /// </summary>
        private static VoucherChequeVO _voucherCheque;
        public static VoucherChequeVO VoucherCheque
        {
            get { return _voucherCheque; }
            set { _voucherCheque = value; }
        }

        public frmStatusChange()
        {
            InitializeComponent();
        }

        private async void frmStatusChange_Load(object sender, System.EventArgs e)
        {
            await beginEdit();
        }

        private async Task beginEdit()
        {
            // Only two statuses are offered: ForTransfer and the enum's default value.
            cbchequeStatus.DataSourceEnumerationValue(EnumHelper.ToBindingList(new[] { VoucherChequeVO.ChequeStatuses.ForTransfer, default(VoucherChequeVO.ChequeStatuses) }));
            cbchequeStatus.EditValue = _voucherCheque.chequeStatus;

            _classificationList = await _fdm.GetTemplateBy(TemplateVO.Kinds.SubTransactionType);
            cbClassification.DataSourceIList(_classificationList);

            if (_voucherCheque.Classification != null)
            {
                cbClassification.EditValue = _voucherCheque.Classification.Id;
            }
        }

        private async void btnSave_Click(object sender, System.EventArgs e)
        {
            string issueNo = "";
            try
            {
                // Reloading by Id applies just these two edits on top of the stored cheque rather
                // than on the copy that was passed in.
                _voucherCheque = await _fdm.GetChequeById(_voucherCheque.Id);
                _voucherCheque.chequeStatus = (VoucherChequeVO.ChequeStatuses)cbchequeStatus.EditValue;
                
                if (cbClassification.EditValue != null)
                {
                    // A Guid missing from the loaded list yields null, which clears the
                    // classification just like an empty selection.
                    _voucherCheque.Classification = _classificationList.FirstOrDefault(o => o.Id == (System.Guid)cbClassification.EditValue);
                }
                else
                {
                    _voucherCheque.Classification = null;
                }
                // The returned issue number is shown before closing; on any exception the message
                // is shown and the form stays open.
                issueNo = await _fdm.Persist(_voucherCheque, null);
                AppHelper.ShowMessage(this, issueNo);
                Close();
            }
            catch (System.Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        #region designer code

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStatusChange));
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cbClassification = new WinControls.WinLookUpEdit();
            this.cbchequeStatus = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbchequeStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(1, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(48, 44);
            this.btnSave.TabIndex = 111;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbClassification
            // 
            this.cbClassification.IsFinancialYear = false;
            this.cbClassification.IsTaxPeriod = false;
            this.cbClassification.Label = "Classification";
            this.cbClassification.LabelArabic = "تصنيف";
            this.cbClassification.Location = new System.Drawing.Point(106, 76);
            this.cbClassification.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbClassification.Name = "cbClassification";
            this.cbClassification.NullType = WinControls.WinLookUpEdit.NullTypes.FirstPosition_SelectRequired;
            this.cbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbClassification.ShowUnselectedItem = true;
            this.cbClassification.Size = new System.Drawing.Size(172, 20);
            this.cbClassification.TabIndex = 1404;
            // 
            // cbchequeStatus
            // 
            this.cbchequeStatus.IsFinancialYear = false;
            this.cbchequeStatus.IsTaxPeriod = false;
            this.cbchequeStatus.Label = "cheque Status";
            this.cbchequeStatus.LabelArabic = "الحالة";
            this.cbchequeStatus.Location = new System.Drawing.Point(106, 45);
            this.cbchequeStatus.Name = "cbchequeStatus";
            this.cbchequeStatus.NullType = WinControls.WinLookUpEdit.NullTypes.FirstPosition_SelectRequired;
            this.cbchequeStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbchequeStatus.ShowUnselectedItem = false;
            this.cbchequeStatus.Size = new System.Drawing.Size(172, 20);
            this.cbchequeStatus.TabIndex = 1407;
            // 
            // frmStatusChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 158);
            this.Controls.Add(this.cbchequeStatus);
            this.Controls.Add(this.cbClassification);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmStatusChange";
            this.Text = "Status Change";
            this.Load += new System.EventHandler(this.frmStatusChange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbchequeStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private SimpleButton btnSave;
        private WinLookUpEdit cbClassification;
        private WinLookUpEdit cbchequeStatus;

        #endregion
    }
}
