/*
 * Edits one discount record in a tabbed form. On Load the item-group tree is set up, then
 * `beginEdit` fetches the discount, or a new one when `_discountId` is empty, through
 * `DiscountFDM`, copies it into the controls and binds its item groups to the tree. Save copies
 * the controls back into `_discount`, collects the checked tree nodes and persists discount, list
 * and selection in one call. `FormShow` must set `_discountId` before the form loads, because
 * `beginEdit` uses it to choose between fetching and creating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;

using Data.VO.Commons;
using FDM.Commons;
using Data.CommonMethods;
using AppServer.AppCode;
using DevExpress.XtraEditors;
using Data.VO.Store;
using AppServer.BaseForm;
using DevExpress.XtraTreeList;
using AppServer.Commons;
using DevExpress.XtraTreeList.Nodes;



namespace AccountsProj.Common
{
    public partial class frmDiscount : AppFormBase
    {

        #region Property

        /// <summary>
        /// The record being edited; `beginEdit` replaces it, and save, print and delete all act on
        /// whatever it holds.
        /// </summary>
        DiscountVO _discount = new DiscountVO();
        IList<StoreVO> _itemGroupList;

        DiscountFDM _fdm = new DiscountFDM();

        /// <summary>
        /// Guid.Empty means a new discount; only `FormShow` sets another value.
        /// </summary>
        Guid _discountId = Guid.Empty;

        string msg = string.Empty;

       

        #endregion

        #region Constructors

        public frmDiscount()
        {
            InitializeComponent();
        }

       

        #endregion

        #region Methods

        async Task beginEdit()
        {
            // The lookup is filled from the enum before `EditValue` is assigned, so the int
            // written below matches one of its items.
            cbDiscountType.DataSourceEnum(typeof(DiscountVO.DiscountTypes));
            if (_discountId != Guid.Empty)
            {
                _discount = await _fdm.GetDiscount(_discountId);

            }
            else if (_discountId == Guid.Empty)
            {
                _discount = await _fdm.GetDiscountNew();
            }
            tbCode.Text = _discount.Code;
            tbNumber.Text = _discount.Number.ToString();
            tbLocalName.Text = _discount.LocalName;
            tbEnglishName.Text = _discount.EnglishName;
            tbAmount.Text = _discount.Amount.ToString() ;
            tbPercentage.Text = _discount.Percentage.ToString();
            cbDiscountType.EditValue = (int)_discount.DiscountType;
            cbApprovalNeeded.Checked = _discount.ApprovalNeeded;

            // Runs last because item groups are requested for the discount just loaded.
            await itemGroupRefresh();
        }

        /// <summary>
        /// Any conversion failure, such as an empty or non-numeric Number, throws before `Persist`
        /// is called; the catch shows the message and nothing is saved.
        /// </summary>
        public async Task endEdit()
        {
            try
            {
                _discount.Code = tbCode.Text;
                _discount.Number = Convert.ToInt32(tbNumber.Text);
                _discount.LocalName = tbLocalName.Text;
                _discount.EnglishName = tbEnglishName.Text;
                _discount.Amount =tbAmount.Text.ToDecimalBase();
                _discount.Percentage = tbPercentage.Text.ToDecimalBase();
                _discount.ApprovalNeeded = cbApprovalNeeded.Checked;
                _discount.DiscountType = (DiscountVO.DiscountTypes)cbDiscountType.EditValue;
                // Commits any pending in-cell edit so the bound list and the checked nodes reflect
                // it before they are read.
                tvStore.CloseEditor();
                _itemGroupList = (IList<StoreVO>)tvStore.DataSource;
                var selectedNodes = WinControlExtention.GetIdsAllCheckedNodes(tvStore);
                AppHelper.ShowMessage(await _fdm.Persist(_itemGroupList, _discount,selectedNodes));

                // A newly created discount closes the form after saving; an existing one stays
                // open.
                if (_discountId == Guid.Empty)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowMessage(ex.Message);
            }

        }



        private void layout()
        {
            // Load calls this before `beginEdit`, so the tree is configured before any data is
            // bound to it.
            ExtensionMethods.CreateItemGroupTree(ref tvStore);
        }

        async Task itemGroupRefresh()
        {
            tvStore.Nodes.Clear();
            _itemGroupList = await _fdm.GetDiscountItemGroupsBy(_discount);

            tvStore.DataSource = _itemGroupList;
            tvStore.OptionsSelection.EnableAppearanceFocusedCell = false;
            tvStore.OptionsSelection.EnableAppearanceFocusedRow = false;
        }

      

        #endregion

        #region Events

        private async void frmDiscount_Load(object sender, EventArgs e)
        {
            try
            {
                layout();
                await beginEdit();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// The id is stored before `OpenForm` so that the Load handler sees it.
        /// </summary>
        public void FormShow(Guid guid)
        {
            _discountId = guid;
            OpenForm(this);
        }
        #endregion

        private async void tsDiscount_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    await endEdit();                    
                    break;
                case "btnPrint":
                    // Print only hands the current record to the base form's `currentObj` here.
                    currentObj = _discount;
                    break;
                case "btnDelete":
                    try
                    {
                        // If delete throws, the exception is shown and the form stays open.
                        msg = await _fdm.Delete(_discount);
                        AppHelper.ShowMessage(msg);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;


            }
        }

        private void tvStore_GetStateImage(object sender, GetStateImageEventArgs e)
        {
          
        }

        private void tvStore_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // A node with no `StoreVO` record keeps its default image.
            var value = (StoreVO)tvStore.GetDataRecordByNode(e.Node);
            if (value == null) { return; }

            // Indexes refer to `imageCollection1`: Parent nodes get 2 ("barItem.png") and all
            // others get 1 ("Group.png").
            if (value.Type == StoreVO.NodeTypes.Parent) { e.NodeImageIndex = 2; } else { e.NodeImageIndex = 1; }
        }

        private void tvStore_GetStateImage_1(object sender, GetStateImageEventArgs e)
        {

        }




    }
}
