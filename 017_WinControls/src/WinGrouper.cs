using System.Windows.Forms;

namespace WinControls;

public class WinGrouper : UserControl
{
}
