/*
 * Shows one fee schedule of a given kind, lets the user edit its header fields and fee items, and
 * saves, replaces or deletes it through one GradeFeeFDM. GradeFeeShow stores the id and kind, and
 * then the Load handler builds the item grid for that kind and calls beginEdit. beginEdit fetches
 * either a new or an existing schedule into _gradeFee, copies its fields into the text boxes and
 * binds the grid to its item list. Grid edits and the grade selector act on that same object, and
 * endEdit copies the text boxes back onto it before persisting. _gradeFee, _kind and _fdm are
 * shared by every handler.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using AppServer.AppCode;
using AppServer.BaseForm;
using WinControls;

namespace AppServer.Commons.School
{
    /// <summary>
    /// Detail screen for one fee schedule of the kind in _kind. Its fields and fee-item grid are
    /// filled from _gradeFee, which is replaced on every load or new.
    /// </summary>
    public class frmGradeFee : AppFormBase
    {
        /// <summary>
        /// Holds the enum's default value until GradeFeeShow assigns it, and both the title and the
        /// grid columns are built from it at Load.
        /// </summary>
        Data.VO.School.GradeFeeVO.Kinds _kind;
        /// <summary>
        /// This empty instance is only a placeholder; beginEdit replaces it with the fetched or new
        /// schedule.
        /// </summary>
        Data.VO.School.GradeFeeVO _gradeFee = new Data.VO.School.GradeFeeVO();
        /// <summary>
        /// The same instance builds the grid, fetches, inserts items, persists and deletes, so all
        /// of these calls go through one object.
        /// </summary>
        FDM.School.GradeFeeFDM _fdm = new FDM.School.GradeFeeFDM();

        /// <summary>
        /// Guid.Empty is the signal for beginEdit to create a new schedule rather than fetch one.
        /// </summary>
        Guid _gradeFeeId = Guid.Empty;
        public frmGradeFee()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the id and kind before opening the form, because Load reads _kind and beginEdit
        /// reads _gradeFeeId.
        /// </summary>
        public void GradeFeeShow(Guid gradeFeeId, Data.VO.School.GradeFeeVO.Kinds kind, bool isDialog = true)
        {
            _gradeFeeId = gradeFeeId;
            _kind = kind;
            OpenForm(this, isDialog);
        }
        private async void tsGradeFee_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    // No try here because endEdit catches and shows its own exceptions.
                    await endEdit();
                    break;
                case "btnNew":
                    // With the id cleared, beginEdit asks GetNewGradeFee for a fresh schedule
                    // instead of reloading the current one.
                    _gradeFeeId = Guid.Empty;
                    try
                    {
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // The break leaves the switch from inside the try, so nothing is deleted
                        // and no message is shown.
                        if (_gradeFee == null) break;
                        string result = await _fdm.Delete(_gradeFee);
                        AppHelper.ShowMessage(this, result);
                        // The form closes after any delete that does not throw, whatever message
                        // Delete returns.
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // This only hands the loaded schedule to currentObj; nothing is printed in
                    // this handler.
                    currentObj = _gradeFee;
                    break;
            }
        }
        private async Task endEdit()
        {
            try
            {
                // The fields are written onto the object beginEdit loaded, so the item rows edited
                // in the bound grid are persisted with it.
                _gradeFee.Code = tbCode.Text;
                _gradeFee.Number = tbNumber.Text.ToInt();
                _gradeFee.LocalName = tbLocalName.Text;
                _gradeFee.EnglishName = tbEnglishName.Text;
                // Grade is set only by the selector in stbStudentGrade_SelectClick. Clearing the
                // text here is the only way to remove it.
                if (string.IsNullOrEmpty(stbStudentGrade.Text))
                {
                    _gradeFee.Grade = null;
                }

                // The form closes only if Persist returns. If it throws, the form stays open with
                // the edits in place.
                AppHelper.ShowMessage(await _fdm.Persist(_gradeFee));
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private async Task beginEdit()
        {
            if (_gradeFeeId == Guid.Empty)
            {
                // The fields and the grid below are rebound after _gradeFee is replaced, so they
                // never show the previous schedule.
                _gradeFee = await _fdm.GetNewGradeFee(_kind);
            }
            else
            {
                // An id that does not exist is handled by the call; any exception it throws
                // reaches the caller's catch (Load or btnNew).
                _gradeFee = await _fdm.getGradeFeeIdBy(_gradeFeeId);
            }
            // The fields are copied only after the await finishes, so they always match the object
            // now held in _gradeFee.
            tbCode.Text = _gradeFee.Code;
            tbNumber.Text = _gradeFee.Number.ToString();
            tbLocalName.Text = _gradeFee.LocalName;
            tbEnglishName.Text = _gradeFee.EnglishName;
            // With no grade this is blank, and endEdit then saves the schedule with no grade.
            stbStudentGrade.Text = _gradeFee.Grade?.Name;

            GvGradeFeeItem_Refresh();
        }
        /// <summary>
        /// The grade argument does not affect the binding; the source is always the current
        /// _gradeFee's item list.
        /// </summary>
        private void GvGradeFeeItem_Refresh(Data.VO.Accounts.CustomerSupplierVO grade = null)
        {
            // The grid is rebound to the current schedule's item list, since the previous list
            // belongs to a replaced object.
            gcGradeFeeItem.DataSource = _gradeFee.GradeFeeItems;
        }
        private async void frmGradeFee_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer title with the kind's enum name.
                this.Text = _kind.ToString();
                // The grid columns are built for this kind before beginEdit binds any rows to
                // them.
                await AppSchoolHelper.createGradeFeeGrid(gvGradeFeeItem, _kind, _fdm);
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }
        /// <summary>
        /// Only the Name and Code columns are handled; values edited in other columns stay in the
        /// bound item list and are saved with the schedule.
        /// </summary>
        private async void gvGradeFeeItem_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "Name":
                case "Code":
                    // A change in Name or Code inserts an item for the focused row, but only if a
                    // value was entered.
                    if (gvGradeFeeItem.EditingValue != null)
                        await AppSchoolHelper.InsertItem(gvGradeFeeItem, _gradeFee, gvGradeFeeItem.FocusedRowHandle, _fdm);
                    break;

            }
        }

        /// <summary>
        /// Unlike the CellValueChanged path, this one sets AppHelper.Code before calling the same
        /// InsertItem.
        /// </summary>
        private async void GvGradeFeeItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {

                // Enter is handled only while a cell editor is open.
                if (gvGradeFeeItem.ActiveEditor == null)
                    return;
                if (gvGradeFeeItem.FocusedColumn.Name == "Code" | gvGradeFeeItem.FocusedColumn.Name == "Name")
                {
                    // AppHelper.Code is set before InsertItem runs, and becomes an empty string
                    // when nothing was typed.
                    if (gvGradeFeeItem.EditingValue != null)
                        AppHelper.Code = gvGradeFeeItem.EditingValue.ToString();
                    else
                        AppHelper.Code = "";
                    // The focused row handle tells InsertItem which grid row the typed code or
                    // name belongs to.
                    await AppSchoolHelper.InsertItem(gvGradeFeeItem, _gradeFee, gvGradeFeeItem.FocusedRowHandle, _fdm);
                }
            }
        }
        private void stbStudentGrade_SelectClick(object sender, EventArgs e)
        {
            // The selector list depends on the kind. Any other kind leaves Grade unchanged.
            switch (_kind)
            {
                // The sender is the grade editor itself, and the search kind picks student grades
                // or employee grades.
                case Data.VO.School.GradeFeeVO.Kinds.Student:
                    // Because of the as cast, a selection that is not a CustomerSupplierVO sets
                    // Grade to null, and the grid is then not rebound.
                    _gradeFee.Grade = (sender as WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.StudentGrade) as Data.VO.Accounts.CustomerSupplierVO;
                    break;
                case Data.VO.School.GradeFeeVO.Kinds.Employee:
                    _gradeFee.Grade = (sender as WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.EmployeeGrade) as Data.VO.Accounts.CustomerSupplierVO;
                    break;
            }
            // The grid is rebound only when something was selected.
            if (_gradeFee.Grade != null)
            {
                GvGradeFeeItem_Refresh(_gradeFee.Grade);
            }
        }

        /// <summary>
        /// Owns the Win* controls created with it, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WinToolStripItm tsGradeFee;
        private WinTextBox tbEnglishName;
        private WinTextBox tbLocalName;
        private WinTextBox tbNumber;
        private WinTextBox tbCode;
        private DevExpress.XtraGrid.GridControl gcGradeFeeItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGradeFeeItem;
        private WinButtonEdit stbStudentGrade;

        /// <summary>
        /// The container is disposed only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that also hooks up the toolbar, the grid's CellValueChanged and KeyDown,
        /// the grade SelectClick and the form's Load handlers. The BeginInit/EndInit pairs hold
        /// back the grid's and the editor's initialization until all of their properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsGradeFee = new WinToolStripItm(this.components);
            this.tbEnglishName = new WinTextBox(this.components);
            this.tbLocalName = new WinTextBox(this.components);
            this.tbNumber = new WinTextBox(this.components);
            this.tbCode = new WinTextBox(this.components);
            this.gcGradeFeeItem = new DevExpress.XtraGrid.GridControl();
            this.gvGradeFeeItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stbStudentGrade = new WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGradeFeeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGradeFeeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStudentGrade.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsGradeFee
            // 
            this.tsGradeFee.Location = new System.Drawing.Point(0, 0);
            this.tsGradeFee.Name = "tsGradeFee";
            this.tsGradeFee.ShowNavigation = false;
            this.tsGradeFee.Size = new System.Drawing.Size(619, 38);
            this.tsGradeFee.TabIndex = 2;
            this.tsGradeFee.tb_KeyDown = null;
            this.tsGradeFee.Text = "winToolStripItm1";
            this.tsGradeFee.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsGradeFee_ItemClicked);
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "Eng. Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(341, 77);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(150, 20);
            this.tbEnglishName.TabIndex = 20;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(80, 77);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(150, 20);
            this.tbLocalName.TabIndex = 19;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(341, 51);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(150, 20);
            this.tbNumber.TabIndex = 17;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(80, 51);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(150, 20);
            this.tbCode.TabIndex = 18;
            // 
            // gcGradeFeeItem
            // 
            this.gcGradeFeeItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGradeFeeItem.Location = new System.Drawing.Point(0, 134);
            this.gcGradeFeeItem.MainView = this.gvGradeFeeItem;
            this.gcGradeFeeItem.Name = "gcGradeFeeItem";
            this.gcGradeFeeItem.Size = new System.Drawing.Size(619, 319);
            this.gcGradeFeeItem.TabIndex = 25;
            this.gcGradeFeeItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGradeFeeItem});
            // 
            // gvGradeFeeItem
            // 
            this.gvGradeFeeItem.GridControl = this.gcGradeFeeItem;
            this.gvGradeFeeItem.Name = "gvGradeFeeItem";
            this.gvGradeFeeItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGradeFeeItem_CellValueChanged);
            this.gvGradeFeeItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GvGradeFeeItem_KeyDown);
            // 
            // stbStudentGrade
            // 
            this.stbStudentGrade.Label = "Grade";
            this.stbStudentGrade.LabelArabic = "الصف";
            this.stbStudentGrade.Location = new System.Drawing.Point(80, 103);
            this.stbStudentGrade.Name = "stbStudentGrade";
            this.stbStudentGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbStudentGrade.Size = new System.Drawing.Size(150, 20);
            this.stbStudentGrade.TabIndex = 145;
            this.stbStudentGrade.SelectClick += new System.EventHandler(this.stbStudentGrade_SelectClick);
            // 
            // frmGradeFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 453);
            this.Controls.Add(this.stbStudentGrade);
            this.Controls.Add(this.gcGradeFeeItem);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tsGradeFee);
            this.Name = "frmGradeFee";
            this.Text = "Grade Fee";
            this.Load += new System.EventHandler(this.frmGradeFee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGradeFeeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGradeFeeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbStudentGrade.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
