namespace AccountsProj.PointOfSale;

partial class frmQuantityEntry
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuantityEntry));
        this.searchControl = new DevExpress.XtraEditors.SearchControl();
        this.ucTouchScreen1 = new NumericKeyPad.ucTouchScreen();
        this.tbQuantity = new WinControls.WinTextBox(this.components);
        this.lBarCode = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantity.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // searchControl
        // 
        this.searchControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.searchControl.Location = new System.Drawing.Point(12, 155);
        this.searchControl.Name = "searchControl";
        this.searchControl.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.searchControl.Properties.Appearance.Options.UseFont = true;
        this.searchControl.Properties.AutoHeight = false;
        this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton(),
            new DevExpress.XtraEditors.Repository.MRUButton()});
        this.searchControl.Properties.ShowMRUButton = true;
        this.searchControl.Size = new System.Drawing.Size(291, 48);
        this.searchControl.TabIndex = 0;
        this.searchControl.Enter += new System.EventHandler(this.searchControl_Enter);
        this.searchControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchControl_KeyDown);
        this.searchControl.Leave += new System.EventHandler(this.searchControl_Leave);
        // 
        // ucTouchScreen1
        // 
        this.ucTouchScreen1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.ucTouchScreen1.AutoScroll = true;
        this.ucTouchScreen1.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ucTouchScreen1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.ucTouchScreen1.Location = new System.Drawing.Point(309, 31);
        this.ucTouchScreen1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucTouchScreen1.Name = "ucTouchScreen1";
        this.ucTouchScreen1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.ucTouchScreen1.Size = new System.Drawing.Size(216, 306);
        this.ucTouchScreen1.TabIndex = 2;
        this.ucTouchScreen1.OnUserControlButtonClicked += new NumericKeyPad.ucTouchScreen.ButtonClickedEventHandler(this.ucTouchScreen1_OnUserControlButtonClicked);
        // 
        // tbQuantity
        // 
        this.tbQuantity.DecmailRound = 0;
        this.tbQuantity.DelayedTextChangedTimeout = 0;
        this.tbQuantity.EditValue = "1";
        this.tbQuantity.IsDecmailRound = false;
        this.tbQuantity.Label = "Quantity";
        this.tbQuantity.LabelArabic = "الكمية";
        this.tbQuantity.Location = new System.Drawing.Point(81, 31);
        this.tbQuantity.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        this.tbQuantity.Name = "tbQuantity";
        this.tbQuantity.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.tbQuantity.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tbQuantity.Properties.Appearance.Options.UseBorderColor = true;
        this.tbQuantity.Properties.Appearance.Options.UseFont = true;
        this.tbQuantity.Properties.Appearance.Options.UseTextOptions = true;
        this.tbQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tbQuantity.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.tbQuantity.Properties.AutoHeight = false;
        this.tbQuantity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tbQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.tbQuantity.Size = new System.Drawing.Size(165, 48);
        this.tbQuantity.TabIndex = 1;
        this.tbQuantity.TextChanged += new System.EventHandler(this.tbQuantity_TextChanged);
        this.tbQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQuantity_KeyDown);
        this.tbQuantity.Leave += new System.EventHandler(this.tbQuantity_Leave);
        // 
        // lBarCode
        // 
        this.lBarCode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.lBarCode.AutoSize = true;
        this.lBarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lBarCode.Location = new System.Drawing.Point(107, 128);
        this.lBarCode.Name = "lBarCode";
        this.lBarCode.Size = new System.Drawing.Size(89, 24);
        this.lBarCode.TabIndex = 4;
        this.lBarCode.Text = "Bar Code";
        // 
        // frmQuantityEntry
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(528, 342);
        this.Controls.Add(this.lBarCode);
        this.Controls.Add(this.tbQuantity);
        this.Controls.Add(this.ucTouchScreen1);
        this.Controls.Add(this.searchControl);
        this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmQuantityEntry.IconOptions.Icon")));
        this.Name = "frmQuantityEntry";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Quantity Entry";
        this.Load += new System.EventHandler(this.frmQuantityEntry_Load);
        ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantity.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.SearchControl searchControl;
    private NumericKeyPad.ucTouchScreen ucTouchScreen1;
    private WinControls.WinTextBox tbQuantity;
    private System.Windows.Forms.Label lBarCode;
}
