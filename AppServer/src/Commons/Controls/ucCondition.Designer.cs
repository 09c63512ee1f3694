using AppServer.Commons.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.Utils;
namespace AppServer.Commons.Controls { partial class ucCondition
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panelConditions;
        private DevExpress.XtraEditors.SimpleButton btnAddCondition;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCondition;
        private DevExpress.XtraGrid.GridControl gcCondition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCondition;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCondition));
            this.panelConditions = new System.Windows.Forms.Panel();
            this.gcCondition = new DevExpress.XtraGrid.GridControl();
            this.gvCondition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddCondition = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteCondition = new DevExpress.XtraEditors.SimpleButton();
            this.panelConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // panelConditions
            // 
            this.panelConditions.Controls.Add(this.gcCondition);
            this.panelConditions.Controls.Add(this.btnAddCondition);
            this.panelConditions.Controls.Add(this.btnDeleteCondition);
            this.panelConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConditions.Location = new System.Drawing.Point(0, 0);
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Size = new System.Drawing.Size(659, 475);
            this.panelConditions.TabIndex = 62;
            // 
            // gcCondition
            // 
            this.gcCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCondition.Location = new System.Drawing.Point(3, 43);
            this.gcCondition.MainView = this.gvCondition;
            this.gcCondition.Name = "gcCondition";
            this.gcCondition.Size = new System.Drawing.Size(653, 429);
            this.gcCondition.TabIndex = 9;
            this.gcCondition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCondition});
            // 
            // gvCondition
            // 
            this.gvCondition.GridControl = this.gcCondition;
            this.gvCondition.Name = "gvCondition";
            // 
            // btnAddCondition
            // 
            this.btnAddCondition.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCondition.ImageOptions.Image")));
            this.btnAddCondition.Location = new System.Drawing.Point(3, 2);
            this.btnAddCondition.Name = "btnAddCondition";
            this.btnAddCondition.Size = new System.Drawing.Size(35, 35);
            this.btnAddCondition.TabIndex = 7;
            this.btnAddCondition.Text = "simpleButton1";
            this.btnAddCondition.Click += new System.EventHandler(this.btnAddCondition_Click);
            // 
            // btnDeleteCondition
            // 
            this.btnDeleteCondition.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteCondition.ImageOptions.Image")));
            this.btnDeleteCondition.Location = new System.Drawing.Point(45, 2);
            this.btnDeleteCondition.Name = "btnDeleteCondition";
            this.btnDeleteCondition.Size = new System.Drawing.Size(35, 35);
            this.btnDeleteCondition.TabIndex = 8;
            this.btnDeleteCondition.Text = "simpleButton1";
            this.btnDeleteCondition.Click += new System.EventHandler(this.btnDeleteCondition_Click);
            // 
            // ucCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelConditions);
            this.Name = "ucCondition";
            this.Size = new System.Drawing.Size(659, 475);
            this.Load += new System.EventHandler(this.ucCondition_Load);
            this.panelConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCondition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
