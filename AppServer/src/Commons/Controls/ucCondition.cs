/*
 * Shows a list of ConditionVO items in an editable three-column grid and lets the user add entries
 * picked in a selection dialog or remove the focused row. The public Conditions list is the shared
 * state: the add and delete handlers change it in place, and gvConditionRefreshData rebinds the
 * grid to it and re-fits the columns. Columns are built on Load or by the first
 * ConditionRefreshData call, through which callers hand in a list from outside, whichever comes
 * first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppServer.AppCode;
using Data;
using Data.VO.Commons;

namespace AppServer.Commons.Controls {
    public partial class ucCondition : UserControl
    {
        public IList<ConditionVO> Conditions;
        private AppBaseEntity _baseEntity;

        public ucCondition()
        {
            InitializeComponent();
        }

        private void ucCondition_Load(object sender, EventArgs e)
        {
            CreateGrid_Conditions();
            gvConditionRefreshData();
        }

        private void CreateGrid_Conditions()
        {
            // Returns early once columns exist, so calling this from both Load and
            // ConditionRefreshData never adds duplicate columns.
            if (gvCondition.Columns.Count > 0) return;
            // Running visible index: Category, Note and Condition get 0, 1 and 2 in the order they
            // are added.
            byte count = 0;
            DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
            gc.VisibleIndex = count++;
            gc.Name = "Category"; gc.FieldName = "Category"; gc.Caption = Data.CommonMethods.HelperName.Category;
            gc.OptionsColumn.AllowEdit = true;
            gvCondition.Columns.Add(gc);

            gc = new DevExpress.XtraGrid.Columns.GridColumn();
            gc.VisibleIndex = count++;
            gc.Name = "Note"; gc.FieldName = "Note"; gc.Caption = Data.CommonMethods.HelperName.Note;
            gc.OptionsColumn.AllowEdit = true;
            gvCondition.Columns.Add(gc);

            gc = new DevExpress.XtraGrid.Columns.GridColumn();
            gc.VisibleIndex = count++;
            gc.Name = "Condition"; gc.FieldName = "Condition"; gc.Caption = Data.CommonMethods.HelperName.Conditions;
            gc.OptionsColumn.AllowEdit = true;
            gvCondition.Columns.Add(gc);

            gvCondition.OptionsView.ShowAutoFilterRow = true;
            gvCondition.OptionsView.ShowGroupPanel = false;

            // Sets the caption of the hosting container, so the control must already have a parent
            // when this runs.
            this.Parent.Text = Data.CommonMethods.HelperName.Conditions;
        }

        private void btnAddCondition_Click(object sender, EventArgs e)
        {
            using (AppServer.BaseForm.frmServerSelect frm = new AppServer.BaseForm.frmServerSelect(Data.VO.Commons.SearchKinds.UserConditions))
            {
                frm.ShowDialog();
                // Creates the list on first use when no list was supplied through
                // ConditionRefreshData.
                if (this.Conditions == null)
                    this.Conditions = new List<ConditionVO>();
                // Each item picked in the dialog becomes a new condition, appended after any
                // existing ones; its parent's name becomes the category, or null when it has no
                // parent.
                foreach (TemplateVO item in frm.ObjectList)
                {
                    ConditionVO _conditionVO = new ConditionVO();
                    _conditionVO.Note = item.Name;
                    _conditionVO.Category = item.Parent?.Name;
                    _conditionVO.NodeType = item.NodeType;
                    this.Conditions.Add(_conditionVO);
                }
                gvConditionRefreshData();
            }
        }

        private void btnDeleteCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example in an empty grid, so
                // nothing is removed.
                if (gvCondition.FocusedRowHandle < 0) return;
                ConditionVO _conditionVO = (ConditionVO)gvCondition.GetRow(gvCondition.FocusedRowHandle);
                // Removes from the shared list the same object the focused grid row is bound to.
                this.Conditions.Remove(_conditionVO);
                gvConditionRefreshData();
                AppHelper.ShowMessage(AppHelper.GetDashBoardForm(), "Added");
            }
            catch (Exception ex) { AppHelper.ShowException(AppHelper.GetDashBoardForm(), ex); }
        }

        private void gvConditionRefreshData()
        {
            // Rebinding the list and calling RefreshData makes the grid show items that were added
            // or removed in place.
            this.gcCondition.DataSource = this.Conditions;
            gvCondition.RefreshData();
            gvCondition.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            gvCondition.BestFitColumns();
        }

        public void ConditionRefreshData(IList<ConditionVO> conditions)
        {
            // Builds the columns first, since this may be called before the control's Load event
            // has fired.
            CreateGrid_Conditions();
            this.Conditions = conditions;
            gvConditionRefreshData();
        }



    }
}
