namespace AccountsProj.PointOfSale;

partial class frmCashNote
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView dgNotes;
    private System.Windows.Forms.FlowLayoutPanel panelButtons;
    private System.Windows.Forms.Label lblTotalCaption;
    private System.Windows.Forms.Label lblTotal;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        dgNotes = new System.Windows.Forms.DataGridView();
        panelButtons = new System.Windows.Forms.FlowLayoutPanel();
        lblTotalCaption = new System.Windows.Forms.Label();
        lblTotal = new System.Windows.Forms.Label();
        btnOk = new System.Windows.Forms.Button();
        btnCancel = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)dgNotes).BeginInit();
        panelButtons.SuspendLayout();
        SuspendLayout();
        // 
        // dgNotes
        // 
        dgNotes.AllowUserToAddRows = false;
        dgNotes.AllowUserToDeleteRows = false;
        dgNotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        dgNotes.Dock = System.Windows.Forms.DockStyle.Fill;
        dgNotes.Name = "dgNotes";
        dgNotes.RowHeadersVisible = false;
        dgNotes.TabIndex = 0;
        dgNotes.CellValueChanged += dgNotes_CellValueChanged;
        dgNotes.DataError += dgNotes_DataError;
        // 
        // panelButtons
        // 
        panelButtons.Controls.Add(btnCancel);
        panelButtons.Controls.Add(btnOk);
        panelButtons.Controls.Add(lblTotal);
        panelButtons.Controls.Add(lblTotalCaption);
        panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        panelButtons.Name = "panelButtons";
        panelButtons.Size = new System.Drawing.Size(380, 36);
        panelButtons.TabIndex = 1;
        // 
        // lblTotalCaption
        // 
        lblTotalCaption.AutoSize = true;
        lblTotalCaption.Name = "lblTotalCaption";
        lblTotalCaption.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
        lblTotalCaption.Text = "Total";
        // 
        // lblTotal
        // 
        lblTotal.AutoSize = true;
        lblTotal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        lblTotal.Name = "lblTotal";
        lblTotal.Padding = new System.Windows.Forms.Padding(0, 6, 12, 0);
        lblTotal.Text = "0";
        // 
        // btnOk
        // 
        btnOk.Name = "btnOk";
        btnOk.Size = new System.Drawing.Size(80, 26);
        btnOk.TabIndex = 0;
        btnOk.Text = "OK";
        btnOk.Click += btnOk_Click;
        // 
        // btnCancel
        // 
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(80, 26);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Cancel";
        btnCancel.Click += btnCancel_Click;
        // 
        // frmCashNote
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new System.Drawing.Size(380, 420);
        Controls.Add(dgNotes);
        Controls.Add(panelButtons);
        Name = "frmCashNote";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Cash Notes";
        ((System.ComponentModel.ISupportInitialize)dgNotes).EndInit();
        panelButtons.ResumeLayout(false);
        panelButtons.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
