using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.Properties;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using WinControls;
using WinControls.DevExpressControls;
using System.IO;
using System.Configuration;

using Path = System.IO.Path;
using Image = System.Drawing.Image;
using Microsoft.Data.Sql;
using Microsoft.Win32;
using System.Text;
using Data.VO;
using System.Text.RegularExpressions;
using System.Net;
using DevExpress.XtraBars.Ribbon;

namespace AppServer.AppCode
{
    public partial class AppHelper
    {
        private const string XmlFolderName = "XmlLayout";
        private const string XmlFormLayoutFolderName = "XMLFormLayout";

        public static IList<object> ObjectList { get; set; } = new List<object>();

        #region Properties

        public static ScheduleRecurringVO ScheduleRecurring { get; set; } = new ScheduleRecurringVO();

        private static string formName;

        private static bool SaveXml = true;

        private static Guid _id;

        private static object _obj;

        private static object _parent;
        private static AccountVO _account;
        private static bool _rightToLeft;
        private static string _reportName;
        private static bool _isAuthorised = false;
        private static string _name;

        private static ContactVO _contact;

        private static string _code = "";

        private static IList<FollowupVO> _voucherFollowupList = new List<FollowupVO>();

        private static IList<InvoiceVO> _invoices;

        private static IList<OrderVO> _orders;

        private static string _fractionDigit;

        public static int ControlLeftShift { get; set; } = 15;

        public static RevisionVO Revision { get; set; }

        public static Action Update = null;
        private static AlertData alertData;
        private static SvgImageCollection alertImages;

        public static LocationInformationVO LocationInformation { get; set; }

        public static Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        #region RadialMenu
        public static void ShowRadialMenu(MouseEventArgs e, ref RadialMenu radialMenu1, System.Drawing.Point mousePosition)
        {
            if (e.Button == MouseButtons.Right)
            {
                radialMenu1.ItemAutoSize = RadialMenuItemAutoSize.None;
                System.Drawing.Point NewPosition = new System.Drawing.Point(mousePosition.X + 150, mousePosition.Y);
                radialMenu1.ShowPopup(NewPosition, true);
            }
        }
        #endregion

        /// <summary>
        /// Get Balance Sheet Types
        /// </summary>
        public static string[] GetBalanceSheetTypes()
        {
            string[] BalanceSheetType = new string[2];
            if (RightToLeft)
            {
                BalanceSheetType = ["الميزانية العمومية", "قائمة الدخل"];
            }
            else
            {
                BalanceSheetType = ["Balance Sheet", "Income Statement"];
            }
            return BalanceSheetType;
        }
        /// <summary>
        /// Add Balance Sheet Types
        /// </summary>
        public static void AddBalanceSheetTypes(ref WinLookUpEdit cbType)
        {
            string[] BalanceSheetType = GetBalanceSheetTypes();
            IList<EnumKeyValue> enumKeyValueIList = new List<EnumKeyValue>();
            for (int i = 0; i < BalanceSheetType.Length; i++)
            {
                enumKeyValueIList.Add(new EnumKeyValue(BalanceSheetType[i], i));
            }
            cbType.DataSourceEnumKeyValue(enumKeyValueIList);
        }

        public static object Obj
        {
            get
            {
                if (_obj == null)
                {
                    return null;
                }
                else return _obj;
            }
            set { _obj = value; }
        }
        public static object Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public static AccountVO Account
        {
            get { return _account; }
            set { _account = value; }
        }
        public static bool RightToLeft
        {
            get { return _rightToLeft; }
            set { _rightToLeft = value; }
        }

        public static void ShowPrintDefault(GridControl gridControl)
        {
            PrintDefaultHelper printDefaultHelper = new PrintDefaultHelper();
            printDefaultHelper.ShowPrintDefault(gridControl);
        }

        public static void ShowPrintDefault(LayoutControl layoutControl)
        {
            PrintDefaultHelper printDefaultHelper = new PrintDefaultHelper();
            printDefaultHelper.ShowPrintDefault(layoutControl);
        }
        public static void ShowPivotGridPrintDefault(PivotGridControl pivotGridControl)
        {
            PrintDefaultHelper printDefaultHelper = new PrintDefaultHelper();
            printDefaultHelper.ShowPivotGridPrintDefault(pivotGridControl);
        }
        public static void ShowPrintDefault(TreeList treeList)
        {
            PrintDefaultHelper printDefaultHelper = new PrintDefaultHelper();
            printDefaultHelper.ShowPrintDefault(treeList);
        }
        public static string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public static string ReportName
        {
            get { return _reportName; }
            set { _reportName = value; }
        }
        public static UserVO CurrentUser
        {
            get { return AppBaseEntity.Instance.UserCurrentStatic; }
        }
        public static bool IsAuthorised
        {
            get { return _isAuthorised; }
            set { _isAuthorised = value; }
        }

        public static int Fraction
        {
            get { return AppBaseEntity.Fraction; }
        }

        public static ContactVO Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
        public static IList<FollowupVO> VoucherFollowupList
        {
            get { return _voucherFollowupList; }
            set { _voucherFollowupList = value; }
        }
        public static IList<InvoiceVO> Invoices
        {
            get { return _invoices; }
            set { _invoices = value; }
        }
        public static IList<OrderVO> Orders
        {
            get { return _orders; }
            set { _orders = value; }
        }

        #endregion

        #region ShowException/Alerter/Message

        #region ShowException
        public static void ShowException(Form frm, Exception ex)
        {
            flashAsync(frm);

            StringBuilder stringBuilder = new StringBuilder();

            if (ex.HResult == -1 && Update != null)
            {
                CheckForUpdate(ex.Message);
                return;
            }
            stringBuilder.Append(ex.Message);

            if (ex.InnerException != null)
            {
                stringBuilder.Append(ex.InnerException.Message);
                if (
                ex.InnerException.Message.Contains("Invalid column name") ||
                ex.InnerException.Message.Contains("Invalid object name") ||
                ex.InnerException.Message.Contains("Table doesn't exist") ||
                (ex.InnerException.InnerException != null &&
                ex.InnerException.InnerException.Message.Contains("Invalid column name"))
                )
                {
                    string Message = "The database will be updated, and the update may take a few minutes";
                    if (RightToLeft)
                    {
                        Message = "سوف يتم تحديث قاعدة البيانات, التحديث قد يستغرق بضع دقائق";
                    }

                    alert.Show(frm, HelperName.AlertInfo, Message,
                    "Update Data Base",
                            Resources.Info32);

                    Task.Run(async () =>
                    {
                        return await Connection.DataBaseUpdate(Connection.CurrentConnection);
                    });

                    alert.Show(frm, HelperName.AlertInfo, Message,
                    "Update Data Base",
                            Resources.Info32);
                }
            }
            alert.AutoHeight = true;
            alert.Show(frm, HelperName.AlertInfo, stringBuilder.ToString(), Resources.Info32);
        }

        #region CheckForUpdate
        public static void CheckForUpdate(string message)
        {
            if (XtraMessageBox.Show(message, "Update Available",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Update();
            }
        }
        #endregion
        #region Flash Async
        private static async void flashAsync(Form frm)
        {
            if (frm == null)
            {
                return;
            }

            foreach (Control control in frm.Controls)
            {
                if (control is WinToolStripItm toolStrip)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        toolStrip.BackColor = System.Drawing.Color.Red;
                        await Task.Delay(100); // Non-blocking delay
                        toolStrip.BackColor = frm.BackColor;
                        await Task.Delay(100); // Non-blocking delay
                    }
                    break;
                }
            }
        }
        #endregion
        public static async Task ShowException(Exception ex)
        {
            ShowException(await GetFocusedForm(), ex);
        }

