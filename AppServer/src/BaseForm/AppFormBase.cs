/*
 * Serves as the common base for the application's WinForms windows. It opens child, dialog and
 * report windows under the dashboard MDI parent, applying right-to-left and size rules. It also
 * maps keyboard shortcuts and toolstrip clicks to named buttons such as btnSave, btnPrint and
 * btnDelete. On load it renumbers tab order by position; for most forms it then hooks the
 * toolstrip handlers and applies the current user's menu permissions to button visibility. The
 * static fields currentObj, _isNew, showPrintDialogAnyway and ReportMode carry state from the
 * opening form to the opened one, and FormClosed resets them.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.Diagram.Store;
using AppServer.ReportEngine;
using AppServer.Tracking;
using Business;
using Data;
using Data.VO;
using Data.VO.Commons;
using Data.VO.UserAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using WinControls;
using WinControls.DevExpressControls;

namespace AppServer.BaseForm
{
	public class AppFormBase : XtraForm
	{
		/// <summary>
		/// Shared by all forms; OnShown copies it into frmPrintDialog.Mode, and closing any form
		/// resets it to an empty string.
		/// </summary>
		public static string ReportMode;
		/// <summary>
		/// Passed to the frmPrintDialog constructor each time btnPrintClcik opens the print dialog.
		/// </summary>
		public string emailTo;
		public bool isLayoutRestored = false;
		/// <summary>
		/// When true, Escape and the Exit button close the form without the unsaved-changes prompt.
		/// OpenForm, ShowFormIndex and ShowReportIndex set it on the form they open.
		/// </summary>
		public bool IsReport { get; set; }
		private string _formID;
		/// <summary>
		/// Set by ProcessCmdKey for any key that reaches its end other than F9. It is cleared after
		/// an F9 save or after a save click that passes validation, and it decides whether closing
		/// asks for confirmation.
		/// </summary>
		private bool IsFormModiFied { get; set; }
		/// <summary>
		/// btnPrintClcik awaits this once before opening the print dialog and then clears it, so an
		/// assigned action runs for one print only.
		/// </summary>
		public Func<Task> PrintAction;
		// Track if the event handler has been unregistered
		private bool _eventHandlerUnregistered = false;
		/// <summary>
		/// Setting the ID also triggers a label refresh for the whole form.
		/// </summary>
		public string FormID
		{
			get
			{
				return _formID;
			}
			set
			{
				_formID = value;
				setLabels();

			}
		}
		/// <summary>
		/// async void, so the FormID setter returns without waiting for the labels to be applied.
		/// </summary>
		private async void setLabels()
		{
			await AppServer.AppCode.AppHelper.setLabels(this);
		}
		/// <summary>
		/// Each entry's ControlID names a control that is searched recursively by
		/// ControlsValidation, and its Name is passed to the thrown BEException.
		/// </summary>
		public IList<TranslationVO> _controlsValidationList = new List<TranslationVO>();
		/// <summary>
		/// Cleared at the start of every ControlsValidation call, so at most one error icon remains
		/// after a failed check.
		/// </summary>
		private ErrorProvider _controlsValidationErrorProvider = new ErrorProvider();

		/// <summary>
		/// Handed from the opening form to the form being opened. It is set before the new form is
		/// constructed or shown so that the new form's constructor or load code can read it, and
		/// any form closing sets it back to null.
		/// </summary>
		public static object currentObj;
		/// <summary>
		/// Static, so one value is shared by every open form. btnNew sets it, record navigation and
		/// the search strip clear it, and FormClosed resets it except for frmPrintDialog.
		/// </summary>
		public static bool _isNew = false;
		public static bool showPrintDialogAnyway = false;
		/// <summary>
		/// Stays null until ExecuteCommonCodeAsync assigns it, and remains null for the skipped
		/// form names. This is why the key handlers test it before use.
		/// </summary>
		private ToolStrip _toolStrip;
		private bool _ignoreLayoutDesign = true;
		/// <summary>
		/// Accumulator for getAllFormControls. It lives across calls, so repeated calls return the
		/// same list without duplicates.
		/// </summary>
		private IList<Control> allControls = new List<Control>();
		/// <summary>
		/// Holds the handler that UnregisterEvent detached, so it can be attached again when
		/// btnSave is pressed.
		/// </summary>
		Delegate _delegate_ItemClicked;
		private System.ComponentModel.IContainer components = null;
		public AppFormBase() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Task.Run only hops to a pool thread; Invoke marshals creation and Show back to the UI
		/// thread. The new form's MDI parent is this form when top-level, otherwise this form's own
		/// parent. Its size is 70% by 75% of this form, e.g. 1000x800 gives 700x600.
		/// </summary>
		public async Task ShowForm<T>() where T : Form, new()
		{
			// Run the synchronous ShowFormChild method on a background thread
			await Task.Run(() =>
			{
				// Marshal back to UI thread for form creation and showing
				this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
				{
					Form newForm = new T();

					if (AppServer.AppCode.AppHelper.RightToLeft)
						newForm.RightToLeft = RightToLeft.Yes;
					if (!this.IsMdiChild)
					{
						newForm.MdiParent = this;
					}
					else
					{
						newForm.MdiParent = this.ParentForm;
					}
					newForm.StartPosition = FormStartPosition.CenterScreen;
					newForm.Width = (int)(this.Width * 0.7);
					newForm.Height = (int)(this.Height * 0.75);
					newForm.Show();
				}));
			});
		}
		/// <summary>
		/// Every assignment, even of the same value, re-runs the layout helper.
		/// </summary>
		public bool IgnoreLayoutDesign
		{
			get
			{
				return _ignoreLayoutDesign;
			}
			set
			{
				_ignoreLayoutDesign = value;
				setFormLayout();

			}
		}

		private async void setFormLayout()
		{
			await AppServer.AppCode.AppHelper.setFormLayout(this);

		}
		/// <summary>
		/// The dashboard becomes the MDI parent unless the form is a dialog, full screen or already
		/// a child; in those cases MdiParent is set to the form's ParentForm instead. Any exception
		/// is reported through AppHelper rather than thrown to the caller.
		/// </summary>
		public void OpenForm(AppFormBase form, bool isDialog = false, bool isAutoSizeAble = true, bool isFullScreen = false, bool isLeftOnly = false, string formTag = null, bool isCenterScreen = true, bool isReportMode = false
			)
		{
			try
			{
				// isLeftOnly keeps a form left-to-right even when the application runs
				// right-to-left.
				if (AppHelper.RightToLeft && !isLeftOnly)
					form.RightToLeft = RightToLeft.Yes;
				var dashBorad = AppServer.AppCode.AppHelper.GetDashBoardForm();
				if (!form.IsMdiChild && !isDialog && !isFullScreen)
				{
					form.MdiParent = dashBorad;
				}
				else
				{
					form.MdiParent = form.ParentForm;
				}
				if (isCenterScreen)
					form.StartPosition = FormStartPosition.CenterScreen;
				if (isFullScreen)
					form.WindowState = FormWindowState.Maximized;
				if (isAutoSizeAble)
				{
					// Sizes come from the dashboard, not from this form, e.g. a 1400x900 dashboard
					// gives 980x675.
					form.Width = (int)(dashBorad.Width * 0.7);
					form.Height = (int)(dashBorad.Height * 0.75);
				}
				form.Tag = formTag;
				form.IsReport = isReportMode;
				if (isDialog)
					form.ShowDialog();
				else
					form.Show();
			}

			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}
		/// <summary>
		/// Marks this calling form as a report; the target form's own IsReport is left unchanged.
		/// </summary>
		public void OpenReportForm(Form form)
		{
			IsReport = true;
			if (AppServer.AppCode.AppHelper.RightToLeft)
			{
				form.RightToLeft = RightToLeft.Yes;
				form.RightToLeftLayout = AppServer.AppCode.AppHelper.RightToLeft;
			}

			Form mainFrorm = AppServer.AppCode.AppHelper.GetDashBoardForm();
			if (!form.IsMdiChild)
			{
				form.MdiParent = mainFrorm;
			}
			else
			{
				form.MdiParent = form.ParentForm;

			}
			form.StartPosition = FormStartPosition.CenterScreen;
			// The dashboard must contain controls named ribbonControl and ribbonStatusBar, because
			// the string indexer yields null otherwise. The height fits between ribbon and status
			// bar: for height 1000, ribbon 150 and status bar top 960, it is 1000 - (150 + (1000 -
			// 955)) = 805.
			int top_ribbonControl = mainFrorm.Controls["ribbonControl"].Height;
			int top_ribbonStatusBar = mainFrorm.Controls["ribbonStatusBar"].Top - 5;
			form.Left = 0;
			form.Top = 0;
			form.Width = (int)(mainFrorm.Width * 0.95);
			form.Height = mainFrorm.Height - (top_ribbonControl + (mainFrorm.Height - top_ribbonStatusBar));
			disEnableTextBox_Branch(form);
			form.Show();
		}
		/// <summary>
		/// Places the form at the top-left with a manual start position, sized 70% by 80% of this
		/// form; for example, 1200x900 gives 840x720.
		/// </summary>
		public void ShowFormIndex<T>(int height = 0, int top = 0) where T : AppFormBase, new()
		{
			AppFormBase newForm = new T();
			newForm.IsReport = true;
			if (AppServer.AppCode.AppHelper.RightToLeft)
			{
				newForm.RightToLeft = RightToLeft.Yes;
				newForm.RightToLeftLayout = AppServer.AppCode.AppHelper.RightToLeft;
			}

			if (!this.IsMdiChild)
			{
				newForm.MdiParent = this;
			}
			else
			{
				newForm.MdiParent = this.ParentForm;

			}
			newForm.StartPosition = FormStartPosition.Manual;

			newForm.Left = 0;
			newForm.Top = 0;
			newForm.Width = (int)(this.Width * 0.7);
			newForm.Height = (int)(this.Height * 0.8);
			newForm.BringToFront();
			newForm.Show();
		}
		/// <summary>
		/// Before opening a fresh instance, it closes any open instances of T among the parent's
		/// MDI children. The new form gets the same ribbon-to-status-bar sizing as OpenReportForm,
		/// and obj is stored in currentObj before Show.
		/// </summary>
		public void ShowReportIndex<T>(object obj = null) where T : AppFormBase, new()
		{
			// go through the form's MDIChildren

			if (this.ParentForm != null)
			{
				foreach (Control formX in this.ParentForm.MdiChildren)
				{
					if (formX is T)
					{
						var form = formX as Form;
						if (form != null && this.ParentForm.MdiChildren.Where(o => o.Text == form.Text).ToList().Count >= 1)
							form.Close();
					}
				}
			}
			AppFormBase newForm = new T();
			newForm.IsReport = true;
			if (AppServer.AppCode.AppHelper.RightToLeft)
			{
				newForm.RightToLeft = RightToLeft.Yes;
				newForm.RightToLeftLayout = AppServer.AppCode.AppHelper.RightToLeft;

			}

			var mainFrorm = AppServer.AppCode.AppHelper.GetDashBoardForm();
			if (!this.IsMdiChild)
			{
				newForm.MdiParent = mainFrorm;
			}
			else
			{
				newForm.MdiParent = this.ParentForm;

			}
			newForm.StartPosition = FormStartPosition.Manual;
			int top_ribbonControl = mainFrorm.Controls["ribbonControl"].Height;
			int top_ribbonStatusBar = mainFrorm.Controls["ribbonStatusBar"].Top - 5;

			newForm.Left = 0;
			newForm.Top = 0;

			newForm.Width = (int)(mainFrorm.Width * 0.95);
			newForm.Height = mainFrorm.Height - (top_ribbonControl + (mainFrorm.Height - top_ribbonStatusBar));

			currentObj = obj;
			disEnableTextBox_Branch(newForm);
			newForm.Show();
		}
		/// <summary>
		/// Does nothing when the user has no branch or the form has no control named stbBranch.
		/// Otherwise the first match receives the branch name and is enabled only if the branch
		/// says so.
		/// </summary>
		private void disEnableTextBox_Branch(Form newForm)
		{
			if(AppBaseEntity.Instance.UserCurrentStatic.Branch == null)
				return;

			if((newForm.Controls.Find("stbBranch", true).Count() > 0))
			{
				newForm.Controls.Find("stbBranch", true)[0].Text = AppBaseEntity.Instance.UserCurrentStatic.Branch.Name;
				newForm.Controls.Find("stbBranch", true)[0].Enabled = AppBaseEntity.Instance.UserCurrentStatic.Branch.IsBranchEnabled;
			} 
		}
		/// <summary>
		/// Shown modally and maximized with no MDI parent, so the call returns only after the form
		/// closes.
		/// </summary>
		public void ShowFormFullScreen(Form newForm)
		{
			if (AppServer.AppCode.AppHelper.RightToLeft)
			{
				newForm.RightToLeft = RightToLeft.Yes;
				newForm.RightToLeftLayout = AppServer.AppCode.AppHelper.RightToLeft;

			}
				newForm.StartPosition = FormStartPosition.CenterScreen;
			newForm.WindowState = FormWindowState.Maximized;
			newForm.ShowDialog();
		}
		/// <summary>
		/// Creates a new form, places the form on top, and is automatically referenced by MainForm.
		/// </summary>
		public void ShowFormChild<T>(object obj) where T : Form, new()
		{
			// The existing-instance check runs only when this form has a parent. If a T is already
			// open, it is activated and the method returns without touching currentObj or opening
			// a second copy.
			if (this.ParentForm != null)
			{
				foreach (Control formX in this.ParentForm.MdiChildren)
				{
					if (formX is T)
					{
						var form = formX as Form;
						if (form != null) form.Activate();
						return;
					}
				}
			}
			Form newForm = new T();

			if (AppServer.AppCode.AppHelper.RightToLeft)
				newForm.RightToLeft = RightToLeft.Yes;

			var mainFrorm = AppServer.AppCode.AppHelper.GetDashBoardForm();
			if (!this.IsMdiChild)
			{
				newForm.MdiParent = mainFrorm;
			}
			else
			{
				newForm.MdiParent = this.ParentForm;
			}
			currentObj = obj;
			newForm.StartPosition = FormStartPosition.CenterScreen;
			newForm.Width = (int)(mainFrorm.Width * 0.7);
			newForm.Height = (int)(mainFrorm.Height * 0.75);

			newForm.Show();
		}
		/// <summary>
		/// Unlike the generic overload, it keeps the caller's form size and returns the form so
		/// that the caller can keep working with it.
		/// </summary>
		public Form ShowFormChild(Form newForm, object obj)
		{
			if (AppServer.AppCode.AppHelper.RightToLeft)
				newForm.RightToLeft = RightToLeft.Yes;

			var mainFrorm = AppServer.AppCode.AppHelper.GetDashBoardForm();
			if (!this.IsMdiChild)
			{
				newForm.MdiParent = mainFrorm;
			}
			else
			{
				newForm.MdiParent = this.ParentForm;

			}
			currentObj = obj;
			newForm.StartPosition = FormStartPosition.CenterScreen;
			newForm.Show();

			return newForm;
		}
		/// <summary>
		/// Returns only after the dialog closes; the returned form is not disposed here.
		/// </summary>
		public Form ShowFormDialog<T>() where T : Form, new()
		{
			Form newForm = new T();

			if (AppHelper.RightToLeft)
				newForm.RightToLeft = RightToLeft.Yes;

			newForm.StartPosition = FormStartPosition.CenterScreen;
			newForm.Activate();
			newForm.ShowDialog();

			return newForm;
		}

		/// <summary>
		/// The using block disposes the form as the method returns, so callers should read only
		/// values the dialog stored in its own fields before closing.
		/// </summary>
		public T ShowUsingFormDialog<T>(object obj = null) where T : Form, new()
		{
			using (var newForm = new T())
			{
				currentObj = obj;
				if (AppHelper.RightToLeft)
					newForm.RightToLeft = RightToLeft.Yes;
				newForm.StartPosition = FormStartPosition.CenterScreen;
				newForm.Activate();
				newForm.ShowDialog();

				return newForm;
			}
		}

		/// <summary>
		/// currentObj and _isNew are set before new T() so that the dialog's constructor and load
		/// code see them.
		/// </summary>
		public void ShowFormDialog<T>(object obj, bool isNew = false) where T : Form, new()
		{
			currentObj = obj;
			_isNew = isNew;
			Form newForm = new T();

			if (AppHelper.RightToLeft)
				newForm.RightToLeft = RightToLeft.Yes;

			newForm.StartPosition = FormStartPosition.CenterScreen;
			newForm.Activate();
			newForm.ShowDialog();
		}

		/// <summary>
		/// Set this in a derived constructor to skip the common setup in OnLoad
		/// </summary>
		protected bool IsAsyncLoadPending { get; set; } = false;

		/// <summary>
		/// base.OnLoad raises Load first, which runs AppFormBase_Load and its right-to-left
		/// mirroring. Common setup follows unless a derived constructor set IsAsyncLoadPending, in
		/// which case that form must call ExecuteCommonCodeAsync itself.
		/// </summary>
		protected override async void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (!IsAsyncLoadPending)
			{
				await ExecuteCommonCodeAsync();
			}
		}

		/// <summary>
		/// Tab order is assigned for every form. The three named forms stop there; the others get
		/// labels, then toolstrip handlers and permissions, then the _toolStrip lookup that the
		/// keyboard shortcuts rely on.
		/// </summary>
		protected async Task ExecuteCommonCodeAsync()
		{
			setTabIndexForAllControls(Controls);

			// Skip heavy setup for dialog/utility forms
			if (this.Name.Equals("frmTranslat") || 
				this.Name.Equals("frmDashBoard") || 
				this.Name.Equals("frmPrintDialog"))
				return;

			// Run UI setup operations
			await AppServer.AppCode.AppHelper.setLabels(this);
			await SetOnKeDownRecursive(this);
			
			_toolStrip = AppServer.AppCode.AppHelper.GetToolStripItm(Controls);
		}
		/// <summary>
		/// Numbers the controls of one collection from 0 in reading order, Y first and then X:
		/// controls at (10,40), (200,10) and (10,10) get 2, 1 and 0. Tab pages and group boxes
		/// restart at 0 because each container has its own order. Index toolstrips are skipped,
		/// NavBar group controls continue the outer counter, and errors inside a NavBar group are
		/// ignored.
		/// </summary>
		private void setTabIndexForAllControls(Control.ControlCollection controls, Control startFrom = null)
		{
			int tabIndex = 0;

			foreach (Control c in controls.Cast<Control>().ToList().OrderBy(x => x.Location.Y).ThenBy(x => x.Location.X))
			{
				if (c is WinToolStripIndex || c is WinToolStripReportIndex)
					continue;

				c.TabIndex = tabIndex++;

				if (c is NavBarControl)
				{
					foreach (var navBarGroup in ((NavBarControl)c).Groups)
					{
						try
						{
							foreach (Control groupControl in ((NavBarGroup)navBarGroup).ControlContainer.Controls.Cast<Control>().ToList().OrderBy(x => x.Location.Y).ThenBy(x => x.Location.X))
							{
								groupControl.TabIndex = tabIndex++;
							}
						}
						catch (Exception)
						{
						}
					}
				}
				else if (c is XtraTabControl)
				{
					foreach (XtraTabPage tabPage in ((XtraTabControl)c).TabPages)
					{
						setTabIndexForAllControls(tabPage.Controls);
					}
				}
				else if (c is GroupBox)
				{
					setTabIndexForAllControls(((GroupBox)c).Controls);
				}
			}
		}

		/// <summary>
		/// The right-to-left branch returns the localized wording; both include the form's caption.
		/// </summary>
		private string GetConfirmationMessage()
		{
			if (AppHelper.RightToLeft)
				return "هل أنت متاكد من إغلاق نافذة: " + this.Text + " ?";
			else
				return "Do you want to Close this Form : " + this.Text + " ?";
		}

		/// <summary>
		/// Discards the task so that ProcessCmdKey can stay synchronous; the deletion runs after
		/// the key handler has returned.
		/// </summary>
		private void HandleF8KeyAsync()
		{
			_ = HandleF8KeyInternalAsync();
		}

		/// <summary>
		/// When the form's name reports a deletion reason, btnDelete is clicked without the
		/// confirmation prompt. Otherwise the user must confirm first.
		/// </summary>
		private async Task HandleF8KeyInternalAsync()
		{
			if (await this.Name.IsEntityDeletedReason())
				_toolStrip.Items["btnDelete"]?.PerformClick();
			else if (_toolStrip != null && _toolStrip.Items.ContainsKey("btnDelete") &&
				AppHelper.ConfirmBeforeDeleted() == DialogResult.Yes)
				_toolStrip.Items["btnDelete"].PerformClick();
		}

		/// <summary>
		/// Maps shortcut keys to the toolstrip buttons of the same role. Every path returns false,
		/// so the key still reaches the focused control. Branches that return early for a missing
		/// button skip the modified flag below.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Escape:
					// On the dashboard, Escape trims memory instead of closing the main window.
					if (Name == "frmDashBoard")
						CleanMemory();
					else if (IsFormModiFied && !IsReport)
					{
						if (MessageBox.Show(
								 GetConfirmationMessage(),
								 "Confirm", MessageBoxButtons.YesNo,
								 MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							this.Close();
					}
					else
						this.Close();
					break;
				// Forces the print dialog to appear even where it would otherwise be skipped;
				// FormClosed resets the flag.
				case Keys.Control | Keys.P:
					showPrintDialogAnyway = true;
					showPrintDesign();
					break;
				case Keys.F9:
					if (_toolStrip != null && _toolStrip.Items.ContainsKey("btnSave"))
					{
						try
						{
							// Validation throws on the first empty required field, which skips the
							// save click and leaves the form marked modified.
							ControlsValidation();
							_toolStrip.Items["btnSave"].PerformClick();
							IsFormModiFied = false;
						}
						catch (Exception ex)
						{
							AppHelper.ShowException(this, ex);
						}
					}
					else
						return false;

					break;
				case Keys.F2:
					if (_toolStrip != null && _toolStrip.Items.ContainsKey("btnDateSelection"))
						_toolStrip.Items["btnDateSelection"].PerformClick();
					else
						return false;
					break;

				case Keys.F3:
					if (_toolStrip != null && _toolStrip.Items.ContainsKey("btnAdd"))
						_toolStrip.Items["btnAdd"].PerformClick();
					else
						return false;
					break;
				case Keys.F4:
					if (_toolStrip != null && _toolStrip.Items.ContainsKey("btnEdit"))
						_toolStrip.Items["btnEdit"].PerformClick();
					else
						return false;
					break;
				case Keys.F5:
					showPrintDesign();
					break;
				case Keys.F6:
					if (_toolStrip != null && _toolStrip.Items.ContainsKey("btnRefresh"))
						_toolStrip.Items["btnRefresh"].PerformClick();
					else
						return false;
					break;
				// Returns early so that F8 does not mark the form modified.
				case Keys.F8:
					HandleF8KeyAsync();
					return false;
				case Keys.Control | Keys.F11:
					frmTranslat frmTranslat = new frmTranslat(this);
					frmTranslat.StartPosition = FormStartPosition.CenterScreen;
					frmTranslat.ShowDialog();
					break;
				case Keys.F11:
					CleanMemory();
					break;
				// Opens the tracking report for the selected entity. It then clears AppHelper.Id
				// so that the next use needs a fresh selection.
				case Keys.Control | Keys.Shift | Keys.L:
					if (AppHelper.Id == Guid.Empty)
						AppHelper.ShowMessage(this, "Select Entity Id");
					else
					{
						ShowReportIndex<frmUserTrackerAppServer>(AppHelper.Id);
						AppHelper.Id = Guid.Empty;
					}
					break;
				// F1 opens the sales diagram on every form except the two touch screens.
				case Keys.F1:
					if (!Name.Equals("frmPointOfSaleTouch") && !Name.Equals("frmOrderTouch"))
					{
						frmSalesDiagram frmSalesDiagram = new frmSalesDiagram();
						frmSalesDiagram.ShowDiagram();
					}
					break;
			}
			// F9 is excluded so that the flag just cleared by a successful save is not set again
			// at once.
			if (keyData != Keys.F9)
				IsFormModiFied = true;

			return false;
		}

		/// <summary>
		/// Creates and disposes a 1024-byte SafeHGlobal, then sets the process minimum working set
		/// to 300000 bytes. Setting MinWorkingSet can throw, for instance when the value exceeds
		/// MaxWorkingSet, and any such failure is ignored.
		/// </summary>
		public void CleanMemory()
		{
			using (SafeHGlobal handle = new SafeHGlobal(1024))
			{
			}
			Process proc = Process.GetCurrentProcess();

			try
			{
				proc.MinWorkingSet = (IntPtr)(300000);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The button must exist somewhere in the toolstrip hierarchy found by FindToolStripItems.
		/// If it is not a top-level item, a placeholder ToolStripButton with the same name is added
		/// so that Items[name].PerformClick works. Only btnPrint goes on to open the print dialog,
		/// and without a menu item a disabled btnPrintDefault cancels printing.
		/// </summary>
		private void showPrintDesign(ToolStripMenuItem toolStripMenuItem = null)
		{
			if (toolStripMenuItem != null)
			{
				if (AppHelper.FindToolStripItems(_toolStrip, toolStripMenuItem.Name).Count() != 0)
				{
					if (!_toolStrip.Items.ContainsKey(toolStripMenuItem.Name))
					{
						var toolStripButton = new ToolStripButton();
						toolStripButton.Name = toolStripMenuItem.Name;
						_toolStrip.Items.Add(toolStripButton);
					}

					_toolStrip.Items[toolStripMenuItem.Name].PerformClick();
					if (toolStripMenuItem.Name.Equals("btnPrint"))
					{
						btnPrintClcik();
					}
				}
			}
			else
			{
				if (AppHelper.FindToolStripItems(_toolStrip, "btnPrint").Count() != 0)
				{
					if (!_toolStrip.Items.ContainsKey("btnPrint"))
					{
						var toolStripButton = new ToolStripButton();
						toolStripButton.Name = "btnPrint";
						_toolStrip.Items.Add(toolStripButton);
					}

					if (_toolStrip.Items.ContainsKey("btnPrintDefault") && !_toolStrip.Items["btnPrintDefault"].Enabled)
						return;

					_toolStrip.Items["btnPrint"].PerformClick();
					btnPrintClcik();
				}
			}

		}
		/// <summary>
		/// Does nothing on the print dialog itself and closes any print dialog already open. It
		/// runs PrintAction once, then copies the date range and the grid's active filter into the
		/// shared SearchParameterVO before showing the dialog modally. async void, so errors are
		/// shown here and never reach the caller.
		/// </summary>
		public async void btnPrintClcik(Form formTarget = null, bool TopMost = false)
		{
			if (this.Name == "frmPrintDialog")
				return;
			try
			{
				Application.OpenForms["frmPrintDialog"]?.Close();

				if (formTarget == null)
					formTarget = this;

				if (PrintAction != null)
				{
					await PrintAction();
					PrintAction = null;
				}

				using (frmPrintDialog frmPrintDialog = new frmPrintDialog(formTarget, emailTo))
				{
					frmPrintDialog._showDialogAnyway = AppFormBase.showPrintDialogAnyway;
					frmPrintDialog.StartPosition = FormStartPosition.CenterScreen;
					frmPrintDialog.Activate();
					// dtFromDate is tried before dtFrom, and only a DevDateEdit contributes a
					// value; a missing or different control leaves the previous SearchParameterVO
					// date in place.
					var currentControl = this.Controls.Find("dtFromDate", true);
					if (currentControl.Length == 0)
						currentControl = this.Controls.Find("dtFrom", true);
					if (currentControl.Length != 0)
					{
						DevDateEdit dateTime = currentControl[0] as DevDateEdit;
						if (dateTime != null)
						{
							SearchParameterVO.Instance.FromDate = dateTime.DateTime;
						}
					}
					currentControl = this.Controls.Find("dtToDate", true);
					if (currentControl.Length == 0)
						currentControl = this.Controls.Find("dtTo", true);
					if (currentControl.Length != 0)
					{
						DevDateEdit dateTime = currentControl[0] as DevDateEdit;
						if (dateTime != null)
						{
							SearchParameterVO.Instance.ToDate = dateTime.DateTime;
						}
					}
					// With no grid view on the form, the filter expression is cleared to null.
					var view = AppHelper.GetGridView(this.Controls);
					SearchParameterVO.Instance.FilterExpression = view?.ActiveFilterString;
					frmPrintDialog.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}

		public void PrintAfterSave(bool printAfterSave)
		{
			if (printAfterSave)
				btnPrintClcik();
		}

		/// <summary>
		/// The print mode is published before base.OnShown raises Shown. Focus then goes to dtFrom,
		/// or to dtFromDate if there is no dtFrom; this lookup order is the reverse of the one used
		/// for printing.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			frmPrintDialog.Mode = AppFormBase.ReportMode;
			base.OnShown(e);
			var currentControl = this.Controls.Find("dtFrom", true);
			if (currentControl.Length == 0)
				currentControl = this.Controls.Find("dtFromDate", true);
			foreach (Control validate in currentControl)
			{
				validate.Focus();
			}
		}

		/// <summary>
		/// Attached to each ToolStrip's MouseClick, it acts on whichever named button reports
		/// Pressed. The steps run in order: Exit, save validation, save permissions, delete, new or
		/// print, then AI chat. On any exception it shows the error and detaches the derived
		/// ItemClicked handler through UnregisterEvent.
		/// </summary>
		private async void c_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (_toolStrip != null && _toolStrip.Items.Count > 0)
				{
					// Any toolstrip with items is expected to contain btnExit.
					if (_toolStrip.Items["btnExit"].Pressed)
					{
						if (IsFormModiFied && !IsReport)
						{
							if (MessageBox.Show(GetConfirmationMessage(),
								"Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
								MessageBoxDefaultButton.Button2) == DialogResult.Yes)
							{
								this.Close();
							}
						}
						else
							this.Close();
						return;
					}
					UserMenuVO userMenu = null;
					if (_toolStrip.Items["btnSave"] != null && _toolStrip.Items["btnSave"].Pressed)
					{
						if (_eventHandlerUnregistered)
						{
							if (_delegate_ItemClicked != null)
							{
								_toolStrip.ItemClicked += (ToolStripItemClickedEventHandler)_delegate_ItemClicked;
							}

							_eventHandlerUnregistered = false;
						}
						// Throws on the first empty required field; the catch below then detaches
						// the derived ItemClicked handler, and the next save press re-attaches it.
						ControlsValidation();
						// Only a save that passed validation leaves the form unmodified.
						IsFormModiFied = false;
					}

					// Permission adjustments apply only to non-admin users. Without a matching
					// menu entry the click goes no further.
					if (_toolStrip.Items["btnSave"] != null && !_toolStrip.Items["btnSave"].Pressed)
					{
						if (AppHelper.CurrentUser == null || AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin)
						{
							getUserMenu(ref userMenu);

							if (userMenu == null) return;

							// Moving between records means an existing record is being viewed, so
							// the new-record state is cleared.
							if ((_toolStrip.Items.ContainsKey("btnNext") && _toolStrip.Items["btnNext"].Pressed) ||
								(_toolStrip.Items.ContainsKey("btnFirst") && _toolStrip.Items["btnFirst"].Pressed) ||
								(_toolStrip.Items.ContainsKey("btnPrevious") && _toolStrip.Items["btnPrevious"].Pressed) ||
								(_toolStrip.Items.ContainsKey("btnLast") && _toolStrip.Items["btnLast"].Pressed))
								_isNew = false;

							// New records follow AllowAdd. On frmLeaseItem, btnRenew follows
							// AllowAdd for both visibility and enablement, and other buttons
							// enable save per AllowEdit. All other forms show save per AllowEdit,
							// and a missing permission counts as allowed.
							if (_isNew)
								_toolStrip.Items["btnSave"].Visible = userMenu?.AllowAdd ?? true;
							else if (Name.Equals("frmLeaseItem"))
							{
								var selectedButton = _toolStrip.Items
														.OfType<ToolStripButton>()
														.FirstOrDefault(o => o.Pressed);

								if (selectedButton != null && selectedButton.Name == "btnRenew")
									_toolStrip.Items["btnSave"].Visible = _toolStrip.Items["btnSave"].Enabled = userMenu?.AllowAdd ?? true;
								else
									_toolStrip.Items["btnSave"].Enabled = userMenu?.AllowEdit ?? true;
							}
							else
								_toolStrip.Items["btnSave"].Visible = userMenu?.AllowEdit ?? true;
						}
					}
					// Delete reacts to Selected, the hover state, rather than Pressed, and still
					// requires user confirmation.
					if (_toolStrip.Items["btnDelete"] != null &&
						_toolStrip.Items["btnDelete"].Selected &&
						AppHelper.ConfirmBeforeDeleted() == DialogResult.Yes)
						_toolStrip.Items["btnDelete"].PerformClick();

					// Sets _isNew regardless of permissions, but the btnNew click is forwarded
					// only when a resolved menu entry allows adding.
					if (_toolStrip.Items.ContainsKey("btnNew") && _toolStrip.Items["btnNew"].Pressed)
					{
						_isNew = true;
						if (userMenu != null && userMenu.AllowAdd)
						{
							_toolStrip.Items["btnSave"].Visible = userMenu.AllowAdd;
							_toolStrip.Items["btnNew"].PerformClick();
						}
					}
					else if (Name != "frmPrintDialog" && _toolStrip.Items.ContainsKey("btnPrint") &&
							 _toolStrip.Items["btnPrint"].Pressed)
						showPrintDesign();
					else if (Name == "frmPrintDialog" && _toolStrip.Items.ContainsKey("btnPrint") &&
							 _toolStrip.Items["btnPrint"].Pressed)
						_toolStrip.Items["btnPrint"].PerformClick();

					if (_toolStrip.Items.ContainsKey("btnAIChat") && _toolStrip.Items["btnAIChat"].Pressed)
					{
						Commons.AI.AIHelper aIHelper = new Commons.AI.AIHelper();
						await aIHelper.AIChat_Click(this);
					}
				}
				// Raises the form's own MouseClick with the toolstrip's event arguments, which are
				// null when called from CurrentControl_Enter.
				base.OnMouseClick(e);
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
				UnregisterEvent("ItemClicked");
			}
		}

		/// <summary>
		/// Binds the first instance method of the runtime type whose name contains partialName as a
		/// ToolStripItemClickedEventHandler and removes it from _toolStrip.ItemClicked. GetMethods
		/// has no guaranteed order, and a signature that does not match makes CreateDelegate throw,
		/// which is reported. Removing a handler that was never attached has no effect.
		/// </summary>
		public void UnregisterEvent(string partialName)
		{
			try
			{
				var methods = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				foreach (var method in methods)
				{
					if (method.Name.Contains(partialName))
					{
						// Create Delegate to Your Event Handler
						_delegate_ItemClicked = Delegate.CreateDelegate(typeof(ToolStripItemClickedEventHandler), this, method);

						// Remove the Event Handler from the Button's ItemClicked Event.
						_toolStrip.ItemClicked -= (ToolStripItemClickedEventHandler)_delegate_ItemClicked;
						_eventHandlerUnregistered = true;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}

		/// <summary>
		/// Resets the shared state that the next form would otherwise inherit. frmPrintDialog keeps
		/// _isNew so the form behind it stays in new-record mode, and frmServerSelect keeps
		/// AppHelper.Obj and ObjectList. With fewer than three open forms it also trims memory, and
		/// any error is ignored.
		/// </summary>
		private void AppFormBase_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				AppHelper.Id = Guid.Empty;
				AppHelper.Code = "";
				AppHelper.Account = null;
				currentObj = null;
				if (!this.Name.Equals("frmPrintDialog"))
					_isNew = false;
				showPrintDialogAnyway = false;
				if (!this.Name.Equals("frmServerSelect"))
				{
					AppHelper.Obj = null;
					AppHelper.ObjectList = null;
				}
					ReportMode = "";
				AppHelper.Revision = null;
				var animate_load = Application.OpenForms["frmAnimated"];
				if(animate_load != null)
					animate_load.Close();
				if (Application.OpenForms.Count < 3)
					CleanMemory();
			}
			catch (Exception)
			{ }

		}

		/// <summary>
		/// Walks only the direct children of control. Each ToolStrip gets MouseClick and item Click
		/// handlers, and for non-admins the user's menu permissions set button visibility. A return
		/// inside the lambda, or any exception, stops the loop, so later controls are left
		/// unprocessed.
		/// </summary>
		private async Task SetOnKeDownRecursive(Control control)
		{
			// invoke on the UI thread
			await this.InvokeOnUIThread(() =>
			{
				try
				{
					foreach (Control c in control.Controls)
					{
						if (c is ToolStrip)
						{
							c.MouseClick += c_MouseClick;

							ToolStripItem[] printDefault = AppServer.AppCode.AppHelper.FindToolStripItems((ToolStrip)c, "btnPrint");
							if (printDefault.Length >= 1)
								printDefault[0].Click += c_Click;

							printDefault = AppServer.AppCode.AppHelper.FindToolStripItems((ToolStrip)c, "btnSaveTemplate");
							if (printDefault.Length >= 1)
								printDefault[0].Click += c_Click;

							printDefault = AppServer.AppCode.AppHelper.FindToolStripItems((ToolStrip)c, "btnOpenTemplate");
							if (printDefault.Length >= 1)
								printDefault[0].Click += c_Click;

							printDefault = AppServer.AppCode.AppHelper.FindToolStripItems((ToolStrip)c, "tbSearch");
							// A strip containing tbSearch hooks its own Enter event, so entering
							// the search area re-runs the click logic for an existing record.
							if (printDefault.Length >= 1)
								c.Enter += CurrentControl_Enter;

							printDefault = AppServer.AppCode.AppHelper.FindToolStripItems((ToolStrip)c, "btnDateSelection");
							if (printDefault.Length >= 1)
								printDefault[0].Click += dateSelection_Click;
						}

						if (AppHelper.CurrentUser == null || AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin)
						{
							if (c is WinToolStripIndex)
							{
								enableTranslation(c);
								// Index strips match the menu by form Name only; Single throws on
								// duplicate entries, and the catch below ends processing silently.
								if (AppHelper.CurrentUser.UserMenu.Count(o => o.Menu.FormID.Equals(this.Name, StringComparison.OrdinalIgnoreCase)) == 0)
									return;

								var frmMenuPermsn = AppHelper.CurrentUser.UserMenu.Single(o => o.Menu.FormID.Equals(this.Name, StringComparison.OrdinalIgnoreCase));
								(c as ToolStrip).Items["btnAdd"].Visible = frmMenuPermsn.AllowAdd;
								(c as ToolStrip).Items["btnEdit"].Visible = frmMenuPermsn.AllowEdit;
								(c as ToolStrip).Items["btnDelete"].Visible = frmMenuPermsn.AllowDelete;
								(c as ToolStrip).Items["btnPrintDefault"].Visible = frmMenuPermsn.AllowPrint;
								if ((c as ToolStrip).Items.ContainsKey("btnTranslation"))
									(c as ToolStrip).Items["btnTranslation"].Visible = frmMenuPermsn.AllowTranslation;
							}
							else if (c is WinToolStripItm)
							{
								enableTranslation(c);
								UserMenuVO userMenu = null;
								getUserMenu(ref userMenu);

								if (userMenu == null || userMenu.AllowAll)
									return;

								(c as ToolStrip).Items["btnDelete"].Visible = userMenu.AllowDelete;
								(c as ToolStrip).Items["btnSave"].Visible = userMenu.AllowAdd;
								// Hides save for existing records on invoice and voucher forms.
								// The final btnSave check below sets visibility again per
								// AllowEdit for existing records, and its value is the one that
								// remains.
								if (!_isNew && userMenu.AllowAdd)
								{
									if (userMenu.Menu.FormID.Equals("frmInvoiceSale") ||
										userMenu.Menu.FormID.Equals("frmInvoicePurchase") ||
										userMenu.Menu.FormID.Equals("frmInvoiceDeliveryNote") ||
										userMenu.Menu.FormID.Equals("frmInvoiceGoodsReceiptNote") ||
										userMenu.Menu.FormID.Equals("frmInvoiceItemConsumption") ||
										userMenu.Menu.FormID.Equals("frmInvoiceReturnPurchase") ||
										userMenu.Menu.FormID.Equals("frmInvoiceReturnSale") ||
										(userMenu.Menu.PropertyFormID != null &&
										 userMenu.Menu.PropertyFormID.Equals("frmInvoice")) ||
										(userMenu.Menu.PropertyFormID != null &&
										 userMenu.Menu.PropertyFormID.Equals("frmVoucher")))
										(c as ToolStrip).Items["btnSave"].Visible = false;
								}
								// && binds tighter than ||, so save is hidden for an existing
								// record without AllowView or for a new record without AllowAdd.
								if (!userMenu.AllowView && !_isNew || !userMenu.AllowAdd && _isNew)
								{
									(c as ToolStrip).Items["btnSave"].Visible = false;
								}
								if (!userMenu.AllowView)
								{
									(c as ToolStrip).Items["btnFirst"].Visible = false;
									(c as ToolStrip).Items["btnPrevious"].Visible = false;
									if ((c as ToolStrip).Items.ContainsKey("btnSearch"))
										((ToolStrip)c).Items["btnSearch"].Visible = false;
									(c as ToolStrip).Items["btnNext"].Visible = false;
									(c as ToolStrip).Items["btnLast"].Visible = false;
								}
								(c as ToolStrip).Items["btnPrintDefault"].Visible = userMenu.AllowPrint;
								if (((ToolStrip)c).Items.ContainsKey("btnTranslation"))
									(c as ToolStrip).Items["btnTranslation"].Visible = userMenu.AllowTranslation;

								if (((ToolStrip)c).Items.ContainsKey("btnNew"))
									(c as ToolStrip).Items["btnNew"].Visible = userMenu.AllowAdd;

								if (((ToolStrip)c).Items.ContainsKey("btnSave") && !_isNew)
								{

									(c as ToolStrip).Items["btnSave"].Visible = userMenu.AllowEdit;

								}
							}
						}
					}
				}
				catch (Exception)
				{
				}
			});
		}

		/// <summary>
		/// A cancelled parameter dialog changes nothing. Otherwise the chosen dates go into the
		/// first matching date editors, dtFromDate before dtFrom and dtToDate before dtTo, and the
		/// list is refreshed through btnRefresh when present.
		/// </summary>
		private void dateSelection_Click(object sender, EventArgs e)
		{
			using (frmReportEngineParams frmReportEngineParams = new frmReportEngineParams())
			{
				frmReportEngineParams.ShowDialog();
				if (frmReportEngineParams._formCancel) return;

				var currentControl = this.Controls.Find("dtFromDate", true);
				if (currentControl.Length == 0)
					currentControl = this.Controls.Find("dtFrom", true);
				if (currentControl.Length != 0)
				{
					DevDateEdit dateTime = currentControl[0] as DevDateEdit;
					if (dateTime != null)
					{
						dateTime.DateTime = frmReportEngineParams._fromDate;
					}
				}
				currentControl = this.Controls.Find("dtToDate", true);
				if (currentControl.Length == 0)
					currentControl = this.Controls.Find("dtTo", true);
				if (currentControl.Length != 0)
				{
					DevDateEdit dateTime = currentControl[0] as DevDateEdit;
					if (dateTime != null)
					{
						dateTime.DateTime = frmReportEngineParams._toDate;
					}
				}

				if (_toolStrip != null && _toolStrip.Items.ContainsKey("btnRefresh"))
					_toolStrip.Items["btnRefresh"].PerformClick();
			}
		}

		/// <summary>
		/// Resolves the permission entry in this order: Tag as a Guid against PropertyID, Tag text
		/// parsed as a Guid, FormID equal to Tag text or Name, and finally FormID equal to Name. A
		/// Tag of "frmInvoice" fails both Guid steps and matches FormID "frmInvoice".
		/// SingleOrDefault throws on duplicates, and CurrentUser must be set.
		/// </summary>
		private void getUserMenu(ref UserMenuVO userMenu)
		{
			// Try exact match on user permission
			if (Tag is Guid propertyId)
			{
				if (propertyId != Guid.Empty)
				{
					userMenu = AppServer.AppCode.AppHelper.CurrentUser.UserMenu
						.SingleOrDefault(o => o.Menu.PropertyID == propertyId);
				}
			}

			// Try from FormID string tag
			if (userMenu == null && Tag != null && Guid.TryParse(Tag.ToString(), out Guid menuGuid))
			{
				if (menuGuid != Guid.Empty)
				{
					userMenu = AppServer.AppCode.AppHelper.CurrentUser.UserMenu
						.FirstOrDefault(o => o.Menu?.PropertyID == menuGuid);
				}
			}

			// Fallback using name-based matching (FormID & Tag fallback)
			if (userMenu == null)
			{
				string formId = Name;
				if (Tag != null)
				{
					formId = Tag.ToString();
				}

				userMenu = AppServer.AppCode.AppHelper.CurrentUser.UserMenu.SingleOrDefault(
					o => o.Menu?.FormID == formId);

				// Last fallback using Name
				if (userMenu == null)
				{
					userMenu = AppServer.AppCode.AppHelper.CurrentUser.UserMenu.SingleOrDefault(
						o => o.Menu != null && o.Menu.FormID.Equals(Name));
				}
			}
		}


		/// <summary>
		/// Entering the search strip treats the form as showing an existing record and re-applies
		/// the toolbar logic with null sender and arguments.
		/// </summary>
		private async void CurrentControl_Enter(object sender, EventArgs e)
		{
			AppFormBase._isNew = false;
			c_MouseClick(null, null);
		}
		/// <summary>
		/// Hides btnTranslation from non-admins and hooks the strip's Click so that a pressed
		/// btnTranslation opens the translator; the item indexer yields null when the button is
		/// absent.
		/// </summary>
		private void enableTranslation(Control c)
		{
			if (AppHelper.CurrentUser != null && AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin && ((ToolStrip)c).Items["btnTranslation"] != null)
				((ToolStrip)c).Items["btnTranslation"].Visible = false;
			if (((ToolStrip)c).Items["btnTranslation"] != null && ((ToolStrip)c).Items["btnTranslation"].Name == "btnTranslation")
				c.Click += c_Click;
		}

		/// <summary>
		/// Menu items route to the print or template path; a click on a strip whose btnTranslation
		/// is pressed opens the translation dialog.
		/// </summary>
		private void c_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				showPrintDesign(toolStripMenuItem);
			}
			else if (sender is ToolStrip && ((ToolStrip)sender).Items["btnTranslation"].Pressed)
			{
				frmTranslat frmTranslat = new frmTranslat(this);
				frmTranslat.StartPosition = FormStartPosition.CenterScreen;
				frmTranslat.ShowDialog();
			}
		}

		/// <summary>
		/// Runs inside base.OnLoad, so mirroring happens before tab order is assigned from the new
		/// positions.
		/// </summary>
		private void AppFormBase_Load(object sender, EventArgs e)
		{
			if (AppHelper.RightToLeft)
				replaceControls();
		}

		/// <summary>
		/// Mirrors input controls that share a row within the same parent. Two controls swap X
		/// positions, so a label at 10 and a textbox at 120 become 120 and 10, and the first takes
		/// the second's anchor. With three, the first and third swap X, and single controls
		/// anchored Left become anchored Right. Processed controls are tracked by Name.
		/// </summary>
		private void replaceControls()
		{
			List<string> alreadyModifiedControlIds = new List<string>();
			int maxX = 0;
			var lstControls = getAllFormControls(this.Controls);
			foreach (Control item in lstControls)
			{
				if (!alreadyModifiedControlIds.Contains(item.Name))
				{
					var sameLocationElements = lstControls.Where(o => o.Location.Y == item.Location.Y && o.Parent == item.Parent).OrderBy(o => o.Location.Y).ThenBy(o => o.Location.X).ToList();
					switch (sameLocationElements.Count)
					{
						case 2:
							var first = sameLocationElements[0].Location.X;
							maxX = first;
							var second = sameLocationElements[1].Location.X;

							sameLocationElements[0].Location = new System.Drawing.Point(second, item.Location.Y);
							sameLocationElements[1].Location = new System.Drawing.Point(first, item.Location.Y);
							sameLocationElements[0].Anchor = sameLocationElements[1].Anchor;

							alreadyModifiedControlIds.Add(sameLocationElements[0].Name);
							alreadyModifiedControlIds.Add(sameLocationElements[1].Name);
							break;
						case 3:
							var first0 = sameLocationElements[0].Location.X;
							maxX = first0;
							var second2 = sameLocationElements[2].Location.X;

							sameLocationElements[0].Location = new System.Drawing.Point(second2, item.Location.Y);
							sameLocationElements[2].Location = new System.Drawing.Point(first0, sameLocationElements[2].Location.Y);
							alreadyModifiedControlIds.Add(item.Name);
							break;
						case 1:
							if (maxX != 0 && !item.AllowDrop)
							{
								if (item.Anchor == AnchorStyles.Left)
									item.Anchor = AnchorStyles.Right;

								{
									alreadyModifiedControlIds.Add(item.Name);
								}
							}
							else
							{
								if (item.Anchor == AnchorStyles.Left)
									item.Anchor = AnchorStyles.Right;
							}
							break;
					}
				}
			}
		}

		/// <summary>
		/// Recurses into every child collection and adds matching input controls to the shared
		/// allControls list, then returns that same list instance.
		/// </summary>
		private IList<Control> getAllFormControls(Control.ControlCollection controls)
		{
			foreach (Control c in controls)
			{
				if (c is WinTextBox || c is TempWinTextBox || c is WinMemoEdit || c is WinLookUpEdit || c is WinButtonEdit || c is WinNumeric || c is WinCheckBox || (c is DevDateEdit & !allControls.Contains(c)))
				{
					if (!allControls.Contains(c))
						allControls.Add(c);
				}
				getAllFormControls(c.Controls);
			}
			return allControls;
		}
		/// <summary>
		/// Checks each listed control in list order and throws BEException at the first empty one,
		/// marking only that control. Text boxes also treat "0" as empty, lookups fail on a null
		/// EditValue, and other control types are not checked.
		/// </summary>
		public void ControlsValidation()
		{
			_controlsValidationErrorProvider.Clear();
			foreach (TranslationVO tr in _controlsValidationList)
			{
				Control[] Cont = Controls.Find(tr.ControlID, true);
				if (Cont.Count() > 0)
				{
					foreach (Object ob in Cont)
					{
						switch (ob)
						{
							case WinButtonEdit _:
								if (string.IsNullOrEmpty((ob as WinButtonEdit).Text))
								{
									_controlsValidationErrorProvider.SetError((Control)ob, "Field is required");
									throw new BEException(tr.Name, BEException.MessageNumber.Required);
								}

								break;
							case WinTextBox _:
								if (string.IsNullOrEmpty((ob as WinTextBox).Text) || (ob as WinTextBox).Text == "0")
								{
									_controlsValidationErrorProvider.SetError((Control)ob, "Field is required");
									throw new BEException(tr.Name, BEException.MessageNumber.Required);
								}

								break;
							case TempWinTextBox _:
								if (string.IsNullOrEmpty((ob as TempWinTextBox).Text) || (ob as TempWinTextBox).Text == "0")
								{
									_controlsValidationErrorProvider.SetError((Control)ob, "Field is required");
									throw new BEException(tr.Name, BEException.MessageNumber.Required);
								}
								break;
							case WinMemoEdit _:
								if (string.IsNullOrEmpty((ob as WinMemoEdit).Text))
								{
									_controlsValidationErrorProvider.SetError((Control)ob, "Field is required");
									throw new BEException(tr.Name, BEException.MessageNumber.Required);
								}

								break;
							case WinLookUpEdit _:
								if ((ob as WinLookUpEdit).EditValue == null)
								{
									_controlsValidationErrorProvider.SetError((Control)ob, "Field is required");
									throw new BEException(tr.Name, BEException.MessageNumber.Required);
								}

								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Does nothing when no HandleFormOpen delegate is assigned.
		/// </summary>
		public void HandleFormOpen(object obj)
		{
			FormServerHelper.HandleFormOpen?.Invoke(obj);
		}

		public T ShowEntitySelect<T>(SearchKinds kind, Guid objectId = default(Guid)) where T : AppBaseEntity
		{
			return AppHelper.ShowEntitySelect<T>(kind, objectId);
		}

		/// <summary>
		/// Disposes the designer container before the base form releases its own resources.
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
		/// Hooks the FormClosed and Load handlers here, so every derived form that runs this
		/// constructor gets the shared state reset and the right-to-left mirroring.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Name = "AppFormBase";
			this.Text = "AppFormBase";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AppFormBase_FormClosed);
			this.Load += new System.EventHandler(this.AppFormBase_Load);
			this.ResumeLayout(false);
		}
	}
}
