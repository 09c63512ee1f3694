/*
 * Shows and edits one cost center record. On load the form takes the record passed in through
 * currentObj; if there is none, it asks the FDM for a new one under AppHelper.Parent and switches
 * to new-entry mode. beginEdit copies the record into the controls on both tabs, and EndEdit
 * copies them back, persists through _fdm and shows the returned message. The toolbar handler
 * routes exit, save, delete, print, first/next/previous/last navigation and Excel import, and
 * every navigation step reloads the controls through beginEdit. The parent and supplier pickers
 * write straight into _costCenter, so a pick is part of the record before any save.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.ExcelSheet;
using AppServer.Translataion;
using FDM.Accounts;
using System;
using System.Data;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Accounts
{
    public partial class frmCostCenterItem : AppFormBase
    {


        #region Properties

        /// <summary>
        /// The record on screen. Every handler reads or writes it, and beginEdit dereferences it
        /// without a null check.
        /// </summary>
        CostCenterVO _costCenter;
        /// <summary>
        /// Stored by ShowCostCenterItem just before the dialog opens.
        /// </summary>
        Guid _costCenterId;

        CostCenterVO _parent;

        #endregion

        //---------------------------------------------
        #region Constructor

        CostCenterFDM _fdm = new CostCenterFDM();

        public frmCostCenterItem()
        {
            InitializeComponent();
        }

        #endregion
        //---------------------------------------------
        #region Events Handler
        private async void frmCostCenterItem_Load(object sender, EventArgs e)
        {
            try
            {
                // A direct cast, so a currentObj of another type throws InvalidCastException,
                // which the catch below reports.
                this._costCenter = (CostCenterVO)currentObj;

                if (_costCenter == null)
                    await newCostCenter();
                    

                // Must run after _costCenter is set, because it reads every field of the record.
                beginEdit();

                tsCostCenterItem.AddToolStripImport();
            }
            catch (Exception ex)
            {
                // The handler is async void, so an exception that escaped here could not be
                // observed by any caller; it is reported in a dialog instead.
                AppHelper.ShowException(this, ex);
            }
        }

        private async System.Threading.Tasks.Task newCostCenter()
        {
            // The new record is created under the cast AppHelper.Parent with the Normal kind, and
            // _isNew makes EndEdit start another new record after each save.
            _costCenter = await _fdm.GetNew((CostCenterVO)AppHelper.Parent, CostCenterVO.ObjectKinds.Normal);
            _isNew = true;
        }


        private async void tsCostCenterItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // Dispatch is by item name; an item whose name matches no case does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                case "btnDelete":
                    // Delete needs a record and a Yes answer; after the FDM deletes it the form
                    // closes, so there is no record to redisplay.
                    if (_costCenter == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("Are you sure to DELETE THIS item?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;
                    await this._fdm.Delete(_costCenter);
                    this.Close();
                    break;
                case "btnPrint":
                    // Print only hands the current record back through currentObj.
                    currentObj = _costCenter;
                    break;
                case "btnFirst":
                    // If the FDM finds no first item, the ?? keeps the record already shown.
                    _costCenter = await _fdm.GetFirstCostCenter(CostCenterVO.ObjectKinds.Normal) ?? _costCenter;
                    beginEdit();
                    break;
                case "btnNext":
                    if (this._costCenter == null)
                        return;
                    // Navigation steps by Number; from item 7, Next asks for number 8 and Previous
                    // for number 6. With no such item the current one stays.
                    this._costCenter = await _fdm.GetCostCenterByNumber(this._costCenter.Number + 1, CostCenterVO.ObjectKinds.Normal) ?? this._costCenter;
                
                    beginEdit();
                    break;
                case "btnPrevious":
                    if (this._costCenter == null)
                        return;
                    this._costCenter = await _fdm.GetCostCenterByNumber(this._costCenter.Number - 1, CostCenterVO.ObjectKinds.Normal) ?? this._costCenter;
                    
                    beginEdit();
                    break;
                case "btnLast":
                    _costCenter = await _fdm.GetLastCostCenter(CostCenterVO.ObjectKinds.Normal) ?? _costCenter;
            
                    beginEdit();
                    break;
                    
                case "btnImport":
                    try
                    {

                        // Import reads a sheet into a DataTable and saves the current record
                        // before importing the rows against it. EndEdit reports its own errors and
                        // returns, so the import runs whether or not that save succeeded.
                        ExcelHelper excelHelper = new ExcelHelper();
                        DataTable list = excelHelper.OpenExcelFile(true);
                        await EndEdit();
                        string message = await _fdm.ImportFromExcel(_costCenter, list);
                        AppHelper.ShowMessage(this, message);
                        this.Close(); // Close the form after importing
                    }
                    catch (Exception ex)
                    {
                        // Failures while reading the file or importing are shown and the form
                        // stays open.
                        AppHelper.ShowException(this, ex);
                    }
                    break;

            }
        }

        /// <summary>
        /// Fills every control from _costCenter, and is rerun after each navigation step and after
        /// each save in new-entry mode.
        /// </summary>
        private void beginEdit()
        {
            tbNumber.Text = this._costCenter.Number.ToString();
            tbCode.Text = _costCenter.Code;
            tbApproximateCost.Text = _costCenter.ApproximateCost.ToString();
            // Dates in year 1900 or earlier count as unset. The picker then shows today, the date
            // it starts with, not the previous record's date.
            dtEndDate.DateTime = _costCenter.EndDate.Year > 1900 ? _costCenter.EndDate : DateTime.Now;
            dtStartDate.DateTime = _costCenter.StartDate.Year > 1900 ? _costCenter.StartDate : DateTime.Now;
            tbLocalName.Text = _costCenter.LocalName;
            tbEnglishName.Text = _costCenter.EnglishName;
            tbManager.Text = _costCenter.Manager;
            tbNote.Text = _costCenter.Note;
            tbSiteSupervisor.Text = _costCenter.SiteSupervisor;
            tbPhoneSiteSupervisor.Text = _costCenter.PhoneSiteSupervisor;
            tbCity.Text = _costCenter.City;
            tbDistrict.Text = _costCenter.District;
            tbZone.Text = _costCenter.Zone;
            tbPlot.Text = _costCenter.Plot;
            tbSize.Text = _costCenter.Size;
            // The threshold is 100 years back from now, so a default DateTime (year 1) becomes
            // now. Unlike the start and end dates, this date is written back into the record
            // itself.
            if (_costCenter.ActualDeliveryDate < DateTime.Now.AddYears(-100))
                _costCenter.ActualDeliveryDate = DateTime.Now;

            dtActualDeliveryDate.DateTime = _costCenter.ActualDeliveryDate;
            tbAdditionalAmount.Text = AppHelper.ConvertToString(_costCenter.AdditionalAmount);
            tbReference.Text = _costCenter.Reference;
            



            // The type list is rebuilt from the enum on every call before the record's value is
            // selected.
            cbType.DataSourceEnum(typeof(CostCenterVO.NodeTypes));
            cbType.EditValue = _costCenter.Type;
            // A record that already has an Id cannot change type; a new record with Guid.Empty
            // keeps the box enabled.
            if (_costCenter.Id != Guid.Empty)
                cbType.Enabled = false;
            

            if (_costCenter.Parent != null) stbParent.Text = _costCenter.Parent.Name;
            // Fills the supplier name and phone from the record; with no supplier both become null
            // through the ?. operator.
            populateCustomerInfo();
            cbProjectMandatory.DataSourceEnum(typeof(Data.VO.Commons.CommonVO.ToggleOption));
            cbProjectMandatory.EditValue = _costCenter.ProjectMandatory;
            tbLocalName.Focus();
            
        }

        /// <summary>
        /// Copies the controls back into _costCenter in order, then persists. A conversion failure,
        /// such as empty or non-numeric text in Number, throws midway; fields already assigned stay
        /// changed, nothing is persisted, and the catch reports the error.
        /// </summary>
        async System.Threading.Tasks.Task EndEdit()
        {

            try
            {
                _costCenter.Number = Convert.ToInt32( tbNumber.Text);
                _costCenter.Code = tbCode.Text; ;
                _costCenter.ApproximateCost = Convert.ToDecimal(tbApproximateCost.Text);
                _costCenter.EndDate = dtEndDate.DateTime;
                _costCenter.StartDate = dtStartDate.DateTime;
                _costCenter.LocalName = tbLocalName.Text;
                _costCenter.EnglishName = tbEnglishName.Text;
                _costCenter.Manager = tbManager.Text;
                _costCenter.Note = tbNote.Text;

                // Unboxing a null EditValue to the enum throws, and the catch below reports it
                // like any other input error.
                _costCenter.Type = (CostCenterVO.NodeTypes)cbType.EditValue;
                _costCenter.SiteSupervisor = tbSiteSupervisor.Text;
                _costCenter.PhoneSiteSupervisor = tbPhoneSiteSupervisor.Text;
                _costCenter.City = tbCity.Text;
                _costCenter.District = tbDistrict.Text;
                _costCenter.Zone = tbZone.Text;
                _costCenter.Plot = tbPlot.Text;
                _costCenter.Size = tbSize.Text;
                _costCenter.ActualDeliveryDate = dtActualDeliveryDate.DateTime;
                _costCenter.AdditionalAmount = Convert.ToDecimal(tbAdditionalAmount.Text);
                _costCenter.Reference = tbReference.Text;
                // Pickers only set Parent and Supplier; a blank box is the only path here that
                // clears them from the record.
                if (stbParent.Text == "")
                    _costCenter.Parent = null;
                if (string.IsNullOrEmpty(stbSupplier.Text))
                    _costCenter.Supplier = null;

                _costCenter.ProjectMandatory = (Data.VO.Commons.CommonVO.ToggleOption)cbProjectMandatory.EditValue;

                // Persist returns the text that is shown to the user after a successful save.
                var message = await this._fdm.Persist(_costCenter);
                AppHelper.ShowMessage(this, message);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }

            // In new-entry mode each save is followed by a fresh record from GetNew, so the next
            // save creates another item. A failed save returns above and keeps what was typed.
            if (_isNew)
            {
                await newCostCenter();
                this.beginEdit();
            }
        }
        #endregion

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // Any picker result that is not a CostCenterVO becomes null and replaces the parent.
            _costCenter.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenter) as CostCenterVO;
        }

        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // Passes the current English text along with the local name, so the helper has the
            // existing value as well as the source.
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }

        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }

        private void stbSupplier_SelectClick(object sender, EventArgs e)
        {
            // The info fields are refreshed only when a supplier was actually returned.
            _costCenter.Supplier = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Supplier) as CustomerSupplierVO;
            if(_costCenter.Supplier != null)
                populateCustomerInfo();
        }

        private void populateCustomerInfo()
        {
            // The supervisor phone box is read-only in the designer; it only ever shows the
            // supplier's cell phone.
            tbPhoneSiteSupervisor.Text = _costCenter.Supplier?.CellPhone;
            stbSupplier.Text = _costCenter.Supplier?.Name;
            
        }

        /// <summary>
        /// Stores the id and parent, then opens this form as a modal dialog.
        /// </summary>
        public void ShowCostCenterItem(Guid costCenterId, CostCenterVO parent = null)
        {
            _costCenterId = costCenterId;
            _parent = parent;
            OpenForm(this, isDialog: true);
        }
    }
}
