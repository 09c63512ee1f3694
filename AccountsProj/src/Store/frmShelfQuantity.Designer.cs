using Data;
using DevExpress.XtraEditors;

namespace AccountsProj.Store {
	partial class frmShelfQuantity {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tsShelfQuantity = new WinControls.WinToolStripReportIndex(this.components);
			this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.pcStore = new WinControls.WinPopupContainerEdit();
			this.pcShelf = new WinControls.WinPopupContainerEdit();
			this.pcItem = new WinControls.WinPopupContainerEdit();
			this.gcShelfQuantityList = new DevExpress.XtraGrid.GridControl();
			this.gvShelfQuantityList = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
			this.navBarControl1.SuspendLayout();
			this.navBarGroupControlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcStore.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcShelf.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcItem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcShelfQuantityList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvShelfQuantityList)).BeginInit();
			this.SuspendLayout();
			// 
			// tsShelfQuantity
			// 
			this.tsShelfQuantity.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.tsShelfQuantity.Location = new System.Drawing.Point(0, 0);
			this.tsShelfQuantity.Name = "tsShelfQuantity";
			this.tsShelfQuantity.Size = new System.Drawing.Size(1130, 42);
			this.tsShelfQuantity.TabIndex = 0;
			this.tsShelfQuantity.Text = "winToolStripReportIndex1";
			this.tsShelfQuantity.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsShelfQuantity_ItemClicked);
			// 
			// navBarControl1
			// 
			this.navBarControl1.ActiveGroup = this.navBarGroup1;
			this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
			this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
			this.navBarControl1.Location = new System.Drawing.Point(0, 42);
			this.navBarControl1.Name = "navBarControl1";
			this.navBarControl1.OptionsNavPane.ExpandedWidth = 198;
			this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
			this.navBarControl1.Size = new System.Drawing.Size(198, 550);
			this.navBarControl1.TabIndex = 3;
			this.navBarControl1.Text = "navBarControl1";
			// 
			// navBarGroup1
			// 
			this.navBarGroup1.Caption = "Option";
			this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.GroupClientHeight = 469;
			this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.navBarGroup1.Name = "navBarGroup1";
			// 
			// navBarGroupControlContainer1
			// 
			this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
			this.navBarGroupControlContainer1.Controls.Add(this.pcStore);
			this.navBarGroupControlContainer1.Controls.Add(this.pcShelf);
			this.navBarGroupControlContainer1.Controls.Add(this.pcItem);
			this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
			this.navBarGroupControlContainer1.Size = new System.Drawing.Size(198, 465);
			this.navBarGroupControlContainer1.TabIndex = 0;
			// 
			// pcStore
			// 
			this.pcStore.Label = "Store";
			this.pcStore.LabelArabic = "المستودع";
			this.pcStore.Location = new System.Drawing.Point(68, 73);
			this.pcStore.Name = "pcStore";
			this.pcStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pcStore.Size = new System.Drawing.Size(120, 20);
			this.pcStore.TabIndex = 3;
			// 
			// pcShelf
			// 
			this.pcShelf.Label = "Shelf";
			this.pcShelf.LabelArabic = "الرف";
			this.pcShelf.Location = new System.Drawing.Point(68, 47);
			this.pcShelf.Name = "pcShelf";
			this.pcShelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pcShelf.Size = new System.Drawing.Size(120, 20);
			this.pcShelf.TabIndex = 2;
			// 
			// pcItem
			// 
			this.pcItem.Label = "Item";
			this.pcItem.LabelArabic = "المادة";
			this.pcItem.Location = new System.Drawing.Point(68, 21);
			this.pcItem.Name = "pcItem";
			this.pcItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pcItem.Size = new System.Drawing.Size(120, 20);
			this.pcItem.TabIndex = 0;
			// 
			// gcShelfQuantityList
			// 
			this.gcShelfQuantityList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcShelfQuantityList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.gcShelfQuantityList.Location = new System.Drawing.Point(198, 42);
			this.gcShelfQuantityList.MainView = this.gvShelfQuantityList;
			this.gcShelfQuantityList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.gcShelfQuantityList.Name = "gcShelfQuantityList";
			this.gcShelfQuantityList.Size = new System.Drawing.Size(932, 550);
			this.gcShelfQuantityList.TabIndex = 4;
			this.gcShelfQuantityList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvShelfQuantityList});
			// 
			// gvShelfQuantityList
			// 
			this.gvShelfQuantityList.DetailHeight = 284;
			this.gvShelfQuantityList.GridControl = this.gcShelfQuantityList;
			this.gvShelfQuantityList.Name = "gvShelfQuantityList";
			this.gvShelfQuantityList.OptionsEditForm.PopupEditFormWidth = 686;
			this.gvShelfQuantityList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvShelfQuantityList_RowStyle);
			this.gvShelfQuantityList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvShelfQuantityList_CellValueChanged);
			this.gvShelfQuantityList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvShelfQuantityList_KeyDown);
			// 
			// frmShelfQuantity
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1130, 592);
			this.Controls.Add(this.gcShelfQuantityList);
			this.Controls.Add(this.navBarControl1);
			this.Controls.Add(this.tsShelfQuantity);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmShelfQuantity";
			this.Text = "Shelf Quantity";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShelfQuantity_FormClosing);
			this.Load += new System.EventHandler(this.frmShelfQuantity_Load);
			((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
			this.navBarControl1.ResumeLayout(false);
			this.navBarGroupControlContainer1.ResumeLayout(false);
			this.navBarGroupControlContainer1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcStore.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcShelf.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcShelfQuantityList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvShelfQuantityList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private WinControls.WinToolStripReportIndex tsShelfQuantity;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinPopupContainerEdit pcItem;
        private WinControls.WinPopupContainerEdit pcStore;
        private WinControls.WinPopupContainerEdit pcShelf;
        private DevExpress.XtraGrid.GridControl gcShelfQuantityList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvShelfQuantityList;
    }
}
