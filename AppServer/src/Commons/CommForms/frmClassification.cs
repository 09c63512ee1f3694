/*
 * A WinForms editor for one classification record. ShowForm stores the classification type, the id
 * of an existing record and an optional parent, then opens the form. On load, beginEdit either
 * asks the ClassificationFDM for a new record of that type or fetches the existing one by id, then
 * fills the controls. The toolstrip sends Save to EndEdit, which copies the controls back into the
 * record and persists it, and sends Delete to the FDM after a confirmation; each closes the form
 * on success. ShowForm must run before the form loads, because beginEdit reads the fields it sets.
 */
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;

using FDM.Commons;

using System;
using System.Windows.Forms;

using WinControls;

namespace AppServer.Commons.CommForms
{
    public partial class frmClassification : AppServer.BaseForm.AppFormBase
    {
        #region Attributes
        /// <summary>
        /// Parent given to ShowForm; beginEdit attaches it only to a new record, and only when its
        /// NodeType is Parent.
        /// </summary>
        ClassificationVO _parent;
        /// <summary>
        /// Record being edited; beginEdit replaces this initial instance with the one it gets from
        /// the FDM.
        /// </summary>
        ClassificationVO _classification = new ClassificationVO();
        ClassificationVO.ClassificationTypes _classificationType;
        ClassificationFDM _fdm = new ClassificationFDM();

        string msg = "";
        /// <summary>
        /// Guid.Empty makes beginEdit create a new record; any other value makes it load that
        /// record.
        /// </summary>
        Guid _classificationId = Guid.Empty;
        #endregion
        #region Constructors
        public frmClassification()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        private async void tsClassification_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolstrip items are matched by their Name; any other name does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                case "btnDelete":
                    if (_classification == null)
                        return;
                    // Answering No leaves the form open and the record unchanged.
                    if (DialogResult.No == MessageBox.Show("Are you sure to DELETE THIS item?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;
                    try
                    {
                        msg = await _fdm.Delete(_classification);
                        this.Close();
                    }
                    catch (Exception ex) { AppServer.AppCode.AppHelper.ShowException(this, ex); }
                    break;
                case "btnPrint":
                    // Print only hands the record to the base form through currentObj.
                    currentObj = _classification;
                    break;
            }
        }

        /// <summary>
        /// The handler is async void, so load errors are caught and shown here rather than
        /// escaping.
        /// </summary>
        private async void frmClassification_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex) { AppServer.AppCode.AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Loads or creates the record, then copies its fields into the controls.
        /// </summary>
        async System.Threading.Tasks.Task beginEdit() {
            if (_classificationId == Guid.Empty)
            {
                // A new record has no name yet, so the title shows the classification type
                // instead.
                Text = _classificationType.ToString();
                _classification = await _fdm.GetNew(_classificationType);
                if (_parent != null)
                    _classification.Parent = _parent.NodeType == AccountVO.NodeTypes.Parent ? _parent : null;

            }
            else
            {
                _classification = await _fdm.GetClassificationBy(_classificationId);
                Text = _classification.Name;
            }
            // The combo must hold the NodeTypes values before EditValue is read or set below.
            cbType.DataSourceEnum(typeof(AccountVO.NodeTypes));
            // A saved record shows its stored node type, and the combo is locked at the next
            // check; a new record takes whatever value the combo starts with.
            if (_classification.Id != Guid.Empty)
                cbType.EditValue = _classification.NodeType;
            else
                _classification.NodeType = (AccountVO.NodeTypes)cbType.EditValue;
            if (_classification.Id != Guid.Empty)
                cbType.Enabled = false;
            tbCode.Text = _classification.Code;
            tbLocalName.Text = _classification.LocalName;
            tbEnglishName.Text = _classification.EnglishName;
            tbDiscount.Text = _classification.Discount;
            if (_classification.Parent != null)
                stbParent.Text = _classification.Parent.Name;
            tbNote.Text = _classification.Note;
            // The discount box and help button are hidden in the designer and shown only for the
            // two payment-way types.
            if (_classification.ClassificationType == ClassificationVO.ClassificationTypes.PDPaymentWays ||
                _classification.ClassificationType == ClassificationVO.ClassificationTypes.GenericPaymentWays)
            {
                tbDiscount.Visible = true;
                btnHelp.Visible = true;
            }
        }
        async System.Threading.Tasks.Task EndEdit()
        {
            try
            {
                _classification.Code = tbCode.Text;
                _classification.LocalName = tbLocalName.Text;
                _classification.EnglishName = tbEnglishName.Text;
                _classification.NodeType = (AccountVO.NodeTypes)cbType.EditValue;
                _classification.Note = tbNote.Text;
                _classification.Discount = tbDiscount.Text;

                // An empty parent box clears the link. A parent picked through the button is
                // already set on the record.
                if (stbParent.Text == "")
                    _classification.Parent = null;

                // Persist returns the message shown to the user. On an exception the form stays
                // open and the edits are kept.
                msg = await _fdm.Persist(_classification);
                AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                this.Close();
            }
            catch (Exception ex) { AppServer.AppCode.AppHelper.ShowException(this, ex); }
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The picker's search kind depends on the classification type; other types open
            // nothing. Because of the as cast, a pick that is not a ClassificationVO sets Parent
            // to null.
            switch (_classificationType) {
                case ClassificationVO.ClassificationTypes.GenericAccount:
                    _classification.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.GenericAccountsAll) as ClassificationVO;
                    break;
                case ClassificationVO.ClassificationTypes.GenericBudget:
                    _classification.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.genericBudgets) as ClassificationVO;
                    break;
                case ClassificationVO.ClassificationTypes.GenericCheck:
                    _classification.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.genericChecks) as ClassificationVO;
                    break;
                case ClassificationVO.ClassificationTypes.GenericCost:
                    _classification.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.genericCosts) as ClassificationVO;
                    break;
                case ClassificationVO.ClassificationTypes.GenericCurrency:
                    _classification.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.genericCurrencies) as ClassificationVO;
                    break;
                case ClassificationVO.ClassificationTypes.GenericDepartment:
                    _classification.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.genericDepartments) as ClassificationVO;
                    break;
                case ClassificationVO.ClassificationTypes.GenericPaymentWays:
                    _classification.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.genericPaymentWays) as ClassificationVO;
                    break;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Entry point for callers: pass null as classification to create a new record, or an
        /// existing one to edit it by its Id.
        /// </summary>
        public void ShowForm(ClassificationVO classification, ClassificationVO.ClassificationTypes classificationType, ClassificationVO parent=null)
        {
            _classificationType = classificationType;
            if (classification != null)
                _classificationId = classification.Id;
            _parent = parent;
            OpenForm(this, true, false, false, false, null, true, false);
        }
        #endregion

    }
}
