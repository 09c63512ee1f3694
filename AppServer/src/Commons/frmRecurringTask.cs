/*
 * Lets the user set the date of a recurring task in the schedule held in
 * AppHelper.ScheduleRecurring. On load, the task is taken from AppHelper.Obj or starts fresh. Its
 * ScheduleRecurring comes from currentObj, which can be an amortization, fixed asset or voucher,
 * and the owner is set back on that schedule. Clicking the button either changes the date of the
 * matching task already in AppHelper.ScheduleRecurring.RecurringTasks or appends a new numbered
 * task through addnewRecurringTask, then closes. AppHelper.ScheduleRecurring must be non-null
 * before the button is clicked.
 */
using AppServer.BaseForm;
using Data.VO.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;

namespace AppServer.Commons
{
    /// <summary>
    /// Dialog that adds a task date to AppHelper.ScheduleRecurring or changes the date of a task
    /// already in it.
    /// </summary>
    public class frmRecurringTask : AppFormBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnAddRecurringTask;
        private WinControls.DevExpressControls.DevDateEdit dtTaskDate;

        public frmRecurringTask()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as a fresh task with an empty Id, which the click handler treats as new. Load
        /// replaces it when AppHelper.Obj holds a task.
        /// </summary>
        RecurringTaskVO _task = new RecurringTaskVO();

        private void frmRecurringTask_Load(object sender, EventArgs e)
        {
            // A RecurringTaskVO passed in AppHelper.Obj is edited; otherwise the fresh task with
            // an empty Id is used and later added as new.
            if (AppHelper.Obj is RecurringTaskVO)
            {
                // The object from AppHelper.Obj itself is edited. When that same object sits in
                // RecurringTasks, the ReferenceEquals branch changes its date in place.
                _task = AppHelper.Obj as RecurringTaskVO;
            }

            // A task that is already done is not edited.
            if (_task.IsDone == true)
                this.Close();

            // Close does not leave Load, so these lines still run for a done task. If currentObj
            // is none of the three types below, _task.ScheduleRecurring keeps its previous value.
            this.dtTaskDate.DateTime = _task.TaskDate;

            // The schedule comes from whichever owner currentObj is, and the owner is set back on
            // that schedule.
            if (currentObj is Data.VO.FixedAsset.AmortizationVO)
            {
                _task.ScheduleRecurring = (currentObj as Data.VO.FixedAsset.AmortizationVO).ScheduleRecurring;
                _task.ScheduleRecurring.Amortization = (Data.VO.FixedAsset.AmortizationVO)currentObj;
            }
            else if (currentObj is Data.VO.FixedAsset.FixedAssetVO)
            {
                _task.ScheduleRecurring = (currentObj as Data.VO.FixedAsset.FixedAssetVO).ScheduleRecurring;
                _task.ScheduleRecurring.FixedAsset = (Data.VO.FixedAsset.FixedAssetVO)currentObj;
            }

            else if (currentObj is Data.VO.Accounts.VoucherVO)
            {
                _task.ScheduleRecurring = (currentObj as Data.VO.Accounts.VoucherVO).ScheduleRecurring;
                _task.ScheduleRecurring.EntryVoucher = (Data.VO.Accounts.VoucherVO)currentObj;
            }
        }

        private void btnAddRecurringTask_Click(object sender, EventArgs e)
        {
            try
            {
                // A task that is already in the list, as the same object or by non-empty Id, only
                // gets its date changed. Only additions go through the same-day check.
                if (AppHelper.ScheduleRecurring.RecurringTasks.Any(o => ReferenceEquals(o, _task)))
                    _task.TaskDate = dtTaskDate.DateTime;
                else if (_task.Id != Guid.Empty && AppHelper.ScheduleRecurring.RecurringTasks.Any(o => o.Id == _task.Id))
                {
                    // Single throws when two tasks share this Id. The catch below shows the error,
                    // and the form stays open.
                    var task = AppHelper.ScheduleRecurring.RecurringTasks.Single(o => o.Id == _task.Id);
                    task.TaskDate = dtTaskDate.DateTime;
                }
                else
                    this.addnewRecurringTask();
                this.Close();
            }
            catch (Exception ex)
            {
                // Any error from the branches above is shown here, and the form is left open
                // because Close is skipped.
                MessageBox.Show(ex.Message);
            }
        }

        private void addnewRecurringTask()
        {
            try
            {
                // Dates are compared by calendar day, so two different times on the same day
                // clash.
                if (AppHelper.ScheduleRecurring.RecurringTasks.Any(o => o.TaskDate.Date == this.dtTaskDate.DateTime.Date))
                {
                    // Example: if a task exists on 5 March at 09:00, picking 5 March at 17:30
                    // throws.
                    throw new Exception("Task Date already exists");
                }

                RecurringTaskVO task = new RecurringTaskVO();
                task.TaskDate = this.dtTaskDate.DateTime;
                task.ScheduleRecurring = AppHelper.ScheduleRecurring;
                task.IsDone = false;
                // The task number is the list count plus one: with 3 tasks, the new one gets 4.
                task.TaskNumber = AppHelper.ScheduleRecurring.RecurringTasks.Count + 1;

                // A new object is added to the list, not _task, so _task itself stays unchanged.
                AppHelper.ScheduleRecurring.RecurringTasks.Add(task);
            }
            catch (Exception ex)
            {
                // Errors, including a duplicate date, are shown here and not rethrown, so the
                // caller still closes the form.
                AppHelper.ShowException(this, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter click the add button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecurringTask));
            this.btnAddRecurringTask = new DevExpress.XtraEditors.SimpleButton();
            this.dtTaskDate = new WinControls.DevExpressControls.DevDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaskDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaskDate.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddRecurringTask
            // 
            this.btnAddRecurringTask.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRecurringTask.ImageOptions.Image")));
            this.btnAddRecurringTask.Location = new System.Drawing.Point(1, -1);
            this.btnAddRecurringTask.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAddRecurringTask.Name = "btnAddRecurringTask";
            this.btnAddRecurringTask.Size = new System.Drawing.Size(44, 40);
            this.btnAddRecurringTask.TabIndex = 115;
            this.btnAddRecurringTask.Click += new System.EventHandler(this.btnAddRecurringTask_Click);
            // 
            // dtTaskDate
            // 
            this.dtTaskDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtTaskDate.EditValue = null;
            this.dtTaskDate.Label = "Task Date";
            this.dtTaskDate.LabelArabic = "تاريخ";
            this.dtTaskDate.Location = new System.Drawing.Point(85, 55);
            this.dtTaskDate.Name = "dtTaskDate";
            this.dtTaskDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTaskDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTaskDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtTaskDate.Size = new System.Drawing.Size(140, 20);
            this.dtTaskDate.TabIndex = 117;
            // 
            // frmRecurringTask
            // 
            this.AcceptButton = this.btnAddRecurringTask;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 123);
            this.Controls.Add(this.dtTaskDate);
            this.Controls.Add(this.btnAddRecurringTask);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmRecurringTask";
            this.Text = "Recurring Task";
            this.Load += new System.EventHandler(this.frmRecurringTask_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtTaskDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTaskDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }


}
