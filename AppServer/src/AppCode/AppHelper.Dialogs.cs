using System.Windows.Forms;
using Data;
using Data.VO.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AppServer.AppCode;

public partial class AppHelper
{
    /// <summary>
    /// Opens the selection dialog of the kind; the picked entity, or null when nothing of type T is picked.
    /// </summary>
    public static T ShowEntitySelect<T>(SearchKinds kind, Guid objectId = default(Guid)) where T : AppBaseEntity
    {
        Code = string.Empty;
        using (var f = new BaseForm.frmServerSelect(kind, objectId))
            f.ShowDialog();
        return Obj as T;
    }

    public static void ShowErrorMessage(string message) =>
        MessageBox.Show(Form.ActiveForm, message, RightToLeft ? "خطأ" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

    /// <summary>
    /// Puts the focus back on a cell and opens its editor.
    /// </summary>
    public static void FocusRow(int rowHandle, GridColumn column, GridView gridView)
    {
        gridView.FocusedRowHandle = rowHandle;
        gridView.FocusedColumn = column;
        gridView.ShowEditor();
    }
}
