namespace AccountsProj.Common;

partial class frmItemRepetition
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblItem;
    private System.Windows.Forms.DateTimePicker dtFrom;
    private System.Windows.Forms.NumericUpDown nmRecurrence;
    private System.Windows.Forms.NumericUpDown nmEveryDay;
    private System.Windows.Forms.Label lblRecurrence;
    private System.Windows.Forms.Label lblEveryDay;
    private DevExpress.XtraEditors.SimpleButton btnSave;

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
        lblItem = new System.Windows.Forms.Label();
        dtFrom = new System.Windows.Forms.DateTimePicker();
        nmRecurrence = new System.Windows.Forms.NumericUpDown();
        nmEveryDay = new System.Windows.Forms.NumericUpDown();
        lblRecurrence = new System.Windows.Forms.Label();
        lblEveryDay = new System.Windows.Forms.Label();
        btnSave = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)nmRecurrence).BeginInit();
        ((System.ComponentModel.ISupportInitialize)nmEveryDay).BeginInit();
        SuspendLayout();
        // 
        // lblItem
        // 
        lblItem.Location = new System.Drawing.Point(12, 9);
        lblItem.Name = "lblItem";
        lblItem.Size = new System.Drawing.Size(260, 20);
        lblItem.TabIndex = 0;
        // 
        // dtFrom
        // 
        dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        dtFrom.Location = new System.Drawing.Point(110, 34);
        dtFrom.Name = "dtFrom";
        dtFrom.Size = new System.Drawing.Size(162, 20);
        dtFrom.TabIndex = 1;
        // 
        // lblRecurrence
        // 
        lblRecurrence.Location = new System.Drawing.Point(12, 62);
        lblRecurrence.Name = "lblRecurrence";
        lblRecurrence.Size = new System.Drawing.Size(92, 20);
        lblRecurrence.Text = "Recurrence";
        // 
        // nmRecurrence
        // 
        nmRecurrence.Location = new System.Drawing.Point(110, 60);
        nmRecurrence.Maximum = 1000;
        nmRecurrence.Minimum = 1;
        nmRecurrence.Name = "nmRecurrence";
        nmRecurrence.Size = new System.Drawing.Size(162, 20);
        nmRecurrence.TabIndex = 2;
        // 
        // lblEveryDay
        // 
        lblEveryDay.Location = new System.Drawing.Point(12, 88);
        lblEveryDay.Name = "lblEveryDay";
        lblEveryDay.Size = new System.Drawing.Size(92, 20);
        lblEveryDay.Text = "Every (days)";
        // 
        // nmEveryDay
        // 
        nmEveryDay.Location = new System.Drawing.Point(110, 86);
        nmEveryDay.Maximum = 3660;
        nmEveryDay.Minimum = 1;
        nmEveryDay.Name = "nmEveryDay";
        nmEveryDay.Size = new System.Drawing.Size(162, 20);
        nmEveryDay.TabIndex = 3;
        // 
        // btnSave
        // 
        btnSave.Location = new System.Drawing.Point(12, 116);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(75, 24);
        btnSave.TabIndex = 4;
        btnSave.Text = "OK";
        btnSave.Click += btnSave_Click;
        // 
        // frmItemRepetition
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(284, 152);
        Controls.Add(lblItem);
        Controls.Add(dtFrom);
        Controls.Add(lblRecurrence);
        Controls.Add(nmRecurrence);
        Controls.Add(lblEveryDay);
        Controls.Add(nmEveryDay);
        Controls.Add(btnSave);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        Name = "frmItemRepetition";
        Text = "Repetition";
        Load += frmItemRepetition_Load;
        ((System.ComponentModel.ISupportInitialize)nmRecurrence).EndInit();
        ((System.ComponentModel.ISupportInitialize)nmEveryDay).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
