/*
 * Lists the classifications of a single type and runs their upkeep from a toolbar.
 * ClassificationListShow must set the type before the form loads, because the Load handler builds
 * the columns and then fills the grid through refreshGrid, which reads that type and the toolbar's
 * search text. Every action that can change data (add, edit, delete) reloads the whole list
 * afterwards. _list always holds the rows last loaded, and printing filters them.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Commons;
using WinControls;

namespace AppServer.Commons.CommForms;

/// <summary>
/// The classifications of one type; add, edit and delete go through <see cref="frmClassification"/>.
/// </summary>
public class frmClassificationList : AppFormBase
{
    private readonly WinToolStripIndex tsClassification;
    private readonly GridControl gcClassification;
    private readonly GridView gvClassification;
    private readonly ClassificationFDM _fdm = new ClassificationFDM();
    private IList<ClassificationVO> _list = new List<ClassificationVO>();
    private ClassificationVO.ClassificationTypes _classificationType;

    public frmClassificationList()
    {
        Name = "frmClassificationList";
        gvClassification = new GridView();
        gcClassification = new GridControl { Dock = DockStyle.Fill, MainView = gvClassification };
        gvClassification.GridControl = gcClassification;
        tsClassification = new WinToolStripIndex { Name = "tsClassification", Dock = DockStyle.Top };
        tsClassification.ItemClicked += tsClassification_ItemClicked;
        // The filling grid is added before the top-docked toolbar because WinForms docks
        // later-added controls first, so the toolbar takes its strip and the grid fills the rest.
        Controls.Add(gcClassification);
        Controls.Add(tsClassification);
        Load += async (_, _) =>
        {
            tsClassification.AddCustomization();
            // The columns must exist before the saved layout is restored and before any data is
            // bound.
            createGrid();
            await refreshGrid();
        };
    }

    public void ClassificationListShow(ClassificationVO.ClassificationTypes classificationType)
    {
        // Set before OpenForm so the first refresh in the Load handler queries this type; the
        // caption is just the enum name.
        _classificationType = classificationType;
        Text = classificationType.ToString();
        OpenForm(this, false);
    }

    private void createGrid()
    {
        int visibleIndex = 0;
        // Each column's Name equals its field path and VisibleIndex counts up from 0, so the
        // columns appear in the order listed; "Parent.Name" is a nested path into the parent.
        foreach (var (field, caption) in new[]
        {
            (nameof(ClassificationVO.Code), HelperName.Code),
            (nameof(ClassificationVO.LocalName), HelperName.LocalName),
            (nameof(ClassificationVO.EnglishName), HelperName.EnglishName),
            ("Parent.Name", HelperName.Parent),
            (nameof(ClassificationVO.Note), HelperName.Note)
        })
            gvClassification.Columns.Add(new GridColumn { VisibleIndex = visibleIndex++, Name = field, FieldName = field, Caption = caption });
        gvClassification.ReportSetting(true);
        AppHelper.RestoreLayoutFromXml(gvClassification, Name);
    }

    private ClassificationVO FocusedClassification => gvClassification.GetFocusedRow() as ClassificationVO;

    /// <summary>
    /// This is an async void event handler, so this try/catch is the only place where failures of
    /// the awaited loads and deletes reach the user.
    /// </summary>
    private async void tsClassification_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        try
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // A focused parent folder becomes the parent of the new classification.
                    new frmClassification().ShowForm(null, _classificationType, FocusedClassification);
                    await refreshGrid();
                    break;
                case "btnEdit":
                    if (FocusedClassification == null)
                        return;
                    new frmClassification().ShowForm(FocusedClassification, _classificationType);
                    await refreshGrid();
                    break;
                case "btnDelete":
                    // Stops when nothing is focused or when the delete prompt for the focused name
                    // returns true.
                    if (FocusedClassification == null || AppHelper.GetResultDialogResultDelete(FocusedClassification.Name))
                        return;
                    string msg = await _fdm.Delete(FocusedClassification);
                    await refreshGrid();
                    this.ShowMessage(msg);
                    break;
                case "btnPrint":
                    // Only hands the grid's currently filtered rows, taken from _list, to the base
                    // form's currentObj.
                    currentObj = gvClassification.GetFilteredDataSource(_list);
                    break;
                case "btnPrintDefault":
                    gcClassification.ShowPrintDefault();
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvClassification, Name);
                    break;
            }
        }
        catch (Exception ex)
        {
            this.ShowException(ex);
        }
    }

    private async Task refreshGrid()
    {
        // The toolbar item keyed tbSearch supplies the filter text; if there is no such item, the
        // indexer yields null and null is passed as the search.
        _list = await _fdm.GetClassificationsBy(_classificationType, tsClassification.Items["tbSearch"]?.Text);
        gcClassification.DataSource = _list;
    }
}
