using System.Drawing;
using System.Windows.Forms;
using Data.CommonMethods;
using WinControls;
using DevExpress.XtraGrid;

namespace AccountsProj.Store
{
    partial class frmItemAttributeIndex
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
            this.components = new System.ComponentModel.Container();
            this.tsItemAttributeIndex = new WinControls.WinToolStripIndex(this.components);
            this.ssAttribute = new System.Windows.Forms.StatusStrip();
            this.gcItemAttribute = new DevExpress.XtraGrid.GridControl();
            this.gvItemAttribute = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemAttribute)).BeginInit();
            this.SuspendLayout();
            // 
            // tsItemAttributeIndex
            // 
            this.tsItemAttributeIndex.Location = new System.Drawing.Point(0, 0);
            this.tsItemAttributeIndex.Name = "tsItemAttributeIndex";
            this.tsItemAttributeIndex.Size = new System.Drawing.Size(582, 38);
            this.tsItemAttributeIndex.TabIndex = 3;
            this.tsItemAttributeIndex.Text = "winToolStripIndex1";
            this.tsItemAttributeIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsItemAttributeIndex_ItemClicked);
            // 
            // ssAttribute
            // 
            this.ssAttribute.Location = new System.Drawing.Point(0, 460);
            this.ssAttribute.Name = "ssAttribute";
            this.ssAttribute.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ssAttribute.Size = new System.Drawing.Size(582, 22);
            this.ssAttribute.TabIndex = 4;
            this.ssAttribute.Text = "statusStrip1";
            // 
            // gcItemAttribute
            // 
            this.gcItemAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItemAttribute.Location = new System.Drawing.Point(0, 38);
            this.gcItemAttribute.MainView = this.gvItemAttribute;
            this.gcItemAttribute.Name = "gcItemAttribute";
            this.gcItemAttribute.Size = new System.Drawing.Size(582, 422);
            this.gcItemAttribute.TabIndex = 5;
            this.gcItemAttribute.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemAttribute});
            // 
            // gvItemAttribute
            // 
            this.gvItemAttribute.GridControl = this.gcItemAttribute;
            this.gvItemAttribute.Name = "gvItemAttribute";
            this.gvItemAttribute.DoubleClick += new System.EventHandler(this.gvItemAttribute_DoubleClick);
            // 
            // frmItemAttributeIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 482);
            this.Controls.Add(this.gcItemAttribute);
            this.Controls.Add(this.ssAttribute);
            this.Controls.Add(this.tsItemAttributeIndex);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmItemAttributeIndex";
            this.Text = "Item Attribute List";
            this.Load += new System.EventHandler(this.frmItemAttributeIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcItemAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemAttribute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripIndex tsItemAttributeIndex;
        private System.Windows.Forms.StatusStrip ssAttribute;
        private DevExpress.XtraGrid.GridControl gcItemAttribute;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemAttribute;
    }
}