        #region GetFocusedForm
        public static async Task<Form> GetFocusedForm()
        {
            if (Application.OpenForms.Count == 0)
                return null; // Return null if there are no open forms

            Form focusedForm = null;
            foreach (Form form in Application.OpenForms)
            {
                if (!form.InvokeRequired && form.ContainsFocus && !form.Name.Contains("frmDashBoard"))
                {
                    focusedForm = form;
                    break; // Stop iterating once we find the focused form
                }
            }

            // If no form is focused and not invoked on UI thread, check each form on UI thread
            if (focusedForm == null)
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.InvokeRequired)
                    {
                        var formTask = new TaskCompletionSource<Form>();
                        form.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                if (form.ContainsFocus && !form.Name.Contains("frmDashBoard"))
                                {
                                    formTask.TrySetResult(form);
                                }
                                else
                                {
                                    formTask.TrySetResult(null);
                                }
                            }
                            catch (Exception ex)
                            {
                                formTask.TrySetException(ex);
                            }
                        }));

                        var result = await formTask.Task.ConfigureAwait(false);
                        if (result != null)
                        {
                            focusedForm = result;
                            break;
                        }
                    }
                }
            }

            return focusedForm ?? GetDashBoardForm();
        }
        #endregion
        #endregion
        #endregion

        private static AlertControl alert = getAlert();
        private static AlertControl getAlert()
        {
            if (alert == null)
            {
                alert = new AlertControl();
                alert.FormShowingEffect = AlertFormShowingEffect.SlideHorizontal;
                alert.FormDisplaySpeed = AlertFormDisplaySpeed.Fast;
                alert.AllowHotTrack = false;// this will disable that the alert disappear when the mouse is on it
                alert.AppearanceHotTrackedText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                alert.AutoFormDelay = 5000;
            }
            return alert;
        }

        private static AlertControl HTML_Alert = getHTMLAlert();
        private static AlertControl getHTMLAlert()
        {
            if (HTML_Alert == null)
            {
                HTML_Alert = new AlertControl();
                HTML_Alert.FormShowingEffect = AlertFormShowingEffect.SlideHorizontal;
                HTML_Alert.FormDisplaySpeed = AlertFormDisplaySpeed.Slow;
                HTML_Alert.AllowHotTrack = true;// this will disable that the alert disappear when the mouse is on it
                HTML_Alert.AppearanceHotTrackedText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                HTML_Alert.AutoFormDelay = 5000;
                HTML_Alert.LookAndFeel.UseDefaultLookAndFeel = false;
                HTML_Alert.LookAndFeel.SkinName = "Office 2019 Colorful";
                HTML_Alert.HtmlElementMouseClick += (s, ev) =>
                {
                    switch (ev.Element.Id)
                    {
                        case "close":
                            ev.HtmlPopup.Close(); // HtmlContentPopup is returned by the popup argument
                            break;
                        case "pin":
                            ev.HtmlPopup.Pinned = true;
                            break;
                    }
                };
                HTML_Alert.BeforeFormShow += (s, ev) =>
                {
                    ev.HtmlPopup.DataContext = alertData;
                };
                if (alertImages == null)
                {
                    alertImages = new SvgImageCollection();
                }

                alertImages.Add("pinIcon", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "pinIcon.svg"));
                alertImages.Add("closeIcon", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "closeIcon.svg"));
                alertImages.Add("successIcon", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "successIcon.svg"));
                alertImages.Add("warningIcon", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "warningIcon.svg"));

                HTML_Alert.HtmlImages = alertImages;

                int windowWidth = Screen.PrimaryScreen.Bounds.Width / 7;
                HTML_Alert.HtmlTemplates.AddTemplate(@"
    <div class=""frame"" id=""frame"">
        <div class=""header"">
            <div class=""caption"">${Title}</div>
            <div class=""close-button"" id=""closebutton"">
                <img src=""pinIcon"" class=""close-button-img"" id=""pin"">
                <img src=""closeIcon"" class=""close-button-img"" id=""close"">
            </div>
        </div>
        <div class=""content"" id=""content"">
            <img src=""successIcon"" class=""message icon"">
            <div class=""message text"">${AlertContent}</div>
            <!--<div class=""message button"" tabindex=""1"" id=""dialogresult-ok"">OK</div>-->
        </div>
    </div>", @"
    body {
        padding: 20px;
        font-size: 14px;
        font-family: 'Segoe UI';
    }
    .frame {
        width: " + windowWidth + @"px;
        color: @ControlText;
        background-color: @Window;
        border: 1px solid @Success;
        border-radius: 16px;
        display: flex;
        flex-direction: column;
        justify-content: center;
        box-shadow: 0px 8px 16px @Success/0.6;
    }
    .header {
        height: 12px;
        padding: 8px;
        color: @White;
        background-color: @Success;
        border-radius: 15px 15px 0px 0px;
        display: flex;
        justify-content: space-between;
        align-items: center;
    }
    .caption {
        margin: 0px 10px;
        font-weight: bold;
    }
    .close-button {
        padding: 8px;
        border-radius: 5px;
    }
    .close-button:hover {
        background-color: @WindowText/0.1;
    }
    .close-button:active {
        background-color: @ControlText/0.05;
    }
    .close-button-img {
        width: 23px;
        height: 23px;
        opacity: 0.8;
    }
    #pin{
	    fill: Yellow;
    }
    .content {
        display: flex;
        align-items: center;
        flex-direction: column;
        padding: 10px;
    }
    .message {
        margin: 3px;
    }
    .icon {
        width: 28px;
        height: 28px;
        opacity: 0.8;
    }
    .text {
        color: @Black;
        text-align: center;
    }
    .button {
        color: @Success;
        padding: 8px 24px;
        border: 1px solid @Success;
        border-radius: 5px;
    }
    .button:hover {
        color: @White;
        background-color: @Success;
        box-shadow: 0px 0px 10px @Success/0.5;
    }
");

                HTML_Alert.HtmlTemplates.AddTemplate(@"
    <div class=""frame"" id=""frame"">
        <div class=""header"">
            <div class=""caption"">${Title}</div>
            <div class=""close-button"" id=""closebutton"">
                <img src=""pinIcon"" class=""close-button-img"" id=""pin"">
                <img src=""successIcon"" class=""close-button-img"" id=""close"">
            </div>
        </div>
        <div class=""content"" id=""content"">
            <img src=""warningIcon"" class=""message icon"">
            <div class=""message text"">${AlertContent}</div>
            <!--<div class=""message button"" tabindex=""1"" id=""dialogresult-ok"">OK</div>-->
        </div>
    </div>", @"
    body {
        padding: 20px;
        font-size: 14px;
        font-family: 'Segoe UI';
    }
    .frame {
        width: " + windowWidth + @"px;
        color: @ControlText;
        background-color: @Window;
        border: 1px solid @Warning;
        border-radius: 16px;
        display: flex;
        flex-direction: column;
        justify-content: center;
        box-shadow: 0px 8px 16px @Warning/0.6;
    }
    .header {
	    height: 12px;
        padding: 8px;
        color: @White;
        background-color: @Warning;
        border-radius: 15px 15px 0px 0px;
        display: flex;
        justify-content: space-between;
        align-items: center;
    }
    .caption {
        margin: 0px 10px;
        font-weight: bold;
    }
    .close-button {
        padding: 8px;
        border-radius: 5px;
    }
    .close-button:hover {
        background-color: @WindowText/0.1;
    }
    .close-button:active {
        background-color: @WindowText/0.05;
    }
    .close-button-img {
        //fill: White;
        width: 22px;
        height: 22px;
        opacity: 0.8;
    }
    #pin{
	    fill: Yellow;
    }
    .content {
        display: flex;
        align-items: center;
        flex-direction: column;
        padding: 10px;
    }
    .message {
        margin: 3px;
    }
    .icon {
        width: 28px;
        height: 28px;
        opacity: 0.8;
    }
    .text {
        color: @Black;
        text-align: center;
    }
    .button {
        color: @Warning;
        padding: 8px 24px;
        border: 1px solid @Warning;
        border-radius: 5px;
    }
    .button:hover {
        color: @White;
        background-color: @Warning;
        box-shadow: 0px 0px 10px @Warning/0.5;
    }
