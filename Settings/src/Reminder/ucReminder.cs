/*
 * Shows reminders from ReminderFDM in a grid and handles add, edit, delete and refresh from the
 * toolstrip. On load it builds two read-only columns and then fetches the data. Add and edit open
 * ucReminderItem modally, passing null for a new reminder or the focused row, and the grid is
 * reloaded after the dialog closes. Delete asks for confirmation, shows the message returned by
 * the data layer and reloads.
 */
using AppServer.AppCode;
using DevExpress.XtraBars.Alerter;
using FDM;
using System;
using System.Windows.Forms;
using FDM.Commons.Reminder;

using Data.VO;
using Data.VO.Commons.Reminder;

namespace Settings.Reminder
{
	public partial class ucReminder : System.Windows.Forms.UserControl
	{
		// Allows us to push Alerts to the Form.
		AlertControl alert = new AlertControl();
		/// <summary>
		/// The same instance serves both the grid fetch and delete.
		/// </summary>
		ReminderFDM _fdm = new ReminderFDM();
		public ucReminder()
		{
			InitializeComponent();
		}
		private async void ucReminder_Load(object sender, EventArgs e)
		{
			try
			{
				createGridRecurring();
				await refreshGrid();
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(base.ParentForm, ex);
			}
		}
		/// <summary>
		/// Columns are added in code rather than in the designer; captions follow RightToLeft, and
		/// the Exit button is hidden.
		/// </summary>
		private void createGridRecurring()
		{
			tsReminder.Items["btnExit"].Visible = false;
			DevExpress.XtraGrid.Columns.GridColumn column2 = new DevExpress.XtraGrid.Columns.GridColumn();
			column2.VisibleIndex = 1;
			column2.Name = "Name";
			column2.FieldName = "Name";
			column2.OptionsColumn.AllowEdit = false;
			gvReminder.Columns.Add(column2);
			column2 = new DevExpress.XtraGrid.Columns.GridColumn();
			column2.VisibleIndex = 1;
			column2.Name = "TriggerKindDescription";
			column2.FieldName = "TriggerKindDescription";
			gvReminder.Columns.Add(column2);

			if (!AppHelper.RightToLeft)
			{
				gvReminder.Columns["TriggerKindDescription"].Caption = "Trigger";
				gvReminder.Columns["Name"].Caption = "Days Before";
			}
			else
			{
				gvReminder.Columns["TriggerKindDescription"].Caption = "الحدث";
				gvReminder.Columns["Name"].Caption = "الاسم";
			}
			gvReminder.OptionsBehavior.Editable = false;
			gvReminder.OptionsView.ShowAutoFilterRow = true;
		}
		/// <summary>
		/// Replaces the whole data source with the result of getReminders called with an empty
		/// string.
		/// </summary>
		private async System.Threading.Tasks.Task refreshGrid()
		{
			gcReminder.DataSource = await _fdm.getReminders("");
		}
		private async void tsReminder_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
				case "btnExit":
					// Hides and disposes this control itself.
					this.Hide();
					this.Dispose();
					break;
				case "btnAdd":
					reminderAdd();
					await refreshGrid();
					break;
				case "btnEdit":
					reminderEdit();
					await refreshGrid();
					break;
				case "btnDelete":
					try
					{
						// Confirmation comes before the focused row is read; answering No leaves
						// without calling Delete.
						var result = AppHelper.ConfirmBeforeDeleted();
						ReminderVO ItemDetails_DAORow = (ReminderVO)gvReminder.GetRow(gvReminder.FocusedRowHandle);
						if (result == DialogResult.No)
							break;
						string m = await _fdm.Delete(ItemDetails_DAORow);
						alert.Show((base.Parent as System.Windows.Forms.Form), "Info",
							m, m, Properties.Resources.Save_32x32);
						await refreshGrid();
					}
					catch (Exception ex)
					{
						alert.Show((base.Parent as System.Windows.Forms.Form), "Error", ex.Message, ex.Message, Properties.Resources.close16);
					}
					break;
				case "btnRefresh":
					await refreshGrid();
					break;
			}
		}
		/// <summary>
		/// A dialog shown with ShowDialog is not disposed when it closes, so it is disposed here
		/// once it returns.
		/// </summary>
		private void reminderAdd()
		{
			ucReminderItem ucReminderItem = new ucReminderItem(null);
			ucReminderItem.ShowDialog();
			ucReminderItem.Dispose();
		}
		private void reminderEdit()
		{
			ReminderVO row = (ReminderVO)gvReminder.GetRow(gvReminder.FocusedRowHandle);
			ucReminderItem ucReminderItem = new ucReminderItem(row);
			ucReminderItem.ShowDialog();
			ucReminderItem.Dispose();
		}
	}
}
