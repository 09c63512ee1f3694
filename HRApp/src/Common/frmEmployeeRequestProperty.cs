/*
 * Edits one employee request property record in a WinForms form, with general fields on one tab
 * and a design surface plus grid of detail controls on another. ShowForm stores the record ID and
 * opens the form. Load wires the design buttons through EmployeeRequestPropertyHelper, then
 * beginEdit fetches a new or existing record from fdm and fills the editors and grid. On save,
 * endEdit copies the editors and grid rows back into the shared _property before fdm.Persist runs.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.HR.HRCommon;
using DevExpress.XtraGrid.Columns;
using FDM.HR.HRCommon;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HRApp.Common;
public class frmEmployeeRequestProperty : AppFormBase
{
    public frmEmployeeRequestProperty()
    {
        InitializeComponent();
        // The helper is built after InitializeComponent because it takes the design panel, grid
        // view and grid control by ref, and those are still null before that call.
        helper = new EmployeeRequestPropertyHelper(true, ref designPanel, ref gvControls, ref gcControls);
    }
    EmployeeRequestPropertyHelper helper;
    EmployeeRequestPropertyVO _property;
    EmployeeRequestPropertyFDM fdm = new EmployeeRequestPropertyFDM();
    /// <summary>
    /// Guid.Empty means a new record. ShowForm sets the ID before the form loads, and Load reads it
    /// through beginEdit.
    /// </summary>
    Guid empReqPropertyID = Guid.Empty;

    private System.ComponentModel.IContainer components;
    private WinControls.WinToolStripItm tsEmployeeRequestPropertyDetails1;
    private DevExpress.XtraTab.XtraTabControl tabEmployeeRequestProperty;
    private DevExpress.XtraTab.XtraTabPage TabControls;
    private DevExpress.XtraTab.XtraTabPage tabGeneral;
    private DevExpress.XtraEditors.PictureEdit pictureEdit;
    private WinControls.WinTextBox tbNote;
    private WinControls.WinTextBox tbEnglishName;
    private WinControls.WinTextBox tbLocalName;
    private WinControls.WinTextBox tbFormWidth;
    private WinControls.WinTextBox tbCode;
    private WinControls.WinTextBox tbStartNumber;
    private WinControls.WinTextBox tbFormHeight;
    private DevExpress.XtraGrid.GridControl gcControls;
    public DevExpress.XtraGrid.Views.Grid.GridView gvControls;
    private WinControls.WinSimpleButton btnControlDelete;
    private WinControls.WinLookUpEdit winLookUpEdit1;
    private WinControls.WinLookUpEdit cbDropDown;
    private DevExpress.XtraEditors.SimpleButton btnSameWidth;
    private DevExpress.XtraEditors.SimpleButton btnVerticalSpace;
    private DevExpress.XtraEditors.SimpleButton btnAlignLeft;
    private WinControls.WinLookUpEdit cbDateTime;
    private WinControls.WinTextBox tbStartCode;
    private WinControls.WinTextBox tbNumber;
    private DevExpress.XtraEditors.XtraScrollableControl designPanel;
    private WinControls.WinCheckBox cbAutoSize;
    private WinControls.WinLookUpEdit cbText;

    private async void frmEmployeeRequestProperty_Load(object sender, EventArgs e)
    {
        try
        {
            helper.SetBtnSameWidth(ref btnSameWidth);
            helper.SetBtnVerticalSpace(ref  btnVerticalSpace);
            helper.setBtnAlignLeft(ref btnAlignLeft);
            helper.SetBtnControlDelete(ref btnControlDelete);
            helper.SetBtnDateTime(ref cbDateTime);
            helper.SetBtnDropDown(ref cbDropDown);
            helper.SetBtnTextBox(ref cbText);

            // The drop-down picker lists every value of the DropDownKinds enum.
            cbDropDown.Properties.DataSource = Enum.GetValues(typeof(EmployeeRequestPropertyDetailVO.DropDownKinds));

            // The grid is created before beginEdit binds its data source to the detail list.
            helper.creatGrid();

            await beginEdit();
            
        }
        catch (Exception exp)
        {
            exp.ShowException(this);
        }
    }

    async Task beginEdit() 
    {

        try
        {
            if (empReqPropertyID == Guid.Empty)
            {
                // The same list instance goes to the fetch and then to AddStaticControls, together
                // with the new record's detail list.
                IList<StaticControl> staticControls = new List<StaticControl>();
                _property = await fdm.GetNewEmployeeRequestProperty(staticControls);
                helper.AddStaticControls(staticControls, _property.EmployeeRequestPropertyDetails);
            }
            else 
            {
                _property = await fdm.GetEmployeeRequestPropertyByID(empReqPropertyID);
                
            }
            // The next control sequence is the highest existing sequence plus one, so sequences 1,
            // 2 and 5 give 6. An empty detail list makes Max throw. The catch below then shows the
            // error and leaves the remaining fields unfilled.
            helper._controlIndex = _property.EmployeeRequestPropertyDetails.Max(obj => obj.ControlSequence) + 1;
            helper.SetControlsLastLocation(_property.EmployeeRequestPropertyDetails);
            Size = helper.GetFormSizeByProperty(this, ref designPanel, _property);
            tbCode.Text = _property.Code;
            tbNumber.Text = Convert.ToString(_property.Number);
            tbLocalName.Text = _property.LocalName;
            tbEnglishName.Text = _property.EnglishName;
            tbStartNumber.Text = Convert.ToString(_property.StartNumber);
            tbStartCode.Text = _property.StartCode;
            cbAutoSize.Checked = _property.AutoSize;
            // In auto-size mode the width and height boxes are locked because they follow the
            // design panel's size instead of user input.
            if (cbAutoSize.Checked)
            {
                tbFormWidth.Enabled = false;
                tbFormHeight.Enabled = false;
            }
            tbFormWidth.Text = Convert.ToString(_property.FormWidth);
            tbFormHeight.Text = Convert.ToString(_property.FormHeight);
            tbNote.Text = _property.Note;
            
            // ImageIco holds the encoded icon bytes. When it is null, the picture editor is left
            // empty.
            if (_property.ImageIco != null) 
            {
                MemoryStream stream = new MemoryStream(_property.ImageIco);
                pictureEdit.Image = System.Drawing.Image.FromStream(stream);
            }
            // The grid is bound to the same list the helper renders, so endEdit can cast
            // DataSource back to that list.
            gcControls.DataSource = _property.EmployeeRequestPropertyDetails;
           await helper.RefreshFormControls(_property.EmployeeRequestPropertyDetails);
        }
        catch (Exception e) 
        {
            AppHelper.ShowException(this, e);
            
        }
    }
    /// <summary>
    /// The ID must be set here, before the form opens, because the Load handler decides between a
    /// new and an existing record from it.
    /// </summary>
    public void ShowForm(Guid id) 
    {
        empReqPropertyID = id;
        base.OpenForm(this, true, false, false, true);
    }

    private void GvControls_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {

        // Negative handles are DevExpress group or special rows, not data rows.
        if (e.RowHandle < 0)
        {
            return;
        }
        int handle = e.RowHandle;
        int focusedRecoredRowHandle = gvControls.FocusedRowHandle;

    }
    private async void tsEmployeeRequestPropertyDetails_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Toolbar items are dispatched by their Name, so renaming a button in the designer breaks
        // its case.
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                if (MessageBox.Show(this, "Do you want to close this form?", "Confiramtion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    Close();
                }
                break;
            case "btnSave":
                // endEdit returns false after it has already shown the parse error, so nothing is
                // persisted.
                if (!endEdit())
                    return;
                string redirectID = "";

                try
                {
                    // On success the server's returned string is shown and the form closes. On an
                    // exception the form stays open with the user's edits intact.
                    redirectID = await fdm.Persist(_property);
                    AppHelper.ShowMessage(this, redirectID);

                    Close();
                }
                catch (Exception exp)
                {
                    exp.ShowException(this);
                }

                break;
            case "btnDelete":
                // Delete applies only to a record opened by ID. For an unsaved new record it
                // returns silently.
                if (empReqPropertyID == Guid.Empty)
                    return;
                string message = "";
                try
                {
                    message = await fdm.Delete(_property);
                    AppHelper.ShowMessage(this, message);
                    Close();
                }
                catch (Exception exp)
                {
                    exp.ShowException(this);
                }

                break;
            case "btnPrint":

                break;
            case "btnPrintDefault":

                break;

        }
    }

    bool endEdit() 
    {
        try
        {
            //Data
            _property.Code = tbCode.Text;
            // Convert.ToInt32 throws on empty or non-numeric text such as "12a". The catch reports
            // the error and makes the save abort.
            _property.Number = Convert.ToInt32( tbNumber.Text);
            _property.LocalName = tbLocalName.Text;
            _property.EnglishName = tbEnglishName.Text;
            _property.StartCode = tbStartCode.Text;
            _property.StartNumber = Convert.ToInt32(tbStartNumber.Text);
            _property.Note = tbNote.Text;
            _property.FormWidth = Convert.ToInt32(tbFormWidth.Text);
            _property.FormHeight = Convert.ToInt32(tbFormHeight.Text);
            // This commits any cell still being edited into the bound row before the list is read
            // back.
            gvControls.CloseEditor();

            // This relies on DataSource still being the IList assigned in beginEdit.
            _property.EmployeeRequestPropertyDetails = (IList<EmployeeRequestPropertyDetailVO>)gcControls.DataSource;
            return true;
        }
        catch (Exception exp)
        {
            exp.ShowException(this);
            return false;
        }
    }

    private void pictureEdit_Click(object sender, EventArgs e)
    {
        // Loading an image raises EditValueChanged, which stores the new bytes on _property.
        pictureEdit.LoadImage();

    }

    private void pictureEdit_EditValueChanged(object sender, EventArgs e)
    {
        _property.ImageIco = fdm.ConvertImageIcoToArray(pictureEdit.Image);
    }
    private void frmEmployeeRequestProperty_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The grid's column layout is saved under the form's Name each time the form closes.
        AppHelper.SaveLayoutToXml(gvControls, this.Name);
    }

    private void xtraScrollableControl1_SizeChanged(object sender, EventArgs e)
    {
        // While auto-size is on, the size boxes mirror the panel, so a panel of 834 by 364 writes
        // "834" and "364", and these values are then saved.
        if (cbAutoSize.Checked)
        {
            tbFormWidth.Text = designPanel.Width.ToString();
            tbFormHeight.Text = designPanel.Height.ToString();
        }
    }

    /// <summary>
    /// Unchecking auto-size re-enables manual width and height entry. The boxes keep the panel
    /// values they last mirrored.
    /// </summary>
    private void cbAutoSize_CheckedChanged(object sender, EventArgs e)
    {
        if (cbAutoSize.Checked)
        {
            tbFormWidth.Enabled = false;
            tbFormHeight.Enabled = false;
        }
        else
        {
            tbFormWidth.Enabled = true;
            tbFormHeight.Enabled = true;

        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// This designer layout also attaches the toolbar, picture, auto-size, panel-size, closing and
    /// load handlers that drive the methods above.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeRequestProperty));
        tsEmployeeRequestPropertyDetails1 = new WinControls.WinToolStripItm(components);
        tabEmployeeRequestProperty = new DevExpress.XtraTab.XtraTabControl();
        tabGeneral = new DevExpress.XtraTab.XtraTabPage();
        cbAutoSize = new WinControls.WinCheckBox();
        tbStartCode = new WinControls.WinTextBox(components);
        tbNumber = new WinControls.WinTextBox(components);
        pictureEdit = new DevExpress.XtraEditors.PictureEdit();
        tbNote = new WinControls.WinTextBox(components);
        tbEnglishName = new WinControls.WinTextBox(components);
        tbLocalName = new WinControls.WinTextBox(components);
        tbFormWidth = new WinControls.WinTextBox(components);
        tbCode = new WinControls.WinTextBox(components);
        tbStartNumber = new WinControls.WinTextBox(components);
        tbFormHeight = new WinControls.WinTextBox(components);
        TabControls = new DevExpress.XtraTab.XtraTabPage();
        cbText = new WinControls.WinLookUpEdit();
        designPanel = new DevExpress.XtraEditors.XtraScrollableControl();
        winLookUpEdit1 = new WinControls.WinLookUpEdit();
        cbDateTime = new WinControls.WinLookUpEdit();
        btnSameWidth = new DevExpress.XtraEditors.SimpleButton();
        btnVerticalSpace = new DevExpress.XtraEditors.SimpleButton();
        btnAlignLeft = new DevExpress.XtraEditors.SimpleButton();
        cbDropDown = new WinControls.WinLookUpEdit();
        btnControlDelete = new WinControls.WinSimpleButton();
        gcControls = new DevExpress.XtraGrid.GridControl();
        gvControls = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(tabEmployeeRequestProperty)).BeginInit();
        tabEmployeeRequestProperty.SuspendLayout();
        tabGeneral.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureEdit.Properties)).BeginInit();
        TabControls.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(cbText.Properties)).BeginInit();
        designPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(winLookUpEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cbDateTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cbDropDown.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gcControls)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gvControls)).BeginInit();
        SuspendLayout();
        // 
        // tsEmployeeRequestPropertyDetails1
        // 
        tsEmployeeRequestPropertyDetails1.Location = new System.Drawing.Point(0, 0);
        tsEmployeeRequestPropertyDetails1.Name = "tsEmployeeRequestPropertyDetails1";
        tsEmployeeRequestPropertyDetails1.Size = new System.Drawing.Size(834, 38);
        tsEmployeeRequestPropertyDetails1.TabIndex = 0;
        tsEmployeeRequestPropertyDetails1.tb_KeyDown = null;
        tsEmployeeRequestPropertyDetails1.Text = "winToolStripItm1";
        tsEmployeeRequestPropertyDetails1.ItemClicked += new ToolStripItemClickedEventHandler(tsEmployeeRequestPropertyDetails_ItemClicked);
        // 
        // tabEmployeeRequestProperty
        // 
        tabEmployeeRequestProperty.Dock = DockStyle.Fill;
        tabEmployeeRequestProperty.Location = new System.Drawing.Point(0, 38);
        tabEmployeeRequestProperty.Name = "tabEmployeeRequestProperty";
        tabEmployeeRequestProperty.SelectedTabPage = tabGeneral;
        tabEmployeeRequestProperty.Size = new System.Drawing.Size(834, 623);
        tabEmployeeRequestProperty.TabIndex = 395;
        tabEmployeeRequestProperty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabGeneral, TabControls });
        // 
        // tabGeneral
        // 
        tabGeneral.Controls.Add(cbAutoSize);
        tabGeneral.Controls.Add(tbStartCode);
        tabGeneral.Controls.Add(tbNumber);
        tabGeneral.Controls.Add(pictureEdit);
        tabGeneral.Controls.Add(tbNote);
        tabGeneral.Controls.Add(tbEnglishName);
        tabGeneral.Controls.Add(tbLocalName);
        tabGeneral.Controls.Add(tbFormWidth);
        tabGeneral.Controls.Add(tbCode);
        tabGeneral.Controls.Add(tbStartNumber);
        tabGeneral.Controls.Add(tbFormHeight);
        tabGeneral.Name = "tabGeneral";
        tabGeneral.Size = new System.Drawing.Size(832, 595);
        tabGeneral.Text = "General";
        // 
        // cbAutoSize
        // 
        cbAutoSize.AutoSize = true;
        cbAutoSize.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        cbAutoSize.IsLabelTop = false;
        cbAutoSize.Label = "Auto Size";
        cbAutoSize.LabelArabic = "الحجم التلقائي";
        cbAutoSize.Location = new System.Drawing.Point(81, 219);
        cbAutoSize.Name = "cbAutoSize";
        cbAutoSize.Size = new System.Drawing.Size(15, 14);
        cbAutoSize.TabIndex = 350;
        cbAutoSize.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        cbAutoSize.UseVisualStyleBackColor = true;
        cbAutoSize.CheckedChanged += new EventHandler(cbAutoSize_CheckedChanged);
        // 
        // tbStartCode
        // 
        tbStartCode.DecmailRound = 2;
        tbStartCode.DelayedTextChangedTimeout = 0;
        tbStartCode.IsDecmailRound = false;
        tbStartCode.Label = "Start Code";
        tbStartCode.LabelArabic = "كود البداية";
        tbStartCode.Location = new System.Drawing.Point(360, 134);
        tbStartCode.Name = "tbStartCode";
        tbStartCode.Size = new System.Drawing.Size(165, 21);
        tbStartCode.TabIndex = 340;
        // 
        // tbNumber
        // 
        tbNumber.DecmailRound = 2;
        tbNumber.DelayedTextChangedTimeout = 0;
        tbNumber.IsDecmailRound = false;
        tbNumber.Label = "Number";
        tbNumber.LabelArabic = "رقم";
        tbNumber.Location = new System.Drawing.Point(360, 74);
        tbNumber.Name = "tbNumber";
        tbNumber.Size = new System.Drawing.Size(165, 21);
        tbNumber.TabIndex = 338;
        // 
        // pictureEdit
        // 
        pictureEdit.BackgroundImageLayout = ImageLayout.None;
        pictureEdit.Location = new System.Drawing.Point(81, 12);
        pictureEdit.Name = "pictureEdit";
        pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
        pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        pictureEdit.Size = new System.Drawing.Size(56, 47);
        pictureEdit.TabIndex = 327;
        pictureEdit.EditValueChanged += new EventHandler(pictureEdit_EditValueChanged);
        pictureEdit.Click += new EventHandler(pictureEdit_Click);
        // 
        // tbNote
        // 
        tbNote.DecmailRound = 2;
        tbNote.DelayedTextChangedTimeout = 0;
        tbNote.IsDecmailRound = false;
        tbNote.Label = "Note";
        tbNote.LabelArabic = "البيان";
        tbNote.Location = new System.Drawing.Point(81, 191);
        tbNote.Name = "tbNote";
        tbNote.Size = new System.Drawing.Size(450, 21);
        tbNote.TabIndex = 13;
        // 
        // tbEnglishName
        // 
        tbEnglishName.DecmailRound = 2;
        tbEnglishName.DelayedTextChangedTimeout = 0;
        tbEnglishName.IsDecmailRound = false;
        tbEnglishName.Label = "English Name";
        tbEnglishName.LabelArabic = "الاسم الاجنبي";
        tbEnglishName.Location = new System.Drawing.Point(360, 104);
        tbEnglishName.Name = "tbEnglishName";
        tbEnglishName.Size = new System.Drawing.Size(165, 21);
        tbEnglishName.TabIndex = 4;
        // 
        // tbLocalName
        // 
        tbLocalName.DecmailRound = 2;
        tbLocalName.DelayedTextChangedTimeout = 0;
        tbLocalName.IsDecmailRound = false;
        tbLocalName.Label = "Local Name";
        tbLocalName.LabelArabic = "الاسم";
        tbLocalName.Location = new System.Drawing.Point(81, 104);
        tbLocalName.Name = "tbLocalName";
        tbLocalName.Size = new System.Drawing.Size(165, 21);
        tbLocalName.TabIndex = 2;
        // 
        // tbFormWidth
        // 
        tbFormWidth.DecmailRound = 2;
        tbFormWidth.DelayedTextChangedTimeout = 0;
        tbFormWidth.IsDecmailRound = false;
        tbFormWidth.Label = "Form Width";
        tbFormWidth.LabelArabic = "عرض النافذه";
        tbFormWidth.Location = new System.Drawing.Point(81, 134);
        tbFormWidth.Name = "tbFormWidth";
        tbFormWidth.Size = new System.Drawing.Size(165, 21);
        tbFormWidth.TabIndex = 10;
        // 
        // tbCode
        // 
        tbCode.DecmailRound = 2;
        tbCode.DelayedTextChangedTimeout = 0;
        tbCode.IsDecmailRound = false;
        tbCode.Label = "Code";
        tbCode.LabelArabic = "الكود";
        tbCode.Location = new System.Drawing.Point(81, 74);
        tbCode.Name = "tbCode";
        tbCode.Size = new System.Drawing.Size(165, 21);
        tbCode.TabIndex = 0;
        // 
        // tbStartNumber
        // 
        tbStartNumber.DecmailRound = 2;
        tbStartNumber.DelayedTextChangedTimeout = 0;
        tbStartNumber.IsDecmailRound = false;
        tbStartNumber.Label = "Start Number";
        tbStartNumber.LabelArabic = "رقم البداية";
        tbStartNumber.Location = new System.Drawing.Point(360, 164);
        tbStartNumber.Name = "tbStartNumber";
        tbStartNumber.Size = new System.Drawing.Size(165, 21);
        tbStartNumber.TabIndex = 1;
        // 
        // tbFormHeight
        // 
        tbFormHeight.DecmailRound = 2;
        tbFormHeight.DelayedTextChangedTimeout = 0;
        tbFormHeight.IsDecmailRound = false;
        tbFormHeight.Label = "Form Height";
        tbFormHeight.LabelArabic = "ارتفاع النافذه";
        tbFormHeight.Location = new System.Drawing.Point(81, 164);
        tbFormHeight.Name = "tbFormHeight";
        tbFormHeight.Size = new System.Drawing.Size(165, 21);
        tbFormHeight.TabIndex = 11;
        // 
        // TabControls
        // 
        TabControls.Controls.Add(cbText);
        TabControls.Controls.Add(designPanel);
        TabControls.Controls.Add(cbDateTime);
        TabControls.Controls.Add(btnSameWidth);
        TabControls.Controls.Add(btnVerticalSpace);
        TabControls.Controls.Add(btnAlignLeft);
        TabControls.Controls.Add(cbDropDown);
        TabControls.Controls.Add(btnControlDelete);
        TabControls.Controls.Add(gcControls);
        TabControls.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabControls.ImageOptions.Image");
        TabControls.Name = "TabControls";
        TabControls.Size = new System.Drawing.Size(832, 595);
        TabControls.Text = "Controls";
        // 
        // cbText
        // 
        cbText.EnableTextEntry = false;
        cbText.IsFinancialYear = false;
        cbText.IsTaxPeriod = false;
        cbText.Label = null;
        cbText.LabelArabic = null;
        cbText.Location = new System.Drawing.Point(8, 11);
        cbText.Name = "cbText";
        cbText.NullType = default(WinControls.WinLookUpEdit.NullTypes);
        cbText.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        cbText.Properties.AutoHeight = false;
        cbText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbText.ShowUnselectedItem = false;
        cbText.Size = new System.Drawing.Size(90, 30);
        cbText.TabIndex = 11;
        // 
        // designPanel
        // 
        designPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        designPanel.Appearance.BorderColor = System.Drawing.Color.Black;
        designPanel.Appearance.Options.UseBorderColor = true;
        designPanel.Controls.Add(winLookUpEdit1);
        designPanel.Location = new System.Drawing.Point(-1, 47);
        designPanel.Name = "designPanel";
        designPanel.Size = new System.Drawing.Size(834, 364);
        designPanel.TabIndex = 3;
        designPanel.SizeChanged += new EventHandler(xtraScrollableControl1_SizeChanged);
        // 
        // winLookUpEdit1
        // 
        winLookUpEdit1.EnableTextEntry = false;
        winLookUpEdit1.IsFinancialYear = false;
        winLookUpEdit1.IsTaxPeriod = false;
        winLookUpEdit1.Label = null;
        winLookUpEdit1.LabelArabic = null;
        winLookUpEdit1.Location = new System.Drawing.Point(140, 121);
        winLookUpEdit1.Name = "winLookUpEdit1";
        winLookUpEdit1.NullType = default(WinControls.WinLookUpEdit.NullTypes);
        winLookUpEdit1.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        winLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        winLookUpEdit1.ShowUnselectedItem = false;
        winLookUpEdit1.Size = new System.Drawing.Size(100, 20);
        winLookUpEdit1.TabIndex = 0;
        // 
        // cbDateTime
        // 
        cbDateTime.EnableTextEntry = false;
        cbDateTime.IsFinancialYear = false;
        cbDateTime.IsTaxPeriod = false;
        cbDateTime.Label = null;
        cbDateTime.LabelArabic = null;
        cbDateTime.Location = new System.Drawing.Point(201, 11);
        cbDateTime.Name = "cbDateTime";
        cbDateTime.NullType = default(WinControls.WinLookUpEdit.NullTypes);
        cbDateTime.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        cbDateTime.Properties.AutoHeight = false;
        cbDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbDateTime.ShowUnselectedItem = false;
        cbDateTime.Size = new System.Drawing.Size(90, 30);
        cbDateTime.TabIndex = 10;
        // 
        // btnSameWidth
        // 
        btnSameWidth.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSameWidth.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSameWidth.ImageOptions.Image");
        btnSameWidth.Location = new System.Drawing.Point(680, 3);
        btnSameWidth.Name = "btnSameWidth";
        btnSameWidth.Size = new System.Drawing.Size(100, 38);
        btnSameWidth.TabIndex = 9;
        btnSameWidth.Text = "Same Width";
        // 
        // btnVerticalSpace
        // 
        btnVerticalSpace.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnVerticalSpace.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnVerticalSpace.ImageOptions.Image");
        btnVerticalSpace.Location = new System.Drawing.Point(563, 3);
        btnVerticalSpace.Name = "btnVerticalSpace";
        btnVerticalSpace.Size = new System.Drawing.Size(111, 38);
        btnVerticalSpace.TabIndex = 8;
        btnVerticalSpace.Text = "Vertical Space";
        // 
        // btnAlignLeft
        // 
        btnAlignLeft.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnAlignLeft.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAlignLeft.ImageOptions.Image");
        btnAlignLeft.Location = new System.Drawing.Point(468, 3);
        btnAlignLeft.Name = "btnAlignLeft";
        btnAlignLeft.Size = new System.Drawing.Size(89, 38);
        btnAlignLeft.TabIndex = 7;
        btnAlignLeft.Text = "Align Left";
        // 
        // cbDropDown
        // 
        cbDropDown.EnableTextEntry = false;
        cbDropDown.IsFinancialYear = false;
        cbDropDown.IsTaxPeriod = false;
        cbDropDown.Label = null;
        cbDropDown.LabelArabic = null;
        cbDropDown.Location = new System.Drawing.Point(105, 11);
        cbDropDown.Name = "cbDropDown";
        cbDropDown.NullType = default(WinControls.WinLookUpEdit.NullTypes);
        cbDropDown.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        cbDropDown.Properties.AutoHeight = false;
        cbDropDown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbDropDown.ShowUnselectedItem = false;
        cbDropDown.Size = new System.Drawing.Size(90, 30);
        cbDropDown.TabIndex = 6;
        // 
        // btnControlDelete
        // 
        btnControlDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnControlDelete.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnControlDelete.ImageOptions.Image");
        btnControlDelete.Location = new System.Drawing.Point(786, 3);
        btnControlDelete.Name = "btnControlDelete";
        btnControlDelete.Size = new System.Drawing.Size(37, 38);
        btnControlDelete.TabIndex = 5;
        btnControlDelete.TextArabic = null;
        // 
        // gcControls
        // 
        gcControls.Dock = DockStyle.Bottom;
        gcControls.Location = new System.Drawing.Point(0, 422);
        gcControls.MainView = gvControls;
        gcControls.Name = "gcControls";
        gcControls.Size = new System.Drawing.Size(832, 173);
        gcControls.TabIndex = 2;
        gcControls.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvControls });
        // 
        // gvControls
        // 
        gvControls.GridControl = gcControls;
        gvControls.Name = "gvControls";
        gvControls.OptionsView.ShowGroupExpandCollapseButtons = false;
        gvControls.OptionsView.ShowGroupPanel = false;
        // 
        // frmEmployeeRequestProperty
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(834, 661);
        Controls.Add(tabEmployeeRequestProperty);
        Controls.Add(tsEmployeeRequestPropertyDetails1);
        Margin = new Padding(4, 3, 4, 3);
        MinimumSize = new System.Drawing.Size(697, 571);
        Name = "frmEmployeeRequestProperty";
        Text = "Employee Request Property Details";
        FormClosing += new FormClosingEventHandler(frmEmployeeRequestProperty_FormClosing);
        Load += new EventHandler(frmEmployeeRequestProperty_Load);
        ((System.ComponentModel.ISupportInitialize)(tabEmployeeRequestProperty)).EndInit();
        tabEmployeeRequestProperty.ResumeLayout(false);
        tabGeneral.ResumeLayout(false);
        tabGeneral.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureEdit.Properties)).EndInit();
        TabControls.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(cbText.Properties)).EndInit();
        designPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(winLookUpEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cbDateTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cbDropDown.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gcControls)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gvControls)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

}
