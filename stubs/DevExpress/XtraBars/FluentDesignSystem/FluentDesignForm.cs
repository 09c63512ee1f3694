// Stand-in for DevExpress (not the vendor's code), written for this project: a form with a title bar control,
// a navigation control at the side and a container for the content (MDI capable like any Form).
namespace DevExpress.XtraBars.FluentDesignSystem;

using System.Windows.Forms;

public class FluentDesignForm : DevExpress.XtraEditors.XtraForm
{
    private FluentDesignFormControl? _formControl;

    /// <summary>The panel where the content pages are shown.</summary>
    public FluentDesignFormContainer? ControlContainer { get; set; }

    /// <summary>The side menu, usually an AccordionControl.</summary>
    public Control? NavigationControl { get; set; }

    public FluentDesignFormControl? FluentDesignFormControl
    {
        get => _formControl;
        set
        {
            _formControl = value;
            if (value != null && value.FluentDesignForm != this)
                value.FluentDesignForm = this;
        }
    }
}
