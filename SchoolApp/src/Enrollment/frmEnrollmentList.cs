/*
 * Lists enrollments within a date range in a grid and lets the user add, edit, delete, print and
 * refresh them from the toolbar. On load, beginInit sets the start date to one month back, builds
 * the grid columns and restores the saved layout, then dgSearch queries by the two date pickers
 * and binds the result. Add, edit, delete and refresh each rerun dgSearch once their own step
 * completes. The grid layout is saved under the form's Name on closing and restored under the same
 * key on load.
 */
using System;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.VO.School;
using FDM;
using FDM.School;

namespace SchoolApp.Enrollment
{
    public partial class frmEnrollmentList : AppServer.BaseForm.AppFormBase
    {
        public frmEnrollmentList()
        {
            InitializeComponent();
        }

        private async void frmEnrollmentList_Load(object sender, EventArgs e)
        {
            try
            {
                // beginInit must run before dgSearch, since it sets the start date used by the
                // query and creates the grid columns the results bind to.
                beginInit();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void beginInit()
        {
            tsEnrollment.AddCustomization();
            // Only the start date is reset here; the end date keeps whatever value its picker
            // already holds.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            ExtensionMethods.AlignControlsInNavGroup(ref gcEnrollment, ref navBarGroupControlContainer1, Height, tsEnrollment.Height, 0);
            SchoolHelper.createEnrollmentGrid(ref gvEnrollment);
            // Restored after the columns are created so the saved settings apply to them, using
            // the same Name key that OnFormClosing saves with.
            gvEnrollment.RestoreLayoutFromXml(Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            gvEnrollment.SaveLayoutToXml(Name);
        }

        private async System.Threading.Tasks.Task dgSearch()
        {
            // The range is kept in _search, which btnPrintDefault reads, so the printed header
            // shows the last queried range rather than the pickers' current values.
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;
            _list = await _fdm.GetEnrollmentsBy(_search);
            gcEnrollment.DataSource = _list;
            gvEnrollment.RefreshData();
        }

        private async void tsEnrollment_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": Close(); break;
                case "btnAdd": 
                    // Passes Guid.Empty where editing passes the focused row's Id.
                    new frmEnrollmentItem().EnrollmentShow(Guid.Empty,true) ;
                    await dgSearch();
                    break;
                case "btnDelete": await delete(); break;
                case "btnEdit": await beginEdit(); break;

                // Keeps only the rows that pass the grid's current filter.
                case "btnPrint": currentObj = gvEnrollment.GetFilteredDataSource<EnrollmentManagementVO>(_list); break;
                case "btnPrintDefault":
                    PrintDefaultHelper.tupleList = new System.Collections.Generic.List<Tuple<string, string>>()
                    {
                        new Tuple<string, string>(AppHelper.RightToLeft ? dtFrom.LabelArabic : dtFrom.Label,  _search.From.ToShortDateString()),
                        new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label,
                         _search.To.ToShortDateString()),
                        new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""),
                    };
                    AppHelper.ShowPrintDefault(gcEnrollment);
                    break;
                case "btnRefresh": await dgSearch(); break;

                case "btnShowCustomization": gvEnrollment.ShowCustomizationGridForm(this.Name); break;
            }
        }

        private async System.Threading.Tasks.Task delete()
        {
            try
            {
                // A negative handle means no data row is focused, for example in an empty grid, so
                // nothing is deleted.
                if (gvEnrollment.FocusedRowHandle < 0) return;
                EnrollmentManagementVO vo = gvEnrollment.GetRow(gvEnrollment.FocusedRowHandle) as EnrollmentManagementVO;

                // Any exception from the delete or the requery is shown to the user here instead
                // of escaping the async void toolbar handler.
                await _fdm.Delete(vo);
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async System.Threading.Tasks.Task beginEdit()
        {
            if (gvEnrollment.FocusedRowHandle < 0) return;
            var vo = gvEnrollment.GetRow(gvEnrollment.FocusedRowHandle) as EnrollmentManagementVO;
            var id =  vo.Id;
            new frmEnrollmentItem().EnrollmentShow(id,true);
            await dgSearch();
        }

        private async void gvEnrollment_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row does the same as the Edit button.
            await beginEdit() ;
        }
    }
}
