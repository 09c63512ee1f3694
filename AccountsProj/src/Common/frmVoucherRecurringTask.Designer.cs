using System.Drawing;
using System.Windows.Forms;

namespace AccountsProj.Common
{
    partial class frmVoucherRecurringTask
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
            components = new System.ComponentModel.Container();
            gcRecurringTasks = new DevExpress.XtraGrid.GridControl();
            gvRecurringTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            tsRecurringTask = new WinControls.WinToolStripIndex(components);
            ((System.ComponentModel.ISupportInitialize)gcRecurringTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvRecurringTasks).BeginInit();
            SuspendLayout();
            // 
            // gcRecurringTasks
            // 
            gcRecurringTasks.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcRecurringTasks.Location = new Point(2, 41);
            gcRecurringTasks.MainView = gvRecurringTasks;
            gcRecurringTasks.Name = "gcRecurringTasks";
            gcRecurringTasks.Size = new Size(819, 401);
            gcRecurringTasks.TabIndex = 5;
            gcRecurringTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvRecurringTasks });
            // 
            // gvRecurringTasks
            // 
            gvRecurringTasks.GridControl = gcRecurringTasks;
            gvRecurringTasks.Name = "gvRecurringTasks";
            gvRecurringTasks.CustomDrawCell += gvRecurringTasks_CustomDrawCell;
            gvRecurringTasks.ShowingEditor += gvRecurringTasks_ShowingEditor;
            // 
            // tsRecurringTask
            // 
            tsRecurringTask.Location = new Point(0, 0);
            tsRecurringTask.Name = "tsRecurringTask";
            tsRecurringTask.Size = new Size(821, 38);
            tsRecurringTask.TabIndex = 9;
            tsRecurringTask.Text = "winToolStripIndex1";
            tsRecurringTask.ItemClicked += tsRecurringTask_ItemClicked;
            // 
            // frmVoucherRecurringTask
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(821, 443);
            Controls.Add(tsRecurringTask);
            Controls.Add(gcRecurringTasks);
            Name = "frmVoucherRecurringTask";
            Text = "Voucher Recurring Task";
            Load += frmVoucherRecurringTask_Load;
            ((System.ComponentModel.ISupportInitialize)gcRecurringTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvRecurringTasks).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcRecurringTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecurringTasks;
        private WinControls.WinToolStripIndex tsRecurringTask;
    }
}
