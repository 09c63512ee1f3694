/*
 * Edits one floor plan record in a form. On load, it takes the object placed in
 * AppFormBase.currentObj, fills the floor lookup from the FDM and copies the record's fields into
 * the controls. Picking a property or changing the picture writes straight into the held record.
 * The save button copies the text and check fields back, persists the record through the FDM,
 * shows the result and closes. The floor list loaded on open is reused on save to map the lookup's
 * selected Id back to a floor object.
 */
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Commons;
using Data.VO.Store;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using System.IO;

namespace AccountsProj.Orders
{
    public class frmFloorPlanCustomization : AppFormBase
    {
        /// <summary>
        /// Filled only in beginEdit. endEdit searches it for the floor matching the lookup's
        /// selected Id.
        /// </summary>
        IList<TemplateVO> templates_Floors = null;
        FloorPlanFDM _fdm = new FloorPlanFDM();
        /// <summary>
        /// Replaced by the loaded record in beginEdit. If currentObj is not a FloorPlanVO, this
        /// empty instance stays and is what save persists.
        /// </summary>
        FloorPlanVO _floorPlan = new FloorPlanVO();

        private System.ComponentModel.IContainer components = null;
        private WinControls.WinTextBox tbFloor;
        private WinControls.WinCheckBox cbHide;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbWidth;
        private WinControls.WinTextBox tbHeight;
        private WinControls.WinLookUpEdit cbFloor;
        private WinControls.WinTextBox tbCostCenter;
        private WinControls.WinButtonEdit stbProperty;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;

