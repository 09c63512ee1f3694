// Stand-in for DevExpress (not the vendor's code), written for this project: the content area of a FluentDesignForm.
namespace DevExpress.XtraBars.FluentDesignSystem;

using System.Windows.Forms;

public class FluentDesignFormContainer : Panel
{
}
