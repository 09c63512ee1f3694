/*
 * Lays out a form's controls so a user can arrange them. ControlShow clones each named control
 * into pControls, applies any saved position and size, registers it with ControlMover, and adds a
 * ControlDetailsVO for it to controlForm.ControlDetails, which the grid lists. Hovering a clone
 * focuses its grid row, and moving or resizing it writes the new geometry into that row. The align
 * buttons let _fdm rewrite the detail list, then ControlOrginize copies the stored values back
 * onto the clones. The grid is bound in Load, so it shows whichever ControlDetails list
 * controlForm holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppServer.XtraGrid;
using Data;
using Data.VO.Commons;
using CommonMethods = Data.CommonMethods;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using FDM;
using WinControls;
using WinControls.ControlMove;
using WinControls.DevExpressControls;
using static Data.VO.Commons.ControlVO;

namespace AppServer.Commons.Controls
{
    public partial class ucControl : UserControl
    {
        /// <summary>
        /// Shared layout state: ControlShow replaces it, controlAdd fills its ControlDetails, and
        /// the grid, the align buttons and Default all read the same instance.
        /// </summary>
        public Data.VO.Commons.ControlVO controlForm = new Data.VO.Commons.ControlVO();
        FDM.Commons.ControlFDM _fdm = new FDM.Commons.ControlFDM();
        public ucControl()
        {
         
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
        private void ucControl_Load(object sender, EventArgs e)
        {
            // Columns are added before binding, so the grid starts with these eight fields.
            createGrid();
            gridControl1.DataSource = controlForm.ControlDetails;
            // Grid cells are read-only; values change only by dragging or resizing the clones or
            // through the align buttons.
            XtraGrid.GridHelper.SetColumnsReadOnly(gridView1);
        }
        private void createGrid()
        {
            // Each column takes Index and then increments it, so the columns appear from LocalName
            // at 0 through IsShow at 7.
            byte Index = 0;
            GridColumn column;

            // LocalName
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "LocalName";
            column.FieldName = "LocalName";
            column.Caption = CommonMethods.HelperName.LocalName;
            gridView1.Columns.Add(column);


            // EnglishName
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "EnglishName";
            column.FieldName = "EnglishName";
            column.Caption = CommonMethods.HelperName.EnglishName;
            gridView1.Columns.Add(column);

            // LocationX
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "LocationX";
            column.FieldName = "LocationX";
            column.Caption = CommonMethods.HelperName.LocationX;
            gridView1.Columns.Add(column);


            // LocationY
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "LocationY";
            column.FieldName = "LocationY";
            column.Caption = CommonMethods.HelperName.LocationY;
            gridView1.Columns.Add(column);


            // Width
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "Width";
            column.FieldName = "Width";
            column.Caption = CommonMethods.HelperName.Width;
            gridView1.Columns.Add(column);

            // Height
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "Height";
            column.FieldName = "Height";
            column.Caption = CommonMethods.HelperName.Height;
            gridView1.Columns.Add(column);

            // IsReadOnly
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "IsReadOnly";
            column.FieldName = "IsReadOnly";
            column.Caption = CommonMethods.HelperName.IsReadOnly;
            gridView1.Columns.Add(column);

            // IsShow
            column = new GridColumn();
            column.VisibleIndex = Index++;
            column.Name = "IsShow";
            column.FieldName = "IsShow";
            column.Caption = CommonMethods.HelperName.Show;
            gridView1.Columns.Add(column);
        }
        /// <summary>
        /// Expects controlParameter to be the saved layout, or null for none. For each named source
        /// control it builds one clone and adds one detail record, unless a record with that ID
        /// already exists or the control is a WinButton.
        /// </summary>
        public void ControlShow(PropertyKinds propertyKind, bool ignoreLayoutDesign, ControlVO controlParameter, ControlCollection controls, string formID, string propertyId = null, int containterWidth = 0, int containterHeight = 0)
        {
            controlForm = controlParameter;
            // With no saved layout, the check box keeps its designer default of checked.
            if (controlParameter != null)
                cbIgnoreDesign.Checked = ignoreLayoutDesign;
            // The panel is registered with ControlMover too and gets its own hover, size and
            // location handlers; the location and hover handlers return early when the sender is
            // the panel.
            new ControlMover().Add(pControls, false, true);
            pControls.MouseHover += ControlCloned_MouseHover;
            pControls.SizeChanged += ControlCloned_SizeChanged;
            pControls.LocationChanged += ControlCloned_LocationChanged;

            if (controlForm == null)
            {
                controlForm = new Data.VO.Commons.ControlVO();
                controlForm.FormID = formID;
                controlForm.PropertyId = propertyId;

            }

            // PropertyKind is overwritten even on a saved layout.
            controlForm.PropertyKind = propertyKind;
            foreach (Control control in controls)
            {
                Control controlCloned;
                // Clones are matched to detail records by Name, so an unnamed control would have
                // no record to match and is skipped.
                if (string.IsNullOrEmpty(control.Name))
                    continue;

                controlCloned = ControlFactory.CloneCtrl(control);

                // A disabled control gets no mouse input, so without this the clone could not
                // raise the hover events that select its row.
                if (controlCloned is WinTextBox && (((WinTextBox)controlCloned).ReadOnly || !controlCloned.Enabled))
                {
                    ((WinTextBox)controlCloned).ReadOnly = false;
                    ((WinTextBox)controlCloned).Enabled = true;
                }

                if (controlCloned is WinLookUpEdit && !controlCloned.Enabled)
                {
                    controlCloned.Enabled = true;
                }

                // Only the first record whose ControlID equals the clone's Name is used; the saved
                // geometry replaces the cloned one.
                var controlDetailsVO = controlForm.ControlDetails.FirstOrDefault(o => o.ControlID.Equals(controlCloned.Name));

                if (controlDetailsVO != null)
                {
                    controlCloned.Location = new Point(controlDetailsVO.LocationX, controlDetailsVO.LocationY);
                    controlCloned.Width = controlDetailsVO.Width;
                    controlCloned.Height = controlDetailsVO.Height;
                }

                pControls.Controls.Add(controlCloned);
                new ControlMover().Add(controlCloned, true, true);

                // Runs after the saved geometry is applied. A new record is made only when no
                // record has this ID, so it takes the source control's position and size.
                controlAdd(controlCloned, formID, propertyId);


                // These three types select their row on MouseEnter instead of MouseHover; continue
                // skips the generic hookups so no handler is attached twice.
                if (controlCloned is WinTextBox cond)
                {
                    cond.MouseEnter += ControlCloned_MouseHover_GetRowHandle;
                    cond.LocationChanged += ControlCloned_LocationChanged_GetRowHandle;
                    cond.SizeChanged += ControlCloned_SizeChanged_GetRowHandle;
                    continue;
                }
                else if (controlCloned is WinButtonEdit cond1)
                {
                    cond1.MouseEnter += ControlCloned_MouseHover_GetRowHandle;
                    cond1.LocationChanged += ControlCloned_LocationChanged_GetRowHandle;
                    cond1.SizeChanged += ControlCloned_SizeChanged_GetRowHandle;
                    continue;
                }
                else if (controlCloned is DevDateEdit cond3)
                {
                    cond3.MouseEnter += ControlCloned_MouseHover_GetRowHandle;
                    cond3.LocationChanged += ControlCloned_LocationChanged_GetRowHandle;
                    cond3.SizeChanged += ControlCloned_SizeChanged_GetRowHandle;
                    continue;
                }


                controlCloned.MouseHover += ControlCloned_MouseHover_GetRowHandle;
                controlCloned.LocationChanged += ControlCloned_LocationChanged_GetRowHandle;
                controlCloned.SizeChanged += ControlCloned_SizeChanged_GetRowHandle;
            }




        }
        /// <summary>
        /// Attached only to pControls. It updates the focused row only when that row's ControlID
        /// equals the sender's Name, so a panel resize leaves other rows alone.
        /// </summary>
        private void ControlCloned_SizeChanged(object sender, EventArgs e)
        {

            if (gridView1.FocusedRowHandle < 0)
                return;
            Control controlCurrent = sender as Control;
            // The focused row handle is used as an index into the bound list, which matches only
            // while the view is not sorted, grouped or filtered.
            var details = (IList<ControlDetailsVO>)gridView1.DataSource;

            if (details[gridView1.FocusedRowHandle].ControlID.Equals(controlCurrent.Name))
            {
                details[gridView1.FocusedRowHandle].Width = controlCurrent.Width;
                details[gridView1.FocusedRowHandle].Height = controlCurrent.Height;
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Needs a row already focused. It then moves focus to the sender's own row and stops if
        /// the sender has no record (-1).
        /// </summary>
        private void ControlCloned_SizeChanged_GetRowHandle(object sender, EventArgs e)
        {

            if (gridView1.FocusedRowHandle < 0)
                return;
            Control controlCurrent = sender as Control;
            gridView1.FocusedRowHandle = GetRowHandle_FocusedRow(sender);
            if (gridView1.FocusedRowHandle < 0)
                return;
            var details = (IList<ControlDetailsVO>)gridView1.DataSource;

            if (details[gridView1.FocusedRowHandle].ControlID.Equals(controlCurrent.Name))
            {
                details[gridView1.FocusedRowHandle].Width = controlCurrent.Width;
                details[gridView1.FocusedRowHandle].Height = controlCurrent.Height;
                gridView1.RefreshData();
            }
        }
        /// <summary>
        /// Builds the record from the control's current geometry. Labelled controls take LocalName
        /// from LabelArabic and EnglishName from Label; any other type except WinButton uses its
        /// Name for both.
        /// </summary>
        private void controlAdd(Control winControl, string formID, string propertyId = null)
        {
            // Prevents duplicate records, so a saved layout's entries are kept as they are.
            if (controlForm.ControlDetails.Any(o => o.ControlID.Equals(winControl.Name)))
                return;
            var controlVO = new ControlDetailsVO();
            controlVO.LocationX = winControl.Location.X;
            controlVO.LocationY = winControl.Location.Y;
            controlVO.Width = winControl.Width;
            controlVO.Height = winControl.Height;
            // Back-reference from each detail to the layout it belongs to.
            controlVO.ControlParent = controlForm;
            controlVO.ControlID = winControl.Name;

            if (winControl is WinTextBox txt)
            {
                controlVO.LocalName = txt.LabelArabic;
                controlVO.EnglishName = txt.Label;
            }
            else if (winControl is WinLookUpEdit lTxt)
            {
                controlVO.LocalName = lTxt.LabelArabic;
                controlVO.EnglishName = lTxt.Label;

            }
            else if (winControl is WinCheckBox cWinControl)
            {
                controlVO.LocalName = cWinControl.LabelArabic;
                controlVO.EnglishName = cWinControl.Label;
            }
            else if (winControl is WinButton)
            {
                // WinButton clones are still added and movable but get no record, so the grid
                // never lists them and ControlOrginize leaves them where they are.
                return;
            }
            else
            {
                controlVO.LocalName = winControl.Name;
                controlVO.EnglishName = winControl.Name;
            }

            controlForm.ControlDetails.Add(controlVO);
        }
        /// <summary>
        /// Unlike the size handler, this writes to whichever row is focused without checking that
        /// its ControlID matches the sender.
        /// </summary>
        private void ControlCloned_LocationChanged(object sender, EventArgs e)
        {
            if (sender is PanelControl)
                return;
            if (gridView1.FocusedRowHandle < 0)
                return;
            Control controlCurrent = sender as Control;
            var details = (IList<ControlDetailsVO>)gridView1.DataSource;

            details[gridView1.FocusedRowHandle].LocationX = controlCurrent.Location.X;
            details[gridView1.FocusedRowHandle].LocationY = controlCurrent.Location.Y;
            gridView1.RefreshData();
        }

        /// <summary>
        /// Moves focus to the sender's row before writing, so the X and Y values land on the
        /// matching record.
        /// </summary>
        private void ControlCloned_LocationChanged_GetRowHandle(object sender, EventArgs e)
        {
            if (sender is PanelControl)
                return;
            if (gridView1.FocusedRowHandle < 0)
                return;
            gridView1.FocusedRowHandle = GetRowHandle_FocusedRow(sender);
            if (gridView1.FocusedRowHandle < 0)
                return;

            Control controlCurrent = sender as Control;
            var details = (IList<ControlDetailsVO>)gridView1.DataSource;

            details[gridView1.FocusedRowHandle].LocationX = controlCurrent.Location.X;
            details[gridView1.FocusedRowHandle].LocationY = controlCurrent.Location.Y;
            gridView1.RefreshData();
        }
        /// <summary>
        /// Hovering the panel focuses the panel instead of changing the grid selection.
        /// </summary>
        private void ControlCloned_MouseHover_GetRowHandle(object sender, EventArgs e)
        {
            if (sender is PanelControl)
            {
                (sender as PanelControl).Focus();
                return;
            }
            gridView1.FocusedRowHandle = GetRowHandle_FocusedRow(sender);
        }
        private void ControlCloned_MouseHover(object sender, EventArgs e)
        {
            if (sender is PanelControl)
            {
                (sender as PanelControl).Focus();
                return;
            }
            gridView1.FocusedRowHandle = GetRowHandle_FocusedRow(sender);
        }
        /// <summary>
        /// Returns the list index of the first record whose ControlID equals the sender's Name.
        /// With records [txtA, txtB], a sender named txtB gives 1; when none match, FirstOrDefault
        /// yields null and IndexOf returns -1.
        /// </summary>
        private int GetRowHandle_FocusedRow(object sender)
        {
            if (sender is PanelControl)
                return -1;
            Control controlCurrent = sender as Control;
            var details = (IList<ControlDetailsVO>)gridView1.DataSource;
            return details.IndexOf(details.FirstOrDefault(O => O.ControlID.Equals(controlCurrent.Name)));
        }

        /// <summary>
        /// _fdm rewrites the records' values in place; the clones move only when ControlOrginize
        /// copies those values onto them.
        /// </summary>
        private void btnAlignLeft_Click(object sender, EventArgs e)
        {
            _fdm.AlignLeft(controlForm.ControlDetails);
            ControlOrginize();
        }
        /// <summary>
        /// Setting Location and size here raises the clones' changed handlers, which refocus each
        /// clone's row and write the same values back, so the grid ends up focused on the last
        /// clone changed.
        /// </summary>
        private void ControlOrginize()
        {
            foreach (Control controlCloned in pControls.Controls)
            {
                var controlDetailsVO = controlForm.ControlDetails.FirstOrDefault(o => o.ControlID.Equals(controlCloned.Name));

                // Clones without a record, such as WinButton clones, stay where they are.
                if (controlDetailsVO != null)
                {
                    controlCloned.Location = new Point(controlDetailsVO.LocationX, controlDetailsVO.LocationY);
                    controlCloned.Width = controlDetailsVO.Width;
                    controlCloned.Height = controlDetailsVO.Height;
                }
            }
        }
        /// <summary>
        /// Vertical spacing is computed by _fdm on the records, then pushed to the clones.
        /// </summary>
        private void btnVerticalSpace_Click(object sender, EventArgs e)
        {
            _fdm.AlignVerticalSpace(controlForm.ControlDetails);
            ControlOrginize();
        }

        /// <summary>
        /// Widths are equalised by _fdm on the records, then pushed to the clones.
        /// </summary>
        private void btnSameWidth_Click(object sender, EventArgs e)
        {
            _fdm.MakeSameWidth(controlForm.ControlDetails);
            ControlOrginize();
        }

        /// <summary>
        /// Deletes the stored layout through _fdm, then closes the nearest Form found at most three
        /// levels up: parent, grandparent, then great-grandparent.
        /// </summary>
        private async void btnDefault_Click(object sender, EventArgs e)
        {
            await _fdm.Delete(this.controlForm);
            if (this.Parent is Form form)
                form.Close();
            else if (this.Parent.Parent is Form formChild)
                formChild.Close();
            else if (this.Parent.Parent.Parent is Form formParentParent)
                formParentParent.Close();

        }

        private void ucControl_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
