/*
 * Loads a cloned user record into the designer's text boxes when the form opens, and on the
 * toolbar's Save copies the box values back and persists them through UserFDM. The _user field is
 * shared: beginEdit replaces it with the clone and EndEdit writes into that same instance. If
 * loading failed, Save writes into the initial new UserVO instead.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Properties;
using Data;
using Data.VO.Store;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using FDM;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AppMain.Admin
{
    public partial class frmUserCopy : AppFormBase
    {
        UserVO _user = new UserVO();
        UserFDM _fdm = new UserFDM();

        AlertControl alert = new AlertControl();

        public frmUserCopy()
        {
            InitializeComponent();
               
        }
        /// <summary>
        /// async void so the awaited load can run from the event; exceptions from beginEdit are
        /// reported here.
        /// </summary>
        private async void frmUserCopy_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        async Task beginEdit()
        {
            // The clone is fetched for AppHelper.Id. tbNumber is disabled in the designer, so its
            // number comes only from here.
            _user = await _fdm.GetCloneUser(AppHelper.Id);
            tbNumber.Text = _user.Number.ToString();
            tbCode.Text = _user.Code;
            tbLocalName.Text = _user.LocalName;
            tbEnglishName.Text = _user.EnglishName;
            tbUserName.Text = _user.UserName;
            tbPassword.Text = _user.Password;
        }
        async Task EndEdit()
        {
            string msg = "";
            try
            {
                // Convert.ToInt16 throws on empty, non-numeric or out-of-range text (for example
                // "40000" is above 32767). The catch below then reports it, and nothing is
                // persisted or closed.
                _user.Number = Convert.ToInt16(tbNumber.Text);
                _user.Code = tbCode.Text;
                _user.LocalName = tbLocalName.Text;
                _user.EnglishName = tbEnglishName.Text;
                _user.UserName = tbUserName.Text;
                _user.Password = tbPassword.Text;

                await _fdm.Persist(_user);

                // The alert and Close run only after Persist completes without throwing.
                alert.Show(this, "Notification", msg, ".......", Resources._checked);
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        async void tsUserItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Buttons are matched by item Name. Unmatched names fall through with no action.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    await EndEdit();
                    break;
                case "btnPrint":
                    break;
            }
        }

     
    }
}
