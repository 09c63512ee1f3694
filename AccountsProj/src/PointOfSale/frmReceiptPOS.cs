/*
 * Receipt form with only designer initialization and no behaviour.
 */
using System.Windows.Forms;

namespace AccountsProj.PointOfSale;

public partial class frmReceiptPOS : Form
{
    public frmReceiptPOS()
    {
        InitializeComponent();
    }
}
