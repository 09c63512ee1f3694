/*
 * A WinForms user control that edits two things loaded through the same ItemFDM: an ordered list
 * of ItemQRVO fields shown in a grid, and three QR pattern values from ItemSettingVO shown in text
 * boxes. On Load, it builds the grid columns, copies the settings into the text boxes, then
 * fetches the field list and binds it. Up and Down swap neighbouring entries in the bound list
 * itself. Save writes the text boxes back into the settings object held since Load and persists
 * it, then persists the field list.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.Commons;
using Data.CommonMethods;
using Data.VO.Settings;
using Data.VO.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Settings.Store
{
    public class ucItemQR : UserControl
    {
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gcQR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQR;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private Button btnSave;
        private WinControls.TempWinTextBox tbSequenceOrder;
        private WinControls.TempWinTextBox tbDigitsCount;
        private WinControls.TempWinTextBox tbStartReadingFrom;
        private DevExpress.XtraEditors.GroupControl gQRFixedItemCodePattern;

        /// <summary>
        /// Becomes the very list the grid is bound to, so row moves and IsShow edits made in the
        /// grid land here, and Save persists them.
        /// </summary>
        IList<ItemQRVO> _itemQAVOs = new List<ItemQRVO>();
        FDM.Store.ItemFDM _fdm = new FDM.Store.ItemFDM();
        /// <summary>
        /// Replaced by the loaded settings in beginEditQRItem. endEditQRItem then writes into that
        /// same instance, so any setting this control does not show keeps its loaded value when
        /// persisted.
        /// </summary>
        ItemSettingVO _itemSetting = new ItemSettingVO();
        public ucItemQR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions from either load step are caught and shown here, because in an async void
        /// handler they would otherwise escape to the message loop.
        /// </summary>
        private async void ucItemQR_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns must exist before DataSource is set, because the grid only generates its
                // own columns when none are present.
                createGrid();
                await beginEditQRItem();
                _itemQAVOs = await _fdm.GetItemQR();
                gcQR.DataSource = _itemQAVOs;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }
        /// <summary>
        /// The two numeric settings are shown through ToString, while QRStartReadingFrom is already
        /// text and is copied as is.
        /// </summary>
        async Task beginEditQRItem()
        {
            _itemSetting = await _fdm.GetItemSetting();

            tbDigitsCount.Text = _itemSetting.QRDigitsCount.ToString();
            tbSequenceOrder.Text = _itemSetting.QRSequenceOrder.ToString();
            tbStartReadingFrom.Text = _itemSetting.QRStartReadingFrom;
        }
        /// <summary>
        /// Only IsShow can be edited in the grid. Name and SequenceOrder are read-only, and FieldId
        /// stays hidden.
        /// </summary>
        void createGrid()
        {
            // VisibleIndex counts up from 1, so the columns appear in the order they are added
            // here.
            byte i = 1;
            gvQR.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = i++,
                Name = "FieldId",
                FieldName = "FieldId",
                Visible = false,
            });
            gvQR.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = i++,
                Name = "Name",
                FieldName = "Name",
                Caption = HelperName.Name,
                OptionsColumn = { AllowEdit = false }
            });
            gvQR.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = i++,
                Name = "IsShow",
                FieldName = "IsShow",
                Caption = HelperName.Show,
            });
            gvQR.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = i++,
                Name = "SequenceOrder",
                FieldName = "SequenceOrder",
                OptionsColumn = { AllowEdit = false },
                Caption = HelperName.Number,
            });
            // The view as a whole must be editable for the IsShow column to accept edits. The
            // per-column AllowEdit = false settings then lock Name and SequenceOrder.
            gvQR.OptionsBehavior.Editable = true;
            gvQR.OptionsView.ShowAutoFilterRow = false;
            gvQR.OptionsView.ShowGroupPanel = false;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = gvQR;
            gv.GridControl.Focus();
            // The row handle is used as the list index, so this relies on the grid rows staying in
            // list order.
            int fIndex = gv.FocusedRowHandle;
            int tIndex = fIndex - 1;
            // Does nothing on the first row, or when the handle is negative because no data row is
            // focused.
            if (fIndex <= 0) return;
            // This is the same list as _itemQAVOs, so the swap changes what Save persists.
            IList<ItemQRVO> items = (IList<ItemQRVO>)gvQR.DataSource;
            ItemQRVO from = items[fIndex];
            ItemQRVO to = items[tIndex];
            items[tIndex] = from;
            items[fIndex] = to;
            // RefreshData redraws the rows from the swapped list. For example, with row 2 focused,
            // tIndex is 1, so items[1] and items[2] trade places and focus moves to row 1.
            gvQR.RefreshData();
            gvQR.CloseEditor();
            // Focus follows the moved item so repeated clicks keep moving it.
            gv.FocusedRowHandle = tIndex;
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = gvQR;
            gv.GridControl.Focus();
            int fIndex = gv.FocusedRowHandle;
            int tIndex = fIndex + 1;
            IList<ItemQRVO> items = (IList<ItemQRVO>)gvQR.DataSource;
            // Does nothing on the last row, or when no data row is focused.
            if (fIndex < 0 || tIndex >= items.Count) return;
            ItemQRVO from = items[fIndex];
            ItemQRVO to = items[tIndex];
            items[tIndex] = from;
            items[fIndex] = to;
            gvQR.RefreshData();
            gvQR.CloseEditor();
            gv.FocusedRowHandle = tIndex;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The pattern settings are saved first. Only the item list's save message is shown.
                await endEditQRItem();

                // Reached only if the settings save finished without throwing. If it threw, the
                // list is not saved and the exception is shown by the catch below.
                string saveMsg = await _fdm.Persist(_itemQAVOs);
                AppHelper.ShowMessage(this.FindForm(), saveMsg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        async Task endEditQRItem()
        {
            // The text boxes are read only here, so edits in them have no effect until Save runs.
            _itemSetting.QRDigitsCount = tbDigitsCount.Text.ToInt();
            _itemSetting.QRSequenceOrder = tbSequenceOrder.Text.ToInt();
            _itemSetting.QRStartReadingFrom = tbStartReadingFrom.Text;
            await _fdm.Persist(_itemSetting);
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the container. The base call then disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid and the group box are anchored so they stretch with the control. The Save
        /// button stays pinned to the top right. Load is hooked to ucItemQR_Load here, so grid
        /// setup and data loading start only when the control is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucItemQR));
            this.gcQR = new DevExpress.XtraGrid.GridControl();
            this.gvQR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbSequenceOrder = new WinControls.TempWinTextBox(this.components);
            this.tbDigitsCount = new WinControls.TempWinTextBox(this.components);
            this.tbStartReadingFrom = new WinControls.TempWinTextBox(this.components);
            this.gQRFixedItemCodePattern = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSequenceOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDigitsCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStartReadingFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gQRFixedItemCodePattern)).BeginInit();
            this.gQRFixedItemCodePattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcQR
            // 
            this.gcQR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcQR.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcQR.Location = new System.Drawing.Point(4, 119);
            this.gcQR.MainView = this.gvQR;
            this.gcQR.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcQR.Name = "gcQR";
            this.gcQR.Size = new System.Drawing.Size(832, 217);
            this.gcQR.TabIndex = 0;
            this.gcQR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQR});
            // 
            // gvQR
            // 
            this.gvQR.DetailHeight = 404;
            this.gvQR.GridControl = this.gcQR;
            this.gvQR.Name = "gvQR";
            this.gvQR.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvQR.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvQR.OptionsView.ShowGroupPanel = false;
            // 
            // btnUp
            // 
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUp.ImageOptions.SvgImage")));
            this.btnUp.Location = new System.Drawing.Point(4, 5);
            this.btnUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(30, 38);
            this.btnUp.TabIndex = 1;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDown.ImageOptions.SvgImage")));
            this.btnDown.Location = new System.Drawing.Point(41, 5);
            this.btnDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(30, 38);
            this.btnDown.TabIndex = 1;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImage = Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(785, 5);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(44, 39);
            this.btnSave.TabIndex = 151;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbSequenceOrder
            // 
            this.tbSequenceOrder.DecmailRound = 0;
            this.tbSequenceOrder.DelayedTextChangedTimeout = 0;
            this.tbSequenceOrder.IsDecmailRound = false;
            this.tbSequenceOrder.Label = "Sequence";
            this.tbSequenceOrder.LabelArabic = "تسلسل";
            this.tbSequenceOrder.Location = new System.Drawing.Point(62, 27);
            this.tbSequenceOrder.Margin = new System.Windows.Forms.Padding(4);
            this.tbSequenceOrder.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbSequenceOrder.Name = "tbSequenceOrder";
            this.tbSequenceOrder.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSequenceOrder.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSequenceOrder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSequenceOrder.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSequenceOrder.Size = new System.Drawing.Size(102, 20);
            this.tbSequenceOrder.TabIndex = 152;
            // 
            // tbDigitsCount
            // 
            this.tbDigitsCount.DecmailRound = 0;
            this.tbDigitsCount.DelayedTextChangedTimeout = 0;
            this.tbDigitsCount.IsDecmailRound = false;
            this.tbDigitsCount.Label = "Digits Count";
            this.tbDigitsCount.LabelArabic = "عدد الأرقام";
            this.tbDigitsCount.Location = new System.Drawing.Point(327, 27);
            this.tbDigitsCount.Margin = new System.Windows.Forms.Padding(4);
            this.tbDigitsCount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbDigitsCount.Name = "tbDigitsCount";
            this.tbDigitsCount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDigitsCount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDigitsCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDigitsCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbDigitsCount.Size = new System.Drawing.Size(102, 20);
            this.tbDigitsCount.TabIndex = 152;
            // 
            // tbStartReadingFrom
            // 
            this.tbStartReadingFrom.DecmailRound = 0;
            this.tbStartReadingFrom.DelayedTextChangedTimeout = 0;
            this.tbStartReadingFrom.IsDecmailRound = false;
            this.tbStartReadingFrom.Label = "Start From";
            this.tbStartReadingFrom.LabelArabic = "ابدأ من";
            this.tbStartReadingFrom.Location = new System.Drawing.Point(599, 27);
            this.tbStartReadingFrom.Margin = new System.Windows.Forms.Padding(4);
            this.tbStartReadingFrom.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbStartReadingFrom.Name = "tbStartReadingFrom";
            this.tbStartReadingFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbStartReadingFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.tbStartReadingFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbStartReadingFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbStartReadingFrom.Size = new System.Drawing.Size(102, 20);
            this.tbStartReadingFrom.TabIndex = 152;
            // 
            // gQRFixedItemCodePattern
            // 
            this.gQRFixedItemCodePattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gQRFixedItemCodePattern.Controls.Add(this.tbSequenceOrder);
            this.gQRFixedItemCodePattern.Controls.Add(this.tbStartReadingFrom);
            this.gQRFixedItemCodePattern.Controls.Add(this.tbDigitsCount);
            this.gQRFixedItemCodePattern.Location = new System.Drawing.Point(4, 49);
            this.gQRFixedItemCodePattern.Name = "gQRFixedItemCodePattern";
            this.gQRFixedItemCodePattern.Size = new System.Drawing.Size(825, 64);
            this.gQRFixedItemCodePattern.TabIndex = 156;
            this.gQRFixedItemCodePattern.Text = "QR Fixed Item Code Pattern";
            // 
            // ucItemQR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gQRFixedItemCodePattern);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.gcQR);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucItemQR";
            this.Size = new System.Drawing.Size(833, 339);
            this.Load += new System.EventHandler(this.ucItemQR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcQR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSequenceOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDigitsCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStartReadingFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gQRFixedItemCodePattern)).EndInit();
            this.gQRFixedItemCodePattern.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
