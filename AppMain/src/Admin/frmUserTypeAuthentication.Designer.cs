namespace AppMain.Admin
{
    partial class frmUserTypeAuthentication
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
            this.tsUserTypeAuthentication = new WinControls.WinToolStripItm(this.components);
            this.treeListMenu = new DevExpress.XtraTreeList.TreeList();
            this.cbUserType = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsUserTypeAuthentication
            // 
            this.tsUserTypeAuthentication.Location = new System.Drawing.Point(0, 0);
            this.tsUserTypeAuthentication.Name = "tsUserTypeAuthentication";
            this.tsUserTypeAuthentication.ShowNavigation = false;
            this.tsUserTypeAuthentication.Size = new System.Drawing.Size(742, 38);
            this.tsUserTypeAuthentication.TabIndex = 0;
            this.tsUserTypeAuthentication.tb_KeyDown = null;
            this.tsUserTypeAuthentication.Text = "winToolStripItm1";
            this.tsUserTypeAuthentication.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsUserTypeAuthentication_ItemClicked);
            // 
            // treeListMenu
            // 
            this.treeListMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListMenu.Location = new System.Drawing.Point(0, 82);
            this.treeListMenu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.treeListMenu.MinWidth = 23;
            this.treeListMenu.Name = "treeListMenu";
            this.treeListMenu.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListMenu.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListMenu.Size = new System.Drawing.Size(742, 396);
            this.treeListMenu.TabIndex = 1;
            this.treeListMenu.TreeLevelWidth = 21;
            // 
            // cbUserType
            // 
            this.cbUserType.IsFinancialYear = false;
            this.cbUserType.IsTaxPeriod = false;
            this.cbUserType.Label = "User Type";
            this.cbUserType.LabelArabic = "النوع";
            this.cbUserType.Location = new System.Drawing.Point(156, 51);
            this.cbUserType.Name = "cbUserType";
            this.cbUserType.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbUserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUserType.ShowUnselectedItem = false;
            this.cbUserType.Size = new System.Drawing.Size(192, 20);
            this.cbUserType.TabIndex = 15;
            this.cbUserType.EditValueChanged += new System.EventHandler(this.cbUserType_SelectedIndexChanged);
            // 
            // frmUserTypeAuthentication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 479);
            this.Controls.Add(this.cbUserType);
            this.Controls.Add(this.treeListMenu);
            this.Controls.Add(this.tsUserTypeAuthentication);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmUserTypeAuthentication";
            this.Text = "User Type Authentication";
            this.Load += new System.EventHandler(this.frmUserTypeAuthentication_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripItm tsUserTypeAuthentication;
        private DevExpress.XtraTreeList.TreeList treeListMenu;
        private WinControls.WinLookUpEdit cbUserType;
    }
}
