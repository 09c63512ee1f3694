namespace AccountsProj.Store;

partial class frmItemRepetition
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblCustomer;
    private System.Windows.Forms.TextBox tbCustomer;
    private System.Windows.Forms.Label lblItem;
    private System.Windows.Forms.TextBox tbItem;
    private System.Windows.Forms.Label lblCostCenter;
    private System.Windows.Forms.TextBox tbCostCenter;
    private System.Windows.Forms.Label lblFrom;
    private System.Windows.Forms.DateTimePicker dtFrom;
    private System.Windows.Forms.Label lblEveryDay;
    private System.Windows.Forms.NumericUpDown tbEveryDay;
    private System.Windows.Forms.Label lblRecurrence;
    private System.Windows.Forms.NumericUpDown tbRecurrence;
    private System.Windows.Forms.Label lblToDate;
    private System.Windows.Forms.Label lblToDateValue;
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
        lblCustomer = new System.Windows.Forms.Label();
        tbCustomer = new System.Windows.Forms.TextBox();
        lblItem = new System.Windows.Forms.Label();
        tbItem = new System.Windows.Forms.TextBox();
        lblCostCenter = new System.Windows.Forms.Label();
        tbCostCenter = new System.Windows.Forms.TextBox();
        lblFrom = new System.Windows.Forms.Label();
        dtFrom = new System.Windows.Forms.DateTimePicker();
        lblEveryDay = new System.Windows.Forms.Label();
        tbEveryDay = new System.Windows.Forms.NumericUpDown();
        lblRecurrence = new System.Windows.Forms.Label();
        tbRecurrence = new System.Windows.Forms.NumericUpDown();
        lblToDate = new System.Windows.Forms.Label();
        lblToDateValue = new System.Windows.Forms.Label();
        btnOk = new System.Windows.Forms.Button();
        btnCancel = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)tbEveryDay).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tbRecurrence).BeginInit();
        SuspendLayout();
        // 
        // lblCustomer
        // 
        lblCustomer.AutoSize = true;
        lblCustomer.Location = new System.Drawing.Point(12, 15);
        lblCustomer.Name = "lblCustomer";
        lblCustomer.Text = "Customer";
        // 
        // tbCustomer
        // 
        tbCustomer.Location = new System.Drawing.Point(110, 12);
        tbCustomer.Name = "tbCustomer";
        tbCustomer.Size = new System.Drawing.Size(220, 20);
        tbCustomer.TabIndex = 0;
        tbCustomer.ReadOnly = true;
        // 
        // lblItem
        // 
        lblItem.AutoSize = true;
        lblItem.Location = new System.Drawing.Point(12, 43);
        lblItem.Name = "lblItem";
        lblItem.Text = "Item";
        // 
        // tbItem
        // 
        tbItem.Location = new System.Drawing.Point(110, 40);
        tbItem.Name = "tbItem";
        tbItem.Size = new System.Drawing.Size(220, 20);
        tbItem.TabIndex = 1;
        tbItem.ReadOnly = true;
        // 
        // lblCostCenter
        // 
        lblCostCenter.AutoSize = true;
        lblCostCenter.Location = new System.Drawing.Point(12, 71);
        lblCostCenter.Name = "lblCostCenter";
        lblCostCenter.Text = "Cost Center";
        // 
        // tbCostCenter
        // 
        tbCostCenter.Location = new System.Drawing.Point(110, 68);
        tbCostCenter.Name = "tbCostCenter";
        tbCostCenter.Size = new System.Drawing.Size(220, 20);
        tbCostCenter.TabIndex = 2;
        tbCostCenter.ReadOnly = true;
        // 
        // lblFrom
        // 
        lblFrom.AutoSize = true;
        lblFrom.Location = new System.Drawing.Point(12, 99);
        lblFrom.Name = "lblFrom";
        lblFrom.Text = "From";
        // 
        // dtFrom
        // 
        dtFrom.Location = new System.Drawing.Point(110, 96);
        dtFrom.Name = "dtFrom";
        dtFrom.Size = new System.Drawing.Size(220, 20);
        dtFrom.TabIndex = 3;
        dtFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        dtFrom.ValueChanged += period_ValueChanged;
        // 
        // lblEveryDay
        // 
        lblEveryDay.AutoSize = true;
        lblEveryDay.Location = new System.Drawing.Point(12, 127);
        lblEveryDay.Name = "lblEveryDay";
        lblEveryDay.Text = "Every (days)";
        // 
        // tbEveryDay
        // 
        tbEveryDay.Location = new System.Drawing.Point(110, 124);
        tbEveryDay.Name = "tbEveryDay";
        tbEveryDay.Size = new System.Drawing.Size(220, 20);
        tbEveryDay.TabIndex = 4;
        tbEveryDay.Minimum = 1;
        tbEveryDay.Maximum = 3650;
        tbEveryDay.ValueChanged += period_ValueChanged;
        // 
        // lblRecurrence
        // 
        lblRecurrence.AutoSize = true;
        lblRecurrence.Location = new System.Drawing.Point(12, 155);
        lblRecurrence.Name = "lblRecurrence";
        lblRecurrence.Text = "Recurrence";
        // 
        // tbRecurrence
        // 
        tbRecurrence.Location = new System.Drawing.Point(110, 152);
        tbRecurrence.Name = "tbRecurrence";
        tbRecurrence.Size = new System.Drawing.Size(220, 20);
        tbRecurrence.TabIndex = 5;
        tbRecurrence.Minimum = 1;
        tbRecurrence.Maximum = 1000;
        tbRecurrence.ValueChanged += period_ValueChanged;
        // 
        // lblToDate
        // 
        lblToDate.AutoSize = true;
        lblToDate.Location = new System.Drawing.Point(12, 183);
        lblToDate.Name = "lblToDate";
        lblToDate.Text = "To";
        // 
        // lblToDateValue
        // 
        lblToDateValue.Location = new System.Drawing.Point(110, 180);
        lblToDateValue.Name = "lblToDateValue";
        lblToDateValue.Size = new System.Drawing.Size(220, 20);
        lblToDateValue.TabIndex = 6;
        lblToDateValue.AutoSize = true;
        // 
        // btnOk
        // 
        btnOk.Location = new System.Drawing.Point(174, 212);
        btnOk.Name = "btnOk";
        btnOk.Size = new System.Drawing.Size(75, 25);
        btnOk.TabIndex = 10;
        btnOk.Text = "OK";
        btnOk.Click += btnOk_Click;
        // 
        // btnCancel
        // 
        btnCancel.Location = new System.Drawing.Point(255, 212);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(75, 25);
        btnCancel.TabIndex = 11;
        btnCancel.Text = "Cancel";
        btnCancel.Click += btnCancel_Click;
        // 
        // frmItemRepetition
        // 
        AcceptButton = btnOk;
        CancelButton = btnCancel;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(344, 250);
        Controls.Add(lblCustomer);
        Controls.Add(tbCustomer);
        Controls.Add(lblItem);
        Controls.Add(tbItem);
        Controls.Add(lblCostCenter);
        Controls.Add(tbCostCenter);
        Controls.Add(lblFrom);
        Controls.Add(dtFrom);
        Controls.Add(lblEveryDay);
        Controls.Add(tbEveryDay);
        Controls.Add(lblRecurrence);
        Controls.Add(tbRecurrence);
        Controls.Add(lblToDate);
        Controls.Add(lblToDateValue);
        Controls.Add(btnOk);
        Controls.Add(btnCancel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmItemRepetition";
        Text = "Item Repetition";
        Load += frmItemRepetition_Load;
        ((System.ComponentModel.ISupportInitialize)tbEveryDay).EndInit();
        ((System.ComponentModel.ISupportInitialize)tbRecurrence).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