        public frmFloorPlanCustomization()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Declared async void so the Load event can await the loading. Errors are caught here
        /// because no caller observes them.
        /// </summary>
        private async void frmFloorPlanCustomization_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task beginEdit()
        {
            // Anything other than a FloorPlanVO leaves every control empty.
            object obj = AppFormBase.currentObj;

            if (obj is FloorPlanVO floorPlan)
            {
                if (floorPlan != null)
                {
                    // The floors are bound before EditValue is set below, so the record's floor Id
                    // can match an item in the lookup.
                    templates_Floors = await _fdm.GetFloors();
                    this.cbFloor.DataSourceIList(templates_Floors);

                    this._floorPlan = floorPlan;

                    if (_floorPlan.FloorLevel != null)
                        this.cbFloor.EditValue = _floorPlan.FloorLevel.Id;
                    this.cbHide.Checked = _floorPlan.Hide;
                    this.tbWidth.Text = _floorPlan.Width.ToString();
                    this.tbHeight.Text = _floorPlan.Height.ToString();
                    this.tbLocalName.Text = _floorPlan.LocalName;
                    this.tbEnglishName.Text = _floorPlan.EnglishName;
                    // Only the cost center's name is shown, read-only. It is never written back on
                    // save.
                    this.tbCostCenter.Text = await _fdm.GetCostCenterNameBy(floorPlan.CostCenterId);
                    this.stbProperty.Text = _floorPlan.PropertyName;
                    if (_floorPlan.PropertyImageIco != null)
                    {
                        // Converts the stored icon bytes into an image for display.
                        MemoryStream ms = new MemoryStream(_floorPlan.PropertyImageIco);
                        this.pictureEdit.Image = Image.FromStream(ms);
                    }

                }
            }
        }
        private async Task endEdit()
        {
            try
            {

                this._floorPlan.LocalName = this.tbLocalName.Text;
                this._floorPlan.EnglishName = this.tbEnglishName.Text;
                this._floorPlan.Hide = this.cbHide.Checked;
                this._floorPlan.Width = this.tbWidth.Text.ToInt();
                this._floorPlan.Height = this.tbHeight.Text.ToInt();
                if (this.cbFloor.EditValue != null)
                    this._floorPlan.FloorLevel = templates_Floors.Single(o => o.Id == (Guid)this.cbFloor.EditValue);
                // An emptied property box removes the property link and its icon bytes from the
                // record.
                if (String.IsNullOrEmpty(this.stbProperty.Text))
                {
                    _floorPlan.PropertyFormID = string.Empty;
                    _floorPlan.PropertyID = null;
                    _floorPlan.PropertyImageIco = null;
                }
                // Close runs only after Persist returns. On an exception the form stays open with
                // the user's edits.
                var result = await _fdm.Persist(this._floorPlan, false);
                AppHelper.ShowMessage(this, result);
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            await endEdit();
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            // Opens an invoice property picker. A null result leaves the record untouched.
            var prefix = (sender as WinControls.WinButtonEdit).ShowEntitySelect<InvoicePropertiesVO>(Data.VO.Commons.SearchKinds.InvoiceProperty, default(Guid));
            if (prefix != null)
            {
                this._floorPlan.PropertyFormID = prefix.Document;
                this._floorPlan.PropertyID = prefix.Id;
                this._floorPlan.PropertyName = prefix.Name;
                this._floorPlan.PropertType = prefix.PropertType;
                // A chosen property without an icon keeps the previous picture and bytes.
                if (prefix.ImageIco != null)
                {
                    this.pictureEdit.Image = prefix.ImageIco.ConvertToImage();
                    this._floorPlan.PropertyImageIco = prefix.ImageIco;
                }
            }
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            this.pictureEdit.LoadImage();
        }

        /// <summary>
        /// Keeps PropertyImageIco in step with whatever image the editor holds, including one
        /// loaded by double-click.
        /// </summary>
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            this._floorPlan.PropertyImageIco = this._fdm.ConvertImageIcoToArray(this.pictureEdit.Image);
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFloorPlanCustomization));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbFloor = new WinControls.WinTextBox(this.components);
            this.cbHide = new WinControls.WinCheckBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbWidth = new WinControls.WinTextBox(this.components);
            this.tbHeight = new WinControls.WinTextBox(this.components);
            this.cbFloor = new WinControls.WinLookUpEdit();
            this.tbCostCenter = new WinControls.WinTextBox(this.components);
            this.stbProperty = new WinControls.WinButtonEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFloor
            // 
            this.tbFloor.DecmailRound = 2;
            this.tbFloor.DelayedTextChangedTimeout = 0;
            this.tbFloor.IsDecmailRound = false;
            this.tbFloor.Label = "Floor";
            this.tbFloor.LabelArabic = "طابق";
            this.tbFloor.Location = new System.Drawing.Point(92, 76);
            this.tbFloor.Name = "tbFloor";
            this.tbFloor.Size = new System.Drawing.Size(126, 21);
            this.tbFloor.TabIndex = 0;
            // 
            // cbHide
            // 
            this.cbHide.AutoSize = true;
            this.cbHide.FromValue = 0m;
            this.cbHide.IsLabelTop = false;
            this.cbHide.Label = "Hide";
            this.cbHide.LabelArabic = "إخفاء";
            this.cbHide.Location = new System.Drawing.Point(317, 76);
            this.cbHide.Name = "cbHide";
            this.cbHide.Size = new System.Drawing.Size(15, 14);
            this.cbHide.TabIndex = 2;
            this.cbHide.ToValue = 0m;
            this.cbHide.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Location = new System.Drawing.Point(0, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(41, 40);
            this.btnSave.TabIndex = 7;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(317, 53);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(126, 21);
            this.tbEnglishName.TabIndex = 11;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(92, 53);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(126, 21);
            this.tbLocalName.TabIndex = 10;
            // 
            // tbWidth
            // 
            this.tbWidth.DecmailRound = 2;
            this.tbWidth.DelayedTextChangedTimeout = 0;
            this.tbWidth.IsDecmailRound = false;
            this.tbWidth.Label = "Width";
            this.tbWidth.LabelArabic = "عرض";
            this.tbWidth.Location = new System.Drawing.Point(92, 100);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(126, 21);
            this.tbWidth.TabIndex = 0;
            // 
            // tbHeight
            // 
            this.tbHeight.DecmailRound = 2;
            this.tbHeight.DelayedTextChangedTimeout = 0;
            this.tbHeight.IsDecmailRound = false;
            this.tbHeight.Label = "Height";
            this.tbHeight.LabelArabic = "ارتفاع";
            this.tbHeight.Location = new System.Drawing.Point(317, 100);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(126, 21);
            this.tbHeight.TabIndex = 0;
            // 
            // cbFloor
            // 
            this.cbFloor.EnableTextEntry = false;
            this.cbFloor.IsFinancialYear = false;
            this.cbFloor.IsTaxPeriod = false;
            this.cbFloor.Label = "Floor";
            this.cbFloor.LabelArabic = "الطابق";
            this.cbFloor.Location = new System.Drawing.Point(92, 126);
            this.cbFloor.Name = "cbFloor";
            this.cbFloor.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbFloor.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFloor.ShowUnselectedItem = false;
            this.cbFloor.Size = new System.Drawing.Size(125, 20);
            this.cbFloor.TabIndex = 116;
            // 
            // tbCostCenter
            // 
            this.tbCostCenter.DecmailRound = 2;
            this.tbCostCenter.DelayedTextChangedTimeout = 0;
            this.tbCostCenter.IsDecmailRound = false;
            this.tbCostCenter.Label = "Cost Center";
            this.tbCostCenter.LabelArabic = "مركز الكلفة";
            this.tbCostCenter.Location = new System.Drawing.Point(317, 126);
            this.tbCostCenter.Name = "tbCostCenter";
            this.tbCostCenter.ReadOnly = true;
            this.tbCostCenter.Size = new System.Drawing.Size(126, 21);
            this.tbCostCenter.TabIndex = 131;
            // 
            // stbProperty
            // 
            this.stbProperty.Label = "Property";
            this.stbProperty.LabelArabic = "خاصية";
            this.stbProperty.Location = new System.Drawing.Point(317, 153);
            this.stbProperty.Name = "stbProperty";
            this.stbProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProperty.Size = new System.Drawing.Size(126, 20);
            this.stbProperty.TabIndex = 139;
            this.stbProperty.SelectClick += new System.EventHandler(this.stbProperty_SelectClick);
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(92, 156);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(56, 47);
            this.pictureEdit.TabIndex = 327;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // frmFloorPlanCustomization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 233);
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.stbProperty);
            this.Controls.Add(this.tbCostCenter);
            this.Controls.Add(this.cbFloor);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbHide);
            this.Controls.Add(this.tbHeight);
            this.Controls.Add(this.tbWidth);
            this.Controls.Add(this.tbFloor);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmFloorPlanCustomization";
            this.Text = "Customization";
            this.Load += new System.EventHandler(this.frmFloorPlanCustomization_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
