/*
 * Saves an order-property record and maintains its grid-field list, its user list and its
 * header-control layout. Toolbar clicks are dispatched by item name. A save copies every editor
 * value onto the shared _property object, then pulls the grid-field and form-control data into it
 * before persisting through _fdm. Grid-field rows are reordered by swapping entries in the bound
 * list; ReorderSequence then renumbers SequenceOrder from 1, so refreshOrderGrid's sort reproduces
 * that order. The controls tab builds its designer only the first time it is opened.
 */
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using WinControls;
using AppServer.Commons;
using AppServer.Commons.Controls;
using Data.VO.UserAccess;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using Data.CommonMethods;

namespace AccountsProj.Orders
{
    public partial class frmOrderProperty : AppFormBase
    {
        /// <summary>
        /// Adds the entry only when no existing grid row has the same FieldId, so the first entry
        /// for a field wins and later duplicates are dropped silently.
        /// </summary>
        private void addOrderProperty(OrderPropertyGridVO orderProperty)
        {
            if (_property.OrderPropertyGrids.Where(o => o.FieldId == orderProperty.FieldId).ToList().Count == 0)
            {
                _property.OrderPropertyGrids.Add(orderProperty);
            }
        }
        private void refreshOrderGrid()
        {
            // An empty list is seeded through fillDefaultGrid before sorting, so the grid always
            // gets that fallback instead of showing no rows.
            if (_property.OrderPropertyGrids.Count == 0)
            {
                fillDefaultGrid();
            }
            // OrderBy is stable, so rows with equal SequenceOrder keep their list order; ToList
            // builds a new list, which becomes both _property's list and the grid's data source.
            _property.OrderPropertyGrids = _property.OrderPropertyGrids.OrderBy(o => o.SequenceOrder).ToList();
            gcGridFields.DataSource = _property.OrderPropertyGrids;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; names not listed fall through and do nothing.
        /// EndEdit catches its own exceptions, which matters because an async void handler has no
        /// caller to receive them.
        /// </summary>
        private async void tsOrderProperty_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string _name = e.ClickedItem.Name;
            switch (_name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                case "btnDelete":
                    // With no loaded property there is nothing to delete, so the click is ignored.
                    if (_property == null)
                    {
                        return;
                    }
                    string _message = "";
                    try
                    {
                        // The form closes only after Delete succeeds and its message is shown; on
                        // an exception the error is shown and the form stays open.
                        _message = await _fdm.Delete(_property);
                        AppHelper.ShowMessage(this, _message);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Print only records _property as currentObj here; nothing is printed in this
                    // handler.
                    currentObj = _property;
                    break;
            }
        }

        /// <summary>
        /// Copies every editor onto _property in order, then persists it. Any conversion failure,
        /// such as empty text in tbSpecialNumber giving a FormatException, jumps to the catch:
        /// nothing is persisted, but fields assigned before the failure stay changed on _property.
        /// </summary>
        private async Task EndEdit()
        {
            try
            {                
                _property.BookNumber = tbBookNumber.Text;
                _property.Code = tbCode.Text;
                _property.EnglishName = tbEnglishName.Text;
                _property.LocalName = tbLocalName.Text;
                _property.Note = tbNote.Text;
                // Convert.ToInt32 throws FormatException for non-numeric text and
                // OverflowException outside the Int32 range; both go to the catch below.
                _property.SpecialNumber = Convert.ToInt32(tbSpecialNumber.Text);
                _property.FormHeight = Convert.ToInt32(tbFormHeight.Text);
                _property.FormWidth = Convert.ToInt32(tbFormWidth.Text);
                _property.ShowCostCenterInHeader = cbShowCostCenterInHeader.Checked;
                // Builds the cost-center list from the combo, using a predicate that matches
                // entries whose CostCenter Id is in the list the combo passes in.
                _property.OrderPropertyCostCenterList =cbCostCenterMain
                     .GetModelList<OrderPropertyCostCenterVO>((x, list) => list.Contains(x.CostCenter.Id));
                _property.IsProfitCalculationAmount = cbIsProfitCalculationAmount.Checked;
                _property.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;                          
                _property.OrderType = (OrderVO.OrderTypes)cbType.EditValue;
                _property.OrderKind = (OrderVO.Kinds)cbKind.EditValue;
                _property.RequestType = (OrderPropertiesVO.RequestTypes)cbRequestType.EditValue;
                _property.CostCenterReadKind = (OrderVO.CostCenterReadKinds)cbCostCenterReadKind.EditValue;
                _property.RemoveRowKind =(InvoicePropertiesVO.RemoveRowKinds)cbRemoveRowKind.EditValue;
                _property.CostCenterCompulsory =(InvoicePropertiesVO.Compulsory)cbCostCenterCompulsory.EditValue;
                _property.NotAllowedExceedingQuantity = (CommonVO.ToggleOption)cbNotAllowedExceedingQuantity.EditValue;
                _property.AutoFollowup = cbAutoFollowup.Checked;
                // Only an empty box clears the follow-up user; otherwise the value already on
                // _property is kept as it stands.
                if (stbUserFollowup.Text.Equals(""))
                {
                    _property.UserFollowup = null;
                }
                _property.PrintAfterSave = cbPrintAfterSave.Checked;
                _property.PrintAfterSaveOnly = cbPrintAfterSaveOnly.Checked;
                _property.CloseAfterSaving = cbCloseAfterSaving.Checked;
                _property.IsDiscountInclusiveTax = cbIsDiscountInclusiveTax.Checked;
                _property.PricePolicy = (CustomerSupplierVO.PricePolicies)cbPricePolicy.EditValue;
                // With no complete type selected, CompleteType keeps its previous value instead of
                // being reset.
                if (luCompleteType.EditValue != null)
                {
                    _property.CompleteType = (OrderPropertiesVO.CompleteTypes)luCompleteType.EditValue;
                }
                _property.IsTouchScreen = cbIsTouchScreen.Checked;
                _property.IsFullScreen = cbIsFullScreen.Checked;
                _property.IsPlayingSound = cbIsPlayingSound.Checked;
                _property.IsLayoutLocked = cbIsLayoutLocked.Checked;
                _property.QuantityRound = cbQuantityRound.Checked;
                _property.ItemPriceRound =cbItemPriceRound.Checked;
                // Convert.ToInt16 accepts only -32768 to 32767; larger text, such as "40000",
                // throws OverflowException.
                _property.QuantityFraction = Convert.ToInt16(tbQuantityFraction.Text);
                _property.ItemPriceFraction = Convert.ToInt16(tbItemPriceFraction.Text);
                _property.GroupTileHeight = Convert.ToDecimal(tbGroupTileHeight.Text);
                _property.GroupTileWidth = Convert.ToDecimal(tbGroupTileWidth.Text);
                _property.ItemTileHeight = Convert.ToDecimal(tbItemTileHeight.Text);
                _property.ItemTileWidth = Convert.ToDecimal(tbItemTileWidth.Text);
                _property.IsBranchMandatory = cbIsBranchMandatory.Checked;
                _property.IsRepresentativeMandatory = cbIsRepresentativeMandatory.Checked;
                _property.IsApprovalMandatory = cbIsApprovalMandatory.Checked;
                _property.ApprovalAmount = Convert.ToDecimal(tbApprovalAmount.Text);
                // An empty picker text clears the reference; a non-empty one keeps whatever
                // stbUser_SelectClick last assigned, because the text itself is never parsed here.
                if (string.IsNullOrEmpty(stbUser.Text))
                {
                    _property.OrderUser = null;
                }
                if (string.IsNullOrEmpty(stbInvoiceProperty.Text))
                {
                    _property.InvoiceProperty = null;
                }
                _property.Store = (StoreVO)cbStoreFrom.GetSelectedEntity;
                // Grid fields and form-control data are collected after the scalar fields, so that
                // Persist receives the committed grid edits.
                endEditGrid();
                endEdit_FormControl(ref _property);
                _property.Groups = tvGroup.GetGroupAllCheckedNodes();
                _property.OrderDefaultValueList = (IList<OrderDefaultValueVO>)gcOrderDefaultValue.DataSource;
                _property.RepPasswordRequest = cbRepPasswordRequest.Checked;
                string _message = "";
                _message = await _fdm.Persist(_property);
                // After persisting, the form closes when a FormControl is attached but still has
                // an empty Id; the save message is shown after that call.
                if (_property.FormControl != null && _property.FormControl.Id == Guid.Empty)
                {
                    this.Close();
                }
                AppHelper.ShowMessage(this, _message);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Returns early whenever the designer's controlForm has an empty Id and no detail rows,
        /// whatever _property.FormControl holds. Otherwise it replaces _property.FormControl with
        /// the designer's form and copies its detail rows and header panel geometry onto _property.
        /// </summary>
        private void endEdit_FormControl(ref OrderPropertiesVO property)
        {
            if ((_property.FormControl == null && _control.controlForm.Id == Guid.Empty && _control.controlForm.ControlDetails.Count == 0) ||
                    (_control.controlForm.Id == Guid.Empty && _control.controlForm.ControlDetails.Count == 0))
            {
                return;
            }
            // Commits any cell still being edited, so the DataSource read below includes it.
            _control.gridView1.CloseEditor();
            _property.FormControl = _control.controlForm;

            _property.FormControl.ControlDetails = (IList<ControlDetailsVO>)_control.gridView1.DataSource;
            _property.IgnoreLayoutDesign = _control.cbIgnoreDesign.Checked;
            _property.HeaderHeight = _control.pControls.Height;
            _property.HeaderTop = _control.pControls.Top;
            _property.HeaderWidth = _control.pControls.Width;

        }
        private void endEditGrid()
        {
            // CloseEditor commits the active cell edit first; without it a half-typed value would
            // not be in the list taken as OrderPropertyGrids.
            gvGridFields.CloseEditor();
            _property.OrderPropertyGrids = (IList<OrderPropertyGridVO>)gvGridFields.DataSource;
        }

        private void stbAccountClient_SelectClick(object sender, EventArgs e)
        {
           // The selection result is assigned directly, so the dialog's return value always
           // replaces AccountClient.
           _property.AccountClient= (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountClient,Guid.Empty);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            rowMove(MoveDirections.up);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            rowMove(MoveDirections.down);
        }
        enum MoveDirections { up, down};
        /// <summary>
        /// Swaps the focused row with its neighbour in the bound list and moves focus with it. This
        /// assumes row handles equal list indices. Example: with focus on row 2 and moving up,
        /// list[2] gets the previous row, list[1] the current one, focus goes to 1, and
        /// ReorderSequence then rewrites SequenceOrder.
        /// </summary>
        private void rowMove(MoveDirections moveDirection)
        {
            if (moveDirection == MoveDirections.up)
            {
                // The first row cannot move up, so the call leaves the order and numbering
                // unchanged.
                if (gvGridFields.FocusedRowHandle == 0)
                {
                    return;
                }
                OrderPropertyGridVO _currentRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as OrderPropertyGridVO;
                OrderPropertyGridVO _prevRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as OrderPropertyGridVO; ;

                ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] = _prevRow;
                ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle - 1] = _currentRow;
                gvGridFields.FocusedRowHandle = gvGridFields.FocusedRowHandle - 1;
            }
            else if (moveDirection == MoveDirections.down)
            {
                // The last row cannot move down; returning here also skips ReorderSequence.
                if (gvGridFields.FocusedRowHandle == gvGridFields.RowCount - 1)
                {
                    return;
                }
                OrderPropertyGridVO _currentRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as OrderPropertyGridVO;
                OrderPropertyGridVO _nextRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as OrderPropertyGridVO; ;

                ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] = _nextRow;
                ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle + 1] = _currentRow;
                gvGridFields.FocusedRowHandle = gvGridFields.FocusedRowHandle + 1;
            }
            ReorderSequence();
        }
        /// <summary>
        /// Numbers rows by their list position, starting at 1: a three-row list gets 1, 2 and 3.
        /// RefreshData then redraws the grid with the new values.
        /// </summary>
        private void ReorderSequence()
        {
            for (int i = 0; i < gvGridFields.RowCount; i++)
            {
                ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[i].SequenceOrder = i + 1;
            }
            gvGridFields.RefreshData();
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _property.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch,Guid.Empty);
        }

        private void stbUser_SelectClick(object sender, EventArgs e)
        {
            _property.OrderUser = (sender as WinButtonEdit).ShowEntitySelect<UserVO>(SearchKinds.User,Guid.Empty);
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            _property.CostCenter = (sender as WinButtonEdit).ShowEntitySelect<CostCenterVO>(SearchKinds.CostCenter,Guid.Empty);
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            pictureEdit.LoadImage();
        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each image change is converted right away, so ImageIco always follows the picture
            // shown.
            _property.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }

        /// <summary>
        /// The selection dialog hands back its choice through AppHelper.Obj. Anything other than a
        /// UserVO ends the click, and a user whose Id is already listed is not added again.
        /// </summary>
        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.User).ShowDialog();
            if (!(AppHelper.Obj is UserVO))
            {
                return;
            }
            UserVO user = AppHelper.Obj as UserVO;
            if (!_property.PropertyUsers.Any(o=>o.UserProperty.Id==user.Id))
            {
                PropertyUserVO _propertyUser = new PropertyUserVO();
                _propertyUser.UserProperty = user;
                _propertyUser.OrderProperty = _property;
                _property.PropertyUsers.Add(_propertyUser);
                refreshGridUsers();
            }
        }

        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to remove.
            if(gvUsers.FocusedRowHandle < 0)
            {
                return;
            }
            try
            {
                // Remove matches the row object taken from the grid, and the message is shown
                // before the grid is refreshed.
                PropertyUserVO _deletePorpertyUser = (PropertyUserVO)gvUsers.GetRow(gvUsers.FocusedRowHandle);
                _property.PropertyUsers.Remove(_deletePorpertyUser);
                AppHelper.ShowMessage(this, "Deleted");
                refreshGridUsers();
            }
            catch(Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void refreshGridUsers()
        {
            // Distinct uses PropertyUserVO's equality and builds a new list, which is then rebound
            // to the grid.
            _property.PropertyUsers = _property.PropertyUsers.Distinct().ToList();
            gcUsers.DataSource = _property.PropertyUsers;
            gvUsers.RefreshData();
        }

        private void stbInvoiceProperty_SelectClick(object sender, EventArgs e)
        {
            // The search kind follows the order type: Invoice searches invoice properties, and any
            // other type searches transfer invoice properties.
            if(_property.OrderType==OrderVO.OrderTypes.Invoice)
            _property.InvoiceProperty = (sender as WinButtonEdit).ShowEntitySelect<InvoicePropertiesVO>(SearchKinds.InvoiceProperty,Guid.Empty);
            else _property.InvoiceProperty = (sender as WinButtonEdit).ShowEntitySelect<InvoicePropertiesVO>(SearchKinds.TransferInvoiceProperty, Guid.Empty);
        }

        private void tabOrderProperty_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Builds the designer only when the controls tab is shown with no child controls, so
            // later visits reuse it. A temporary frmOrder supplies the page controls and frame
            // size, and is closed once they have been passed to ControlShow.
            if (e.Page == TabControls && TabControls.Controls.Count==0)
            {
                frmOrder orderForm = new frmOrder();
                orderForm.OrderShow(Guid.Empty);
                string _controlName = HelperName.GetOrderName(_property.OrderType, _property.OrderKind);
                _control.ControlShow(ControlVO.PropertyKinds.Order, _property.IgnoreLayoutDesign,
                   _property.FormControl, orderForm.navigationPage1.Controls,_controlName, _property.Id.ToString(),
                   orderForm.navigationFrame1.Width, orderForm.navigationFrame1.Height);
                TabControls.Controls.Add(_control);
                orderForm.Close();
            }          
        }

        private void cbRequestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking Purchase forces the type to Transfer and the kind to In; other request types
            // leave both combos as they are.
            if((OrderPropertiesVO.RequestTypes)cbRequestType.EditValue==OrderPropertiesVO.RequestTypes.Purchase)
            {
                cbType.EditValue = OrderVO.OrderTypes.Transfer;
                cbKind.EditValue = OrderVO.Kinds.In;
            }
        }

        private void gvGridFields_KeyDown(object sender, KeyEventArgs e)
        {
            if (gvGridFields.FocusedColumn == null)
            {
                return;
            }
            // Ctrl+Up and Ctrl+Down swap rows the same way as rowMove, but this code does not move
            // the focus afterwards; ReorderSequence renumbers the list after each swap.
            switch (e.KeyData)
            {
                case Keys.Control | Keys.Up:
                    if(gvGridFields.FocusedRowHandle == 0)
                    {
                        return;
                    }
                    OrderPropertyGridVO _currentRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as OrderPropertyGridVO;
                    OrderPropertyGridVO _prevRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle - 1) as OrderPropertyGridVO; ;

                    ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] = _prevRow;
                    ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle - 1] = _currentRow;
                    ReorderSequence();
                    break;
                case Keys.Control | Keys.Down:
                    if (gvGridFields.FocusedRowHandle == gvGridFields.RowCount - 1)
                    {
                        return;
                    }
                    OrderPropertyGridVO _currentRow1 = gvGridFields.GetRow(gvGridFields.FocusedRowHandle) as OrderPropertyGridVO;
                    OrderPropertyGridVO _nextRow = gvGridFields.GetRow(gvGridFields.FocusedRowHandle + 1) as OrderPropertyGridVO; ;

                    ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle] = _nextRow;
                    ((IList<OrderPropertyGridVO>)gvGridFields.DataSource)[gvGridFields.FocusedRowHandle + 1] = _currentRow1;
                    ReorderSequence();
                    break;
            }
        }

        /// <summary>
        /// Renumbers after every mouse release on the grid, so any reordering done with the mouse
        /// ends with SequenceOrder matching list positions.
        /// </summary>
        private void gvGridFields_MouseUp(object sender, MouseEventArgs e)
        {
            ReorderSequence();
        }

        private async void gvOrderDefaultValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts item selection only in the item code or item name column; other keys
            // and columns are left to the grid.
            if(e.KeyData==Keys.Enter && (gvOrderDefaultValue.FocusedColumn.Name == "Item.CodeDisplay"|| gvOrderDefaultValue.FocusedColumn.Name=="Item.Name"))
            {
               await selectItem();
            }
        }
    }
}
