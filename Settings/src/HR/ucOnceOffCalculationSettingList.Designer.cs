namespace Settings.HR
{
    partial class ucOnceOffCalculationSettingList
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gcOnceOffCalculationSetting = new DevExpress.XtraGrid.GridControl();
            gvOnceOffCalculationSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            tsOnceOffCalculationSetting = new WinControls.WinToolStripIndex(components);
            ((System.ComponentModel.ISupportInitialize)gcOnceOffCalculationSetting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvOnceOffCalculationSetting).BeginInit();
            SuspendLayout();
            // 
            // gcOnceOffCalculationSetting
            // 
            gcOnceOffCalculationSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            gcOnceOffCalculationSetting.Location = new System.Drawing.Point(0, 38);
            gcOnceOffCalculationSetting.MainView = gvOnceOffCalculationSetting;
            gcOnceOffCalculationSetting.Name = "gcOnceOffCalculationSetting";
            gcOnceOffCalculationSetting.Size = new System.Drawing.Size(654, 470);
            gcOnceOffCalculationSetting.TabIndex = 5;
            gcOnceOffCalculationSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvOnceOffCalculationSetting });
            // 
            // gvOnceOffCalculationSetting
            // 
            gvOnceOffCalculationSetting.GridControl = gcOnceOffCalculationSetting;
            gvOnceOffCalculationSetting.Name = "gvOnceOffCalculationSetting";
            // 
            // tsOnceOffCalculationSetting
            // 
            tsOnceOffCalculationSetting.Location = new System.Drawing.Point(0, 0);
            tsOnceOffCalculationSetting.Name = "tsOnceOffCalculationSetting";
            tsOnceOffCalculationSetting.Size = new System.Drawing.Size(654, 38);
            tsOnceOffCalculationSetting.TabIndex = 4;
            tsOnceOffCalculationSetting.Text = "winToolStripIndex1";
            tsOnceOffCalculationSetting.ItemClicked += tsOnceOffCalculationSetting_ItemClicked;
            // 
            // ucOnceOffCalculationSettingList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcOnceOffCalculationSetting);
            Controls.Add(tsOnceOffCalculationSetting);
            Name = "ucOnceOffCalculationSettingList";
            Size = new System.Drawing.Size(654, 508);
            Load += ucOnceOffCalculationSettingList_Load;
            ((System.ComponentModel.ISupportInitialize)gcOnceOffCalculationSetting).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvOnceOffCalculationSetting).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcOnceOffCalculationSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOnceOffCalculationSetting;
        private WinControls.WinToolStripIndex tsOnceOffCalculationSetting;
    }
}
