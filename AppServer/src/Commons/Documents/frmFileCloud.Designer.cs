using DevExpress.Utils;
using System;
using System.Windows.Forms;
using WinControls;

namespace AppServer.Commons.Documents
{
    public partial class frmFileCloud : BaseForm.AppFormBase
    {
        public string dropBoxURL = string.Empty;

        public frmFileCloud()
        {
            InitializeComponent();
        }

        private void frmFileCloud_Load(object sender, EventArgs e)
        {
        }

        private void btnURL_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            btnURL.GetFileFromLocalPC();
            tbFileName.Text = Convert.ToString(btnURL.Tag);
        }

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(btnURL.Text))
                {
                    dropBoxURL = btnURL.Text;
                    btnURL.Tag = tbFileName.Text; //Attachment File Name
                }

                this.Close();
            }
            catch (Exception ex)
            {
                btnURL.Tag = null;
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }


        }
    }
}
