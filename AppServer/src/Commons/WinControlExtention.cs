/*
 * Extension methods that glue WinForms and DevExpress editors, tree lists and tool strips to the
 * app's entities and data layer. Selection dialogs share state through static AppHelper members:
 * the editor text goes into AppHelper.Code, and the chosen entity or entities come back from
 * AppHelper.Obj or AppHelper.ObjectList once the modal dialog closes. The store and customer tree
 * builders load images, columns and data, then hook static handlers. Those handlers pick node
 * images and copy a node's check state to all its descendants. Other helpers walk those trees, or
 * the real-estate TreeView, to collect the Guid ids that callers pass on as filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinControls;
using System.IO;
using Data;
using Data.CommonMethods;
using DevExpress.Utils;
using FDM.Commons;
using Data.VO.Store;
using Data.VO.Commons;
using FDM.RealEstate;
using Data.VO.RealEstate;
using Data.VO.Store.StockTransfer;
using FDM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using FDM.Settings;
using DevExpress.XtraPivotGrid;
using WinControls.DevExpressControls;
using Data.VO.Settings;
using Data.DAO.Store;
using Data.DAO.Settings;
using Data.VO.Accounts;
using Business;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using AppServer.AppCode;
using System.Threading.Tasks;
using Data.DAO.RealEstate;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Data.DAO.Accounts;
namespace AppServer.Commons
{
    public static partial class WinControlExtention
    {
        /// <summary>
        /// Returns null only when the date editor is empty. Otherwise it takes the year, month and
        /// day from dtDate and the hour, minute and second from dtTime, so milliseconds are
        /// dropped. For example, a date of 5 Mar and a time of 14:30:15 give 5 Mar 14:30:15.000.
        /// The time editor is read even if it is empty.
        /// </summary>
        public static DateTime? CombineDateTime_Nullable(this DevDateEdit dtDate, DevDateEdit dtTime)
        {
            if (dtDate.EditValue == null)
                return null;
            var convDateTime = new DateTime(dtDate.DateTime.Year, dtDate.DateTime.Month, dtDate.DateTime.Day,
                                            dtTime.DateTime.Hour, dtTime.DateTime.Minute, dtTime.DateTime.Second);
            return convDateTime;
        }
        /// <summary>
        /// The result is built only from the date part of dtDate and the time part of dtTime, to
        /// whole seconds. The incoming dateTime value is replaced, not merged, and the caller's
        /// variable is untouched because DateTime is passed by value.
        /// </summary>
        public static DateTime CombineDateTime(this DateTime dateTime, DevDateEdit dtDate, DevDateEdit dtTime)
        {
            dateTime = new DateTime(dtDate.DateTime.Year, dtDate.DateTime.Month, dtDate.DateTime.Day,
                                    dtTime.DateTime.Hour, dtTime.DateTime.Minute, dtTime.DateTime.Second);
            return dateTime;
        }

        public static Image ConvertToImage(this byte[] Photo)
        {
            if (Photo != null)
            {
                // The stream is left open because Image.FromStream expects its stream to stay
                // open for the image's lifetime.
                MemoryStream ms = new MemoryStream(Photo);
                {
                    return Image.FromStream(ms);
                }
            }
            // A null byte array gives a null image rather than an exception.
            return null;
        }

        /// <summary>
        /// Acts only when the current user has a branch, the entity is given and it is new (Id is
        /// Guid.Empty). Saved entities keep the branch they already have.
        /// </summary>
        public static void ShowBranch(this WinButtonEdit winButtonEdit, EntityBase entityBase)
        {
            if (AppHelper.CurrentUser.Branch != null && entityBase != null && entityBase.Id == Guid.Empty)
            {
                // For the four document kinds, the user's branch is written both to the entity and
                // to its property object so the two stay in step. Any other entity type gets no
                // assignment, but the editor text and enabled state below are still updated.
                if (entityBase is OrderVO)
                    (entityBase as OrderVO).OrderProperty.Branch = (entityBase as OrderVO).Branch = AppHelper.CurrentUser.Branch;
                else if (entityBase is InvoiceVO)
                    (entityBase as InvoiceVO).InvoiceProperty.Branch = (entityBase as InvoiceVO).Branch = AppHelper.CurrentUser.Branch;
                else if (entityBase is VoucherVO)
                    (entityBase as VoucherVO).VoucherProperty.Branch = (entityBase as VoucherVO).Branch = AppHelper.CurrentUser.Branch;
                else if (entityBase is StockTransferVO)
                    (entityBase as StockTransferVO).StockTransferProperty.Branch =
                        (entityBase as StockTransferVO).Branch = AppHelper.CurrentUser.Branch;

                // The editor shows the branch name whatever the entity type.
                winButtonEdit.Text = AppHelper.CurrentUser.Branch?.Name;

                // The enabled state comes from AppBaseEntity.Instance.UserCurrentStatic rather
                // than from AppHelper.CurrentUser, and it is written only when it differs from the
                // current value.
                if (winButtonEdit.Enabled != AppBaseEntity.Instance.UserCurrentStatic.Branch.IsBranchEnabled)
                    winButtonEdit.Enabled = AppBaseEntity.Instance.UserCurrentStatic.Branch.IsBranchEnabled;
            }
        }

        /// <summary>
        /// Any exception thrown by ToDecimalBase is swallowed and turned into zero, so bad text and
        /// a real "0" cannot be told apart by the caller.
        /// </summary>
        public static decimal ToDecimal(this string text)
        {
            try
            {
                return text.ToDecimalBase();
            }
            catch (Exception)
            {
                return decimal.Zero;
            }
        }
        /// <summary>
        /// int.TryParse gives false for null, empty, decimal text such as "12.5", or values outside
        /// the int range, and each of these returns 0.
        /// </summary>
        public static int ToInt(this string text)
        {
            int result = 0;
            if (int.TryParse(text, out result))
                return result;
            return 0;
        }

        /// <summary>
        /// This method is obsolete. Please use ShowEntitySelect<T>() with a template parameter instead.
        /// </summary>
        /// <param name="winButtonEdit"></param>
        /// <param name="kind"></param>
        /// <param name="objectId"></param>
        /// <returns></returns>
        [Obsolete(@"This method is deprecated. Use ShowEntitySelect<T>() with Template instead.")]
        public static AppBaseEntity ShowEntitySelect(this WinButtonEdit winButtonEdit, SearchKinds kind, Guid objectId = default(Guid))
        {
            // The editor text is placed in AppHelper.Code before the modal dialog opens. The
            // result is then read from AppHelper.Obj, so whatever that static holds when the
            // dialog closes becomes the answer.
            AppBaseEntity _entity = null;
            AppHelper.Code = winButtonEdit.Text;
            var f = new BaseForm.frmServerSelect(kind, objectId);
            f.ShowDialog();
            _entity = AppHelper.Obj as AppBaseEntity;
            // If AppHelper.Obj is not an AppBaseEntity, the result is null and the editor text is
            // set to null.
            winButtonEdit.Text = _entity?.Name;

            return _entity;
        }

        public static Guid ShowEntitySelectGetID<T>(this WinButtonEdit winButtonEdit, SearchKinds kind, Guid objectId = default(Guid)) where T : AppBaseEntity
        {
            // Reduces the generic selection to an id. Both a cancelled or empty selection and a
            // selected entity whose Id is itself empty give Guid.Empty.
            return winButtonEdit.ShowEntitySelect<T>(kind, objectId)?.Id ?? Guid.Empty;
        }

        public static IList<T> ShowEntityMultiSelect<T>(this WinButtonEdit winButtonEdit, SearchKinds kind, bool cleanList = false, Guid objectId = default(Guid)) where T : AppBaseEntity
        {
            // When cleanList is false, AppHelper.ObjectList is not reset, so entries left from an
            // earlier selection are returned together with the new ones.
            AppHelper.Code = winButtonEdit.Text;
            if (cleanList)
                AppHelper.ObjectList = new List<object>();
            var f = new BaseForm.frmServerSelect(kind, objectId);
            // MultiSelect is a static flag on the form class, set here after construction and
            // before ShowDialog, and this method does not reset it afterwards.
            BaseForm.frmServerSelect.MultiSelect = true;
            f.ShowDialog();

            // Each object in the shared list is cast to T. Any entry of another type makes the
            // cast throw InvalidCastException.
            var _entityList = AppHelper.ObjectList.Select(s => (T)s).ToList();
            return _entityList;
        }

        public static IList<Guid> ShowEntityMultiSelectGetIDList<T>(this WinButtonEdit winButtonEdit, SearchKinds kind, bool cleanList = false, Guid objectId = default(Guid)) where T : AppBaseEntity
        {
            var entities = winButtonEdit.ShowEntityMultiSelect<T>(kind, cleanList, objectId);
            // A null list is treated as empty, so the caller always gets a list of ids, possibly
            // with none in it.
            return (entities ?? new List<T>()).Select(s => s.Id).ToList();
        }


        /// <summary>
        /// Works like the kind-only overload but opens the dialog filtered by an HR dictionary
        /// entity kind and an account node type. The objectId parameter is not passed to the
        /// dialog.
        /// </summary>
        public static AppBaseEntity ShowEntitySelect(this WinButtonEdit winButtonEdit, SearchKinds hRDictionary,
            HRDictionaryVO.EntityKinds _entityKind, AccountVO.NodeTypes nodeType = AccountVO.NodeTypes.List, Guid objectId = default(Guid))
        {
            AppBaseEntity _entity = null;
            AppHelper.Code = winButtonEdit.Text;
            var f = new BaseForm.frmServerSelect(hRDictionary, _entityKind, nodeType);
            f.ShowDialog();
            _entity = AppHelper.Obj as AppBaseEntity;
            winButtonEdit.Text = _entity?.Name;
            return _entity;
        }

        /// <summary>
        /// The ref argument is always overwritten: it becomes the selected entity, or null if
        /// nothing usable came back. The same value is returned, so callers can use either.
        /// </summary>
        public static AppBaseEntity ShowEntitySelectWithObject(this WinButtonEdit winButtonEdit, SearchKinds kind, ref AppBaseEntity entityBase, Guid objectId = default(Guid))
        {
            AppHelper.Code = winButtonEdit.Text;
            var f = new BaseForm.frmServerSelect(kind, objectId);
            f.ShowDialog();
            var _entity = AppHelper.Obj as AppBaseEntity;
            if (_entity != null)
            {
                winButtonEdit.Text = _entity?.Name;
                entityBase = _entity;
            }
            else
            {
                // On no selection the editor is cleared to an empty string here, whereas
                // ShowEntitySelect sets its text to null.
                winButtonEdit.Text = string.Empty;
                entityBase = null;
            }
            return entityBase;
        }

        /// <summary>
        /// Looks the buttons up by key without a ContainsKey check. ToolStripItemCollection returns
        /// null for a missing key, so a tool strip without any one of these four buttons throws
        /// NullReferenceException.
        /// </summary>
        public static void HideNavigation(this ToolStrip toolStrip)
        {
            toolStrip.Items["btnFirst"].Visible = false;
            toolStrip.Items["btnPrevious"].Visible = false;
            toolStrip.Items["btnNext"].Visible = false;
            toolStrip.Items["btnLast"].Visible = false;
        }

        /// <summary>
        /// A true argument hides the matching item and false shows it, so calling with no arguments
        /// makes every listed item visible. Keys missing from the tool strip are skipped.
        /// </summary>
        public static void HideItems(this ToolStrip toolStrip,
            bool btnAdd = false, bool btnEdit = false, bool btnDelete = false, bool btnRefresh = false, bool btnPrint = false, bool btnTranslation = false)
        {
            if (toolStrip.Items.ContainsKey("btnAdd"))
                toolStrip.Items["btnAdd"].Visible = !btnAdd;
            if (toolStrip.Items.ContainsKey("btnEdit"))
                toolStrip.Items["btnEdit"].Visible = !btnEdit;
            if (toolStrip.Items.ContainsKey("btnDelete"))
                toolStrip.Items["btnDelete"].Visible = !btnDelete;
            if (toolStrip.Items.ContainsKey("btnRefresh"))
                toolStrip.Items["btnRefresh"].Visible = !btnRefresh;
            if (toolStrip.Items.ContainsKey("btnPrint"))
                toolStrip.Items["btnPrint"].Visible = !btnPrint;
            // btnPrintDefault follows the btnPrint flag, so both print buttons are always shown or
            // hidden together.
            if (toolStrip.Items.ContainsKey("btnPrintDefault"))
                toolStrip.Items["btnPrintDefault"].Visible = !btnPrint;
            if (toolStrip.Items.ContainsKey("btnTranslation"))
                toolStrip.Items["btnTranslation"].Visible = !btnTranslation;
            // The search box is tied to the btnTranslation flag, so hiding translation also hides
            // search.
            if (toolStrip.Items.ContainsKey("tbSearch"))
                toolStrip.Items["tbSearch"].Visible = !btnTranslation;

        }

        /// <summary>
        /// The DAO is asked, by the entity's type name such as "InvoiceVO", whether deleting this
        /// type needs a reason. Only when it does is the confirmation form shown.
        /// </summary>
        public static async Task ShowDeleteConfirm(this AppBaseEntity appBaseEntity)
        {
            if (appBaseEntity == null)
                return;

            if (await new EntityDeletedReasonDAO().IsEntityDeletedReason(appBaseEntity.GetType().Name))
            {
                using (BaseForm.frmAppDeleteConfirmation frmAppDeleteConfirmation = new BaseForm.frmAppDeleteConfirmation())
                {
                    frmAppDeleteConfirmation.FormShow();
                    // The reason is copied only for invoices, vouchers and orders, and only when
                    // it is non-empty. Any other case throws BEException: an empty reason, or any
                    // other entity type that needs a reason. For example, a VoucherVO whose form
                    // returns an empty reason throws instead of being deleted.
                    if (appBaseEntity is InvoiceVO invoiceVO && !string.IsNullOrEmpty(frmAppDeleteConfirmation.deletedReason))
                        invoiceVO.DeletedReason = frmAppDeleteConfirmation.deletedReason;
                    else if (appBaseEntity is VoucherVO voucherVO && !string.IsNullOrEmpty(frmAppDeleteConfirmation.deletedReason))
                        voucherVO.DeletedReason = frmAppDeleteConfirmation.deletedReason;
                    else if (appBaseEntity is OrderVO orderVO && !string.IsNullOrEmpty(frmAppDeleteConfirmation.deletedReason))
                        orderVO.DeletedReason = frmAppDeleteConfirmation.deletedReason;
                    else
                        throw new BEException("Deleted reason", BEException.MessageNumber.EmptyEntity);
                }
                    
            }
        }

        /// <summary>
        /// Maps a form name by prefix to the VO type name that the DAO understands. For example,
        /// "frmPaymentList" maps to "VoucherVO" and "frmOrderEdit" maps to "OrderVO". StartsWith is
        /// culture-sensitive here because no comparison type is given.
        /// </summary>
        public static async Task<bool> IsEntityDeletedReason(this string formName)
        {
            string entity = null;
            if (formName.StartsWith("frmInvoice"))
                entity = "InvoiceVO";
            else if (formName.StartsWith("frmEntryVoucher") ||
                     formName.StartsWith("frmPayment") ||
                     formName.StartsWith("frmReceiveVoucher"))
                entity = "VoucherVO";
            else if (formName.StartsWith("frmOrder"))
                entity = "OrderVO";

            // Unmapped form names return false without calling the DAO.
            if (entity == null)
                return false;

            // ConfigureAwait(true) resumes on the captured context, so a caller on the UI thread
            // continues on the UI thread after the DAO call.
            if (entity != null && await new EntityDeletedReasonDAO().IsEntityDeletedReason(entity).ConfigureAwait(true))
                return true;
            return false;
        }

        #region RealEstate
        /// <summary>
        /// Declared async void, so callers cannot await it; the tree is filled only after the data
        /// call finishes, and exceptions after the await are not returned to the caller. The image
        /// is loaded from the application's base directory, not from the working directory.
        /// </summary>
        public async static void RealEstate_PopulateTreeView(this TreeView tvRealEstateIndex)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "building.png");

            ImageList imgLst = new ImageList();
            imgLst.TransparentColor = Color.Transparent;
            Image img = Image.FromFile(path);
            imgLst.Images.Add(img);
            // The single loaded image gets the key "folder.png" at index 0.
            imgLst.Images.SetKeyName(0, "folder.png");
            tvRealEstateIndex.ImageList = imgLst;

            var realEstatesList = await new RealEstateFDM().GetAllForDropDownList("");

            // An "All" entry is put first in the list, with Code set to an empty string.
            // Building_GetAllSelectedChildren expands a selected node whose id is Guid.Empty to
            // every node in the tree.
            realEstatesList.Insert(0, new RealEstateVO { LocalName = "الكل", EnglishName = "All", Code = "" });
            PopulateTreeView_RealEstate(null, null, realEstatesList, tvRealEstateIndex);
        }

        /// <summary>
        /// Builds the tree depth-first. Each call keeps the items whose Parent is parentId, then
        /// recurses with each such item as the new parent. At the root parentId is null, so only
        /// items whose Parent reference is null match. Below the root, items match by Parent.Id, so
        /// separate but equal parent objects still link up. Every call scans the whole list, so n
        /// items cost about n squared comparisons.
        /// </summary>
        private static void PopulateTreeView_RealEstate(RealEstateVO parentId, TreeNode parentNode, IList<RealEstateVO> _listMain, TreeView tvRealEstateIndex)
        {
            TreeNode aNode;
            foreach (var item in _listMain.Where(item => item.Parent == parentId || (parentId != null && item.Parent != null && item.Parent.Id == parentId.Id)).ToList())
            {
                if (parentNode == null)
                {
                    // The node key is the item's Id as text, which Building_GetAllSelectedChildren
                    // parses back into a Guid. The display text is the code, four spaces, four
                    // tabs and then the name. Root nodes are added without an image index.
                    aNode = tvRealEstateIndex.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" + item.Name);
                }
                else
                {
                    // Child nodes get image index 2 for SubTotal items and index 0 otherwise.
                    if (item.NodeType == RealEstateVO.NodeTypes.SubTotal)
                    {
                        aNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" + item.Name, 2);
                    }
                    else
                    {
                        aNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" + item.Name, 0);
                    }
                }
                PopulateTreeView_RealEstate(item, aNode, _listMain, tvRealEstateIndex);
            }
        }
        #endregion

        #region Store


        /// <summary>
        /// Turns checked nodes back into their StoreVO records. Nodes with no StoreVO record, and
        /// records whose Id is Guid.Empty such as an "All" row, are dropped.
        /// </summary>
        public static IList<StoreVO> GetGroupAllCheckedNodes(this DevExpress.XtraTreeList.TreeList tvGroup)
        {
            return
                tvGroup.GetAllCheckedNodes().Select(node => tvGroup.GetDataRecordByNode(node) as StoreVO)
                       .Where(store => store != null && store.Id != Guid.Empty).ToList();
        }

        /// <summary>
        /// Makes the tree's check marks match the list exactly: a node is checked only if some
        /// group's ItemGroup.Id equals the node's "Id" value, and every other node is unchecked. A
        /// null list leaves the tree unchanged. The (Guid) unboxing throws if a node's Id value is
        /// null or not a Guid.
        /// </summary>
        public static void SetSelectedNode(this DevExpress.XtraTreeList.TreeList tvStore, IList<InvoiceItemGroupVO> InvoiceItemGroups)
        {
            if (InvoiceItemGroups == null)
                return;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tvStore.GetNodeList())
            {
                if (InvoiceItemGroups.Any(o => o.ItemGroup.Id == (Guid)node.GetValue("Id")))
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same matching as the invoice overload, but for order item groups. This overload reads
        /// the list without first testing it for null.
        /// </summary>
        public static void SetSelectedNode(this DevExpress.XtraTreeList.TreeList tvStore, IList<OrderItemGroupVO> InvoiceItemGroups)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tvStore.GetNodeList())
            {
                if (InvoiceItemGroups.Any(o => o.ItemGroup.Id == (Guid)node.GetValue("Id")))
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }
            }
        }

        /// <summary>
        /// The id chosen in the lookup edit, if any, is put first, followed by the ids of the
        /// checked nodes in order. No duplicates are removed, so a group picked in the lookup and
        /// also checked in the tree appears twice.
        /// </summary>
        public static List<Guid> GetIdsAllCheckedNodes(this DevExpress.XtraTreeList.TreeList tvGroup, WinLookUpEdit cbGroup)
        {
            var ids = new List<Guid>();
            if (cbGroup.EditValue is Guid groupId && groupId != Guid.Empty)
                ids.Add(groupId);
            var checkedNodes = tvGroup.GetAllCheckedNodes();

            // When more than 2099 nodes are checked, the result is an empty list, and the lookup's
            // id is discarded too.
            if (checkedNodes.Count > 2099)
            {
                ids.Clear();
                return ids;
            }

            for (int i = 0; i < checkedNodes.Count; i++)
            {
                ids.Add((Guid)checkedNodes[i].GetValue("Id"));
                tvGroup.GetDataRecordByNode(checkedNodes[i]);
            }

            // Guid.Empty ids are removed, so an "All" row with an empty Id never reaches the
            // caller. For example, [Empty, A, B] becomes [A, B].
            if (ids.Any(o => o == Guid.Empty))
            {
                ids = ids.Where(o => o != Guid.Empty).ToList();
            }

            return ids;
        }

        /// <summary>
        /// Same as the overload above without the lookup edit: ids of the checked nodes in order,
        /// empty above 2099 nodes, and Guid.Empty entries removed.
        /// </summary>
        public static List<Guid> GetIdsAllCheckedNodes(this DevExpress.XtraTreeList.TreeList tvGroup)
        {
            var ids = new List<Guid>();

            var checkedNodes = tvGroup.GetAllCheckedNodes();

            if (checkedNodes.Count > 2099)
            {
                ids.Clear();
                return ids;
            }

            for (int i = 0; i < checkedNodes.Count; i++)
            {
                ids.Add((Guid)checkedNodes[i].GetValue("Id"));
            }

            if (ids.Any(o => o == Guid.Empty))
            {
                ids = ids.Where(o => o != Guid.Empty).ToList();
            }

            return ids;
        }

        /// <summary>
        /// Image.FromFile with a relative path resolves against the current working directory. The
        /// four images become state-image indices 0 to 3, and TvStore_GetStateImage chooses among
        /// those indices. Columns and handlers are added on every call; the DataSource is set in
        /// the non-search branch or at the end in search mode.
        /// </summary>
        public static async Task CreateStoreTreeList(this DevExpress.XtraTreeList.TreeList tvStore, StoreVO.Kinds Kind, bool isFullView = true, bool isForSearch = false)
        {
            var imgGrouping = new ImageCollection();
            var img1 = Image.FromFile(@"images/BOFolder_32x32.png");
            imgGrouping.Images.Add(img1);

            var img2 = Image.FromFile(@"images/alignverticalright_32x32.png");
            imgGrouping.Images.Add(img2);

            var img3 = Image.FromFile(@"images/ShelfMain.png");
            imgGrouping.Images.Add(img3);

            var img4 = Image.FromFile(@"images/ShelfSub.png");
            imgGrouping.Images.Add(img4);

            tvStore.StateImageList = imgGrouping;

            // In search mode this first result is replaced below by GetForSearchCriteria, so it is
            // only bound in the other mode.
            var list = await new StoreDAO().GetMainBy("", Kind);

            // The hidden "Parent.Id" column supplies the ParentFieldName that turns the flat list
            // into a hierarchy.
            TreeListColumn col1 = new TreeListColumn();

            col1.Caption = "Parent Id";
            col1.FieldName = "Parent.Id";
            col1.Visible = false;
            tvStore.Columns.Add(col1);

            if (isForSearch)
            {
                col1 = new TreeListColumn();
                col1.Caption = "Name";
                col1.FieldName = "CodeName";
                col1.VisibleIndex = 2;
                col1.Caption = HelperName.Name;
                tvStore.Columns.Add(col1);

                // Search mode shows a combined CodeName column, adds check boxes and cascades each
                // check down to all descendants.
                list = await new StoreDAO().GetForSearchCriteria(Kind, false);
                tvStore.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
                tvStore.AfterCheckNode += TvStore_AfterCheckNode;
            }
            else
            {
                col1 = new TreeListColumn();
                col1.Caption = "Code";
                col1.FieldName = "Code";
                col1.Width = col1.MinWidth;
                col1.AppearanceCell.Options.UseTextOptions = true;
                col1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                col1.VisibleIndex = 1;
                col1.Caption = HelperName.Code;
                tvStore.Columns.Add(col1);

                col1 = new TreeListColumn();
                col1.Caption = "Name";
                col1.FieldName = "Name";
                col1.VisibleIndex = 2;
                col1.Caption = HelperName.Name;
                tvStore.Columns.Add(col1);

                tvStore.DataSource = list;


            }

            // Full view adds an ApproximateCost column, formatted with the app's fraction-digit
            // pattern.
            if (isFullView)
            {
                col1 = new TreeListColumn();
                col1.Caption = "ApproximateCost";
                col1.FieldName = "ApproximateCost";
                col1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                col1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
                col1.Format.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
                col1.VisibleIndex = 3;
                col1.Caption = HelperName.ApproximateCost;
                tvStore.Columns.Add(col1);
            }

            // With KeyFieldName "Id" and ParentFieldName "Parent.Id", each record is nested under
            // the record whose Id equals its Parent.Id.
            tvStore.ParentFieldName = "Parent.Id";
            tvStore.KeyFieldName = "Id";
            tvStore.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            tvStore.OptionsBehavior.EnableFiltering = true;
            tvStore.OptionsView.ShowAutoFilterRow = true;
            tvStore.OptionsBehavior.Editable = false;
            tvStore.GetStateImage += TvStore_GetStateImage;


            // In search mode an "All" row is inserted first and the list is bound here, after all
            // the tree options are set. Only the top level is expanded.
            if (isForSearch)
            {
                list.Insert(0, new StoreVO() { LocalName = "الكل", EnglishName = "All", Code ="" });
                tvStore.DataSource = list;
                tvStore.ExpandToLevel(0);
                tvStore.BestFitColumns();

            }
        }

        /// <summary>
        /// Chooses images by kind and node type: refrigerator stores use the shelf images (2 for
        /// SubTotal, 3 for Item) and every other kind uses 0 and 1. Other node types keep the
        /// default image. The direct StoreVO cast throws InvalidCastException if a node's record is
        /// another type.
        /// </summary>
        private static void TvStore_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
            if (tl != null)
            {
                var store = (StoreVO)tl.GetDataRecordByNode(e.Node);
                if (store == null)
                    return;

                if (store.Kind == StoreVO.Kinds.Refrigerator)
                {
                    if (store.Type == StoreVO.NodeTypes.SubTotal)
                    {
                        e.NodeImageIndex = 2;
                    }
                    else if (store.Type == StoreVO.NodeTypes.Item)
                    {
                        e.NodeImageIndex = 3;
                    }
                }
                else
                {
                    if (store.Type == StoreVO.NodeTypes.SubTotal)
                    {
                        e.NodeImageIndex = 0;
                    }
                    else if (store.Type == StoreVO.NodeTypes.Item)
                    {
                        e.NodeImageIndex = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Loads records with node type SubTotal and an empty Guid into a checkable tree with
        /// cascading checks. Columns are added only when the tree has none, so calling again does
        /// not duplicate them, but the handlers are attached again on each call.
        /// </summary>
        public static async Task CreateCustomerParentTreeList(this DevExpress.XtraTreeList.TreeList tvCustomerParent, CustomerSupplierVO.Kinds Kind,
            bool isFullView = true, bool isForSearch = false)
        {
            var imgGrouping = new ImageCollection();
            var img1 = Image.FromFile(@"images/BOFolder_32x32.png");
            imgGrouping.Images.Add(img1);

            var img2 = Image.FromFile(@"images/alignverticalright_32x32.png");
            imgGrouping.Images.Add(img2);

            tvCustomerParent.StateImageList = imgGrouping;

            var list = await new CustomerSupplierDAO().GetCustomerSuppliersBy("", Kind, CustomerSupplierVO.NodeTypes.SubTotal, Guid.Empty);

            TreeListColumn col1 = new TreeListColumn();

            col1.Caption = "Parent Id";
            col1.FieldName = "Parent.Id";
            col1.Visible = false;
            if (tvCustomerParent.Columns.Count == 0)
            {
                tvCustomerParent.Columns.Add(col1);

                col1 = new TreeListColumn();
                col1.Caption = "Code";
                col1.FieldName = "Code";
                col1.OptionsColumn.FixedWidth = true;
                col1.Width = col1.MinWidth;
                col1.AppearanceCell.Options.UseTextOptions = true;
                col1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                col1.VisibleIndex = 1;
                // Width is first set to MinWidth and then to 5; the later value wins, and
                // FixedWidth stops automatic resizing from changing it.
                col1.Width = 5;
                col1.Caption = HelperName.Code;
                tvCustomerParent.Columns.Add(col1);

                col1 = new TreeListColumn();
                col1.Caption = "Name";
                col1.FieldName = "Name";
                col1.VisibleIndex = 2;
                col1.Caption = HelperName.Name;
                tvCustomerParent.Columns.Add(col1);
            }

            tvCustomerParent.ParentFieldName = "Parent.Id";
            tvCustomerParent.KeyFieldName = "Id";
            tvCustomerParent.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            tvCustomerParent.AfterCheckNode += TvStore_AfterCheckNode;
            tvCustomerParent.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            tvCustomerParent.OptionsBehavior.EnableFiltering = true;
            tvCustomerParent.OptionsView.ShowAutoFilterRow = true;
            tvCustomerParent.OptionsBehavior.Editable = false;
            tvCustomerParent.GetStateImage += TvCustomerParent_GetStateImage;
            tvCustomerParent.DataSource = list;
            tvCustomerParent.ExpandToLevel(0);
            tvCustomerParent.BestFitColumns();
        }

        /// <summary>
        /// SubTotal nodes get image 0 and Node nodes get image 1; any other node type keeps the
        /// default image.
        /// </summary>
        private static void TvCustomerParent_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
            if (tl != null)
            {
                var customerSupplier = (CustomerSupplierVO)tl.GetDataRecordByNode(e.Node);
                if (customerSupplier == null)
                    return;

                if (customerSupplier.NodeType == CustomerSupplierVO.NodeTypes.SubTotal)
                {
                    e.NodeImageIndex = 0;
                }
                else if (customerSupplier.NodeType == CustomerSupplierVO.NodeTypes.Node)
                {
                    e.NodeImageIndex = 1;
                }
            }
        }

        /// <summary>
        /// Copies the changed node's check state to every descendant, the same as
        /// TvStore_AfterCheckNode.
        /// </summary>
        private static void TvCustomerParent_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (sender is DevExpress.XtraTreeList.TreeList)
            {
                // change child nodes
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
            }
        }

        /// <summary>
        /// Copies the new check state of a node to all of its descendants. Parent nodes are not
        /// updated.
        /// </summary>
        public static void TvStore_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (sender is DevExpress.XtraTreeList.TreeList)
            {
                // change child nodes
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
            }
        }

        /// <summary>
        /// Depth-first recursion: each child is set and then its own subtree. The same CheckState
        /// value, including an indeterminate one, is copied to every descendant.
        /// </summary>
        private static void SetCheckedChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// Needs a focused node whose record is a StoreVO, otherwise the cast or the Id access
        /// throws. The ids come out in pre-order, for example focused A with children B (which has
        /// child C) and D gives [A, B, C, D]. The focused node's own id is in the result, but the
        /// node itself is not in the tree selection.
        /// </summary>
        public static List<Guid> GetAllSelectedChildren(this DevExpress.XtraTreeList.TreeList tvStore)
        {
            var storeIds = new List<Guid>();
            var focusedStore = (StoreVO)tvStore.GetDataRecordByNode(tvStore.FocusedNode);
            tvStore.FocusedNode.Expand();
            storeIds.Add(focusedStore.Id);
            ArrayList selectedNodes = new ArrayList();
            selectChildren(tvStore.FocusedNode, selectedNodes, storeIds, tvStore);
            tvStore.Selection.Set(selectedNodes);
            return storeIds;
        }

        /// <summary>
        /// Expands each descendant as it is visited, so the whole subtree under the focused node is
        /// left open.
        /// </summary>
        static void selectChildren(DevExpress.XtraTreeList.Nodes.TreeListNode parent, ArrayList selectedNodes, List<Guid> ids, DevExpress.XtraTreeList.TreeList tvStore)
        {
            IEnumerator children = parent.Nodes.GetEnumerator();
            while (children.MoveNext())
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode child = (DevExpress.XtraTreeList.Nodes.TreeListNode)children.Current;
                selectedNodes.Add(child);
                child.Expand();
                var store = (StoreVO)tvStore.GetDataRecordByNode(child);
                ids.Add(store.Id);

                if (child.HasChildren)
                    selectChildren(child, selectedNodes, ids, tvStore);
            }
        }
        #endregion

        #region RealEstate

        /// <summary>
        /// Returns an empty list when nothing is selected. The node Name holds the Id as text, and
        /// new Guid throws FormatException if the text is not a Guid.
        /// </summary>
        public static List<Guid> Building_GetAllSelectedChildren(this TreeView tvRealEstateIndex)
        {
            var realEstateIds = new List<Guid>();
            if (tvRealEstateIndex.SelectedNode == null)
                return realEstateIds;

            var id = new Guid(tvRealEstateIndex.SelectedNode.Name);
            // The "All" node, with an empty id, expands to every real-estate id in the tree.
            if (id == Guid.Empty)
            {
                getAllNodes(ref realEstateIds, tvRealEstateIndex.Nodes);
                return realEstateIds;
            }
            realEstateIds.Add(id);

            // Only direct children are added; grandchildren of the selected node are not included.
            foreach (var item in tvRealEstateIndex.SelectedNode.Nodes)
            {
                id = new Guid(((TreeNode)item).Name);
                if(!realEstateIds.Contains(id))
                    realEstateIds.Add(id);
            }
            return realEstateIds;
        }

        /// <summary>
        /// Recurses only into nodes it has just added. A node whose id is Guid.Empty or already in
        /// the list is skipped together with its whole subtree.
        /// </summary>
        private static void getAllNodes(ref List<Guid> realEstateIds, TreeNodeCollection nodes)
        {
            foreach (TreeNode item in nodes)
            {
                var id = new Guid(item.Name);
                if (!realEstateIds.Contains(id) && id != Guid.Empty)
                {
                    realEstateIds.Add(id);
                    getAllNodes(ref realEstateIds, item.Nodes);

                } 
            }
        }
        #endregion

        #region Accounts
        /// <summary>
        /// Fills both date editors from the financial year that the lookup points at. The data
        /// source must be an IList&lt;FinancialYearVO&gt;, and First throws if no record's Id
        /// matches the EditValue. Guid.Equals(object) matches only a boxed Guid, so an EditValue of
        /// any other type finds nothing.
        /// </summary>
        public static void GetFinancialYear_Start_End(this WinLookUpEdit cbFinancialYear, ref DevDateEdit dtFrom, ref DevDateEdit dtToDate)
        {
            if (cbFinancialYear.EditValue == null || cbFinancialYear.Properties.DataSource == null)
                return;
            dtFrom.DateTime = ((IList<FinancialYearVO>)cbFinancialYear.Properties.DataSource).Where(o => o.Id.Equals(cbFinancialYear.EditValue)).First().FinancialYearStart;
            dtToDate.DateTime = ((IList<FinancialYearVO>)cbFinancialYear.Properties.DataSource).Where(o => o.Id.Equals(cbFinancialYear.EditValue)).First().FinancialYearEnd;
        }
        #endregion


        public static void GetFileFromLocalPC(this WinButtonEdit winButtonEdit)
        {
            var ofdFile = new OpenFileDialog();
            ofdFile.RestoreDirectory = true;
            ofdFile.ReadOnlyChecked = true;
            ofdFile.ShowReadOnly = true;
            ofdFile.Multiselect = false;
            // Cancelling the dialog leaves the editor unchanged. On OK, Text gets the full path
            // and Tag gets only the file name with its extension.
            if (ofdFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    winButtonEdit.Text = ofdFile.FileName;
                    winButtonEdit.Tag = ofdFile.SafeFileName;
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(winButtonEdit.FindForm(), ex);
                }
            }
        }



        #region popup
        /// <summary>
        /// Stores a fetch delegate rather than loading now. The ServerSelectFDM instance is created
        /// once here and captured, so every fetch by this editor reuses it.
        /// </summary>
        public static void DataSource<T>(this WinPopupContainerEdit pc, SearchKinds kind) where T : AppBaseEntity, new()
        {
            var fdm = new ServerSelectFDM();
            pc.OnFetchData = async () =>
            {
                return await fdm.SelectServer<T>(kind);
            };


        }

        /// <summary>
        /// this method takes popup that define client mode
        /// this event written to server directly
        /// callback the entity and set value automatic 
        /// </summary>
        /// <param name="pc"></param>
        /// <param name="kind"></param>
        public static void ServerSelect<T>(this WinPopupContainerEdit pc, SearchKinds kind) where T : AppBaseEntity, new()
        {
            // Reads the first button without checking the count, so an editor with no buttons
            // throws ArgumentOutOfRangeException. That button is removed only when it is the Combo
            // drop-down arrow.
            var popupButtonKind = pc.Properties.Buttons[0];

            if (popupButtonKind.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                pc.Properties.Buttons.Remove(popupButtonKind);

            var eb = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis,
                IsLeft = true
            };

            pc.Properties.Buttons.Add(eb);

            // Clicking the ellipsis opens the selection dialog. EditValue receives the entity
            // object itself, not its Id, and the text shows its name, or null when nothing is
            // chosen. Each call adds another handler.
            pc.ButtonClick += (s, e) =>
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
                {
                    var entity = AppHelper.ShowEntitySelect<T>(kind);
                    pc.EditValue = entity;
                    pc.Text = entity?.Name;
                }
            };

            // Cancelling every QueryPopUp means the drop-down never opens, so the ellipsis dialog
            // is the only way to choose a value.
            pc.QueryPopUp += (s, e) =>
            {
                e.Cancel = true;
            };
        }
        #endregion
    }

}
