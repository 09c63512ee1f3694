namespace WinUpdateApp
{
    partial class frmWinUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lUpdateReport;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWinUpdate));
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            lUpdateReport = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(12, 65);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(794, 23);
            progressBar1.TabIndex = 0;
            // 
            // lUpdateReport
            // 
            lUpdateReport.AutoSize = true;
            lUpdateReport.Location = new System.Drawing.Point(12, 49);
            lUpdateReport.Name = "lUpdateReport";
            lUpdateReport.Size = new System.Drawing.Size(667, 13);
            lUpdateReport.TabIndex = 1;
            lUpdateReport.Text = "The ERP CORE application is busy downloading Files Brilliant Clouds, The process might take few minutes depends on the Internet speed ...";
            // 
            // frmWinUpdate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(818, 110);
            Controls.Add(lUpdateReport);
            Controls.Add(progressBar1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmWinUpdate";
            Text = "Brilliant Updating ...";
            Load += Form1_Load;
            Shown += frmWinUpdate_Shown;
            ResumeLayout(false);
            PerformLayout();
        }


    }
}
