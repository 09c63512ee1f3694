namespace AccountsProj.Accounts;

/// <summary>Called by frmVoucher when it saves, so a part it hosts (the cheque grid) can commit its edits first.</summary>
public delegate void SetDelegate(int x, int y);
