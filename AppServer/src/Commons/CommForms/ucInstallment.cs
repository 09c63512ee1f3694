/*
 * A UserControl that shows installment records in an editable DevExpress grid and hands the
 * selected one to a payment callback. The constructor builds the columns; one of the Show
 * overloads then docks the control into a tab page and calls InitializeGrid, which sets the rule
 * for adding and removing rows and enables drag reordering. After that, beginEditInstallment binds
 * the records together with a blank entry row, and GetInstallmentList reads back only the rows
 * that have an amount. The delete button, the payment button and a double-click all act on the
 * focused row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Commons;
using AppServer.AppCode;
using AppServer.XtraGrid;

namespace AppServer.Commons.CommForms;

public class ucInstallment : UserControl
{
    public AppBaseEntity _entity;
    public Action<InstallmentVO> _InstallmentPaymentAction;

    private IContainer components;
    private SimpleButton btnDeleteRow;
    public GridControl gcInstallmentList;
    public GridView gvInstallmentList;
    private SimpleButton btnInstallmentPayment;

    private InstallmentFDM _fdm = new InstallmentFDM();
    /// <summary>
    /// A true result blocks deletion in btnDeleteRow_Click, so with this default the delete button
    /// removes nothing until InitializeGrid replaces it with an Amount == 0 test.
    /// </summary>
    public Func<InstallmentVO, bool> RemoveCondion = record => true;

    public ucInstallment()
    {
        InitializeComponent();
        createGrid();
    }

    private void ucInstallment_Load(object sender, EventArgs e)
    {
    }

    private void createGrid()
    {
        // Each column takes the next visible position in turn: Code 0, LocalName 1, Date 2, Amount
        // 3, StatusDescription 4 and Note 5. Reordering the Add blocks reorders the grid.
        var columnIndex = (byte)0;

        gvInstallmentList.Columns.Add(new GridColumn
        {
            Name = nameof(InstallmentVO.Code),
            FieldName = nameof(InstallmentVO.Code),
            Caption = HelperName.Code,
            VisibleIndex = columnIndex++
        });

        gvInstallmentList.Columns.Add(new GridColumn
        {
            Name = nameof(InstallmentVO.LocalName),
            FieldName = nameof(InstallmentVO.LocalName),
            Caption = HelperName.Name,
            VisibleIndex = columnIndex++
        });

        var dateColumn = new GridColumn
        {
            Name = nameof(InstallmentVO.Date),
            FieldName = nameof(InstallmentVO.Date),
            Caption = HelperName.Date,
            VisibleIndex = columnIndex++
        };
        dateColumn.AddDateFormat();
        gvInstallmentList.Columns.Add(dateColumn);

        var amountColumn = new GridColumn
        {
            Name = nameof(InstallmentVO.Amount),
            FieldName = nameof(InstallmentVO.Amount),
            Caption = HelperName.Amount,
            VisibleIndex = columnIndex++
        };
        amountColumn.AddDisplayFormat_HideZeroShowNegative();
        gvInstallmentList.Columns.Add(amountColumn);

        // Status is shown for reference only and cannot be edited directly.
        gvInstallmentList.Columns.Add(new GridColumn
        {
            Name = nameof(InstallmentVO.StatusDescription),
            FieldName = nameof(InstallmentVO.StatusDescription),
            Caption = HelperName.Status,
            VisibleIndex = columnIndex++,
            OptionsColumn = { AllowEdit = false }
        });

        gvInstallmentList.Columns.Add(new GridColumn
        {
            Name = nameof(InstallmentVO.Note),
            FieldName = nameof(InstallmentVO.Note),
            Caption = HelperName.Note,
            VisibleIndex = columnIndex++
        });
    }

    private void btnDeleteRow_Click(object sender, EventArgs e)
    {
        // Nothing is deleted when no data row is focused (negative handle) or when the focused
        // record meets RemoveCondion. After InitializeGrid, that covers any record with Amount 0,
        // such as the blank entry row.
        if (gvInstallmentList.FocusedRowHandle < 0 || RemoveCondion(gvInstallmentList.GetRow(gvInstallmentList.FocusedRowHandle) as InstallmentVO))
            return;

        gvInstallmentList.DeleteRow(gvInstallmentList.FocusedRowHandle);
    }

    private void gvInstallmentList_ShownEditor(object sender, EventArgs e)
    {
        if (gvInstallmentList.FocusedRowHandle < 0)
            return;

        // An editor on a record whose Status is Cashed closes as soon as it opens, so every column
        // of a cashed installment stays read-only.
        if ((gvInstallmentList.GetRow(gvInstallmentList.FocusedRowHandle) as InstallmentVO).Status == SearchParameterVO.CashedUp.Cashed)
        {
            gvInstallmentList.CloseEditor();
        }


        if (gvInstallmentList.FocusedColumn != null && gvInstallmentList.FocusedColumn.Name.Equals(nameof(InstallmentVO.Amount)))
        {
            var textEdit = gvInstallmentList.ActiveEditor as TextEdit;
            if (textEdit != null)
            {
                // SelectAll is queued with BeginInvoke so it runs after this handler returns and
                // the editor is active. The whole amount is then selected, ready to be typed over.
                textEdit.BeginInvoke(new Action(() => { textEdit.SelectAll(); }));
            }
        }
    }

    public void Show(DevExpress.XtraTab.XtraTabPage tabInstallment, AppBaseEntity appBaseEntity, IContainer formComponents, Action<InstallmentVO> instalmentPaymentAction = null)
    {
        Dock = DockStyle.Fill;
        tabInstallment.Controls.Add(this);

        // A null callback hides the payment button, and InstallmentPayment checks the field again
        // before invoking it.
        _InstallmentPaymentAction = instalmentPaymentAction;
        if (_InstallmentPaymentAction == null)
        {
            btnInstallmentPayment.Visible = false;
        }

        InitializeGrid(appBaseEntity, formComponents);
    }


    public void Show(DevExpress.XtraBars.Navigation.TabNavigationPage tabInstallment, AppBaseEntity appBaseEntity, IContainer formComponents)
    {
        Dock = DockStyle.Fill;
        tabInstallment.Controls.Add(this);

        // This overload takes no callback, so the button stays visible only if
        // _InstallmentPaymentAction was assigned before this call.
        if (_InstallmentPaymentAction == null)
        {
            btnInstallmentPayment.Visible = false;
        }

        InitializeGrid(appBaseEntity, formComponents);
    }

    private void InitializeGrid(AppBaseEntity appBaseEntity, IContainer formComponents)
    {
        // The same zero-amount test serves the delete button and the grid helper below, so both
        // treat blank rows alike.
        RemoveCondion = record => record.Amount == 0;

        // Amount drives this helper: a positive amount meets the add condition and a zero amount
        // the remove condition. New blank rows come from _fdm, based on the list currently bound
        // to the grid.
        gvInstallmentList.AddOrRemoveRowConditionally<InstallmentVO>(
            columnName: new[] { nameof(InstallmentVO.Amount) },
            addCondition: (t, list) => t.Amount > 0,
            RemoveCondition: (t, list) => RemoveCondion(t),
            defaultRowFactory: () => _fdm.GetNewInstallment(gvInstallmentList.DataSource as IList<InstallmentVO>, appBaseEntity),
            true);

        // Dragging a row writes its new position into that record's ItemSequence through this
        // callback.
        gvInstallmentList.RowMovingByMouse<InstallmentVO>(formComponents, (record, itemSequence) => record.ItemSequence = itemSequence);
    }

    public async Task beginEditInstallment(IList<InstallmentVO> InstallmentList, AppBaseEntity appBaseEntity)
    {
        // Binds a copy of the caller's list with a blank entry row, so the user always has an
        // empty row to type into and the caller's own list never holds it.
        gcInstallmentList.DataSource = InstallmentList.Append(await _fdm.GetNewInstallment(InstallmentList, appBaseEntity)).ToList();
    }

    public IList<InstallmentVO> GetInstallmentList()
    {
        // Closing the editor first commits a value still being typed, so it is included in the
        // result.
        gvInstallmentList.CloseEditor();

        // The blank entry row (no amount) stays on the grid and out of the list that is returned.
        return (gcInstallmentList.DataSource as IList<InstallmentVO>)?.Where(o => o.Amount != 0).ToList();
    }

    private void btnInstallmentPayment_Click(object sender, EventArgs e)
    {
        InstallmentPayment();
    }

    private void InstallmentPayment()
    {
        try
        {
            if (gvInstallmentList.FocusedRowHandle < 0)
                return;

            var InstallmentVO = gvInstallmentList.GetRow(gvInstallmentList.FocusedRowHandle) as InstallmentVO;

            // Only records with a non-empty Id reach the callback, and a null callback also ends
            // the method here.
            if (InstallmentVO.Id == Guid.Empty || _InstallmentPaymentAction == null)
                return;

            _InstallmentPaymentAction.Invoke(InstallmentVO);
        }
        catch (Exception ex)
        {
            // Errors from the callback are shown against the owning form and do not propagate out
            // of the click or double-click handler.
            AppHelper.ShowException(FindForm(), ex);
        }
    }

    private void gvInstallmentList_DoubleClick(object sender, EventArgs e)
    {
        // A double-click runs the same checks and callback as the payment button.
        InstallmentPayment();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(ucInstallment));
        gcInstallmentList = new GridControl();
        gvInstallmentList = new GridView();
        btnDeleteRow = new SimpleButton();
        btnInstallmentPayment = new SimpleButton();
        ((ISupportInitialize)gcInstallmentList).BeginInit();
        ((ISupportInitialize)gvInstallmentList).BeginInit();
        SuspendLayout();

        gcInstallmentList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gcInstallmentList.Location = new Point(0, 52);
        gcInstallmentList.MainView = gvInstallmentList;
        gcInstallmentList.Name = "gcInstallmentList";
        gcInstallmentList.Size = new Size(854, 428);
        gcInstallmentList.TabIndex = 0;
        gcInstallmentList.ViewCollection.AddRange(new BaseView[] { gvInstallmentList });

        gvInstallmentList.GridControl = gcInstallmentList;
        gvInstallmentList.Name = "gvInstallmentList";
        gvInstallmentList.ShownEditor += gvInstallmentList_ShownEditor;
        gvInstallmentList.DoubleClick += gvInstallmentList_DoubleClick;

        btnDeleteRow.ImageOptions.Image = (Image)resources.GetObject("btnDeleteRow.ImageOptions.Image");
        btnDeleteRow.Location = new Point(10, 10);
        btnDeleteRow.Name = "btnDeleteRow";
        btnDeleteRow.Size = new Size(36, 36);
        btnDeleteRow.TabIndex = 1;
        btnDeleteRow.Click += btnDeleteRow_Click;

        btnInstallmentPayment.ImageOptions.Image = (Image)resources.GetObject("btnInstallmentPayment.ImageOptions.Image");
        btnInstallmentPayment.Location = new Point(52, 10);
        btnInstallmentPayment.Name = "btnInstallmentPayment";
        btnInstallmentPayment.Size = new Size(36, 36);
        btnInstallmentPayment.TabIndex = 2;
        btnInstallmentPayment.Click += btnInstallmentPayment_Click;

        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(btnInstallmentPayment);
        Controls.Add(btnDeleteRow);
        Controls.Add(gcInstallmentList);
        Name = "ucInstallment";
        Size = new Size(854, 480);
        Load += ucInstallment_Load;
        ((ISupportInitialize)gcInstallmentList).EndInit();
        ((ISupportInitialize)gvInstallmentList).EndInit();
        ResumeLayout(false);
    }
}
