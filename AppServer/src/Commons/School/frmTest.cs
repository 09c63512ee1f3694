/*
 * An empty 800 by 450 form whose component container is disposed along with the form.
 */
using System.Windows.Forms;

namespace AppServer.Commons.School
{
    public class frmTest : Form
    {
        public frmTest()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "frmTest";
        }
    }
}
