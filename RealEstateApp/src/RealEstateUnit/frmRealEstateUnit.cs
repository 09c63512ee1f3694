/*
 * Edits one real-estate unit record. On Load the form builds the rent-price and feature grid
 * columns, loads or creates the unit through _fdm, copies its fields into the editors, builds the
 * attachments control and adds an Import button to the toolbar. Toolbar clicks are routed through
 * winToolStripItm1_ItemClicked. The navigation buttons replace _realEstateUnit and call
 * beginEdit(true) to redisplay it, Save copies editor values back through endEditRealEstate and
 * persists the unit, and Import and Delete close the form once they succeed. _realEstateUnit is
 * the shared state: selection and picture handlers write to it at once, while text boxes reach it
 * only on Save or Import.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Data.VO.Commons;
using FDM;
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.IO;
using AppServer.Properties;
using AppServer.ExcelSheet;
using System.Data;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using AppServer.Translataion;
using Data;
using Data.VO.RealEstate;
using DevExpress.XtraBars.Navigation;
using static Data.VO.RealEstate.RealEstateUnitVO;
using Data.CommonMethods;
using Data.VO.Accounts;
using FDM.RealEstate;
using Data.VO.Store;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using Guid = System.Guid;

namespace RealEstateApp.RealEstateUnit
{
    public partial class frmRealEstateUnit : AppFormBase
    {
        #region Properties
        /// <summary>
        /// The unit being edited. It is null until beginEdit loads or creates it, and the selection
        /// and picture handlers dereference it without a check, so they depend on Load having
        /// completed.
        /// </summary>
        RealEstateUnitVO _realEstateUnit = null;

        /// <summary>
        /// All loading, navigation, saving, deleting, importing and image-to-bytes conversion for
        /// units goes through this instance.
        /// </summary>
        RealEstateUnitFDM _fdm = new RealEstateUnitFDM();
        RealEstateUnitFDM.Search _search = new RealEstateUnitFDM.Search();

        /// <summary>
        /// Holds the message returned by the last Delete, Persist or ImportFromExcel call, which is
        /// shown straight after.
        /// </summary>
        private string msg = "";
        readonly RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();
        /// <summary>
        /// Attachments control on the Links tab. It stays null until the first tabsLoading call,
        /// and beginEdit uses that null to tell whether Load has finished.
        /// </summary>
        ucLinks _ucLinks = null;
        #endregion
        public frmRealEstateUnit()
        {
            InitializeComponent();
        }
        #region FormLoad
        /// <summary>
        /// The order matters: grid columns exist before beginEdit binds data sources, and
        /// tabsLoading runs after beginEdit because it reads _realEstateUnit.Id. Being async void,
        /// this handler catches its own exceptions, since nothing above it could.
        /// </summary>
        private async void frmRealEstateUnit_Load(object sender, EventArgs e)
        {
            try
            {
                createGridRentPrice();

                createGridUnitFeatures();

                await beginEdit();

                tabsLoading();

                tsItemIndexCreateItems();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// VisibleIndex is taken from i, which starts at 1, so the five columns show in the order
        /// they are added. AllowCellMerge on the view is turned on, but only the parent-name column
        /// allows merging, so consecutive rows with the same parent show one merged parent cell.
        /// </summary>
        void createGridUnitFeatures()
        {
            int i = 1;
            gvUnitFeatures.OptionsView.AllowCellMerge = true;
            GridColumn gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            // Dotted field names bind to nested properties of each row object, here the feature's
            // parent name.
            gColumn.Name = "UnitFeature.Parent.Name";
            gColumn.FieldName = "UnitFeature.Parent.Name";
            gColumn.Caption = HelperName.Parent;
            gColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gvUnitFeatures.Columns.Add(gColumn);

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "IsSelected";
            gColumn.FieldName = "IsSelected";
            gColumn.Caption = HelperName.Select;
            gColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gvUnitFeatures.Columns.Add(gColumn);

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "UnitFeature.Name";
            gColumn.FieldName = "UnitFeature.Name";
            gColumn.Caption = HelperName.Name;
            gColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gvUnitFeatures.Columns.Add(gColumn);

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "Description";
            gColumn.FieldName = "Description";
            gColumn.Caption = HelperName.Description;
            gColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gvUnitFeatures.Columns.Add(gColumn);
            

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "Quantity";
            gColumn.FieldName = "Quantity";
            gColumn.Caption = HelperName.Quantity;
            gColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gColumn.AddDisplayFormat_HideZeroShowNegative();
            gvUnitFeatures.Columns.Add(gColumn);

        }
        #endregion

        #region tsItemCreateItems
        /// <summary>
        /// The button's Name "btnImport" is the key that winToolStripItm1_ItemClicked switches on,
        /// so the two strings must match.
        /// </summary>
        void tsItemIndexCreateItems()
        {
            ToolStripButton btnNew = new ToolStripButton()
            {
                Text = "Import",
                Name = "btnImport",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = Color.Magenta,
                Image = Resources.Copy32,
            };
            // This reads the form's own RightToLeft property, while the grid and tab captions
            // elsewhere read AppHelper.RightToLeft.
            if (RightToLeft == RightToLeft.Yes)
            {
                btnNew.Text = "استيراد";
            }
            // Insert at index 3 needs the toolbar to already hold at least three items, otherwise
            // ToolStripItemCollection.Insert throws ArgumentOutOfRangeException.
            tsRealEstateUnit.Items.Insert(3, btnNew);

        }
        #endregion
        #region createGridRentPrice
        /// <summary>
        /// Captions are set afterwards by looking the columns up by their string keys, so the
        /// strings given to each column here and in the lookups below must stay identical.
        /// </summary>
        void createGridRentPrice()
        {
            GridColumn gColumn = new GridColumn();
            int i = 1;

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "RentalKindDescription";
            gColumn.FieldName = "RentalKindDescription";
            gvRentPrice.Columns.Add(gColumn);

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "Price";
            gColumn.FieldName = "Price";
            gColumn.AddDisplayFormat_HideZeroShowNegative();
            gColumn.OptionsColumn.AllowEdit = true;
            gvRentPrice.Columns.Add(gColumn);

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "MinPrice";
            gColumn.FieldName = "MinPrice";
            gColumn.AddDisplayFormat_HideZeroShowNegative();
            gColumn.OptionsColumn.AllowEdit = true;
            gvRentPrice.Columns.Add(gColumn);

            gColumn = new GridColumn();
            gColumn.VisibleIndex = i++;
            gColumn.Name = "MaxPrice";
            gColumn.FieldName = "MaxPrice";
            gColumn.AddDisplayFormat_HideZeroShowNegative();
            gColumn.OptionsColumn.AllowEdit = true;
            gvRentPrice.Columns.Add(gColumn);


            #region setLanguage
            if (!AppHelper.RightToLeft)
            {
                gvRentPrice.Columns["RentalKindDescription"].Caption = "Rental Kind";
                gvRentPrice.Columns["Price"].Caption = "Price";
                gvRentPrice.Columns["MinPrice"].Caption = "Min Price";
                gvRentPrice.Columns["MaxPrice"].Caption = "Max Price";
            }
            else
            {
                gvRentPrice.Columns["RentalKindDescription"].Caption = "نوع الايجار";
                gvRentPrice.Columns["Price"].Caption = "السعر";
                gvRentPrice.Columns["MinPrice"].Caption = "أدنى سعر";
                gvRentPrice.Columns["MaxPrice"].Caption = "اعلى سعر";
            }
            #endregion
        }
        #endregion

        #region tabsLoading
        private void tabsLoading()
        {
            
            #region ArabicCaptions
            // Only three tabs get Arabic captions; tabFeatures keeps its designer caption in
            // either language.
            if (AppHelper.RightToLeft)
            {
                tabGeneral.Caption = "عام";
                tabLinks.Caption = "ملفات";
                tabRentPrice.Caption = "الايجار";
            }
            #endregion

            #region tabLinks
            // The attachments control is rebuilt with the Id of the unit currently shown; beginEdit
            // calls this again after navigating or saving a new unit.
            _ucLinks?.Dispose();
            _ucLinks = new ucLinks();
            // _realEstateUnit must be non-null by now. This throws if beginEdit failed to produce
            // a unit.
            _ucLinks.OwnerId = _realEstateUnit.Id;
            _ucLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            tabLinks.Controls.Add(_ucLinks);
            #endregion
        }
        #endregion

        #region beginEdit
        /// <summary>
        /// ignoreEdit is true when the caller has already set _realEstateUnit, as navigation does,
        /// or has cleared it to ask for a new unit, as endEdit does after saving one. When false,
        /// the unit is reloaded from AppHelper.Id.
        /// </summary>
        private async Task beginEdit(bool ignoreEdit = false)
        {
            try
            {

				#region get source
				// With ignoreEdit true, the fetch is skipped and whatever the caller left in
				// _realEstateUnit is kept.
				if (_realEstateUnit is not null || AppHelper.Id != Guid.Empty)
                {
                    if (!ignoreEdit)
                        _realEstateUnit = await _fdm.GetById(AppHelper.Id);
                }

                // A null here means one of three things: no Id was given, the lookup or navigation
                // returned nothing, or endEdit cleared the unit. In each case a fresh unit is
                // created, so navigating past the last number shows a blank new unit.
                if (_realEstateUnit is null)
                {
                    RealEstateVO realEstate = null;
                    // AppHelper.Obj is used as the parent only when it holds a RealEstateVO; any
                    // other value passes null to GetNewRealEstateUnit.
                    if (AppHelper.Obj is RealEstateVO)
                        realEstate = AppHelper.Obj as RealEstateVO;

                    _realEstateUnit = await _fdm.GetNewRealEstateUnit(realEstate);
                }

				#endregion

				tbLocalName.Text = _realEstateUnit.LocalName;
				tbEnglishName.Text = _realEstateUnit.EnglishName;

				tbNumber.Text = _realEstateUnit.Number.ToString();
                tbCode.Text = _realEstateUnit.Code;
                tbNote.Text = _realEstateUnit.Note;
                tbWaterMeterCode.Text = _realEstateUnit.WaterMeterCode;
                tbElectricityMeterCode.Text = _realEstateUnit.ElectricityMeterCode;
                cbStatus.DataSourceEnum(typeof(RealEstateUnitVO.Statuses));
                cbStatus.EditValue = _realEstateUnit.Status;

                tbPeopleAllowed.Text = _realEstateUnit.PeopleAllowed.ToString();


                stbParent.Text = _realEstateUnit.RealEstate?.Name;
                stbCostCenter.Text = _realEstateUnit.CostCenter?.Name;
                stbUnitType.Text = _realEstateUnit.UnitType?.Name;
                stbClassification.Text = _realEstateUnit.Classification?.Name;

                if(_realEstateUnit.Photo!=null)
                {
                    // The stream is left open on purpose: Image.FromStream needs its source stream
                    // to stay open for as long as the image is in use.
                    MemoryStream mem = new MemoryStream(_realEstateUnit.Photo);
                    pictureEdit1.Image = Image.FromStream(mem);
                }
                else
                {
                    // The old image is detached from the editor before it is disposed, so the
                    // editor never holds a disposed image.
                    Image oldImage = pictureEdit1.Image;
                    pictureEdit1.Image = null;
                    oldImage?.Dispose();
                }

                // Once the unit has a cost center, the checkbox for creating one is locked. This
                // method never sets Enabled back to true.
                if (_realEstateUnit.CostCenter != null)
                {
                    cbCreateCostCenter.Enabled= false;
                }
                cbCreateCostCenter.Checked = _realEstateUnit.CreateCostCenter;

                #region Text
                Text = _realEstateUnit.Name;
                #endregion

                #region RentPrice
                // Both grids are bound straight to the unit's own collections, so edits made in
                // cells change those lists directly. endEditRealEstate does not copy them back.
                gcRentPrice.DataSource = _realEstateUnit.RentPrices;
                #endregion

                #region UnitFeatures
                gcUnitFeatures.DataSource = _realEstateUnit.UnitFeatures;
                GridHelper.ReportSetting(gvUnitFeatures, true, true);
                #endregion

                // On the first call, from Load, _ucLinks is still null, so Load calls tabsLoading
                // itself right afterwards.
                if (_ucLinks != null)
                    tabsLoading();


            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The as cast means any result that is not a RealEstateVO, null included, clears the
            // parent.
            _realEstateUnit.RealEstate = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.RealEstate) as RealEstateVO;
        }

        #region tsItemClicked
        /// <summary>
        /// Items are identified by Name. Clicks on any name not listed below do nothing.
        /// </summary>
        private async void winToolStripItm1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem m = e.ClickedItem;
            switch (m.Name)
            {
                case "btnExit":
                    {
                        Close();
                        break;
                    }
                case "btnSave":
                    {
                        await endEdit();
                        break;
                    }
                case "btnDelete":
                    {
                        if (_realEstateUnit == null)
                            return;

                        try
                        {
                            msg = await _fdm.Delete(_realEstateUnit);
                            AppHelper.ShowMessage(this, msg);
                            // The form closes only after a successful delete; on an exception it
                            // stays open on the same unit.
                            Close();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                        break;
                    }
                case "btnPrint":
                    {
                        // Print only hands the unit to the base form's currentObj; this handler
                        // does nothing more with it.
                        currentObj = _realEstateUnit;
                        break;
                    }
                case "btnFirst":
                    {
                        _realEstateUnit = await _fdm.GetFirstRealEstateUnit();
                        await beginEdit(true);
                        break;
                    }
                case "btnNext":
                    {
                        if (_realEstateUnit == null)
                            return;

                        // Navigation is by Number arithmetic. For example, from Number 7 Next asks
                        // for 8, and Previous asks for 6. If no unit is returned, beginEdit(true)
                        // falls back to a new unit.
                        _realEstateUnit = await _fdm.GetRealEstateUnitByNumber(_realEstateUnit.Number + 1);
                        await beginEdit(true);
                        break;
                    }
                case "btnPrevious":
                    {
                        if (_realEstateUnit == null)
                            return;

                        _realEstateUnit = await _fdm.GetRealEstateUnitByNumber(_realEstateUnit.Number - 1);
                        await beginEdit(true);
                        break;
                    }
                case "btnLast":
                    {
                        _realEstateUnit = await _fdm.GetLastRealEstateUnit();
                        await beginEdit(true);
                        break;
                    }
                case "btnImport":
                    {
                        try
                        {
                            DataTable excelTable = new ExcelHelper().OpenExcelFile(true);
                            // Editor values are copied into the unit first, so the import receives
                            // the current unsaved edits. A conversion failure there skips the
                            // import entirely.
                            endEditRealEstate();
                            msg = await _fdm.ImportFromExcel(_realEstateUnit, excelTable);
                            AppHelper.ShowMessage(this, msg);
                            Close();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                        break;
                    }
            }


        }
        #endregion


        #region endEdit
        private async Task endEdit()
        {
            try
            {
                // isNew is captured before Persist, so it reflects the unit as it stood when Save
                // was pressed.
                bool isNew = _realEstateUnit.Id == Guid.Empty ? true : false;
                endEditRealEstate();
                msg = await _fdm.Persist(_realEstateUnit);
                AppHelper.ShowMessage(this, msg);
                if (isNew)
                {
                    // Clearing the unit before beginEdit(true) skips the fetch and forces
                    // GetNewRealEstateUnit, leaving the form blank for the next entry. A saved
                    // existing unit stays on screen.
                    _realEstateUnit = null;
                    await beginEdit(true);
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
		/// <summary>
		/// Any exception here propagates to the caller's catch, which is endEdit or the Import
		/// case, so nothing is persisted.
		/// </summary>
		private void endEditRealEstate()
		{
			_realEstateUnit.LocalName = tbLocalName.Text;
			_realEstateUnit.EnglishName = tbEnglishName.Text;

			// Convert.ToInt16 throws FormatException on empty text and OverflowException above
			// 32767.
			_realEstateUnit.Number = Convert.ToInt16(tbNumber.Text);
            _realEstateUnit.Code = tbCode.Text;
            _realEstateUnit.Note = tbNote.Text;
            _realEstateUnit.WaterMeterCode = tbWaterMeterCode.Text;
            _realEstateUnit.ElectricityMeterCode = tbElectricityMeterCode.Text;
            // Unboxing EditValue into the enum throws if the status was cleared with the editor's
            // Delete button and is null.
            _realEstateUnit.Status = (RealEstateUnitVO.Statuses)cbStatus.EditValue;
            _realEstateUnit.CreateCostCenter = cbCreateCostCenter.Checked;

            // Byte range applies: for example, "300" throws OverflowException because the maximum
            // is 255, and empty text throws FormatException.
            _realEstateUnit.PeopleAllowed = Convert.ToByte(tbPeopleAllowed.Text);

            // Commits any cell still being edited in the features grid into its bound row; without
            // this, the value typed last would not be saved.
            gvUnitFeatures.CloseEditor();

            // The selection handlers set the object reference, and the text is the only way to
            // clear it. Empty text nulls the reference, while non-empty text keeps whatever object
            // was selected last.
            if (string.IsNullOrEmpty(stbClassification.Text))
            {
                _realEstateUnit.Classification = null;
            }


            endEditSelections();

        }
        /// <summary>
        /// Applies the same empty-text-means-cleared rule to the parent, cost center and unit type.
        /// </summary>
        private void endEditSelections()
        {
            if (string.IsNullOrEmpty(stbParent.Text))
            {
                _realEstateUnit.RealEstate = null;
            }
            if (string.IsNullOrEmpty(stbCostCenter.Text))
            {
                _realEstateUnit.CostCenter = null;
            }
            if (string.IsNullOrEmpty(stbUnitType.Text))
            {
                _realEstateUnit.UnitType = null;
            }
        }
        #endregion
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // The load dialog opens only when no photo is stored; once Photo has bytes,
            // double-clicking does nothing.
            if (_realEstateUnit.Photo == null)
            {
                pictureEdit1.LoadImage();
            }
        }

        private void pictureEdit1_ImageChanged(object sender, EventArgs e)
        {
            // Every image change is re-encoded into Photo, so the bytes follow whatever the editor
            // currently shows.
            _realEstateUnit.Photo = _fdm.ConvertImageToArray(pictureEdit1.Image);
        }

        private void stbUnitType_SelectClick(object sender, EventArgs e)
        {
            // The as cast sets UnitType to null for any result that is not a RealEstateTemplateVO.
            _realEstateUnit.UnitType = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.RealEstateTemplate) as RealEstateTemplateVO;
        }
        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // Unlike the other selectors, this one goes through the shared AppHelper. Code is
            // seeded with the current text before the modal dialog opens, and the choice is read
            // from AppHelper.Obj after ShowDialog returns.
            AppHelper.Code = stbCostCenter.Text;
            new frmServerSelect(SearchKinds.CostCenter).ShowDialog();
            _realEstateUnit.CostCenter = AppHelper.Obj as CostCenterVO;
            // The text is refreshed here explicitly, so a null result also blanks the box.
            stbCostCenter.Text = _realEstateUnit.CostCenter?.Name;
        }

       

        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // The current English text is passed along with the local name when the English name
            // is recomputed.
            tbEnglishName.Text = tbLocalName.Text.TranslateToEnglish(tbEnglishName.Text);

        }

        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            // Also wired to tbWaterMeterCode's Leave event, so leaving either box recomputes the
            // local name from the English name.
            tbLocalName.Text= tbEnglishName.Text.TranslateToArabic(tbLocalName.Text);
        }

        private void stbClassification_SelectClick(object sender, EventArgs e)
        {
            // The as cast sets Classification to null for any result that is not a
            // ClassificationVO.
            _realEstateUnit.Classification = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Classification) as ClassificationVO;
        }

        private void gvRentPrice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
           
            if (e.Column.FieldName == "Price")
            {
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    _ = e.Value;
                }
            }
        }

        private void gvRentPrice_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
           
        }

        private void gvRentPrice_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }
    }
}