");
            }
            return HTML_Alert;
        }
        public static void ShowMessage(Form frm, string msg)
        {
            if (frm == null) return;

            if (frm.InvokeRequired)
            {
                frm.Invoke(() => alert.Show(frm, HelperName.Done, msg, msg, Resources.ApplyOk));
            }
            else
            {
                alert.Show(frm, HelperName.Done, msg, msg, Resources.ApplyOk);
            }
        }
        public static void ShowMessage(string msg)
        {
            ShowMessage(GetDashBoardForm(), msg);
        }
        public static ToolStrip GetToolStripItm(Control.ControlCollection controlCollection)
        {
            ToolStrip toolStrip = null;
            foreach (Control currentControl in controlCollection)
            {
                if (currentControl is ToolStrip && !(currentControl is StatusStrip))
                {
                    toolStrip = currentControl as ToolStrip;
                }
            }
            return toolStrip;
        }

        #region GetCtrlsForLabel

        private static IList<TranslationVO> translationControls = null;

        public static IList<TranslationVO> GetControls(Control.ControlCollection controlCollection)
        {
            IList<TranslationVO> list = new List<TranslationVO>();
            translationControls = new List<TranslationVO>();
            foreach (Control currentControl in controlCollection)
            {
                if (currentControl != null)
                {
                    list = FindControls(currentControl);
                }
            }
            controlCollection = null;
            translationControls = null;
            list = list.Where(o => !string.IsNullOrEmpty(o.LocalName)).ToList();
            return list;
        }
        public static void pivotGridFieldNumberFormat(PivotGridField pivotGridField)
        {
            pivotGridField.CellFormat.FormatType = FormatType.Numeric;
            pivotGridField.CellFormat.FormatString = FractionDigitHideZeroShowNegative;

            pivotGridField.GrandTotalCellFormat.FormatType = FormatType.Numeric;
            pivotGridField.GrandTotalCellFormat.FormatString = FractionDigitHideZeroShowNegative;

            pivotGridField.TotalCellFormat.FormatType = FormatType.Numeric;
            pivotGridField.TotalCellFormat.FormatString = FractionDigitHideZeroShowNegative;

            pivotGridField.TotalValueFormat.FormatType = FormatType.Numeric;
            pivotGridField.TotalValueFormat.FormatString = FractionDigitHideZeroShowNegative;

            pivotGridField.ValueFormat.FormatType = FormatType.Numeric;
            pivotGridField.ValueFormat.FormatString = FractionDigitHideZeroShowNegative;
        }
        private static IList<TranslationVO> FindControls(Control currentControl)
        {
            TranslationVO translationControl = null;
            if (currentControl is WinTextBox winTextBox)
            {
                translationControl = new TranslationVO();
                translationControl.ControlID = currentControl.Name;
                translationControl.LocalName = winTextBox.LabelArabic;
                translationControl.EnglishName = winTextBox.Label;
                translationControl.IsShow = true;
                translationControls.Add(translationControl);
            }
            else if (currentControl is TempWinTextBox tempWinTextBox)
            {
                translationControl = new TranslationVO();
                translationControl.ControlID = currentControl.Name;
                translationControl.LocalName = tempWinTextBox.LabelArabic;
                translationControl.EnglishName = tempWinTextBox.Label;
                translationControl.IsShow = true;
                translationControls.Add(translationControl);
            }
            else if (currentControl is WinMemoEdit winMemoEdit)
            {
                translationControl = new TranslationVO();
                translationControl.ControlID = currentControl.Name;
                translationControl.LocalName = winMemoEdit.LabelArabic;
                translationControl.EnglishName = winMemoEdit.Label;
                translationControl.IsShow = true;
                translationControls.Add(translationControl);
            }
            else if (currentControl is WinLookUpEdit winLookUpEdit)
            {
                translationControl = new TranslationVO();
                translationControl.ControlID = currentControl.Name;
                translationControl.LocalName = winLookUpEdit.LabelArabic;
                translationControl.EnglishName = winLookUpEdit.Label;
                translationControl.IsShow = true;
                translationControls.Add(translationControl);
            }
            else if (currentControl is WinButtonEdit winButtonEdit)
            {
                translationControl = new TranslationVO();
                translationControl.ControlID = currentControl.Name;
                translationControl.LocalName = winButtonEdit.LabelArabic;
                translationControl.EnglishName = winButtonEdit.Label;
                translationControl.IsShow = true;
                translationControls.Add(translationControl);
            }
            else if (currentControl is DevDateEdit devDateEdit)
            {
                translationControl = new TranslationVO();
                translationControl.ControlID = currentControl.Name;
                translationControl.LocalName = devDateEdit.LabelArabic;
                translationControl.EnglishName = devDateEdit.Label;
                translationControl.IsShow = true;
                translationControls.Add(translationControl);
            }
            else if (currentControl is DataGridView dataGridView)
            {
                for (int i = 0; i < (currentControl as DataGridView).Columns.Count; i++)
                {
                    translationControl = new TranslationVO();
                    translationControl.ControlID = dataGridView.Columns[i].Name;
                    translationControl.LocalName = dataGridView.Columns[i].HeaderText;
                    translationControl.EnglishName = dataGridView.Columns[i].HeaderText;
                    translationControl.IsGridColumn = true;
                    translationControls.Add(translationControl);
                }
            }
            else if (currentControl is GridControl gridControl)
            {
                for (int i = 0; i < (currentControl as GridControl).Views[0].Columns.Count; i++)
                {
                    translationControl = new TranslationVO();
                    translationControl.ControlID = gridControl.Views[0].Columns[i].Name;
                    translationControl.LocalName = gridControl.Views[0].Columns[i].Caption;
                    translationControl.IsGridColumn = true;
                    translationControl.IsShow = true;
                    translationControls.Add(translationControl);
                }
            }
            else if (currentControl is ToolStrip toolStrip)
            {
                foreach (ToolStripItem toolStripItem in toolStrip.Items)
                {
                    if (toolStripItem.Name != string.Empty)
                    {
                        translationControl = new TranslationVO();
                        translationControl.ControlID = toolStripItem.Name;
                        translationControl.LocalName = toolStripItem.Text;
                        translationControl.EnglishName = toolStripItem.Text;
                        translationControl.IsShow = true;
                        translationControls.Add(translationControl);
                    }
                }
            }
            if (currentControl.Controls.Count > 0)
            {
                foreach (Control control in currentControl.Controls)
                {
                    FindControls(control);
                }
            }
            return translationControls;
        }
        public static async Task setLabels(AppFormBase thisForm)
        {
            try
            {
                string formID = string.IsNullOrEmpty(thisForm.FormID) ? thisForm.Name : thisForm.FormID;
                var controls = await new Data.DAO.TranslationDAO().GetByFormID(formID, thisForm.Tag?.ToString());
                // validation labels
                thisForm._controlsValidationList = controls.Where(w => w.IsValidate).ToList();

                if (controls.Count == 0) return;

                foreach (Control currentControl in thisForm.Controls)
                {
                    if (currentControl is GridControl)
                    {
                        setLabelsForGridColumns((currentControl as GridControl), controls);
                        continue;
                    }
                    else if (currentControl is NavBarControl)
                    {
                        setLabelsForNavBarControl((currentControl as NavBarControl), controls);
                        continue;
                    }
                    else if (currentControl.Controls.Count > 1)
                    {
                        setLabelsSubControl(currentControl.Controls, controls);
                    }
                    _name = controls.FirstOrDefault(o => o.ControlID == currentControl.Name)?.Name;

                    if (!string.IsNullOrEmpty(_name))
                    {
                        if (currentControl is WinTextBox winTextBox)
                        {
                            winTextBox.Label = winTextBox.LabelArabic = _name;
                        }
                        else if (currentControl is TempWinTextBox tempWinTextBox)
                        {
                            tempWinTextBox.Label = tempWinTextBox.LabelArabic = _name;
                        }
                        else if (currentControl is WinMemoEdit winMemoEdit)
                        {
                            winMemoEdit.Label = winMemoEdit.LabelArabic = _name;
                        }
                        else if (currentControl is WinLookUpEdit winLookUpEdit)
                        {
                            winLookUpEdit.Label = winLookUpEdit.LabelArabic = _name;
                        }
                        else if (currentControl is WinButtonEdit winButtonEdit)
                        {
                            winButtonEdit.Label = winButtonEdit.LabelArabic = _name;
                        }
                        else if (currentControl is DataGridView dataGridView)
                        {
                            for (int i = 0; i < (currentControl as DataGridView).Columns.Count; i++)
                            {
                                dataGridView.Columns[i].HeaderText = _name;
                            }
                        }
                        else if (currentControl is DevDateEdit devDateEdit)
                        {
                            devDateEdit.Label = devDateEdit.LabelArabic = _name;
                        }
                        else if (currentControl is ToolStrip toolStrip)
                        {
                            foreach (ToolStripItem toolStripItem in toolStrip.Items)
                            {
                                if (!string.IsNullOrEmpty(toolStripItem.Name) && !string.IsNullOrEmpty(_name))
                                {
                                    toolStripItem.Text = _name;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(thisForm, ex);
            }
        }
        private static void setLabelsForNavBarControl(NavBarControl navBarControl, IList<TranslationVO> controls)
        {
            foreach (Control currentControl in navBarControl.Controls)
            {
                NavBarGroupControlContainer groupControl = currentControl as NavBarGroupControlContainer;
                if (groupControl != null)
                {
                    setLabelsSubControl(groupControl.Controls, controls);
                }
            }
        }
        /// <summary>
        /// Rename Columns name in the grid
        /// </summary>
        /// <param name="gridControl"></param>
        private static void setLabelsForGridColumns(GridControl gridControl, IList<TranslationVO> controls)
        {
            for (int index = 0; index < gridControl.Views[0].Columns.Count; index++)
            {
                if (controls.Any(o => o.ControlID.Equals(gridControl.Views[0].Columns[index].Name)))
                {
                    if (controls.FirstOrDefault(o => o.ControlID.Equals(gridControl.Views[0].Columns[index].Name)).IsShow)
                        gridControl.Views[0].Columns[index].Caption = controls.FirstOrDefault(o => o.ControlID == gridControl.Views[0].Columns[index].Name)?.Name;
                }
            }
        }
        #endregion

        /// <summary>
        /// Enforces the presence of only a single instance of a form with the specified name.
        /// </summary>
        /// <param name="formName">The name of the form to be checked.</param>
        /// <returns>Returns true if multiple instances of the form with the specified name are found in the application's OpenForms collection; otherwise, returns false.</returns>
        public static bool EnforceSingleForm(string formName)
        {
            var count = 0;
            bool isLoggedUserOpened = false;
            for (var i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Name.Equals(formName))
                {
                    count++;
                    if (count > 1)
                    {
                        isLoggedUserOpened = true;
                        break;
                    }
                }
            }
            return isLoggedUserOpened;
        }

        public static bool EnforceSingleFormByFormName(string formName)
        {
            var result = false;
            var openFormList = new List<string>();
            for (var i = 0; i < Application.OpenForms.Count; i++)
            {
                openFormList.Add(Application.OpenForms[i].Name);
            }

            if (openFormList.Contains(formName))
            {
                result = true;
                formName = formName.Replace("frm", "");
                ShowMessage($"{formName} is already open");
            }

            return result;
        }

        public static async Task setFormLayout(AppFormBase thisForm)
        {
            try
            {
                if (thisForm.IgnoreLayoutDesign)
                    return;

                string formID = string.IsNullOrEmpty(thisForm.FormID) ? thisForm.Name : thisForm.FormID;

                var controls = await new Data.DAO.Commons.ControlDAO().GetByFormID(formID, thisForm.Tag?.ToString());

                if (controls.Count == 0)
                    return;

                foreach (Control currentControl in thisForm.Controls)
                {
                    if (!string.IsNullOrEmpty(currentControl.Name) && currentControl.Controls.Count > 1)
                        setFormLayoutSubControl(currentControl.Controls, controls);
                }
            }
            catch (Exception ex)
            {
                ShowException(thisForm, ex);
            }
        }

        private static void setFormLayoutSubControl(Control.ControlCollection controlCollection, IList<ControlDetailsVO> controls)
        {
            foreach (Control controlForm in controlCollection)
            {
                if (controlForm.Controls.Count > 1)
                    setFormLayoutSubControl(controlForm.Controls, controls);
                else if (!string.IsNullOrEmpty(controlForm.Name))
                {
                    ControlDetailsVO currentControl = controls.SingleOrDefault(o => o.ControlID == controlForm.Name);

                    if (currentControl != null)
                        setFormLayoutFirstLevel(currentControl, controlForm);
                }
            }
        }
        private static void setFormLayoutFirstLevel(ControlDetailsVO currentControl, Control controlForm)
        {
            if (controlForm is WinTextBox winTextBox)
            {
                winTextBox.Location = new System.Drawing.Point(currentControl.LocationX, currentControl.LocationY);
                winTextBox.Width = currentControl.Width;
                winTextBox.Height = currentControl.Height;
                winTextBox.Visible = currentControl.IsShow;
                winTextBox.ReadOnly = currentControl.IsReadOnly;
            }
            else if (controlForm is TempWinTextBox tempWinTextBox)
            {
                tempWinTextBox.Location = new System.Drawing.Point(currentControl.LocationX, currentControl.LocationY);
                tempWinTextBox.Width = currentControl.Width;
                tempWinTextBox.Height = currentControl.Height;
                tempWinTextBox.Visible = currentControl.IsShow;
                tempWinTextBox.ReadOnly = currentControl.IsReadOnly;
            }
            else if (controlForm is WinMemoEdit winMemoEdit)
            {
                winMemoEdit.Location = new System.Drawing.Point(currentControl.LocationX, currentControl.LocationY);
                winMemoEdit.Width = currentControl.Width;
                winMemoEdit.Height = currentControl.Height;
                winMemoEdit.Visible = currentControl.IsShow;
                winMemoEdit.ReadOnly = currentControl.IsReadOnly;
            }
            else if (controlForm is WinCheckBox winCheckBox)
            {
                winCheckBox.Location = new System.Drawing.Point(currentControl.LocationX, currentControl.LocationY);
                winCheckBox.Width = currentControl.Width;
                winCheckBox.Height = currentControl.Height;
                winCheckBox.Visible = currentControl.IsShow;
                winCheckBox.Enabled = !currentControl.IsReadOnly;
            }
            else if (controlForm is DevDateEdit devDateEdit)
            {
                devDateEdit.Location = new System.Drawing.Point(currentControl.LocationX, currentControl.LocationY);
                devDateEdit.Width = currentControl.Width;
                devDateEdit.Height = currentControl.Height;
                devDateEdit.Visible = currentControl.IsShow;
                devDateEdit.Enabled = !currentControl.IsReadOnly;
            }
            else if (controlForm is WinLookUpEdit winLookUpEdit)
            {
                winLookUpEdit.Location = new System.Drawing.Point(currentControl.LocationX, currentControl.LocationY);
                winLookUpEdit.Width = currentControl.Width;
                winLookUpEdit.Height = currentControl.Height;
                winLookUpEdit.Visible = currentControl.IsShow;
                winLookUpEdit.Enabled = !currentControl.IsReadOnly;
            }
            else if (controlForm is WinButtonEdit winButtonEdit)
            {
                winButtonEdit.Location = new System.Drawing.Point(currentControl.LocationX, currentControl.LocationY);
                winButtonEdit.Width = currentControl.Width;
                winButtonEdit.Height = currentControl.Height;
                winButtonEdit.Visible = currentControl.IsShow;
                winButtonEdit.ReadOnly = currentControl.IsReadOnly;
            }
        }

        public static string GetAge(DateTime dateOfBirth)
        {
            var now = DateTime.Now;
            var span = now - dateOfBirth;

            var date = DateTime.MinValue + span;

            var years = date.Year - 1;
            var months = date.Month - 1;
            var days = date.Day - 1;

            if (RightToLeft)
            {
                return $" { years } سنة, {months} أشهر, {days} أيام";
            }
            else
            {
                return $" { years } years, {months} months, {days} days";
            }
        }
        private static void setLabelsSubControl(Control.ControlCollection controlCollection, IList<TranslationVO> controls)
        {
            try
            {
                foreach (Control currentControl in controlCollection)
                {
                    if (!(currentControl is GridControl) && currentControl.Controls.Count > 0)
                    {
                        setLabelsSubControl(currentControl.Controls, controls);
                    }
                    else if (currentControl is XtraTabPage)
                    {
                        setLabelsSubControl(currentControl.Controls, controls);
                    }
                    else if (currentControl is GridControl)
                    {
                        setLabelsForGridColumns((currentControl as GridControl), controls);
                        continue;
                    }
                    TranslationVO translation = controls.FirstOrDefault(o => o.ControlID == currentControl.Name);
                    if (translation == null)
                    {
                        continue;
                    }
                    _name = translation.Name;
                    if (!string.IsNullOrEmpty(_name) && translation.IsShow)
                    {
                        if (currentControl is WinTextBox winTextBox)
                        {
                            winTextBox.Label = winTextBox.LabelArabic = _name;
                        }
                        else if (currentControl is TempWinTextBox tempWinTextBox)
                        {
                            tempWinTextBox.Label = tempWinTextBox.LabelArabic = _name;
                        }
                        else if (currentControl is WinMemoEdit winMemoEdit)
                        {
                            winMemoEdit.Label = winMemoEdit.LabelArabic = _name;
                        }
                        else if (currentControl is WinLookUpEdit winLookUpEdit)
                        {
                            winLookUpEdit.Label = winLookUpEdit.LabelArabic = _name;
                        }
                        else if (currentControl is WinButtonEdit winButtonEdit)
                        {
                            winButtonEdit.Label = winButtonEdit.LabelArabic = _name;
                        }
                        else if (currentControl is DataGridView dataGridView)
                        {
                            for (int i = 0; i < (currentControl as DataGridView).Columns.Count; i++)
                            {
                                dataGridView.Columns[i].HeaderText = _name;
                            }
                        }
                        else if (currentControl is DevDateEdit devDateEdit)
                        {
                            devDateEdit.Label = devDateEdit.LabelArabic = _name;
                        }
                        else if (currentControl is GridControl)
                        {
                            for (int index = 0; index < (currentControl as GridControl).Views[0].Columns.Count; index++)
                            {
                                (currentControl as GridControl).Views[0].Columns[index].Caption = _name;
                                (currentControl as GridControl).Views[0].Columns[index].Visible = controls.FirstOrDefault(o => o.ControlID == (currentControl as GridControl).Views[0].Columns[index].Name).IsShow;
                            }
                        }
                        else if (currentControl is ToolStrip toolStrip)
                        {
                            foreach (ToolStripItem toolStripItem in toolStrip.Items)
                            {
                                if (!string.IsNullOrEmpty(toolStripItem.Name) && !string.IsNullOrEmpty(_name))
                                {
                                    toolStripItem.Text = _name;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        public static async Task<string[]> GetDataSources()
        {
            return await Task.Run(() =>
            {
                var DataSources = new string[0];
                // Under Mono on Unix there is no SQL Server enumeration (not implemented): no server is found.
                using (var table = Environment.OSVersion.Platform == PlatformID.Unix ? new DataTable() : SqlDataSourceEnumerator.Instance.GetDataSources())
                {
                    if (table.Rows.Count == 0)
                    {
                        var DataSource = new string[] { GetLocalDataSourcesLocal() };
                        DataSources = DataSource;
                        return DataSource;
                    }


                    DataSources = new string[table.Rows.Count];
                    int i = 0;
                    foreach (DataRow rowSrce in table.Rows)
                    {
                        DataSources[i] = ((string)rowSrce[0]) + ((rowSrce[1].ToString() != "") ? "\\" + ((string)rowSrce[1]) : "");
                        i++;
                    }
                    return DataSources;
                }
            });
        }
        private static string GetLocalDataSourcesLocal()
        {
            return "LocalDataSource";
        }
        public static string[] GetServers()
        {
            string[] serverList;
            var sqlSources = SqlDataSourceEnumerator.Instance.GetDataSources();

            if (sqlSources.Rows.Count == 0)
            {
                serverList = new string[1];
                serverList[0] = Environment.MachineName;
            }
            else
            {
                serverList = new String[sqlSources.Rows.Count];
                sqlSources.Rows.Cast<DataRow>().Select((row, index) => serverList[index] = (string)row[0]).ToArray();
            }
            return serverList;
        }

        private static string GetLocalDataSources()
        {
            string machineName = Environment.MachineName; // Get Machine Name

            RegistryView registryView = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
            using (RegistryKey instanceKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, registryView))
            {
                var regPath = @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL";

                RegistryKey instanceRegKey = instanceKey.OpenSubKey(regPath, false);

                if (instanceRegKey != null)
                {
                    string[] subKeyNames = instanceRegKey.GetValueNames();

                    foreach (string subKeyName in subKeyNames)
                    {
                        if (subKeyName == "MSSQLSERVER")
                            return $"{machineName}";
                        else return $"{machineName}\\{subKeyName}";
                    }
                }
                return machineName;
            }
        }
        public static string ConvertToString(decimal number)
        {
            return Math.Round(number, Fraction).ToString();
        }

        public static string ConvertCurrencyRateToString(decimal number, int fraction)
        {
            return Math.Round(number, fraction).ToString();
        }
        public static string ConvertDoubleToString(double number)
        {
            return ConvertToString(Convert.ToDecimal(number));
        }

        /// <summary>
        /// Get the number rounded to the given fraction digits as string
        /// </summary>
        /// <param name="number"></param>
        /// <param name="fraction"></param>
        /// <returns></returns>
        public static string GetFraction(decimal number, byte fraction)
        {
            return Math.Round(number, fraction).ToString();
        }

        /// <summary>
        /// Convert string to decimal rounded to the fraction digits
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static decimal ConvertDecimal(string number)
        {
            try
            {
                if (string.IsNullOrEmpty(number))
                {
                    return 0;
                }

                return Math.Round(Convert.ToDecimal(number), Fraction);
            }
            catch (Exception)
            {
                return decimal.Zero;
            }
        }

        #region Public Properties
        public static string Fraction_n_Number
        {
            get { return "{0:n" + Fraction + "}"; }
        }

        public static string FractionDigitShowZero
        {
            get { return "{0:##,###." + _fractionDigit + ";0." + FractionDigit + "; 0}"; }
        }

        public static string ToFormattedString(decimal number)
        {
            return string.Format(FractionDigitHideZeroShowNegative, number);
        }
        public static string ToFormattedString(double number)
        {
            return string.Format(FractionDigitHideZeroShowNegative, number);
        }

        public static string FractionDigit
        {
            get
            {
                _fractionDigit = Fraction.ToString().PadLeft(Fraction + 1, '0');
                _fractionDigit = _fractionDigit.ToString().Remove(_fractionDigit.Length - 1);
                return _fractionDigit;
            }
            set { _fractionDigit = value; }
        }
        public static string BarChart_FractionDigitHideZeroShowNegative
        {
            get { return "{V1:##,0." + FractionDigit + ";-##,###." + FractionDigit + ";#}"; }
        }
        public static string PieChart_FractionDigitHideZeroShowNegative
        {
            get { return "{V:##,0." + FractionDigit + ";-##,###." + FractionDigit + ";#}"; }
        }
        public static string BarChartTotal_FractionDigitHideZeroShowNegative
        {
            get { return "{TV:##,0." + FractionDigit + ";-##,###." + FractionDigit + ";#}"; }
        }
        public static string FractionDigitHideZeroShowNegative
        {
            get { return "{0:##,0." + FractionDigit + ";-##,###." + FractionDigit + ";#}"; }
        }
        public static string FractionDigitShowZeroShowNegative
        {
            get { return "{0:##,###." + _fractionDigit + ";-##,###." + FractionDigit + ";0}"; }
        }
        public static string FractionDigitHideZeroHideNegative
        {
            get { return "{0:##,###." + FractionDigit + ";##,###." + FractionDigit + ";#}"; }
        }

        public static string FractionDigitHideZeroConvertNegativeToZero
        {
            get { return "{0:#.00;;''}"; }
        }

        public static string NumericFormat
        {
            get { return "n0"; }
        }

        public static string FractionDigitBrackets
        {
            get { return "{0:##,###." + FractionDigit + ";(##,###." + FractionDigit + ");#}"; }
        }

        public static string FractionPlacePositiveInBrackets
        {
            get { return "{0:(##,###." + FractionDigit + ")}"; }
        }

        public static string FractionPlaceNegativeInBrackets_HideZero
        {
            get { return "{0:##,###." + FractionDigit + ";(##,###." + FractionDigit + ");#}"; }
        }
        public static string DateMonthYearFormat
        {
            get { return "MMMM yyyy"; }
        }

        public static string FormatDate
        {
            get { return "dd/MM/yyyy"; }
        }

        public static string FormatDateTime
        {
            get { return "dd/MM/yyyy hh:mm tt"; }
        }

        public static string FormatTime
        {
            get { return "HH:mm"; }
        }

        public static string FormatTimeSpan
        {
            get { return "hh\\:mm"; }
        }

        public static string FormatTime_AMPM
        {
            get { return "hh:mm tt"; }
        }

        public static string FormatTimeTotal
        {
            get { return "[h]:mm"; }
        }

        public static string FractionGridSummary
        {
            get { return "{0:n" + Fraction + "}"; }
        }
        #endregion

        public static void KeyboardOSK()
        {
            try
            {
                string oskPath = null;
                string windir = Environment.GetEnvironmentVariable("WINDIR");

                if (oskPath == null)
                {
                    oskPath = Path.Combine(Path.Combine(windir, "sysnative"), "osk.exe");
                    if (!File.Exists(oskPath))
                    {
                        oskPath = null;
                    }
                }
                if (oskPath == null)
                {
                    oskPath = Path.Combine(Path.Combine(windir, "system32"), "osk.exe");
                    if (!File.Exists(oskPath))
                    {
                        oskPath = null;
                    }
                }
                if (oskPath == null)
                {
                    oskPath = "osk.exe";
                }
                Process.Start(oskPath);
            }
            catch (Exception)
            {
            }
        }

        public static bool GetResultDialogResultDelete(string entityName = "")
        {
            var chooseButton = $"Are you sure to DELETE THIS item {entityName}?";
            if (RightToLeft)
            {
                chooseButton = $"هل أنت متأكد من عملية الحذف{entityName}";
            }
            DialogResult dialogResult = MessageBox.Show(chooseButton, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dialogResult != DialogResult.No)
            {
                return false;
            }
            return true;
        }

        public static bool GetResultDialogResultFor(string message)
        {
            var chooseButton = $"Are you sure to {message}?";
            if (RightToLeft)
            {
                chooseButton = $"هل أنت متأكد من {message}";
            }
            DialogResult dialogResult = MessageBox.Show(chooseButton, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dialogResult == DialogResult.No)
            {
                return false;
            }
            return true;
        }
        public static ToolStripItem[] FindToolStripItems(ToolStrip item, string btnName = "btnPrint")//Convention: any button has to start with 'btn'
        {
            if (item == null)
                return new ToolStripItem[0];
            return item.Items.Find(btnName, true);
        }
        public static bool IsEmailAddressValid(string emailaddress)
        {
            try
            {
                string patternStrict = @"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,4}$";
                return Regex.Match(emailaddress, patternStrict).Success;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public static string XmlFolderPath()
        {
            return Path.GetDirectoryName(Application.ExecutablePath) + "\\" + XmlFolderName;
        }

        public static void CreateLayoutXmlFolder()
        {
            try
            {
                // Compose the file path
                string xmlFilePath = XmlFolderPath();

                if (!Directory.Exists(xmlFilePath))
                {
                    Directory.CreateDirectory(xmlFilePath);
                }

                // Compose the file path
                xmlFilePath = XmlFormLayoutFolderPath();

                if (!Directory.Exists(xmlFilePath))
                {
                    Directory.CreateDirectory(xmlFilePath);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saving Grid Design and Layout
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="name"></param>
        public static void SaveLayoutToXml(GridView gridView, string name)
        {
            try
            {
                if (AppBaseEntity.Instance.UserCurrentStatic != null && AppBaseEntity.Instance.UserCurrentStatic.ReportDesignLock)
                    return;
                if (gridView == null)
                {
                    return;
                }

                var isLayoutRestored = true;
                var appGridFormBase = gridView.GridControl.FindForm() as AppFormBase;
                if (appGridFormBase != null)
                {
                    isLayoutRestored = appGridFormBase.isLayoutRestored;
                }

                if (SaveXml && isLayoutRestored)
                {
                    gridView.SaveLayoutToXml(XmlFolderPath() + "\\" + name + ".xml", OptionsLayoutBase.FullLayout);
                }
            }
            catch (Exception)
            {
                CreateLayoutXmlFolder();
            }
        }

        /// <summary>
        /// Saving Grid Design and Layout BandedGridView
        /// </summary>
        /// <param name="bandedGridView"></param>
        /// <param name="name"></param>
        public static void SaveLayoutToXml(BandedGridView bandedGridView, string name)
        {
            try
            {
                if (AppBaseEntity.Instance.UserCurrentStatic != null && AppBaseEntity.Instance.UserCurrentStatic.ReportDesignLock)
                    return;
                if (bandedGridView == null)
                {
                    return;
                }

                var isLayoutRestored = true;
                var appGridFormBase = bandedGridView.GridControl.FindForm() as AppFormBase;
                if (appGridFormBase != null)
                {
                    isLayoutRestored = appGridFormBase.isLayoutRestored;
                }

                if (SaveXml && isLayoutRestored)
                {
                    bandedGridView.SaveLayoutToXml(XmlFolderPath() + "\\" + name + ".xml", OptionsLayoutBase.FullLayout);
                }

                bandedGridView.BeginUpdate();
                bandedGridView.Bands.Clear();
                bandedGridView.EndUpdate();
                bandedGridView.GridControl = null;
                bandedGridView.Bands.Clear();
            }
            catch (Exception)
            {
                CreateLayoutXmlFolder();
            }
        }

        /// <summary>
        /// Restoring Grid Design and Layout
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="name"></param>
        public static void RestoreLayoutFromXml(GridView gridView, string name)
        {
            try
            {
                var appGridFormBase = gridView.GridControl.FindForm() as AppFormBase;
                if (appGridFormBase != null)
                {
                    appGridFormBase.isLayoutRestored = true;
                }
                var xmlFilePath = XmlFolderPath() + "\\" + name + ".xml";
                /////These Two lines to fix the bugs of row height and autoheight in the grid view
                GridHelper.RefreshData_RowFixed(gridView);
                var autoHeightHelper = new AutoHeightHelper(gridView);
                autoHeightHelper.EnableColumnPanelAutoHeight();
                ///This is the END of the bug fix
                SaveXml = true;
                if (File.Exists(xmlFilePath))
                {
                    gridView.RestoreLayoutFromXml(xmlFilePath);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restoring Grid Design and Layout BandedGridView
        /// </summary>
        /// <param name="bandedGridView"></param>
        /// <param name="name"></param>
        public static void RestoreLayoutFromXml(BandedGridView bandedGridView, string name)
        {
            try
            {
                var appGridFormBase = bandedGridView.GridControl.FindForm() as AppFormBase;
                if (appGridFormBase != null)
                {
                    appGridFormBase.isLayoutRestored = true;
                }
                SaveXml = true;

                var xmlFilePath = XmlFolderPath() + "\\" + name + ".xml";

                if (!File.Exists(xmlFilePath))
                    return;

                GridHelper.RefreshData_RowFixed(bandedGridView);
                var autoHeightHelper = new AutoHeightHelper(bandedGridView);
                autoHeightHelper.EnableColumnPanelAutoHeight();
                bandedGridView.RestoreLayoutFromXml(xmlFilePath, OptionsLayoutBase.FullLayout);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saving TreeList Design and Layout 
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="name"></param>
        public static void SaveLayoutToXml(TreeList treeList, string name)
        {
            try
            {
                if (AppBaseEntity.Instance.UserCurrentStatic != null && AppBaseEntity.Instance.UserCurrentStatic.ReportDesignLock)
                    return;
                if (treeList == null)
                {
                    return;
                }

                if (SaveXml)
                {
                    treeList.SaveLayoutToXml(XmlFolderPath() + "\\" + name + ".xml", OptionsLayoutBase.FullLayout);
                }
            }
            catch (Exception)
            {
                CreateLayoutXmlFolder();
            }
        }

        /// <summary>
        /// Restoring Grid Design and Layout
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="name"></param>
        public static void RestoreLayoutFromXml(TreeList treeList, string name)
        {
            try
            {
                SaveXml = true;
                treeList.RestoreLayoutFromXml(XmlFolderPath() + "\\" + name + ".xml");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restore Grid Design and Layout 
        /// </summary>
        /// <param name="tileView"></param>
        /// <param name="name"></param>
        public static void RestoreLayoutFromXml(TileView tileView, string name)
        {
            try
            {
                SaveXml = true;
                tileView.RestoreLayoutFromXml(XmlFolderPath() + "\\" + name + ".xml");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Save  Grid Design and Layout 
        /// </summary>
        /// <param name="tileView"></param>
        /// <param name="name"></param>
        public static void SaveLayoutToXml(TileView tileView, string name)
        {
            try
            {
                if (SaveXml)
                {
                    tileView.SaveLayoutToXml(XmlFolderPath() + "\\" + name + ".xml", OptionsLayoutBase.FullLayout);
                }
            }
            catch (Exception)
            {
                CreateLayoutXmlFolder();
            }
        }


        /// <summary>
        ///  Save PivotGridControl Design and Layout 
        /// </summary>
        /// <param name="pivotGridControl"></param>
        /// <param name="name"></param>
        public static void SavePivotGridControlLayoutToXml(PivotGridControl pivotGridControl, string name)
        {
            try
            {
                if (SaveXml)
                {
                    pivotGridControl.SaveLayoutToXml(XmlFolderPath() + "\\" + name + ".xml", OptionsLayoutBase.FullLayout);
                }
            }
            catch (Exception)
            {
                CreateLayoutXmlFolder();
            }
        }

        /// <summary>
        ///  Restore PivotGridControl Design and Layout
        /// </summary>
        /// <param name="pivotGridControl"></param>
        /// <param name="name"></param>
        public static void RestorePivotGridControlLayoutFromXml(PivotGridControl pivotGridControl, string name)
        {
            try
            {
                SaveXml = true;
                string xmlFilePath = XmlFolderPath() + "\\" + name + ".xml";

                if (File.Exists(xmlFilePath))
                {
                    pivotGridControl.RestoreLayoutFromXml(xmlFilePath, OptionsLayoutBase.FullLayout);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To Show Customization Grid Form
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="name"></param>
        public static void ShowCustomizationGridForm(GridView gridView, string name)
        {
            try
            {
                if (AppBaseEntity.Instance.UserCurrentStatic != null && AppBaseEntity.Instance.UserCurrentStatic.ReportDesignLock)
                    return;
                if (gridView == null)
                {
                    return;
                }
                gridView.ShowCustomization();
                var xtraButton = new BaseButton();
                xtraButton.Click += new EventHandler(RestoreDefaultGridLayout_Click);
                xtraButton.Text = "Default Restore";
                xtraButton.ForeColor = System.Drawing.Color.ForestGreen;
                gridView.CustomizationForm.Controls.Add(xtraButton);
                xtraButton.Dock = DockStyle.Bottom;
                formName = name;
                SaveXml = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To Show Customization TreeList
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="name"></param>
        public static void ShowCustomizationTreeList(TreeList treeList, string name)
        {
            try
            {
                if (AppBaseEntity.Instance.UserCurrentStatic != null && AppBaseEntity.Instance.UserCurrentStatic.ReportDesignLock)
                    return;
                if (treeList == null)
                {
                    return;
                }
                treeList.ShowCustomization();
                var xtraButton = new BaseButton();
                xtraButton.Click += new EventHandler(RestoreDefaultGridLayout_Click);
                xtraButton.Text = "Default Restore";
                xtraButton.ForeColor = System.Drawing.Color.ForestGreen;
                treeList.CustomizationForm.Controls.Add(xtraButton);
                xtraButton.Dock = DockStyle.Bottom;
                formName = name;
                SaveXml = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To Restore Default Grid Layout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void RestoreDefaultGridLayout_Click(object sender, EventArgs e)
        {
            try
            {
                if (File.Exists(XmlFolderPath() + "\\" + formName + ".xml"))
                {
                    File.Delete(XmlFolderPath() + "\\" + formName + ".xml");
                    var form = Application.OpenForms[formName];
                    if (form == null)
                    {
                        form = Application.OpenForms[Application.OpenForms.Count - 2];
                    }
                    formName = null;
                    SaveXml = false;
                    form.Close();
                }
                else
                {
                    ShowMessage(GetDashBoardForm(), "File " + formName + ".xml is NOT FOUND");
                }
            }
            catch (Exception ex)
            {
                ShowException(GetDashBoardForm(), ex);
            }
        }

        /// <summary>
        /// To Show Customization PivotGridControl
        /// </summary>
        /// <param name="pivotGridControl"></param>
        /// <param name="name"></param>
        public static void ShowCustomizationPivotGridControl(PivotGridControl pivotGridControl, string name)
        {
            try
            {
                pivotGridControl.ShowCustomization();
                var xtraButton = new BaseButton();
                xtraButton.Click += new EventHandler(RestoreDefaultGridLayout_Click);
                xtraButton.Text = "Default Restore";
                xtraButton.ForeColor = System.Drawing.Color.ForestGreen;
                pivotGridControl.CustomizationForm.Controls.Add(xtraButton);
                xtraButton.Dock = DockStyle.Bottom;
                formName = name;
                SaveXml = true;
            }
            catch (Exception)
            {
            }
        }

        private static string XmlFormLayoutFolderPath()
        {
            return Path.GetDirectoryName(Application.ExecutablePath) + "\\" + XmlFormLayoutFolderName;
        }

        /// <summary>
        /// Saving LayoutControl Design and Layout 
        /// </summary>
        /// <param name="layoutControl1"></param>
        /// <param name="name"></param>
        public static void SaveLayoutToXml(LayoutControl layoutControl1, string name)
        {
            try
            {
                var isLayoutRestored = true;
                var appGridFormBase = layoutControl1.FindForm() as AppFormBase;
                if (appGridFormBase != null)
                {
                    isLayoutRestored = appGridFormBase.isLayoutRestored;
                }

                if (SaveXml && isLayoutRestored)
                    layoutControl1.SaveLayoutToXml(XmlFormLayoutFolderPath() + "\\" + name + ".xml");
            }
            catch (Exception)
            {
                CreateLayoutXmlFolder();
            }
        }

        /// <summary>
        /// Restoring LayoutControl Design and Layout 
        /// </summary>
        /// <param name="layoutControl1"></param>
        /// <param name="name"></param>
        public static void RestoreLayoutFromXml(LayoutControl layoutControl1, string name)
        {
            try
            {
                Form form = layoutControl1.FindForm();

                var appGridFormBase = form as AppFormBase;
                if (appGridFormBase != null)
                {
                    appGridFormBase.isLayoutRestored = true;
                }

                SaveXml = true;
                var xmlFilePath = XmlFormLayoutFolderPath() + "\\" + name + ".xml";

                if (File.Exists(xmlFilePath))
                    layoutControl1.RestoreLayoutFromXml(xmlFilePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete xml file
        /// </summary>
        /// <param name="name"></param>
        public static void DeleteFromXml(string name)
        {
            try
            {
                File.Delete(XmlFormLayoutFolderPath() + "\\" + name + ".xml");
            }
            catch (Exception)
            {
            }
        }
        public static DialogResult IsToBeDeleted(VoucherVO voucher)
        {
            var sb = new StringBuilder();
            var message = $"This Movement has Voucher : {voucher.Code} \n Are you sure about Deleting this voucher";
            if (RightToLeft)
            {
                message = $"هذه الحركة لدية : \n {voucher.Code} \n هل انت متاكد من حذف السند";
            }
            DialogResult drr = XtraMessageBox.Show(message, "confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

            return drr;
        }

        public static DialogResult ConfirmBeforeDeleted()
        {
            var sb = new StringBuilder();
            var message = $"Are you sure to DELETE THIS item";
            if (RightToLeft)
            {
                message = $"هل أنت متأكد من حذف هذا البند";
            }
            DialogResult drr = XtraMessageBox.Show(message, "confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

            return drr;
        }
        public static DialogResult ConfirmBeforeDeleted_InvoiceVouchers(InvoiceVO invoice)
        {
            if (invoice.InvoiceVouchers == null || invoice.InvoiceVouchers.Count == 0)
            {
                return DialogResult.Yes;
            }
            var sb = new StringBuilder();

            for (int i = 0; i < invoice.InvoiceVouchers.Count; i++)
            {
                sb.Append($" {i + 1}) Voucher Code: {invoice.InvoiceVouchers[i].Voucher.Code} \n");
            }

            var message = $"This Invoice {invoice.Code} has : \n {invoice.InvoiceVouchers.Count} , {invoice.InvoiceVouchers[0].Voucher.VoucherKindDescription} Vouchers \n {sb} \n Are you sure about Deleting this invoice Code: {invoice.Code} \n\n Note: after Deleting this invoice, these vouchers Will remain in the system";
            if (RightToLeft)
            {
                message = $"هذه الفاتورة مرتبطه : \n سندات {invoice.InvoiceVouchers[0].Voucher.VoucherKindDescription} {invoice.InvoiceVouchers.Count} \n  {sb} \n هل انت متاكد من حذف الفاتورة : {invoice.Code} \n\n ملاحظة: بعد حذف الفاتورة تماما, السندات سوف تبقى في البرنامج";
            }
            DialogResult drr = XtraMessageBox.Show(message, "confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

            return drr;
        }
        public static DialogResult ConfirmCustomerChange_InvoiceVouchers(InvoiceVO invoice)
        {
            if (invoice.InvoiceVouchers == null || invoice.InvoiceVouchers.Count == 0)
            {
                return DialogResult.Yes;
            }
            var sb = new StringBuilder();

            for (int i = 0; i < invoice.InvoiceVouchers.Count; i++)
            {
                sb.Append($" {i + 1}) Voucher Code: {invoice.InvoiceVouchers[i].Voucher.Code} \n");
            }

            var message = $"This Invoice {invoice.Code} has : \n {invoice.InvoiceVouchers.Count} , {invoice.InvoiceVouchers[0].Voucher.VoucherKindDescription} Vouchers \n {sb} \n Are you sure about changing the {invoice.CustomerSupplier.Name} , invoice Code: {invoice.Code} \n\n Note: after changing the {invoice.CustomerSupplier.Name} , these vouchers Will disconnected from this invoice and remain in the system";
            if (RightToLeft)
            {
                message = $"هذه الفاتورة مرتبطه : \n سندات \n {sb} هل أنت متأكد من تغير {invoice.CustomerSupplier.Name} , سوف يتم فك الارتباط بالسندات مع إبقاءالسندات في النظام";
            }
            DialogResult drr = XtraMessageBox.Show(message, "confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

            return drr;
        }
        public static void PlaySoundItemInsert()
        {
            try
            {
                var soundFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\Sounds\\Sound1.wav";
                using (var soundPlayer = new SoundPlayer(soundFile))
                {
                    soundPlayer.Play();
                }
            }
            catch (Exception)
            {
            }
        }
        public static Form GetDashBoardForm()
        {
            return Application.OpenForms["frmDashBoard"];
        }
        public static Form GetActiveForm()
        {
            return Application.OpenForms[Application.OpenForms.Count - 1];
        }
        public static void SetSearchParamerterForPrint(DateTime fromDate, DateTime toDate)
        {
            SearchParameterVO.Instance.FromDate = fromDate;
            SearchParameterVO.Instance.ToDate = toDate;
        }
        public async static void DownloadWinUpdater()
        {
            try
            {
                string UserName = ConfigurationManager.AppSettings["UpdateUser"] ?? "<ftp-user>";
                string Password = ConfigurationManager.AppSettings["UpdatePassword"] ?? "<ftp-password>";
                string Host = (ConfigurationManager.AppSettings["UpdateHost"] ?? "ftp://203.0.113.10") + "//ERPCoreUpdate";
                DownloadFileFromFtp(UserName, Password, Host, "WinUpdateApp.exe");
                DownloadFileFromFtp(UserName, Password, Host, "FluentFTP.dll");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private static void DownloadFileFromFtp(string username, string password, string host, string fileName)
        {
            // Get the object used to communicate with the server.
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(host + "/" + fileName);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(username, password);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (FileStream fileStream = File.Create(fileName))
                        {
                            byte[] buffer = new byte[1024];
                            int bytesRead;
                            while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                fileStream.Write(buffer, 0, bytesRead);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error downloading file: " + ex.Message);
            }
        }

        private static void KillProcess(Process process)
        {
            try
            {
                process.Kill();
                process.WaitForExit(); // Ensure the process has exited
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error killing process: " + ex.Message);
            }
        }

        private static Process[] GetProcessesUsingFile(string filePath)
        {
            string fileName = Path.GetFileName(filePath);

            return Process.GetProcesses()
                .Where(p =>
                {
                    try
                    {
                        return p.Modules.Cast<ProcessModule>().Any(m => m.FileName.Equals(filePath, StringComparison.OrdinalIgnoreCase));
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                })
                .ToArray();
        }

        public static string getAttendanceName(Connection connection)
        {
            return $"Brilliant_Attendance_{connection.DataBaseName}";
        }
        public static string getReminderServiceName(Connection connection)
        {
            return $"Brilliant_Reminder_{connection.DataBaseName}";
        }

        internal static GridView GetGridView(Control.ControlCollection controls)
        {
            GridView gridView = null;
            foreach (Control control in controls)
            {
                if (control is GridControl)
                {
                    gridView = (control as GridControl).MainView as GridView;
                    if (gridView != null)
                    {
                        Console.WriteLine("Found GridView!");
                        break;
                    }
                }
            }
            return gridView;
        }
    }
}
