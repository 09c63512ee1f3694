/*
 * Provides a multi-select lookup editor: a drop-down grid with checkbox row selection, a find
 * panel and a Select button, plus a caption label placed beside the editor on its parent. Building
 * waits for OnLoaded, because the popup panel is sized from the open form named frmDashBoard and
 * is added to Parent, so both must exist by then. Rows load once, on the first BeforePopup or
 * SelectRowsBasedOnIdList call, from the DAO when SetModel was called and otherwise from
 * OnFetchData. Typing in the editor drives the grid's find filter, and closing the popup writes
 * the selected names into Text and their count into ToolTip.
 */
using Data;
using Data.DAO.Commons;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinControls
{
    public class WinPopupContainerEdit : PopupContainerEdit
    {
        public WinPopupContainerEdit()
        {

        }


        /// <summary>
        /// FillData uses this only when SetModel was never called, and the object it returns
        /// becomes the grid's DataSource as is.
        /// </summary>
        public Func<Task<object>>? OnFetchData;// Generic delegate for fetching data

        private string _label;
        [DefaultValue("Label")]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        private string _labelArabic;

        [DefaultValue("LabelArabic")]
        public string LabelArabic
        {
            get { return _labelArabic; }
            set { _labelArabic = value; }
        }
        GridView gridView;
        GridControl gridControl;
        PopupContainerControl popupContainerControl;

        /// <summary>
        /// One label instance is reused across paints, so assignLabel can set it up before
        /// createLabel adds it to Parent.
        /// </summary>
        LabelControl tbLabel = new LabelControl();

        /// <summary>
        /// The label check runs after every paint message, so createLabel has to stay cheap and
        /// safe to repeat.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            // Create Label on WM_PAINT
            if (m.Msg == 15) createLabel();

        }
        private void createLabel()
        {
            try
            {
                if (_label is null || _label == "")
                    return;

                // A control already found under Parent with the caption as its name stops a second
                // label being added. Errors, such as a null Parent during an early paint, are
                // swallowed by the catch.
                if (this.Parent.Controls.Find(_label, true).Length > 0)
                    return;
                assignLabel();
                Parent.Controls.Add(tbLabel);
            }
            catch (Exception)
            {
            }


        }
        private void assignLabel()
        {
            // A width of 100 returns before any placement, but createLabel still adds the label
            // with its default position and text.
            if (this.Width == 100)
            {
                return;
            }
            // Right-to-left mode always rewrites the Arabic caption in bold Arial 10, while the
            // English branch runs only when the shown text differs from _label.
            if (AppBaseEntity.RightToLeft)
            {
                tbLabel.Left = WinControls.Comm.ComLib.GetArabicLabelLeft(this.Left, this.Width, _labelArabic.Length);
                tbLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                tbLabel.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                tbLabel.Text = _labelArabic;
            }
            else if (!tbLabel.Text.Equals(_label))
            {
                tbLabel.Left = WinControls.Comm.ComLib.GetEnglishLabelLeft(this.Left, this.Width, _label.Length);
                tbLabel.Text = _label;
            }

            // The name is the caption with its spaces removed, so "Item Group" becomes
            // "ItemGroup". Captions longer than 20 characters get a fixed 100 by 32 box.
            tbLabel.Name = _label.Replace(" ", "");
            if (_label.Length > 20)
                tbLabel.Size = new Size(100, 32);

            tbLabel.Top = this.Top + 1;
        }
        /// <summary>
        /// Order matters here, because InitializeComponent creates gridControl and gridView and
        /// CreateGrid then reads and fills them.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            InitializeComponent();
            CreateGrid();
            WinControls.Comm.TextEditFocusHelper.ApplyFocusEffect(this);
        }

        private void CreateGrid()
        {
            byte index = 0;
            GridColumn col;
            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = Data.CommonMethods.HelperName.Code;
            // Widths are shares of the grid's width at the moment CreateGrid runs. With a
            // 300-pixel grid, Code gets 60, Name gets 210 and the checkbox selector column gets
            // 30.
            col.Width = Convert.ToInt32(gridControl.Width * 0.20); //code width
            this.gridView.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Name";
            col.FieldName = "Name";
            col.Caption = Data.CommonMethods.HelperName.Name;
            col.Width = Convert.ToInt32(gridControl.Width * 0.70);
            this.gridView.Columns.Add(col);

            // The checkbox selector column is looked up by this name here and again in the key
            // handlers below.
            gridView.Columns["DX$CheckboxSelectorColumn"].Width = Convert.ToInt32(gridControl.Width * 0.10);
            // Show the Auto Filter row 
            gridView.OptionsView.ShowAutoFilterRow = true;
            // Restrict editing in all grid cells 
            gridView.OptionsBehavior.Editable = false;
            // Hide the Group By box
            gridView.OptionsView.ShowGroupPanel = false;

        }

        /// <summary>
        /// Parent and the form named frmDashBoard are dereferenced directly, so this must run only
        /// once both exist. A 1200 by 800 form gives a 360 by 400 popup panel.
        /// </summary>
        private void InitializeComponent()
        {
            popupContainerControl = new PopupContainerControl();
            int width = Application.OpenForms["frmDashBoard"].Width;
            int height = Application.OpenForms["frmDashBoard"].Height;
            popupContainerControl.Size = new Size((int)(width * 0.3), (int)(height * 0.5));
            this.Parent.Controls.Add(popupContainerControl);



            this.Properties.PopupControl = popupContainerControl;
            Properties.TextEditStyle = TextEditStyles.Standard;
            this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete, "Clear"));
            ButtonClick += PopupContainerEdit_ButtonClick;
            this.BeforePopup += PopupContainerEdit_BeforePopup;


            gridControl = new GridControl
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                Parent = popupContainerControl
            };

            gridView = new GridView()
            {
                OptionsSelection = { MultiSelect = true, MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect },
                OptionsBehavior = { Editable = false },
                OptionsView = { ShowAutoFilterRow = true },
                OptionsFind = { AlwaysVisible = true }
            };

            gridView.KeyDown += GridView_KeyDown;

            // Create and configure a custom "Apply" SimpleButton
            SimpleButton applyButton = new SimpleButton
            {
                ImageOptions = { Image = DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png") },
                Text = "Select"
            };
            applyButton.Click += btnSelect_Click;
            gridView.FindPanelItems.AddControl(applyButton);
            gridControl.MainView = gridView;
            gridControl.ViewCollection.Add(gridView);

        }
        /// <summary>
        /// The Clear button empties the selection and the text, and it resets ToolTip to "0", the
        /// same count that OnPopupClosed writes after a selection.
        /// </summary>
        private void PopupContainerEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clear        
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridView.ClearSelection();
                this.Text = string.Empty;
                this.ToolTip = "0";
            }
        }
        /// <summary>
        /// Enter selects the focused row and closes the popup, Space and the arrow keys move focus
        /// to the checkbox column, and Escape closes the popup. Letters and digits are passed back
        /// to the editor's text.
        /// </summary>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    gridView.SelectRow(gridView.FocusedRowHandle);
                    this.ClosePopup();
                    break;
                case Keys.Space:
                case Keys.Up:
                case Keys.Down:
                    gridView.FocusedColumn = gridView.Columns["DX$CheckboxSelectorColumn"];
                    break;
                case Keys.Escape:
                    this.ClosePopup();
                    break;
                default:
                    if (!(e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) && !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) && !(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
                        break;
                    // When the editor text no longer matches the find filter, for example after a
                    // selection wrote names into it, typing starts a new term instead of
                    // appending. NumPad7 gives 7 + '0' = '7', and Keys.A, which has the value 65,
                    // casts to 'A'.
                    if (!this.Text.Equals(gridView.FindFilterText))
                    {
                        this.Text = string.Empty;
                    }
                    // KeyCode is cast to a char, so letter and digit keys map to their own
                    // characters; a numpad digit is moved to its digit first.
                    this.Text += e.KeyCode >= Keys.NumPad0 ? (char)(e.KeyCode - Keys.NumPad0 + '0') : (char)e.KeyCode;
                    this.SelectedText = string.Empty;
                    this.Focus();
                    break;
            }

            if (e.KeyCode == Keys.Enter)
                this.ClosePopup();

        }


        private void btnSelect_Click(object? sender, EventArgs e)
        {
            this.ClosePopup();
        }
        private void PopupContainerEdit_BeforePopup(object? sender, EventArgs e)
        {
            FillDataInTheBackground();

        }

        /// <summary>
        /// Task.Run hands FillDataOnUiThread to the thread pool and is not awaited. The popup
        /// therefore opens at once while the loading is sent back to the UI thread.
        /// </summary>
        private async void FillDataInTheBackground()
        {
            try
            {
                Task.Run(FillDataOnUiThread);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Data loads at most once, because a non-null DataSource returns at once and later changes
        /// to the model or delegate are not picked up. When neither SetModel nor OnFetchData is
        /// set, nothing loads and the next call tries again.
        /// </summary>
        public async Task FillData()
        {
            // Check if the data has already been loaded
            if (gridControl.DataSource != null)
            {
                return; // Avoid re-loading data if it’s already there
            }

            IOverlaySplashScreenHandle? handle = null;
            try
            {
                // The overlay covers the popup panel during loading, and the finally block closes
                // it on success and on error alike.
                handle = SplashScreenManager.ShowOverlayForm(popupContainerControl);

                // Use the model type set by SetModel to fetch data
                if (type != null)
                {
                    string modelName = type.Name; // Extract the name of the generic type
                    // Each returned row is expected as object[] in the order Id (Guid), English
                    // name, local name, Code; another order fails the cast and the catch shows
                    // its message.
                    var itemValues = await new CommonDAO().getListBy(modelName);

                    IList<HelperVO> data = new List<HelperVO>();
                    int index = 0;
                    foreach (object[] item in itemValues)
                    {
                        // The index restarts at 0 for each row, since it counts the column
                        // position inside item.
                        index = 0;
                        var helperVO = new HelperVO();
                        helperVO.Id = (Guid)item[index++];
                        helperVO.EnglishName = Convert.ToString(item[index++]);
                        helperVO.LocalName = Convert.ToString(item[index++]);
                        helperVO.Code = Convert.ToString(item[index++]);
                        data.Add(helperVO);
                    }

                    gridControl.DataSource = data;
                    gridView.RefreshData();
                    return;

                }

                // Otherwise, fetch data using the delegate
                if (OnFetchData != null)
                {
                    var data = await OnFetchData.Invoke();
                    gridControl.DataSource = data;
                    gridView.RefreshData();
                    return;
                }


            }
            catch (Exception ex)
            {
                // Any load error is shown in a message box and is not rethrown to the caller.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (handle != null)
                    SplashScreenManager.CloseOverlayForm(handle);
            }
        }


        /// <summary>
        /// Text set while the editor lacks focus, and any text containing a comma such as the list
        /// OnPopupClosed writes, returns before base.OnTextChanged. Other text becomes the grid's
        /// find filter, and non-empty text opens the popup while focus stays in the editor.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!this.ContainsFocus || this.Text.Contains(","))
                return;
            this.SelectedText = string.Empty;
            string text = this.Text;
            gridView.FindFilterText = text;
            if (!string.IsNullOrEmpty(text))
            {
                this.ShowPopup();
                this.Focus();
            }

            base.OnTextChanged(e);

        }

        /// <summary>
        /// Text is rebuilt from the selected rows' Name values, each followed by ", ", so rows "A"
        /// and "B" give "A, B, ". The comma keeps OnTextChanged from using this text as a filter.
        /// The find filter is then cleared and ToolTip gets the selected count.
        /// </summary>
        protected override void OnPopupClosed(PopupCloseMode closeMode)
        {

            var selectedAppFunctionList = this.GetSelectedRows<AppBaseEntity>();
            var rowsText = string.Empty;
            for (int i = 0; i < selectedAppFunctionList.Count; i++)
            {
                rowsText += selectedAppFunctionList[i].Name + ", ";
            }
            this.Text = rowsText;
            gridView.FindFilterText = string.Empty;
            this.ClosePopup();
            this.ToolTip = gridView.SelectedRowsCount.ToString();
            base.OnPopupClosed(closeMode);

        }

        /// <summary>
        /// Negative handles and null rows are skipped, and each remaining row must cast to T.
        /// </summary>
        private IList<T> GetSelectedRows<T>() where T : AppBaseEntity
        {
            IList<T> result = new List<T>();
            foreach (int i in gridView.GetSelectedRows())
            {
                if (i >= 0)
                {
                    T row = (T)gridView.GetRow(i);
                    if (row != null)
                        result.Add(row);
                }
            }
            return result;
        }

        /// <summary>
        /// Ids are returned in the order the view reports its selected rows, and the list is empty
        /// when nothing is selected.
        /// </summary>
        public IList<Guid> GetSelectedIdList()
        {
            IList<Guid> Ids = new List<Guid>();
            foreach (int i in gridView.GetSelectedRows())
            {
                if (i >= 0)
                {
                    AppBaseEntity row = (AppBaseEntity)gridView.GetRow(i);
                    if (row != null)
                        Ids.Add(row.Id);
                }
            }
            return Ids;
        }

        private Type type;
        /// <summary>
        /// Stores the entity type whose Name FillData passes to the DAO, and this type takes
        /// precedence over OnFetchData.
        /// </summary>
        public void SetModel<T>() where T : AppBaseEntity
        {
            type = typeof(T);
            var listType = typeof(List<>).MakeGenericType(type);

        }
        /// <summary>
        /// Up or Down in the editor opens the popup and moves focus to the grid's checkbox column,
        /// but only when rows are already loaded.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (gridView.RowCount > 0)
                {
                    this.ShowPopup();
                    this.gridView.Focus();
                    gridView.FocusedColumn = gridView.Columns["DX$CheckboxSelectorColumn"];
                }
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// Loads data if needed, then selects every row whose Id is in IdList, keeping the earlier
        /// selection when clearSelection is false. Loop indices are used as row handles, and each
        /// row must be a HelperVO as built on the SetModel path, or the cast fails. Because the
        /// method is async void, callers cannot await it or catch its errors.
        /// </summary>
        public async void SelectRowsBasedOnIdList(IList<Guid> IdList, bool clearSelection = true)
        {
            await FillData();
            if (clearSelection)
                gridView.ClearSelection();

            for (int i = 0; i < gridView.RowCount; i++)
            {
                var model = (HelperVO)gridView.GetRow(i);

                //if the row model list contains the id add it to the selectedRowHandels
                if (IdList.Contains(model.Id))
                {
                    gridView.SelectRow(i);
                }
            }
        }

        /// <summary>
        /// Called from a pool thread, InvokeRequired is true, and BeginInvoke queues FillData on
        /// the thread that owns the popup panel, where the grid may be updated.
        /// </summary>
        private async Task FillDataOnUiThread()
        {
            if (this.popupContainerControl.InvokeRequired)
            {
                popupContainerControl.BeginInvoke(new Action(async () => { await FillData(); }));
            }
            else
                await FillData();
        }

    }

    /// <summary>
    /// Row type that FillData builds from DAO results, adding Code to the inherited entity fields.
    /// </summary>
    public class HelperVO : AppBaseEntity
    {
        public string Code { get; set; }
    }


}
