/*
 * Shows the files of one owner record in a read-only grid, next to a zoomed preview of the focused
 * file's image, and saves or deletes files for that owner. LoadFiles records the owner id, owner
 * type and kind, and later saves and deletes reuse them through refreshFiles. That method fetches
 * by owner id, then narrows by type and, for images, by content type. The preview follows focus
 * changes and is also redrawn after every refresh.
 */
using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.VO.Commons;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Commons;

namespace AppServer.Commons;

/// <summary>
/// The files attached to one record: a list of them beside a preview of the focused image.
/// A double click opens the file with its program.
/// </summary>
public class frmFile : UserControl
{
    public PictureBox pictureBox1;
    private readonly GridControl gcFiles;
    private readonly GridView gvFiles;
    private readonly FileFDM _fdm = new FileFDM();
    private Guid _ownerId;
    private string _ownerType;
    private FileVO.Kinds _kind;

    public frmFile()
    {
        pictureBox1 = new PictureBox { Dock = DockStyle.Right, Width = 300, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        gvFiles = new GridView();
        gcFiles = new GridControl { Dock = DockStyle.Fill, MainView = gvFiles };
        gvFiles.GridControl = gcFiles;
        gvFiles.OptionsBehavior.Editable = false;
        gvFiles.Columns.Add(new GridColumn { FieldName = nameof(FileVO.FileName), Caption = AppHelper.RightToLeft ? "اسم الملف" : "File Name", Visible = true });
        gvFiles.Columns.Add(new GridColumn { FieldName = nameof(FileVO.UploadDate), Caption = AppHelper.RightToLeft ? "تاريخ الرفع" : "Upload Date", Visible = true }.AddDateTimeFormat());
        gvFiles.Columns.Add(new GridColumn { FieldName = nameof(FileVO.Note), Caption = AppHelper.RightToLeft ? "ملاحظة" : "Note", Visible = true });
        gvFiles.FocusedRowChanged += (_, _) => showFocusedImage();
        gvFiles.DoubleClick += (_, _) => FocusedFile?.ViewFile();
        // Added before the right-docked preview so the grid fills whatever space the preview
        // leaves.
        Controls.Add(gcFiles);
        Controls.Add(pictureBox1);
    }

    private FileVO FocusedFile => gvFiles.GetFocusedRow() as FileVO;

    /// <summary>
    /// Shows the files of the record; with <see cref="FileVO.Kinds.ImagePath"/> only its images.
    /// </summary>
    public async void LoadFiles(Guid ownerId, string ownerType, FileVO.Kinds kind = FileVO.Kinds.File)
    {
        _ownerId = ownerId;
        _ownerType = ownerType;
        _kind = kind;
        try
        {
            await refreshFiles();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(FindForm(), ex);
        }
    }

    /// <summary>
    /// Stores the file for the record last loaded (unless it names its own owner) and shows it in the list.
    /// </summary>
    public async Task fileSave(FileVO file)
    {
        // A file without an owner joins the last loaded record; if nothing was loaded, the owner
        // stays Guid.Empty.
        if (file.OwnerId == Guid.Empty)
        {
            file.OwnerId = _ownerId;
            file.OwnerType = _ownerType;
        }
        // An unset (default) upload date becomes the local current time.
        if (file.UploadDate == default)
            file.UploadDate = DateTime.Now;
        string msg = await _fdm.Persist(file);
        await refreshFiles();
        AppHelper.ShowMessage(FindForm(), msg);
    }

    /// <summary>
    /// Deletes the focused file after the user confirms.
    /// </summary>
    public async Task deleteFile()
    {
        FileVO file = FocusedFile;
        if (file == null || AppHelper.GetResultDialogResultDelete(file.FileName))
            return;
        await _fdm.Delete(file);
        await refreshFiles();
    }

    private async Task refreshFiles()
    {
        // Before any owner is loaded, the grid shows an empty list and no query is made.
        if (_ownerId == Guid.Empty)
        {
            gcFiles.DataSource = new List<FileVO>();
        }
        else
        {
            // A null or empty owner type keeps every file of the id; otherwise only files whose
            // OwnerType equals it exactly remain.
            IEnumerable<FileVO> files = (await _fdm.GetFiles(_ownerId)).Where(o => string.IsNullOrEmpty(_ownerType) || o.OwnerType == _ownerType);
            // Files with no content type are dropped; the rest must start with image/, so
            // image/png stays and application/pdf goes.
            if (_kind == FileVO.Kinds.ImagePath)
                files = files.Where(o => o.ContentType != null && o.ContentType.StartsWith("image/"));
            gcFiles.DataSource = files.ToList();
        }
        // Called directly so the preview matches the new list even when the focused row itself
        // does not change.
        showFocusedImage();
    }

    private void showFocusedImage()
    {
        byte[] content = FocusedFile?.ArrayContent;
        if (content == null || content.Length == 0)
        {
            pictureBox1.Image = null;
            return;
        }
        try
        {
            // The decoded image is copied into a new Bitmap so it no longer depends on the stream,
            // which the using declaration disposes when the method ends.
            using var stream = new MemoryStream(content);
            pictureBox1.Image = new Bitmap(Image.FromStream(stream));
        }
        catch (ArgumentException)
        {
            pictureBox1.Image = null;
        }
    }
}
