namespace AppServer.BaseForm;

partial class frmAppSelectTile
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
        this.bankVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.colId = new DevExpress.XtraGrid.Columns.TileViewColumn();
        this.colName = new DevExpress.XtraGrid.Columns.TileViewColumn();
        this.colCode = new DevExpress.XtraGrid.Columns.TileViewColumn();
        this.colPhoto = new DevExpress.XtraGrid.Columns.TileViewColumn();
        this.SuspendLayout();
        //
        // gridControl1
        //
        this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl1.MainView = this.tileView1;
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
        //
        // tileView1: the columns keep this order, Load rebinds columns 1 and 2 for item lists
        //
        this.colId.FieldName = "Id";
        this.colName.FieldName = "Name";
        this.colName.Visible = true;
        this.colCode.FieldName = "Code";
        this.colCode.Visible = true;
        this.colPhoto.FieldName = "Photo";
        this.colPhoto.Visible = true;
        this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colId, this.colName, this.colCode, this.colPhoto });
        this.tileView1.GridControl = this.gridControl1;
        this.tileView1.Name = "tileView1";
        this.tileView1.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement { Column = this.colName });
        this.tileView1.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement { Column = this.colCode });
        this.tileView1.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement { Column = this.colPhoto });
        //
        // frmAppSelectTile
        //
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Controls.Add(this.gridControl1);
        this.Name = "frmAppSelectTile";
        this.Text = "Select";
        this.Load += new System.EventHandler(this.frmAppSelectTile_Load);
        this.ResumeLayout(false);
    }
}
