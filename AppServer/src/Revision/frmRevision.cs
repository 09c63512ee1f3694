/*
 * Lists the saved revisions of one entity, newest first, and opens the entity's screen on a chosen
 * revision. The entity is read from the base form's currentObj only once, at construction, so
 * currentObj must be set before this form is created. A double click and the Open button both go
 * through openRevision.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.VO.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM;

namespace AppServer.Revision;

/// <summary>
/// The saved revisions of the record handed in through <see cref="AppFormBase.currentObj"/> (an invoice, voucher or order).
/// Opening one leaves it in <see cref="AppHelper.Revision"/> and opens the record's screen, which then shows that revision.
/// </summary>
public class frmRevision : AppFormBase
{
    private readonly AppBaseEntity _entity;
    private readonly GridControl gcRevision;
    private readonly GridView gvRevision;

    public frmRevision()
    {
        // Anything that is not an AppBaseEntity leaves _entity null; the Load handler then makes
        // no query and the grid stays empty.
        _entity = currentObj as AppBaseEntity;
        Name = "frmRevision";
        Text = AppHelper.RightToLeft ? "التدقيق" : "Auditing";
        Size = new System.Drawing.Size(700, 450);
        gvRevision = new GridView();
        gcRevision = new GridControl { Dock = DockStyle.Fill, MainView = gvRevision };
        gvRevision.GridControl = gcRevision;
        gvRevision.OptionsBehavior.Editable = false;
        gvRevision.OptionsView.ShowGroupPanel = false;
        gvRevision.Columns.Add(new GridColumn { FieldName = nameof(RevisionVO.RevisionDate), Caption = AppHelper.RightToLeft ? "التاريخ" : "Date", Visible = true }.AddDateTimeFormat());
        gvRevision.Columns.Add(new GridColumn { FieldName = "User.Name", Caption = AppHelper.RightToLeft ? "المستخدم" : "User", Visible = true });
        gvRevision.Columns.Add(new GridColumn { FieldName = nameof(RevisionVO.Note), Caption = AppHelper.RightToLeft ? "ملاحظة" : "Note", Visible = true });
        gvRevision.DoubleClick += (_, _) => openRevision();
        var btnOpen = new Button { Text = AppHelper.RightToLeft ? "فتح" : "Open", Dock = DockStyle.Bottom, Height = 35 };
        btnOpen.Click += (_, _) => openRevision();
        Controls.Add(gcRevision);
        Controls.Add(btnOpen);
        Load += async (_, _) =>
        {
            try
            {
                if (_entity != null)
                    gcRevision.DataSource = (await new FDMBase().GetRevisions(_entity)).OrderByDescending(o => o.RevisionDate).ToList();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        };
    }

    private void openRevision()
    {
        // Nothing happens when the focused row is not a RevisionVO, for example when no row is
        // focused.
        if (gvRevision.GetFocusedRow() is not RevisionVO revision)
            return;
        // The revision is stored before the open handler runs, because the opened screen reads it
        // from here; if no handler is registered, nothing opens but the revision stays stored.
        AppHelper.Revision = revision;
        FormServerHelper.HandleFormOpen?.Invoke(_entity);
    }
}
