namespace Settings.AttendanceMachine
{
    partial class ucAttendanceMachineList
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcAttendanceMachine;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceMachine;
        private WinControls.WinToolStripIndex tsAttendanceMachine;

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
            this.gcAttendanceMachine = new DevExpress.XtraGrid.GridControl();
            this.gvAttendanceMachine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsAttendanceMachine = new WinControls.WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAttendanceMachine
            // 
            this.gcAttendanceMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttendanceMachine.Location = new System.Drawing.Point(0, 38);
            this.gcAttendanceMachine.MainView = this.gvAttendanceMachine;
            this.gcAttendanceMachine.Name = "gcAttendanceMachine";
            this.gcAttendanceMachine.Size = new System.Drawing.Size(691, 358);
            this.gcAttendanceMachine.TabIndex = 3;
            this.gcAttendanceMachine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttendanceMachine});
            // 
            // gvAttendanceMachine
            // 
            this.gvAttendanceMachine.GridControl = this.gcAttendanceMachine;
            this.gvAttendanceMachine.Name = "gvAttendanceMachine";
            // 
            // tsAttendanceMachine
            // 
            this.tsAttendanceMachine.Location = new System.Drawing.Point(0, 0);
            this.tsAttendanceMachine.Name = "tsAttendanceMachine";
            this.tsAttendanceMachine.Size = new System.Drawing.Size(691, 38);
            this.tsAttendanceMachine.TabIndex = 2;
            this.tsAttendanceMachine.Text = "winToolStripIndex1";
            this.tsAttendanceMachine.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAttendanceMachine_ItemClicked);
            // 
            // ucAttendanceMachineList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcAttendanceMachine);
            this.Controls.Add(this.tsAttendanceMachine);
            this.Name = "ucAttendanceMachineList";
            this.Size = new System.Drawing.Size(691, 396);
            this.Load += new System.EventHandler(this.ucAttendanceMachineList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceMachine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
