// Stand-in for DevExpress (not the vendor's code), written for this project: a PictureBox whose EditValue is the picture (an Image or its bytes).

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public class PictureEdit : PictureBox, BaseEdit
{
    private readonly RepositoryItemPictureEdit _properties;
    private object? _editValue;

    public PictureEdit()
        : this(new RepositoryItemPictureEdit())
    {
    }

    public PictureEdit(RepositoryItemPictureEdit properties)
    {
        _properties = properties;
        properties.PropertiesChanged += (_, _) => ApplyProperties();
        ApplyProperties();
        // The menu here offers only Load and Delete, unlike DevExpress, whose picture menu also
        // has Cut, Copy, Paste and Save.
        ContextMenuStrip = new ContextMenuStrip();
        ContextMenuStrip.Items.Add("Load...", null, (_, _) => LoadImage());
        ContextMenuStrip.Items.Add("Delete", null, (_, _) =>
        {
            if (!Properties.ReadOnly)
                EditValue = null;
        });
    }

    public event EventHandler? EditValueChanged;

    /// <summary>Raised when the shown picture changes.</summary>
    public event EventHandler? ImageChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemPictureEdit Properties => _properties;

    RepositoryItem BaseEdit.Properties => _properties;

    /// <summary>An Image or the bytes of one; setting it shows the picture.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object? EditValue
    {
        get => _editValue;
        set
        {
            if (Equals(_editValue, value))
                return;
            _editValue = value is DBNull ? null : value;
            base.Image = _editValue switch
            {
                Image image => image,
                byte[] bytes when bytes.Length > 0 => Image.FromStream(new MemoryStream(bytes)),
                _ => null
            };
            OnEditValueChanged();
            ImageChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Only stored in this stub; DevExpress applies the controller's appearance to the editor.
    /// </summary>
    public IStyleController? StyleController { get; set; }

    /// <summary>Lets the user pick an image file and shows it.</summary>
    public void LoadImage()
    {
        if (Properties.ReadOnly)
            return;
        using var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico;*.tif;*.tiff|All files|*.*" };
        if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            EditValue = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
    }

    /// <summary>The picture shown; setting it also sets EditValue.</summary>
    public new Image? Image
    {
        get => base.Image;
        set => EditValue = value;
    }

    protected virtual void OnEditValueChanged()
    {
        EditValueChanged?.Invoke(this, EventArgs.Empty);
        Properties.RaiseEditValueChanged(this, EventArgs.Empty);
    }

    private void ApplyProperties()
    {
        SizeMode = Properties.SizeMode switch
        {
            PictureSizeMode.Stretch or PictureSizeMode.StretchHorizontal or PictureSizeMode.StretchVertical => PictureBoxSizeMode.StretchImage,
            PictureSizeMode.Zoom or PictureSizeMode.Squeeze => PictureBoxSizeMode.Zoom,
            _ => PictureBoxSizeMode.Normal
        };
        if (Properties.Appearance.Options.UseBackColor)
            BackColor = Properties.Appearance.BackColor;
    }
}
