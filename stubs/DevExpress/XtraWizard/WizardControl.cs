// Stand-in for DevExpress (not the vendor's code), written for this project: shows one page at a time under a header
// (the page's Text and description) with Back, Next/Finish and Cancel buttons at the bottom.
namespace DevExpress.XtraWizard;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class WizardControl : Panel, ISupportInitialize
{
    private readonly Panel _header = new() { Dock = DockStyle.Top, Height = 56 };
    private readonly Label _title = new() { Dock = DockStyle.Top, Height = 24 };
    private readonly Label _description = new() { Dock = DockStyle.Fill };
    private readonly FlowLayoutPanel _buttons = new() { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
    private readonly Button _cancel = new() { Text = "Cancel" };
    private readonly Button _next = new() { Text = "Next >" };
    private readonly Button _back = new() { Text = "< Back" };
    private readonly List<BaseWizardPage> _history = new();
    private BaseWizardPage? _selected;
    private string _nextText = "Next >";
    private string _previousText = "< Back";
    private bool _loading;

    public WizardControl()
    {
        Pages = new WizardPageCollection(this);
        _title.Font = new Font(Font, FontStyle.Bold);
        _header.Controls.Add(_description);
        _header.Controls.Add(_title);
        _buttons.Controls.AddRange(new Control[] { _cancel, _next, _back });
        Controls.Add(_header);
        Controls.Add(_buttons);
        _next.Click += (_, _) => OnNext();
        _back.Click += (_, _) => OnBack();
        _cancel.Click += (_, _) => CancelClick?.Invoke(this, new CancelEventArgs());
    }

    public event WizardCommandButtonClickEventHandler? NextClick;

    public event CancelEventHandler? FinishClick;

    public event CancelEventHandler? CancelClick;

    public WizardPageCollection Pages { get; }

    /// <summary>
    /// ImageOptions is never read in this stub, so no page image is drawn, unlike the DevExpress
    /// wizard.
    /// </summary>
    public WizardImageOptions ImageOptions { get; } = new();

    public string NextText { get => _nextText; set { _nextText = value; UpdateView(); } }

    public string PreviousText { get => _previousText; set { _previousText = value; _back.Text = value; } }

    public string FinishText { get; set; } = "Finish";

    public BaseWizardPage? SelectedPage
    {
        get => _selected;
        set
        {
            if (value == null || value == _selected || !Pages.Contains(value))
                return;
            // Changing the page here raises no event, unlike the DevExpress wizard, which raises
            // SelectedPageChanging and SelectedPageChanged.
            _selected = value;
            UpdateView();
        }
    }

    public int SelectedPageIndex => _selected == null ? -1 : Pages.IndexOf(_selected);

    /// <summary>Goes back to the page shown before the current one.</summary>
    public void SetPreviousPage()
    {
        if (_history.Count == 0)
            return;
        var previous = _history[_history.Count - 1];
        _history.RemoveAt(_history.Count - 1);
        SelectedPage = previous;
    }

    public void SetNextPage()
    {
        int index = SelectedPageIndex;
        if (index < 0 || index + 1 >= Pages.Count)
            return;
        _history.Add(Pages[index]);
        SelectedPage = Pages[index + 1];
    }

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        if (_selected == null && Pages.Count > 0)
            _selected = Pages[0];
        UpdateView();
    }

    internal void OnPageAdded(BaseWizardPage page)
    {
        if (page.Parent != this)
            Controls.Add(page);
        page.Dock = DockStyle.Fill;
        _selected ??= page;
        UpdateView();
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        UpdateView();
    }

    private void OnNext()
    {
        if (_selected == null)
            return;
        if (_selected is CompletionWizardPage || SelectedPageIndex == Pages.Count - 1)
        {
            // Cancel on these arguments is never read in this stub, so handlers can't keep the
            // wizard from finishing; the stub only raises the event.
            var args = new CancelEventArgs();
            FinishClick?.Invoke(this, args);
            return;
        }
        var e = new WizardCommandButtonClickEventArgs(_selected);
        NextClick?.Invoke(this, e);
        if (!e.Handled)
            SetNextPage();
    }

    private void OnBack()
    {
        SetPreviousPage();
    }

    private void UpdateView()
    {
        if (_loading)
            return;
        foreach (var page in Pages)
            page.Visible = page == _selected;
        _selected?.BringToFront();
        // The header and buttons are docked before the pages so that the page fills what is left.
        _header.SendToBack();
        _buttons.SendToBack();
        _title.Text = _selected?.Text ?? "";
        _description.Text = _selected switch
        {
            WizardPage p => p.DescriptionText,
            WelcomeWizardPage w => w.IntroductionText,
            _ => "",
        };
        _header.Height = Math.Max(56, 30 + TextRenderer.MeasureText(_description.Text, Font, new Size(Math.Max(100, Width), 0), TextFormatFlags.WordBreak).Height);
        bool last = _selected is CompletionWizardPage || (SelectedPageIndex >= 0 && SelectedPageIndex == Pages.Count - 1);
        _next.Text = last ? FinishText : _nextText;
        _back.Enabled = _history.Count > 0;
    }
}
