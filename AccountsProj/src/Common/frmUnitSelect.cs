/*
 * Empty form whose constructor only runs the designer setup.
 */
using System.Windows.Forms;

namespace AccountsProj.Common
{
    public partial class frmUnitSelect : Form
    {
        public frmUnitSelect()
        {
            InitializeComponent();
        }
    }
}
