namespace Settings.Reminder
{
	partial class ucReminder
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
			this.tsReminder = new WinControls.WinToolStripIndex(this.components);
			this.gcReminder = new DevExpress.XtraGrid.GridControl();
			this.gvReminder = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.gcReminder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvReminder)).BeginInit();
			this.SuspendLayout();
			// 
			// tsReminder
			// 
			this.tsReminder.Location = new System.Drawing.Point(0, 0);
			this.tsReminder.Name = "tsReminder";
			this.tsReminder.Size = new System.Drawing.Size(913, 38);
			this.tsReminder.TabIndex = 0;
			this.tsReminder.Text = "winToolStripIndex1";
			this.tsReminder.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsReminder_ItemClicked);
			// 
			// gcReminder
			// 
			this.gcReminder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcReminder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gcReminder.Location = new System.Drawing.Point(0, 38);
			this.gcReminder.MainView = this.gvReminder;
			this.gcReminder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gcReminder.Name = "gcReminder";
			this.gcReminder.Size = new System.Drawing.Size(913, 584);
			this.gcReminder.TabIndex = 1;
			this.gcReminder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvReminder});
			// 
			// gvReminder
			// 
			this.gvReminder.DetailHeight = 404;
			this.gvReminder.GridControl = this.gcReminder;
			this.gvReminder.Name = "gvReminder";
			this.gvReminder.OptionsEditForm.PopupEditFormWidth = 933;
			// 
			// ucReminder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gcReminder);
			this.Controls.Add(this.tsReminder);
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "ucReminder";
			this.Size = new System.Drawing.Size(913, 622);
			this.Load += new System.EventHandler(this.ucReminder_Load);
			((System.ComponentModel.ISupportInitialize)(this.gcReminder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvReminder)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private WinControls.WinToolStripIndex tsReminder;
		private DevExpress.XtraGrid.GridControl gcReminder;
		private DevExpress.XtraGrid.Views.Grid.GridView gvReminder;
	}
}
