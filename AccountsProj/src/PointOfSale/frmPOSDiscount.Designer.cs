namespace AccountsProj.PointOfSale
{
    partial class frmPOSDiscount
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSDiscount));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbInvoiceTotal = new WinControls.TempWinTextBox(this.components);
            this.tbInvoiceDiscount = new WinControls.TempWinTextBox(this.components);
            this.tbInvoiceTotalNet = new WinControls.TempWinTextBox(this.components);
            this.btnDiscountList = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceTotalNet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(233, 142);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 61);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Location = new System.Drawing.Point(138, 142);
            this.btnDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(89, 61);
            this.btnDiscount.TabIndex = 1;
            this.btnDiscount.Text = "Discount";
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tbInvoiceTotal
            // 
            this.tbInvoiceTotal.DecmailRound = 0;
            this.tbInvoiceTotal.DelayedTextChangedTimeout = 0;
            this.tbInvoiceTotal.IsDecmailRound = false;
            this.tbInvoiceTotal.Label = "Total";
            this.tbInvoiceTotal.LabelArabic = "الاجمالي";
            this.tbInvoiceTotal.Location = new System.Drawing.Point(137, 4);
            this.tbInvoiceTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbInvoiceTotal.Name = "tbInvoiceTotal";
            this.tbInvoiceTotal.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInvoiceTotal.Properties.Appearance.Options.UseFont = true;
            this.tbInvoiceTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.tbInvoiceTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbInvoiceTotal.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tbInvoiceTotal.Properties.AutoHeight = false;
            this.tbInvoiceTotal.Properties.ReadOnly = true;
            this.tbInvoiceTotal.Size = new System.Drawing.Size(189, 42);
            this.tbInvoiceTotal.TabIndex = 16;
            // 
            // tbInvoiceDiscount
            // 
            this.tbInvoiceDiscount.DecmailRound = 0;
            this.tbInvoiceDiscount.DelayedTextChangedTimeout = 0;
            this.tbInvoiceDiscount.IsDecmailRound = false;
            this.tbInvoiceDiscount.Label = "Discount";
            this.tbInvoiceDiscount.LabelArabic = "الخصم";
            this.tbInvoiceDiscount.Location = new System.Drawing.Point(137, 50);
            this.tbInvoiceDiscount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbInvoiceDiscount.Name = "tbInvoiceDiscount";
            this.tbInvoiceDiscount.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
            this.tbInvoiceDiscount.Properties.Appearance.Options.UseFont = true;
            this.tbInvoiceDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.tbInvoiceDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbInvoiceDiscount.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tbInvoiceDiscount.Properties.AutoHeight = false;
            this.tbInvoiceDiscount.Size = new System.Drawing.Size(189, 42);
            this.tbInvoiceDiscount.TabIndex = 0;
            this.tbInvoiceDiscount.TextChanged += new System.EventHandler(this.tbDiscount_TextChanged);
            // 
            // tbInvoiceTotalNet
            // 
            this.tbInvoiceTotalNet.DecmailRound = 0;
            this.tbInvoiceTotalNet.DelayedTextChangedTimeout = 0;
            this.tbInvoiceTotalNet.IsDecmailRound = false;
            this.tbInvoiceTotalNet.Label = "Total Net";
            this.tbInvoiceTotalNet.LabelArabic = "الصافي";
            this.tbInvoiceTotalNet.Location = new System.Drawing.Point(137, 96);
            this.tbInvoiceTotalNet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbInvoiceTotalNet.Name = "tbInvoiceTotalNet";
            this.tbInvoiceTotalNet.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
            this.tbInvoiceTotalNet.Properties.Appearance.Options.UseFont = true;
            this.tbInvoiceTotalNet.Properties.Appearance.Options.UseTextOptions = true;
            this.tbInvoiceTotalNet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbInvoiceTotalNet.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tbInvoiceTotalNet.Properties.AutoHeight = false;
            this.tbInvoiceTotalNet.Properties.ReadOnly = true;
            this.tbInvoiceTotalNet.Size = new System.Drawing.Size(189, 42);
            this.tbInvoiceTotalNet.TabIndex = 21;
            // 
            // btnDiscountList
            // 
            this.btnDiscountList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDiscountList.ImageOptions.SvgImage")));
            this.btnDiscountList.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.btnDiscountList.Location = new System.Drawing.Point(333, 50);
            this.btnDiscountList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDiscountList.Name = "btnDiscountList";
            this.btnDiscountList.Size = new System.Drawing.Size(89, 40);
            this.btnDiscountList.TabIndex = 25;
            this.btnDiscountList.Text = "Dis.List";
            this.btnDiscountList.Click += new System.EventHandler(this.btnDiscountList_Click);
            // 
            // frmPOSDiscount
            // 
            this.AcceptButton = this.btnDiscount;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 209);
            this.Controls.Add(this.btnDiscountList);
            this.Controls.Add(this.tbInvoiceTotalNet);
            this.Controls.Add(this.tbInvoiceDiscount);
            this.Controls.Add(this.tbInvoiceTotal);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDiscount);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MinimizeBox = false;
            this.Name = "frmPOSDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Discount";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPOSDiscount_FormClosing);
            this.Load += new System.EventHandler(this.frmPOSDiscount_Load);
            this.Shown += new System.EventHandler(this.frmPOSDiscount_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceTotalNet.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private WinControls.TempWinTextBox tbInvoiceTotal;
        private WinControls.TempWinTextBox tbInvoiceDiscount;
        private WinControls.TempWinTextBox tbInvoiceTotalNet;
        private DevExpress.XtraEditors.SimpleButton btnDiscountList;
    }
}
