using System.ComponentModel;
using System.Windows.Forms;

namespace AppServer.Commons.Controls;

/// <summary>
/// Copies of controls for the layout designers: same type, same settable properties, no parent and no event handlers.
/// </summary>
public static class ControlFactory
{
    private static readonly HashSet<string> Skipped = new() { "Parent", "Controls", "WindowTarget", "Site", "DataBindings", "BindingContext" };

    public static Control CloneCtrl(Control source)
    {
        var clone = (Control)Activator.CreateInstance(source.GetType());
        CopyProperties(source, clone, true);
        return clone;
    }

    // Settable properties are copied; option and appearance objects (content-serialized) have their own settable properties copied.
    private static void CopyProperties(object source, object target, bool deep)
    {
        foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(source))
        {
            if (Skipped.Contains(property.Name) || property.SerializationVisibility == DesignerSerializationVisibility.Hidden)
                continue;
            try
            {
                if (!property.IsReadOnly)
                    property.SetValue(target, property.GetValue(source));
                else if (deep && property.SerializationVisibility == DesignerSerializationVisibility.Content && property.GetValue(source) is { } value && value is not System.Collections.IEnumerable)
                    CopyProperties(value, property.GetValue(target), false);
            }
            catch (Exception ex) when (ex is ArgumentException or InvalidOperationException or NotSupportedException or System.Reflection.TargetInvocationException)
            {
                // A property the control refuses to take in its current state keeps the new control's default.
            }
        }
    }
}
