/*
 * Edits one maintenance module record in a tabbed form. ShowItem stores the module type, parent
 * and id. The Load handler then builds the child grid, loads or creates the record through the FDM
 * object, fills the controls, adds the import button and sizes the layout. The shared
 * _maintenanceModule is read by every handler; EndEdit copies control values back into it before
 * Persist or the Excel import hand it to the FDM. The node type decides whether the related-items
 * panel is shown, and for non-final nodes SwitchToRelatedModule picks the child module type and
 * search kind that the add button uses.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.ExcelSheet;
using AppServer.Reports;
using AppServer.Translataion;
using Data;
using Data.CommonMethods;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Reports;
using Data.VO.Store;
using DevExpress.XtraEditors.Controls;
using FDM.Maintenance;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using File = System.IO.File;

namespace MaintenanceApp.MaintenanceModules
{
    public partial class frmMaintenanceModuleItem : AppFormBase
    {
        /// <summary>
        /// Service object behind every load, save, delete, import and child-item change made by
        /// this form.
        /// </summary>
        MaintenancekindFDM _fdm = new MaintenancekindFDM();
        /// <summary>
        /// _maintenanceModule is the record under edit, shared by all handlers; _parent is used
        /// only when GetNew builds a new record.
        /// </summary>
        MaintenanceModuleVO _maintenanceModule, _parent;
        /// <summary>
        /// Guid.Empty here makes BeginEdit create a new record instead of loading one.
        /// </summary>
        Guid _maintenanceModuleId;
        /// <summary>
        /// _moduleTypeRelated is assigned only in SwitchToRelatedModule and feeds the grid panel
        /// caption.
        /// </summary>
        MaintenanceModuleVO.ModuleTypes _moduleType, _moduleTypeRelated;
        AppBaseEntity appBaseEntity;
        /// <summary>
        /// Set only when BeginEdit creates a record. It decides whether Persist closes the form or
        /// reloads it, and because the id stays empty, that reload builds another new record.
        /// </summary>
        bool isNew;
        /// <summary>
        /// Starts at 0 and holds the grid panel height captured on the non-final path of
        /// LayoutConfig, so a later switch can add that height back.
        /// </summary>
        int panelGirdHeight;
        /// <summary>
        /// Search kind the add button uses until SwitchToRelatedModule replaces it for the current
        /// module type.
        /// </summary>
        SearchKinds _maintenanceKindSub = SearchKinds.Maintenancekind_Sub1;

        #region Constractores
        public frmMaintenanceModuleItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be used instead of a plain Show so the type, parent and id are set before the Load
        /// handler reads them; Tag also carries the module type.
        /// </summary>
        public void ShowItem(MaintenanceModuleVO.ModuleTypes moduleType, MaintenanceModuleVO parent, Guid maintenanceModuleId)
        {
            this.Tag = _moduleType = moduleType;
            _parent = parent;
            _maintenanceModuleId = maintenanceModuleId;
            OpenForm(this, true, false, false, false, null, true, false);
        }

        #endregion

        /// <summary>
        /// Configure the layout form
        /// </summary>
        void LayoutConfig()
        {
            // Final nodes shrink the form by the panel height and hide the panel. Other nodes grow
            // the form by the stored height and then store the current one. Example: first load
            // non-final adds 0 and stores 415; switching to Final subtracts 415; switching back
            // adds 415.
            switch (_maintenanceModule.NodeType)
            {
                case AccountVO.NodeTypes.Final:
                    this.Height -= gpanelGird.Height;
                    gpanelGird.Visible = false;
                    break;
                default:
                    this.Height += panelGirdHeight;
                    gpanelGird.Visible = true;
                    panelGirdHeight = gpanelGird.Height;
                    SwitchToRelatedModule();
                    // Built after SwitchToRelatedModule so the related type is already set; for
                    // the Item type no case matches and the field keeps its previous value.
                    gpanelGird.Text = HelperName.Related + " : " + DataHelper.GetDescriptionResource(_moduleTypeRelated) + " ";
                    break;
            }
        }

        #region events

        #region Form  		

        /// <summary>
        /// The grid columns must exist before BeginEdit binds the data source. LayoutConfig runs
        /// last because it reads the NodeType of the loaded record.
        /// </summary>
        private async void frmItem_Load(object sender, EventArgs e)
        {
            try
            {
                CreateGrid();

                await BeginEdit();

                tsItems();
                LayoutConfig();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Adds three read-only columns bound to nested paths under MaintenanceModuleItem. The
        /// counter i gives them visible positions 0, 1 and 2.
        /// </summary>
        void CreateGrid()
        {
            byte i = 0;
            var cmdMinus = new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = i++,
                Name = "Code",
                FieldName = "MaintenanceModuleItem.Code",
                Caption = HelperName.Code,
            };
            cmdMinus.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            cmdMinus.OptionsColumn.AllowEdit = false;
            gvModuleItems.Columns.Add(cmdMinus);

            cmdMinus = new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = i++,
                Name = "Name",
                FieldName = "MaintenanceModuleItem.Name",
                Caption = HelperName.Name,
            };
            cmdMinus.OptionsColumn.AllowEdit = false;
            gvModuleItems.Columns.Add(cmdMinus);

            cmdMinus = new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = i++,
                Name = "Note",
                FieldName = "MaintenanceModuleItem.Note",
                Caption = HelperName.Note,
            };
            cmdMinus.OptionsColumn.AllowEdit = false;
            gvModuleItems.Columns.Add(cmdMinus);

            // Shows a filter row above the child items for searching.
            gvModuleItems.OptionsView.ShowAutoFilterRow = true;
        }

        void tsItems()
        {
            // Adds the import button that the btnImport case of the toolstrip handler responds to.
            tsAccountItem.AddToolStripImport();
        }

        async Task BeginEdit()
        {
            try
            {
                if (_maintenanceModuleId != Guid.Empty)
                    _maintenanceModule = await _fdm.GetMaintenanceModuleById(_maintenanceModuleId);
                else
                {
                    _maintenanceModule = await _fdm.GetNew(_moduleType, _parent);
                    isNew = true;
                }

                // The type combo lists every NodeTypes value and starts on the record's node type.
                cbType.DataSourceEnum(typeof(AccountVO.NodeTypes));
                cbType.EditValue = _maintenanceModule.NodeType;
                // Once the record carries an Id its node type is locked, so only unsaved records
                // can switch between final and non-final.
                if (_maintenanceModule.Id != Guid.Empty)
                {
                    cbType.Enabled = false;
                }

                tbCode.Text = _maintenanceModule.Code.ToString();
                tbEnglishName.Text = _maintenanceModule.EnglishName;
                tbLocalName.Text = _maintenanceModule.LocalName;
                tbNote.Text = _maintenanceModule.Note;
                tbDescription.Text = _maintenanceModule.Description;
                tbRemark.Text = _maintenanceModule.Remark;
                stbParent.Text = _maintenanceModule.Parent?.Name;
                stbColor.Text = _maintenanceModule.ItemColor?.Name;
                stbSize.Text = _maintenanceModule.ItemSize?.Name;
                stbMaintenanceModel.Text = _maintenanceModule.MaintenanceModel?.Name;
                tbSpecialNumber.Text = _maintenanceModule.SpecialNumber;
                tbSerialNumber.Text = _maintenanceModule.SerialNumber;
                // A year before 1999 is treated as an unset date, for example DateTime.MinValue
                // (year 1); both dates then become the current time.
                if (_maintenanceModule.StartDate.Year < 1999)
                {
                    _maintenanceModule.StartDate = DateTime.Now;
                    _maintenanceModule.EndDate = DateTime.Now;
                }
                dtStartDate.DateTime = _maintenanceModule.StartDate;
                dtEndDate.DateTime = _maintenanceModule.EndDate;
                // Stored photo bytes are decoded into the picture editor; a null photo leaves the
                // editor as it is.
                if (_maintenanceModule.Photo != null)
                {
                    MemoryStream ms = new MemoryStream(_maintenanceModule.Photo);
                    pictureEdit.Image = System.Drawing.Image.FromStream(ms);
                }

                // The grid is bound directly to the record's ModuleItems list, so the add and
                // delete handlers only need RefreshData after changing it.
                gcModuleItems.DataSource = _maintenanceModule.ModuleItems;
                gvModuleItems.RefreshData();

                // Caption reads as module type description, then code and name, for example "Group
                // / 12 :  Pumps".
                this.Text = $"{DataHelper.GetDescriptionResource(_moduleType)} / " +
                    $"{_maintenanceModule.Code} :  {_maintenanceModule.Name}";
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Copies the text fields, codes and dates back into the record. Parent, color, size and
        /// model are set directly by the select handlers, so here they are only cleared when their
        /// editor text is empty. Photo is kept current by pictureEdit_EditValueChanged.
        /// </summary>
        void EndEdit()
        {
            try
            {
                // A null or non-enum value leaves NodeType unchanged.
                if (cbType.EditValue is AccountVO.NodeTypes nodeType)
                    _maintenanceModule.NodeType = nodeType;
                _maintenanceModule.Code = tbCode.Text;
                _maintenanceModule.EnglishName = tbEnglishName.Text;
                _maintenanceModule.LocalName = tbLocalName.Text;
                _maintenanceModule.Note = tbNote.Text;
                _maintenanceModule.Description = tbDescription.Text;
                _maintenanceModule.Remark = tbRemark.Text;
                _maintenanceModule.SpecialNumber = tbSpecialNumber.Text;
                _maintenanceModule.SerialNumber = tbSerialNumber.Text;
                _maintenanceModule.StartDate = dtStartDate.DateTime;
                _maintenanceModule.EndDate = dtEndDate.DateTime;

                if (string.IsNullOrEmpty(stbParent.Text))
                {
                    _maintenanceModule.Parent = null;
                }
                if (string.IsNullOrEmpty(stbColor.Text))
                {
                    _maintenanceModule.ItemColor = null;
                }
                if (string.IsNullOrEmpty(stbSize.Text))
                {
                    _maintenanceModule.ItemSize = null;
                }
                if (string.IsNullOrEmpty(stbMaintenanceModel.Text))
                {
                    _maintenanceModule.MaintenanceModel = null;
                }

            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so Persist and the import still go on with
                // whatever was copied before the failure.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Existing records close the form after saving; new records are reloaded through
        /// BeginEdit, which creates a fresh blank record.
        /// </summary>
        async Task Persist()
        {
            string msg = "";
            try
            {
                EndEdit();

                msg = await _fdm.Persist(_maintenanceModule);
                AppHelper.ShowMessage(this, msg);

                if (!isNew)
                {
                    this.Close();
                }
                else
                    await BeginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region toolstrip
        async void tsItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by the clicked item's Name; names not listed fall to the default case
            // and do nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    await Persist();
                    break;

                case "btnDelete":
                    // Nothing to delete before BeginEdit has produced a record. Delete sends the
                    // record as last loaded or edited, without calling EndEdit.
                    if (_maintenanceModule == null)
                        return;
                    try
                    {
                        string msg = await _fdm.Delete(_maintenanceModule);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // Print only hands the record to the inherited currentObj field.
                    currentObj = _maintenanceModule;
                    break;

                case "btnImport":
                    try
                    {
                        // The Excel data is read first, then EndEdit puts the on-screen edits into
                        // the record before the import. The form closes after a successful import.
                        var dt = new ExcelHelper().OpenExcelFile(true);
                        EndEdit();
                        string msg = _fdm.ImportFromExcel(_maintenanceModule, dt);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (System.Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnFirst":
                case "btnPrevious":
                default:
                    break;
            }
        }
        #endregion

        #region main controls
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            GetMaintenanceModule_Parent(stbParent);
        }

        /// <summary>
        /// Also wired to the Leave events of tbDescription and tbRemark, so leaving those fields
        /// also refreshes the English name from the local name. The current English text is passed
        /// as the second argument.
        /// </summary>
        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }

        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            // Mirror of tbLocalName_Leave: the English name is translated into the local name, and
            // the current local text is passed along.
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }
        /// <summary>
        /// Steps one level down the chain Group, SubGroup, MaintenanceModel, OperationArea, Item,
        /// choosing the child type and its search kind. Only SubGroup reveals the element info tab,
        /// and Item has no case, so its earlier values remain.
        /// </summary>
        void SwitchToRelatedModule()
        {
            switch (_moduleType)
            {
                case MaintenanceModuleVO.ModuleTypes.Group:
                    _maintenanceKindSub = SearchKinds.Maintenancekind_Sub2;
                    _moduleTypeRelated = MaintenanceModuleVO.ModuleTypes.SubGroup;
                    break;

                case MaintenanceModuleVO.ModuleTypes.SubGroup:
                    _maintenanceKindSub = SearchKinds.Maintenancekind_Sub3;
                    _moduleTypeRelated = MaintenanceModuleVO.ModuleTypes.MaintenanceModel;
                    tabElementInfo.PageVisible = true;
                    break;

                case MaintenanceModuleVO.ModuleTypes.MaintenanceModel:
                    _maintenanceKindSub = SearchKinds.Maintenancekind_Sub4;
                    _moduleTypeRelated = MaintenanceModuleVO.ModuleTypes.OperationArea;
                    break;

                case MaintenanceModuleVO.ModuleTypes.OperationArea:
                    _maintenanceKindSub = SearchKinds.Maintenancekind_Sub5;
                    _moduleTypeRelated = MaintenanceModuleVO.ModuleTypes.Item;
                    break;
            }
        }

        #endregion

        #region Grid
        private void btnAddModuleItem_Click(object sender, EventArgs e)
        {
            var frm = new frmServerSelect(_maintenanceKindSub);
            frm.ShowDialog();
            // The select dialog leaves its choice in AppHelper.Obj; a null or non-module result
            // adds nothing.
            MaintenanceModuleVO moduleItem = AppHelper.Obj as MaintenanceModuleVO;
            if (moduleItem != null)
            {
                // The FDM adds the chosen module to the record's items; the grid is refreshed
                // because it is bound to that list.
                _fdm.AddNewmaintenanceModuleItem(moduleItem, ref _maintenanceModule);
                gvModuleItems.RefreshData();
            }
        }

        /// <summary>
        /// Picks the search kind one level above the current type: SubGroup uses Main2 up to Item
        /// using Main5, and Group or any other type keeps Main1. A null or non-module selection
        /// result sets Parent to null.
        /// </summary>
        void GetMaintenanceModule_Parent(WinButtonEdit winButtonEdit)
        {
            SearchKinds searchKind = SearchKinds.Maintenancekind_Main1;
            switch (_moduleType)
            {
                case MaintenanceModuleVO.ModuleTypes.SubGroup:
                    searchKind = SearchKinds.Maintenancekind_Main2;
                    break;

                case MaintenanceModuleVO.ModuleTypes.MaintenanceModel:
                    searchKind = SearchKinds.Maintenancekind_Main3;
                    break;

                case MaintenanceModuleVO.ModuleTypes.OperationArea:
                    searchKind = SearchKinds.Maintenancekind_Main4;
                    break;

                case MaintenanceModuleVO.ModuleTypes.Item:
                    searchKind = SearchKinds.Maintenancekind_Main5;
                    break;
            }

            if (winButtonEdit != null)
                _maintenanceModule.Parent = winButtonEdit.ShowEntitySelect(searchKind) as MaintenanceModuleVO;
        }

        private void btnDeleteModuleItems_Click(object sender, EventArgs e)
        {
            DeleteModuleItem();
        }

        void DeleteModuleItem()
        {
            try
            {
                // A negative handle means no data row is focused, so nothing is removed.
                if (gvModuleItems.FocusedRowHandle < 0)
                    return;

                // The focused row is cast to MaintenanceModuleItemVO and removed through the FDM,
                // which updates the bound list and returns the message shown.
                string result = _fdm.DeleteById(gvModuleItems.GetRow(gvModuleItems.FocusedRowHandle)
                      as MaintenanceModuleItemVO, ref _maintenanceModule);
                gvModuleItems.RefreshData();
                AppHelper.ShowMessage(this, result);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the image picker only while the record has no photo.
            if (_maintenanceModule.Photo == null)
                pictureEdit.LoadImage();
        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Every image change is re-encoded into bytes, keeping Photo in step with the editor
            // for EndEdit and Persist.
            _maintenanceModule.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The layout only changes on a user edit. Programmatic EditValue sets during load are
            // ignored, because LayoutConfig already runs after BeginEdit. A cleared box changes
            // nothing.
            if (cbType.ContainsFocus && cbType.EditValue is AccountVO.NodeTypes nodeType)
            {
                _maintenanceModule.NodeType = nodeType;
                LayoutConfig();
            }
        }

        private void stbMaintenanceModel_SelectClick(object sender, EventArgs e)
        {
            // The typed text goes into AppHelper.Code before the search opens. A null result
            // leaves the current model unchanged.
            AppHelper.Code = stbMaintenanceModel.Text;
            appBaseEntity = stbMaintenanceModel.ShowEntitySelect(SearchKinds.Maintenancekind_Sub4);
            if (appBaseEntity != null)
                _maintenanceModule.MaintenanceModel = (MaintenanceModuleVO)appBaseEntity;
        }

        private void stbColor_SelectClick(object sender, EventArgs e)
        {
            // Only a non-null ItemAttributeVO result replaces the color; anything else keeps the
            // old value.
            appBaseEntity = stbColor.ShowEntitySelect(SearchKinds.Color);
            if (appBaseEntity as ItemAttributeVO != null)
                _maintenanceModule.ItemColor = appBaseEntity as ItemAttributeVO;
        }

        private void stbSize_SelectClick(object sender, EventArgs e)
        {
            // Same rule as the color picker, applied to the size attribute.
            appBaseEntity = stbSize.ShowEntitySelect(SearchKinds.Size);
            if (appBaseEntity as ItemAttributeVO != null)
                _maintenanceModule.ItemSize = appBaseEntity as ItemAttributeVO;
        }
        #endregion
    }
}
