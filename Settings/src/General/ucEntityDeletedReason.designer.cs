namespace Settings.General
{
    partial class ucEntityDeletedReason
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
            this.gcEntityDeletedReason = new DevExpress.XtraGrid.GridControl();
            this.gvEntityDeletedReason = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntityDeletedReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntityDeletedReason)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEntityDeletedReason
            // 
            this.gcEntityDeletedReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gcEntityDeletedReason.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcEntityDeletedReason.Location = new System.Drawing.Point(0, 47);
            this.gcEntityDeletedReason.MainView = this.gvEntityDeletedReason;
            this.gcEntityDeletedReason.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcEntityDeletedReason.Name = "gcEntityDeletedReason";
            this.gcEntityDeletedReason.Size = new System.Drawing.Size(739, 438);
            this.gcEntityDeletedReason.TabIndex = 5;
            this.gcEntityDeletedReason.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEntityDeletedReason});
            // 
            // gvEntityDeletedReason
            // 
            this.gvEntityDeletedReason.DetailHeight = 404;
            this.gvEntityDeletedReason.GridControl = this.gcEntityDeletedReason;
            this.gvEntityDeletedReason.Name = "gvEntityDeletedReason";
            this.gvEntityDeletedReason.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImage = global::Settings.Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(695, 1);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(43, 39);
            this.btnSave.TabIndex = 22;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ucEntityDeletedReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gcEntityDeletedReason);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucEntityDeletedReason";
            this.Size = new System.Drawing.Size(742, 489);
            this.Load += new System.EventHandler(this.ucEntityDeletedReason_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEntityDeletedReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntityDeletedReason)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnSave;
        private DevExpress.XtraGrid.GridControl gcEntityDeletedReason;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEntityDeletedReason;
    }
}
