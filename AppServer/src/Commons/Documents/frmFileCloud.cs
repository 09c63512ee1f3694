/*
 * Holds the controls of frmFileCloud: an Upload button, a URL editor with one button, and a
 * file-name box, all created and placed by InitializeComponent.
 */
namespace AppServer.Commons.Documents { partial class frmFileCloud {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        /// <summary>
        /// Public, so code outside the form can read its Text and Tag after the form closes.
        /// </summary>
        public WinControls.WinButtonEdit btnURL;
        private WinControls.WinTextBox tbFileName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container was passed to tbFileName's constructor, and is disposed
            // here only on an explicit Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileCloud));
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnURL = new WinControls.WinButtonEdit();
            this.tbFileName = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnURL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdd.Location = new System.Drawing.Point(-2, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(71, 57);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Upload";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnURL
            // 
            this.btnURL.Label = "URL";
            this.btnURL.LabelArabic = "الرابط";
            this.btnURL.Location = new System.Drawing.Point(132, 51);
            this.btnURL.Name = "btnURL";
            this.btnURL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnURL.Size = new System.Drawing.Size(538, 20);
            this.btnURL.TabIndex = 3;
            this.btnURL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnURL_ButtonClick);
            // 
            // tbFileName
            // 
            this.tbFileName.DecmailRound = 0;
            this.tbFileName.DelayedTextChangedTimeout = 0;
            this.tbFileName.IsDecmailRound = false;
            this.tbFileName.Label = "File Name";
            this.tbFileName.LabelArabic = "اسم الملف";
            this.tbFileName.Location = new System.Drawing.Point(132, 78);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(199, 20);
            this.tbFileName.TabIndex = 5;
            // 
            // frmFileCloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 114);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.btnURL);
            this.Controls.Add(this.btnAdd);
            this.Name = "frmFileCloud";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Cloud";
            this.Load += new System.EventHandler(this.frmFileCloud_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnURL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
