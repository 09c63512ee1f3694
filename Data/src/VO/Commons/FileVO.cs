/*
 * Holds one stored file, either as bytes in ArrayContent or as a Path on disk, tagged with the id
 * and runtime type name of the entity that owns it. ConvertToArrayContent fills the bytes, content
 * type, a default name and the owner from an image. ViewFile prefers those bytes over Path when it
 * opens the file.
 */
using Data.VO.HR.HRCommon;

namespace Data.VO.Commons;

public class FileVO : EntityBase
{
    public enum Kinds
    {
        File,
        ImagePath,
    }

    public virtual byte[] ArrayContent { get; set; }
    public virtual string ContentType { get; set; }
    public virtual DocumentVO EmployeeDocument { get; set; }
    public virtual string FileName { get; set; }
    public virtual string Note { get; set; }
    public virtual Guid OwnerId { get; set; }
    public virtual string OwnerType { get; set; }
    public virtual string Path { get; set; }

    /// <summary>Stores the image as PNG bytes, owned by the given entity.</summary>
    public virtual void ConvertToArrayContent(System.Drawing.Image image, AppBaseEntity owner)
    {
        using var stream = new MemoryStream();
        image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
        // ToArray returns the whole stream's contents no matter where Save left the position.
        ArrayContent = stream.ToArray();
        ContentType = "image/png";
        // A name already set is kept; otherwise the owner's Id becomes the name, so an owner with
        // Id g gives "g.png".
        if (string.IsNullOrEmpty(FileName))
            FileName = owner.Id + ".png";
        OwnerId = owner.Id;
        // The runtime class name is recorded, so a derived owner type is stored rather than
        // AppBaseEntity.
        OwnerType = owner.GetType().Name;
    }

    /// <summary>Writes the content to a temporary file and opens it with its associated program; false when there is nothing to show.</summary>
    public virtual bool ViewFile()
    {
        string path = Path;
        if (ArrayContent != null && ArrayContent.Length > 0)
        {
            // Only the last segment of FileName is kept, so the copy always lands in the temp
            // folder; with no name it is the entity Id plus ".bin". An existing file of that name
            // is overwritten.
            path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), string.IsNullOrEmpty(FileName) ? Id + ".bin" : System.IO.Path.GetFileName(FileName));
            File.WriteAllBytes(path, ArrayContent);
        }
        // With no bytes, path is still Path, so a missing path or a file no longer on disk gives
        // false.
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
            return false;
        // UseShellExecute lets the operating system pick the program registered for the extension;
        // the call does not wait for that program.
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path) { UseShellExecute = true });
        return true;
    }
    public virtual DateTime UploadDate { get; set; }
}
