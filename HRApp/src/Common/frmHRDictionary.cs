/*
 * Edits one HR dictionary entry of the kind held in the static EntityKind. On load, beginEdit
 * either asks HRDictionaryFDM for a new entry (when AppHelper.Id is empty) or loads the one with
 * that Id, then copies its fields into the controls. After that, hrDictionaryInit shows, hides and
 * moves controls according to the entry kind. Toolbar clicks save through endEdit, delete, or move
 * between entries by setting AppHelper.Id and calling beginEdit again. IsTreeViewChild and
 * EntityKind are static, so every instance shares them and they must be set before the form loads.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Translataion;
using Data;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.Store;
using DevExpress.XtraGrid.Views.Base;
using FDM;
using FDM.Accounts;
using FDM.HR;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace HRApp.Common
{
    public partial class frmHRDictionary : AppFormBase
    {
        /// <summary>
        /// Read only in hrDictionaryInit, where it decides whether the parent picker and the node
        /// type lookup are shown.
        /// </summary>
        public static bool IsTreeViewChild;

        /// <summary>
        /// Backing field for EntityKind; it is static, so hrDictionaryInit overwriting it for an
        /// existing entry also changes what later forms see.
        /// </summary>
        private static HRDictionaryVO.EntityKinds _entityKind;

        public static HRDictionaryVO.EntityKinds EntityKind
        {
            get { return _entityKind; }
            set { _entityKind = value; }
        }

        /// <summary>
        /// The entry being edited; beginEdit replaces it on every load or navigation, and endEdit
        /// writes the control values back into it.
        /// </summary>
        private HRDictionaryVO _hRDictionary = new HRDictionaryVO();
        private HRDictionaryFDM _fdm = new HRDictionaryFDM();

        public frmHRDictionary()
        {
            InitializeComponent();
        }



        /// <summary>
        /// The grid columns are built before beginEdit binds data to them, and beginEdit is awaited
        /// before hrDictionaryInit because init reads the loaded entry's Id and EntityKind.
        /// </summary>
        private async void frmHRDictionary_Load(object sender, EventArgs e)
        {
            try
            {
                HRHelper.CrateGrid_OnceOffCalculationEmployee(ref gvOnceOffCalculationEmployee);

                await beginEdit();
                hrDictionaryInit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Adjusts which controls are visible and where they sit, based on the entry kind; it runs
        /// once per load, not after navigation.
        /// </summary>
        private void hrDictionaryInit()
        {
            stbParent.Visible = cbNodeType.Visible = IsTreeViewChild;
            stbAccount.Visible = false;

            // An existing entry's own kind takes priority over the static value set by the caller.
            if (_hRDictionary.Id != Guid.Empty)
                _entityKind = _hRDictionary.EntityKind;

            if (_entityKind == HRDictionaryVO.EntityKinds.Benefit ||
                _entityKind == HRDictionaryVO.EntityKinds.Deduction ||
                _entityKind == HRDictionaryVO.EntityKinds.Shift ||
                _entityKind == HRDictionaryVO.EntityKinds.Document)
            {
                // Controls are shifted into freed slots: account takes kind's old place, kind
                // takes node type's, amount takes parent's; stbAccount must read
                // cbAmountKind.Location before that is reassigned.
                stbAccount.Visible = tbAmount.Visible = cbAmountKind.Visible = true;
                stbAccount.Location = cbAmountKind.Location;
                cbAmountKind.Location = cbNodeType.Location;
                tbAmount.Location = stbParent.Location;

                if (_entityKind == HRDictionaryVO.EntityKinds.Benefit ||
                    _entityKind == HRDictionaryVO.EntityKinds.Deduction)
                {
                    cbDistributeByProject.Visible = true;
                }
            }

            // Basic salary and default flags stay visible only for Benefit entries.
            if (_entityKind != HRDictionaryVO.EntityKinds.Benefit)
                cbIsBasicSalary.Visible = cbIsDefault.Visible = false;

            // Uses the property rather than the field, but both read the same static value;
            // HRAccounta shows every optional control.
            if (EntityKind == HRDictionaryVO.EntityKinds.HRAccounta)
            {
                stbItem.Visible = true;
                stbAccount.Visible = tbAmount.Visible = cbAmountKind.Visible = cbNodeType.Visible = tbNote.Visible = stbParent.Visible = true;
            }

            // Overwrites the "name : kind" title set by beginEdit with the name alone.
            this.Text = _hRDictionary.Name;
        }

        /// <summary>
        /// Loads the entry named by AppHelper.Id (or a new one when empty) and fills every control
        /// from it.
        /// </summary>
        private async Task beginEdit()
        {
            if (AppHelper.Id == Guid.Empty)
            {
                _hRDictionary = await _fdm.getNewHRDictionary(_entityKind);
                // A new entry takes currentObj as its parent; the explicit cast throws if
                // currentObj holds an object of another type.
                _hRDictionary.Parent = (HRDictionaryVO)currentObj;

                tbNumber.ReadOnly = false;
            }
            else
            {
                _hRDictionary = await _fdm.GetBy(AppHelper.Id);
                tbNumber.ReadOnly = true;
                // Node type is locked for saved entries and editable only for new ones.
                cbNodeType.Enabled = false;
            }

            // The lookup is filled from the enum before EditValue is set, so the value can match a
            // list item.
            cbNodeType.DataSourceEnum(typeof(AccountVO.NodeTypes));
            cbNodeType.EditValue = _hRDictionary.NodeType;

            cbAmountKind.DataSourceEnum(typeof(HRDictionaryVO.AmountKinds));
            cbAmountKind.EditValue = _hRDictionary.AmountKind;

            cbIsDefault.Checked = _hRDictionary.IsDefault;
            cbIsBasicSalary.Checked = _hRDictionary.IsBasicSalary;


            tbNumber.Text = _hRDictionary.Number.ToString();
            tbCode.Text = _hRDictionary.Code;
            tbEnglishName.Text = _hRDictionary.EnglishName;
            tbLocalName.Text = _hRDictionary.LocalName;
            tbAmount.Text = AppHelper.ConvertToString(_hRDictionary.Amount);
            tbNote.Text = _hRDictionary.Note;
            stbParent.Text = _hRDictionary.Parent != null ? _hRDictionary.Parent.Name : "";
            stbAccount.Text = _hRDictionary.Account != null? _hRDictionary.Account.Name : "";
            stbItem.Text = _hRDictionary.Item?.Name;
            cbDistributeByProject.Checked = _hRDictionary.DistributeByProject == CommonVO.ToggleOption.Yes;

            this.Text = _hRDictionary.Name + " : " + _entityKind.ToString();


            // The once-off calculation tab is used only for Salary entries whose node type is
            // AccountEntry; for any other entry the tab page is hidden.
            if (_hRDictionary.EntityKind == HRDictionaryVO.EntityKinds.Salary && _hRDictionary.NodeType == AccountVO.NodeTypes.AccountEntry)
            {
                OnceOffCalculationEmployee_gridRefresh();
                HRHelper.OnceOffCalculationEmployee_AddNewRow(ref gvOnceOffCalculationEmployee);
            }
            else
            {
                tabOnceOffCalc.PageVisible = false;
            }

        }

        private void OnceOffCalculationEmployee_gridRefresh()
        {
            // Binds the entry's own list, so grid edits and btnDelete_Click removals change
            // _hRDictionary directly and are saved with it.
            gcOnceOffCalculationEmployee.DataSource = _hRDictionary.OnceOffCalculationEmployees;
            gvOnceOffCalculationEmployee.RefreshData();
        }

        /// <summary>
        /// Dispatches on the clicked toolbar item's Name; unknown names fall through and do
        /// nothing.
        /// </summary>
        private async void tsHRDictionary_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string btn = e.ClickedItem.Name;
            switch (btn)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    try
                    {
                        await endEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        string msg = await _fdm.Delete(_hRDictionary);
                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // Only stores the current entry in currentObj.
                    currentObj = _hRDictionary;
                    break;

                case "btnFirst":
                    {
                        // Each navigation query returns Guid.Empty when there is no entry to go
                        // to, and the form is then left unchanged; First and Last search by kind,
                        // Previous and Next from the current entry.
                        var id = await _fdm.GetFirst(EntityKind);
                        if (id != Guid.Empty)
                        {
                            AppHelper.Id = id;
                            await beginEdit();
                        }
                    }
                    break;

                case "btnPrevious":
                    {
                        var id = await _fdm.GetPrevious(_hRDictionary);
                        if (id != Guid.Empty)
                        {
                            AppHelper.Id = id;
                            await beginEdit();
                        }
                    }
                    break;

                case "btnNext":
                    {
                        var id = await _fdm.GetNext(_hRDictionary);
                        if (id != Guid.Empty)
                        {
                            AppHelper.Id = id;
                            await beginEdit();
                        }
                    }
                    break;

                case "btnLast":
                    {
                        var id = await _fdm.GetLast(_entityKind);
                        if (id != Guid.Empty)
                        {
                            AppHelper.Id = id;
                            await beginEdit();
                        }
                    }
                    break;
            }

        }



        /// <summary>
        /// Copies the control values into the entry and persists it; the casts on EditValue and
        /// Convert.ToDecimal throw on null or non-numeric input, which lands in the catch, so
        /// nothing is saved.
        /// </summary>
        private async Task endEdit()
        {
            try
            {
                _hRDictionary.Code = tbCode.Text;
                _hRDictionary.EnglishName = tbEnglishName.Text;
                _hRDictionary.LocalName = tbLocalName.Text;
                _hRDictionary.NodeType = (AccountVO.NodeTypes)(cbNodeType.EditValue);
                _hRDictionary.AmountKind = (HRDictionaryVO.AmountKinds)(cbAmountKind.EditValue);
                _hRDictionary.Amount = Convert.ToDecimal(tbAmount.Text);
                _hRDictionary.IsDefault = cbIsDefault.Checked;
                _hRDictionary.IsBasicSalary = cbIsBasicSalary.Checked;
                _hRDictionary.Note = tbNote.Text;
                _hRDictionary.DistributeByProject = cbDistributeByProject.Checked ? CommonVO.ToggleOption.Yes : CommonVO.ToggleOption.No;

                // Newness is captured before Persist, which may give the entry an Id.
                bool isNew = false;
                if (_hRDictionary.Id == Guid.Empty)
                    isNew = true;


                string msg = await _fdm.Persist(_hRDictionary);
                AppHelper.ShowMessage(this, msg);


                // After saving a new entry the form reloads a blank one for the next entry; after
                // saving an existing entry it closes.
                if (isNew)
                {
                    _hRDictionary = null;
                    AppHelper.Id = Guid.Empty;
                    await beginEdit();
                }
                else
                    this.Close();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The picker is limited to folder entries of the same kind; the as cast yields null
            // for any other result, which clears the parent.
            _hRDictionary.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.HRDictionary, _entityKind, AccountVO.NodeTypes.AccountFolder) as HRDictionaryVO;
        }
        private void stbAccount_SelectClick(object sender, EventArgs e)
        {
            // The as cast yields null when the picker returns something other than an AccountVO.
            _hRDictionary.Account = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Account) as AccountVO;
        }

        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // The current English text is passed along with the local name, so the helper receives
            // the existing value as well as the text to translate.
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }

        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            // Mirror of tbLocalName_Leave, filling the local name from the English name.
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }

        private void gvOnceOffCalculationEmployee_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row is looked up through the grid and removed from the bound list
                // by reference, since the grid binds straight to the entry's list.
                var row = (OnceOffCalculationEmployeeVO)gvOnceOffCalculationEmployee.GetRow(gvOnceOffCalculationEmployee.FocusedRowHandle);
                if (row == null)
                    return;

                // The user is asked to confirm only after a row is known to be focused.
                if (AppHelper.ConfirmBeforeDeleted() == DialogResult.No)
                    return;

                ((IList<OnceOffCalculationEmployeeVO>)gvOnceOffCalculationEmployee.DataSource).Remove(row);
                gvOnceOffCalculationEmployee.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // Same pattern as the account picker, with the result stored as the entry's Item.
            _hRDictionary.Item = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Item) as ItemVO;
        }
    }
}
