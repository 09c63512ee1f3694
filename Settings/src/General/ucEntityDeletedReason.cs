/*
 * Loads deleted-entity reasons from SettingsFDM into a DevExpress grid where only IsActive can be
 * edited, and sends the whole list back when Save is clicked. On Load, beginEdit adds the columns
 * once and binds the fetched list. Save passes that same list instance, so edits the grid writes
 * into the bound objects are what get persisted.
 */
using System.Windows.Forms;
namespace Settings.General;

public partial class ucEntityDeletedReason: UserControl
{
    FDM.Settings.SettingsFDM _fdm = new();
    /// <summary>
    /// This is the list bound to the grid and the one btnSave_Click sends, so it stays null until
    /// beginEdit has finished loading.
    /// </summary>
    private IList<Data.VO.Settings.EntityDeletedReasonVO>? entityDeletedReasons;

    public ucEntityDeletedReason()
    {
        InitializeComponent();
    }

    private async void ucEntityDeletedReason_Load(object sender, EventArgs e)
    {
        try
        {
            await beginEdit();
        }
        catch (Exception ex)
        {
            AppServer.AppCode.AppHelper.ShowException(ParentForm, ex);
        }
    }

    private async Task beginEdit()
    {
        // Columns are added only while the view has none, so a repeat call just rebinds data
        // without duplicating columns.
        if (gvEntityDeletedReason.Columns.Count < 1)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = new();
            column.VisibleIndex = 1;
            // Name is read-only, while the IsActive column below keeps editing enabled.
            column.Name = "Name"; column.FieldName = "Name"; column.OptionsColumn.AllowEdit = false;
            gvEntityDeletedReason.Columns.Add(column);

            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 1;
            column.Name = "IsActive"; column.FieldName = "IsActive";
            gvEntityDeletedReason.Columns.Add(column);
        }

        entityDeletedReasons = await _fdm.getEntityDeletedReasons();
        gcEntityDeletedReason.DataSource = this.entityDeletedReasons;
    }

    
    private async void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string str = await _fdm.PersistEntityDeletedReason(entityDeletedReasons!);
            AppServer.AppCode.AppHelper.ShowMessage(ParentForm, str);
        }
        catch (Exception ex)
        {
            AppServer.AppCode.AppHelper.ShowException(ParentForm, ex);
        }
    }
    
}
