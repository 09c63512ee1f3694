using WinControls;

namespace AccountsProj.Accounts
{
    partial class frmAccountsListView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountsListView));
            ilLargeimages = new System.Windows.Forms.ImageList(components);
            ilSmallImages = new System.Windows.Forms.ImageList(components);
            ilTreeView = new System.Windows.Forms.ImageList(components);
            ssAccountListView = new System.Windows.Forms.StatusStrip();
            tsAccountIndex = new WinToolStripIndex(components);
            tvMain = new System.Windows.Forms.TreeView();
            lvAccounts = new WinListView(components);
            SuspendLayout();
            // 
            // ilLargeimages
            // 
            ilLargeimages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            ilLargeimages.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ilLargeimages.ImageStream");
            ilLargeimages.TransparentColor = System.Drawing.Color.Transparent;
            ilLargeimages.Images.SetKeyName(0, "Hopstarter-Soft-Scraps-Text-Edit.ico");
            // 
            // ilSmallImages
            // 
            ilSmallImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            ilSmallImages.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ilSmallImages.ImageStream");
            ilSmallImages.TransparentColor = System.Drawing.Color.Transparent;
            ilSmallImages.Images.SetKeyName(0, "Hopstarter-Soft-Scraps-Text-Edit.ico");

            ilTreeView.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            ilTreeView.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ilTreeView.ImageStream");
            ilTreeView.TransparentColor = System.Drawing.Color.Transparent;
            ilTreeView.Images.SetKeyName(0, "open_folder.png");
            ilTreeView.Images.SetKeyName(1, "closed_folder.png");
            // 
            // ssAccountListView
            // 
            ssAccountListView.Location = new System.Drawing.Point(0, 633);
            ssAccountListView.Name = "ssAccountListView";
            ssAccountListView.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            ssAccountListView.Size = new System.Drawing.Size(968, 22);
            ssAccountListView.TabIndex = 5;
            ssAccountListView.Text = "statusStrip1";
            // 
            // tsAccountIndex
            // 
            tsAccountIndex.Location = new System.Drawing.Point(0, 0);
            tsAccountIndex.Name = "tsAccountIndex";
            tsAccountIndex.Size = new System.Drawing.Size(968, 38);
            tsAccountIndex.TabIndex = 4;
            tsAccountIndex.Text = "winToolStripIndex1";
            tsAccountIndex.ItemClicked += tsAccountIndex_ItemClicked;
            // 
            // tvMain
            // 
            tvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tvMain.Dock = System.Windows.Forms.DockStyle.Left;
            tvMain.ImageIndex = 1;
            tvMain.ImageList = ilTreeView;
            tvMain.Location = new System.Drawing.Point(0, 38);
            tvMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tvMain.Name = "tvMain";
            tvMain.SelectedImageIndex = 0;
            tvMain.Size = new System.Drawing.Size(239, 595);
            tvMain.TabIndex = 2;
            tvMain.AfterSelect += tvMain_AfterSelect;
            tvMain.Resize += tvMain_Resize;
            // 
            // lvAccounts
            // 
            lvAccounts.Dock = System.Windows.Forms.DockStyle.Right;
            lvAccounts.Location = new System.Drawing.Point(239, 38);
            lvAccounts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lvAccounts.Name = "lvAccounts";
            lvAccounts.Size = new System.Drawing.Size(729, 595);
            lvAccounts.TabIndex = 6;
            lvAccounts.UseCompatibleStateImageBehavior = false;
            lvAccounts.DoubleClick += lvAccounts_DoubleClick;
            // 
            // frmAccountsListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(968, 655);
            Controls.Add(lvAccounts);
            Controls.Add(tvMain);
            Controls.Add(ssAccountListView);
            Controls.Add(tsAccountIndex);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "frmAccountsListView";
            Text = "Accounts List View";
            MaximumSizeChanged += frmAccountsListView_MaximumSizeChanged;
            Load += frmAccountsListView_Load;
            SizeChanged += frmAccountsListView_SizeChanged;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList ilLargeimages;
        private System.Windows.Forms.TreeView tvMain;
        private System.Windows.Forms.ImageList ilSmallImages;
        private System.Windows.Forms.ImageList ilTreeView;

        private WinListView lvAccounts;
        private WinToolStripIndex tsAccountIndex;
        private System.Windows.Forms.StatusStrip ssAccountListView;
    }
}
