namespace AccountsProj.Accounts;

partial class frmCustomerSupplierTransfer
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblFrom;
    private System.Windows.Forms.ComboBox cbToGroup;
    private DevExpress.XtraEditors.SimpleButton btnSave;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        lblFrom = new System.Windows.Forms.Label();
        cbToGroup = new System.Windows.Forms.ComboBox();
        btnSave = new DevExpress.XtraEditors.SimpleButton();
        SuspendLayout();
        // 
        // lblFrom
        // 
        lblFrom.Location = new System.Drawing.Point(12, 12);
        lblFrom.Name = "lblFrom";
        lblFrom.Size = new System.Drawing.Size(300, 20);
        lblFrom.TabIndex = 0;
        // 
        // cbToGroup
        // 
        cbToGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cbToGroup.Location = new System.Drawing.Point(12, 40);
        cbToGroup.Name = "cbToGroup";
        cbToGroup.Size = new System.Drawing.Size(300, 21);
        cbToGroup.TabIndex = 1;
        // 
        // btnSave
        // 
        btnSave.Location = new System.Drawing.Point(12, 72);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(75, 24);
        btnSave.TabIndex = 2;
        btnSave.Text = "Transfer";
        btnSave.Click += btnSave_Click;
        // 
        // frmCustomerSupplierTransfer
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(324, 108);
        Controls.Add(lblFrom);
        Controls.Add(cbToGroup);
        Controls.Add(btnSave);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        Name = "frmCustomerSupplierTransfer";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Transfer";
        ResumeLayout(false);
    }

    #endregion
}
