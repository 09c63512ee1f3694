using Data;
using Data.VO.RealEstate;
using FDM.RealEstate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AppServer.Commons.RealEstate
{
    public class ucBuilding : UserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBuilding));
            this.tvRealEstateIndex = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // tvRealEstateIndex
            // 
            this.tvRealEstateIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRealEstateIndex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvRealEstateIndex.ImageIndex = 0;
            this.tvRealEstateIndex.ImageList = this.imageList1;
            this.tvRealEstateIndex.Location = new System.Drawing.Point(0, 0);
            this.tvRealEstateIndex.Name = "tvRealEstateIndex";
            this.tvRealEstateIndex.SelectedImageIndex = 0;
            this.tvRealEstateIndex.Size = new System.Drawing.Size(181, 223);
            this.tvRealEstateIndex.TabIndex = 2;
            this.tvRealEstateIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRealEstateIndex_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Build_32x32.png");
            // 
            // ucBuilding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvRealEstateIndex);
            this.Name = "ucBuilding";
            this.Size = new System.Drawing.Size(181, 223);
            this.Load += new System.EventHandler(this.ucBuilding_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TreeView tvRealEstateIndex;
        private System.Windows.Forms.ImageList imageList1;

        private IList<RealEstateVO> _listMain = new List<RealEstateVO>();
        private IList<RealEstateVO> _listSub = new List<RealEstateVO>();
        public RealEstateVO realEstateSelected;
        private RealEstateFDM _fdm = new RealEstateFDM();
        private RealEstateFDM.Search _search = new RealEstateFDM.Search();

        public ucBuilding()
        {
            InitializeComponent();
        }
        private async void ucBuilding_Load(object sender, EventArgs e)
        {
            await tvRefresh();
        }

        private async System.Threading.Tasks.Task tvRefresh()
        {
            this.tvRealEstateIndex.Nodes.Clear();

            _listMain = await _fdm.GetRealEstate(RealEstateVO.NodeTypes.Group, "");
            _listMain.Insert(0, new RealEstateVO() {LocalName = "الكل", EnglishName ="All" , Code = "" });
            this.PopulateTreeView(null, null);
        }

        private void PopulateTreeView(RealEstateVO parentId, TreeNode parentNode)
        {
            TreeNode childNode;
            foreach (RealEstateVO item in (from item in this._listMain where item.Parent == parentId select item).ToList())
            {
                if (parentNode == null)
                {
                    childNode = this.tvRealEstateIndex.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" + item.Name);
                }
                else
                {
                    if (item.NodeType == RealEstateVO.NodeTypes.Detail)
                    {
                        childNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" +  item.Name, 2);
                    }
                    else
                    {
                        childNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" +  item.Name, 0);
                    }
                }
                this.PopulateTreeView(item, childNode);
            }
        }

        #region btnLoginClick
        public event EventHandler btnLoginClick;
        protected virtual void OnLoginClick(EventArgs e)
        {
            EventHandler handler = btnLoginClick;
            if (handler != null)
            {
                handler(this, e);
            }

            this.Dispose();
        }
        #endregion

        private void tvRealEstateIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.realEstateSelected = _listMain.SingleOrDefault(o => o.Id == new Guid(this.tvRealEstateIndex.SelectedNode.Name));
            OnLoginClick(e);
        }
        
    }
}
