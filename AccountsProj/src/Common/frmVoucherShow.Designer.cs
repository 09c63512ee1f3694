using System.Drawing;
using System.Windows.Forms;

namespace AccountsProj.Common
{
    partial class frmVoucherShow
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
            gridControlVoucherShow = new DevExpress.XtraGrid.GridControl();
            gridViewVoucherShow = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gridControlVoucherShow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVoucherShow).BeginInit();
            SuspendLayout();
            // 
            // gridControlVoucherShow
            // 
            gridControlVoucherShow.Dock = DockStyle.Fill;
            gridControlVoucherShow.Location = new Point(0, 0);
            gridControlVoucherShow.MainView = gridViewVoucherShow;
            gridControlVoucherShow.Name = "gridControlVoucherShow";
            gridControlVoucherShow.Size = new Size(801, 457);
            gridControlVoucherShow.TabIndex = 0;
            gridControlVoucherShow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVoucherShow });
            // 
            // gridViewVoucherShow
            // 
            gridViewVoucherShow.GridControl = gridControlVoucherShow;
            gridViewVoucherShow.Name = "gridViewVoucherShow";
            gridViewVoucherShow.CustomDrawCell += gridViewVoucherShow_CustomDrawCell;
            gridViewVoucherShow.RowStyle += gridViewVoucherShow_RowStyle;
            // 
            // frmVoucherShow
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(801, 457);
            Controls.Add(gridControlVoucherShow);
            Name = "frmVoucherShow";
            Text = "Voucher Show";
            Load += frmVoucherShow_Load;
            ((System.ComponentModel.ISupportInitialize)gridControlVoucherShow).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVoucherShow).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlVoucherShow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVoucherShow;
    }
}
