// Stand-in for DevExpress (not the vendor's code), written for this project: what a series (or a chart's series template) binds and shows.
namespace DevExpress.XtraCharts;

using System.ComponentModel;
using DevExpress.Utils;

public class SeriesBase : ISupportInitialize
{
    private SeriesViewBase _view = new BarSeriesView();

    public SeriesBase()
    {
        Label = _view.CreateLabel();
    }

    public string ArgumentDataMember { get; set; } = "";

    public ValueDataMemberCollection ValueDataMembers { get; } = new();

    /// <summary>The value members as one text, separated by ';' or ','.</summary>
    public string ValueDataMembersSerializable
    {
        get => string.Join(";", ValueDataMembers);
        set
        {
            ValueDataMembers.Clear();
            foreach (var member in (value ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                ValueDataMembers.Add(member.Trim());
        }
    }

    /// <summary>For a series template: the member whose distinct values each become a series.</summary>
    public string SeriesDataMember { get; set; } = "";

    public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;

    public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;

    public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;

    public string LegendTextPattern { get; set; } = "";

    public SeriesLabelBase Label { get; private set; }

    /// <summary>The kind of view; setting one of another kind gives the series that view's label.</summary>
    public SeriesViewBase View
    {
        get => _view;
        set
        {
            bool sameLabel = value.CreateLabel().GetType() == Label.GetType();
            _view = value;
            if (!sameLabel)
                Label = value.CreateLabel().CopyFrom(Label);
        }
    }

    public void ChangeView(ViewType viewType) => View = SeriesViewBase.Create(viewType);

    public void SetDataMembers(string argumentDataMember, params string[] valueDataMembers)
    {
        ArgumentDataMember = argumentDataMember;
        ValueDataMembers.Clear();
        ValueDataMembers.AddRange(valueDataMembers);
    }

    internal void CopyBindingTo(SeriesBase target)
    {
        target.ArgumentDataMember = ArgumentDataMember;
        target.ValueDataMembersSerializable = ValueDataMembersSerializable;
        target.LabelsVisibility = LabelsVisibility;
        target.LegendTextPattern = LegendTextPattern;
        target.View = _view;
        target.Label.CopyFrom(Label);
    }

    /// <summary>True between the Designer's BeginInit and EndInit.</summary>
    public bool IsLoading { get; private set; }

    public void BeginInit() => IsLoading = true;

    public void EndInit() => IsLoading = false;

    /// <summary>Labels show unless switched off; with labels off the bare value is shown.</summary>
    internal string LabelPattern => LabelsVisibility == DefaultBoolean.False ? "{V:N2}" : Label.TextPattern;
}
