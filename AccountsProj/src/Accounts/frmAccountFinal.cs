/*
 * Shows final accounts as a tree. On load the whole list is fetched from _fdm, turned into nested
 * nodes by following each item's Parent, and expanded. The toolbar handler closes the form, shows
 * fixed messages for save and delete, and offers _list for printing.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Accounting = FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace AccountsProj.Accounts
{
    using Accounts = Data.VO.Accounts;

    public partial class frmAccountFinal : AppFormBase
    {
        private Accounting.AccountFinalFDM _fdm = new Accounting.AccountFinalFDM();
        private IList<Accounts.AccountFinalVO> _list = new List<Accounts.AccountFinalVO>();

        public frmAccountFinal()
        {
            InitializeComponent();
        }

        private async void frmAccountFinal_Load(object sender, EventArgs e)
        {
            await this.tvRefresh();
        }
        private async Task tvRefresh()
        {
            _list = await _fdm.GetAll();
            BuildTree(this.tvAccountFinal.Nodes, null, _list);
            this.tvAccountFinal.ExpandAll();
        }

        /// <summary>
        /// Each call scans the full list for items whose Parent equals currentAccount, starting
        /// with null for the roots, and recurses into each match. With n items every node costs a
        /// full pass, about n squared checks. Items whose Parent is neither null nor in the list
        /// never appear, and Parent links must not form a cycle.
        /// </summary>
        private static void BuildTree(TreeNodeCollection nodes, Accounts.AccountFinalVO currentAccount, IList<Accounts.AccountFinalVO> listAccountFinal)
        {
            foreach (Accounts.AccountFinalVO accountFinalCurrent in listAccountFinal)
            {
                if (accountFinalCurrent.Parent == currentAccount)
                {
                    TreeNode tn = new TreeNode();
                    // Node Name holds the Id as text, which TreeNodeCollection uses as the key for
                    // lookups.
                    tn.Name = accountFinalCurrent.Id.ToString();
                    tn.Text = accountFinalCurrent.Name;
                    tn.ImageIndex = 4;
                    nodes.Add(tn);

                    //calling recursively
                    BuildTree(tn.Nodes, accountFinalCurrent, listAccountFinal);
                }
            }
        }
        private void tsAccountFinal_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    // Only shows a message; nothing is sent to _fdm here.
                    AppHelper.ShowMessage(this, "Account has been saved");
                    break;
                case "btnDelete":
                    AppHelper.ShowMessage(this, "You can not Delete Final Account");
                    break;

                case "btnPrint":
                    currentObj = _list;
                    break;
            }
        }
    }
}
