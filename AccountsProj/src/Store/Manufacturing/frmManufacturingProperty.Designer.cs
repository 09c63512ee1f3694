namespace AccountsProj.Store.Manufacturing
{
    partial class frmManufacturingProperty
    {
       
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
      
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsManufacturingProperty = new WinControls.WinToolStripItm(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.stbInvoiceSaleProperty = new WinControls.WinButtonEdit();
            this.stbInvoicePurchaseProperty = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceSaleProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePurchaseProperty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsManufacturingProperty
            // 
            this.tsManufacturingProperty.Location = new System.Drawing.Point(0, 0);
            this.tsManufacturingProperty.Name = "tsManufacturingProperty";
            this.tsManufacturingProperty.Size = new System.Drawing.Size(800, 38);
            this.tsManufacturingProperty.TabIndex = 0;
            this.tsManufacturingProperty.tb_KeyDown = null;
            this.tsManufacturingProperty.Text = "winToolStripItm1";
            this.tsManufacturingProperty.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsManufacturingProperty_ItemClicked);
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(85, 42);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 20);
            this.tbCode.TabIndex = 5;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(85, 69);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 7;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(364, 69);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
            this.tbEnglishName.TabIndex = 8;
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(744, 41);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit.Size = new System.Drawing.Size(56, 47);
            this.pictureEdit.TabIndex = 412;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // stbInvoiceSaleProperty
            // 
            this.stbInvoiceSaleProperty.Label = "Sale Property";
            this.stbInvoiceSaleProperty.LabelArabic = "فاتورة المبيع";
            this.stbInvoiceSaleProperty.Location = new System.Drawing.Point(85, 96);
            this.stbInvoiceSaleProperty.Name = "stbInvoiceSaleProperty";
            this.stbInvoiceSaleProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbInvoiceSaleProperty.Size = new System.Drawing.Size(165, 20);
            this.stbInvoiceSaleProperty.TabIndex = 413;
            this.stbInvoiceSaleProperty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.stbInvoiceSaleProperty_ButtonClick);
            // 
            // stbInvoicePurchaseProperty
            // 
            this.stbInvoicePurchaseProperty.Label = "Purchase Property";
            this.stbInvoicePurchaseProperty.LabelArabic = "فاتورة الشراء";
            this.stbInvoicePurchaseProperty.Location = new System.Drawing.Point(364, 96);
            this.stbInvoicePurchaseProperty.Name = "stbInvoicePurchaseProperty";
            this.stbInvoicePurchaseProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbInvoicePurchaseProperty.Size = new System.Drawing.Size(165, 20);
            this.stbInvoicePurchaseProperty.TabIndex = 413;
            this.stbInvoicePurchaseProperty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.stbInvoicePurchaseProperty_ButtonClick);
            // 
            // frmManufacturingProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.stbInvoicePurchaseProperty);
            this.Controls.Add(this.stbInvoiceSaleProperty);
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tsManufacturingProperty);
            this.Name = "frmManufacturingProperty";
            this.Text = "Manufacturing Property";
            this.Load += new System.EventHandler(this.frmManufacturingProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceSaleProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePurchaseProperty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WinControls.WinToolStripItm tsManufacturingProperty;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private WinControls.WinButtonEdit stbInvoiceSaleProperty;
        private WinControls.WinButtonEdit stbInvoicePurchaseProperty;
    }
}
