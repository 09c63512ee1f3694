using System.Windows.Forms;

namespace WinControls;

public class WinButton : Button
{
}
