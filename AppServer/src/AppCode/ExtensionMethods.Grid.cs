/*
 * Fluent extension methods that set up XtraGrid columns: summaries, display formats, cell editors
 * and common columns. Most return the column, so calls can be chained while a column is built. The
 * grid-wide number, date and time formats come from AppHelper, so screens share one setting. The
 * print, customization, layout and pivot helpers simply forward to AppHelper.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using Data.CommonMethods;

namespace AppServer.AppCode;

public static partial class ExtensionMethods
{
    /// <summary>
    /// Adds a footer summary of the column and shows the view's footer. The tag names the summary for the screen's custom summary handler.
    /// </summary>
    public static GridColumn AddFooterSummary<TView>(this GridColumn column, SummaryItemType summaryType, ref TView view, string? tag = null) where TView : GridView
    {
        // Without the footer turned on, the summary is computed but never shown.
        view.OptionsView.ShowFooter = true;
        // The format depends on the summary kind; see SummaryFormat.
        var item = column.Summary.Add(summaryType, column.FieldName, SummaryFormat(summaryType));
        item.Tag = tag;
        return column;
    }

    /// <summary>
    /// Adds a group summary of the column, shown under the column in each group footer.
    /// </summary>
    public static GridColumn AddGroupSummary<TView>(this GridColumn column, SummaryItemType summaryType, ref TView view) where TView : GridView
    {
        // Passing the column places the value under that column in each group footer, not in the
        // group row.
        view.GroupSummary.Add(summaryType, column.FieldName, column, SummaryFormat(summaryType));
        return column;
    }

    /// <summary>
    /// Counts are whole numbers, for example "{0:n0}" shows 1234 as "1,234". Sums and averages use
    /// the shared fraction format.
    /// </summary>
    private static string SummaryFormat(SummaryItemType summaryType) =>
        summaryType == SummaryItemType.Count ? "{0:n0}" : AppHelper.FractionDigitHideZeroShowNegative;

    /// <summary>
    /// The column's summary of the given kind, or null when it has none.
    /// </summary>
    public static GridColumnSummaryItem GetColumnSummaryResult(this GridView view, SummaryItemType summaryType, GridColumn column) =>
        column.Summary.FirstOrDefault(s => s.SummaryType == summaryType);

    public static void IsShowRowFooters(this GridView view) => view.OptionsView.ShowFooter = true;

    public static GridColumn SetCaption(this GridColumn column, string caption)
    {
        column.Caption = caption;
        return column;
    }

    /// <summary>
    /// Sets both the kind and the pattern, because the pattern is read according to the kind.
    /// Returns the column so calls can be chained.
    /// </summary>
    private static GridColumn SetFormat(GridColumn column, FormatType formatType, string formatString)
    {
        column.DisplayFormat.FormatType = formatType;
        column.DisplayFormat.FormatString = formatString;
        return column;
    }

    /// <summary>
    /// Numbers with the company's fraction digits (or the given ones), negatives shown, zero blank.
    /// </summary>
    public static GridColumn AddDisplayFormat_HideZeroShowNegative(this GridColumn column, int? fraction = null)
    {
        // Null falls back to the company's fraction digits.
        if (fraction == null)
            return SetFormat(column, FormatType.Numeric, AppHelper.FractionDigitHideZeroShowNegative);
        // A negative fraction makes new string throw ArgumentOutOfRangeException.
        string digits = new string('0', fraction.Value);
        string point = fraction.Value > 0 ? "." : "";
        // The three sections are positive;negative;zero, and "#" blanks a zero. For fraction 2 the
        // text is "{0:##,0.00;-##,0.00;#}": 1234.5 shows "1,234.50", -3 shows "-3.00" and 0 shows
        // nothing. For fraction 0 there is no point: "{0:##,0;-##,0;#}".
        return SetFormat(column, FormatType.Numeric, "{0:##,0" + point + digits + ";-##,0" + point + digits + ";#}");
    }

    public static GridColumn AddDisplayFormat_ShowZeroShowNegative(this GridColumn column) =>
        SetFormat(column, FormatType.Numeric, AppHelper.FractionDigitShowZeroShowNegative);

    public static GridColumn AddDisplayFormat_Numeric(this GridColumn column) =>
        SetFormat(column, FormatType.Numeric, AppHelper.NumericFormat);

    public static GridColumn AddDateFormat(this GridColumn column) => SetFormat(column, FormatType.DateTime, AppHelper.FormatDate);

    public static GridColumn AddDateTimeFormat(this GridColumn column) => SetFormat(column, FormatType.DateTime, AppHelper.FormatDateTime);

    public static GridColumn AddDateFormat_DayOfWeek(this GridColumn column) => SetFormat(column, FormatType.DateTime, "dddd " + AppHelper.FormatDate);

    public static GridColumn AddTimeFormat(this GridColumn column) => SetFormat(column, FormatType.DateTime, AppHelper.FormatTime);

    public static GridColumn AddTimeFormat_AMPM(this GridColumn column) => SetFormat(column, FormatType.DateTime, AppHelper.FormatTime_AMPM);

    /// <summary>
    /// Uses the Custom kind, not DateTime, with the shared time-span pattern.
    /// </summary>
    public static GridColumn AddTimeSpanFormat(this GridColumn column) => SetFormat(column, FormatType.Custom, AppHelper.FormatTimeSpan);

    /// <summary>
    /// A time span column edited as hours and minutes.
    /// </summary>
    public static GridColumn AddTimeFormat_RepositoryItemTimeSpanEdit(this GridColumn column)
    {
        // The editor is set first, and the display format is applied on top of it.
        column.ColumnEdit = new RepositoryItemTimeSpanEdit();
        return column.AddTimeSpanFormat();
    }

    /// <summary>
    /// Zero values are drawn as blank cells.
    /// </summary>
    public static void AddCustomDrawCell_HideZero<TView>(this GridColumn column, ref TView view) where TView : GridView
    {
        // The handler is attached to the whole view and runs for every cell, so it checks the
        // column itself. Each call attaches one more handler.
        view.CustomDrawCell += (sender, e) =>
        {
            // The value is turned into text and parsed as a decimal. Text that is not a number
            // fails the parse and keeps its display. "0.00" parses to 0 and is blanked.
            if (e.Column == column && e.CellValue != null && e.CellValue is IConvertible && decimal.TryParse(Convert.ToString(e.CellValue), out decimal value) && value == 0)
                e.DisplayText = string.Empty;
        };
    }

    /// <summary>
    /// Shows the column's image bytes as a zoomed picture.
    /// </summary>
    public static GridColumn AddRepositoryItemPictureEdit(this GridColumn column)
    {
        // A null picture is drawn as a space instead of the editor's default null text.
        column.ColumnEdit = new RepositoryItemPictureEdit { SizeMode = PictureSizeMode.Zoom, NullText = " " };
        return column;
    }

    /// <summary>
    /// The photo of the row's item.
    /// </summary>
    public static GridColumn AddItemPhoto(this GridColumn column)
    {
        column.Name = "ItemPhoto";
        // A nested path: the grid reads Photo from the row's Item property.
        column.FieldName = "Item.Photo";
        column.Caption = HelperName.Photo;
        column.OptionsColumn.AllowEdit = false;
        return column.AddRepositoryItemPictureEdit();
    }

    /// <summary>
    /// The column of the rows' creation date.
    /// </summary>
    public static void AddCreatedDateColumn(this GridView view, string caption, bool visible)
    {
        // A null or empty caption falls back to the default for the current language.
        var column = new GridColumn
        {
            Name = "CreatedDate",
            FieldName = "CreatedDate",
            Caption = string.IsNullOrEmpty(caption) ? (AppHelper.RightToLeft ? "تاريخ الإنشاء" : "Created Date") : caption,
            Visible = visible
        };
        column.AddDateTimeFormat();
        column.OptionsColumn.AllowEdit = false;
        view.Columns.Add(column);
    }

    /// <summary>
    /// A check column telling whether the row's value is a percentage.
    /// </summary>
    public static void AddPercentageColumn(this GridView view, string fieldName)
    {
        view.Columns.Add(new GridColumn
        {
            Name = fieldName,
            FieldName = fieldName,
            Caption = AppHelper.RightToLeft ? "نسبة مئوية" : "Percentage",
            Visible = true,
            ColumnEdit = new RepositoryItemCheckEdit()
        });
    }

    /// <summary>
    /// Null when the data source is not an IList&lt;T&gt;, for example a list of another type.
    /// </summary>
    public static IList<T> GetDataSourceList<T>(this GridView view) => view.DataSource as IList<T>;

    public static void ShowPrintDefault(this GridControl gridControl) => AppHelper.ShowPrintDefault(gridControl);

    public static void ShowPrintDefault(this TreeList treeList) => AppHelper.ShowPrintDefault(treeList);

    public static void ShowPivotGridPrintDefault(this PivotGridControl pivotGridControl) => AppHelper.ShowPivotGridPrintDefault(pivotGridControl);

    public static void ShowCustomizationGridForm(this GridView view, string name) => AppHelper.ShowCustomizationGridForm(view, name);

    public static void ShowCustomizationTreeList(this TreeList treeList, string name) => AppHelper.ShowCustomizationTreeList(treeList, name);

    public static void SavePivotGridControlLayoutToXml(this PivotGridControl pivotGridControl, string name) => AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl, name);

    public static void RestorePivotGridControlLayoutFromXml(this PivotGridControl pivotGridControl, string name) => AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl, name);

    public static void pivotGridFieldNumberFormat(this PivotGridField field) => AppHelper.pivotGridFieldNumberFormat(field);

    /// <summary>
    /// The same as pivotGridFieldNumberFormat, under the name the grid columns use.
    /// </summary>
    public static void AddValueFormat_HideZeroShowNegative(this PivotGridField field) => AppHelper.pivotGridFieldNumberFormat(field);

    public static void AddDateFormat(this PivotGridField field) => SetFormat(field, AppHelper.FormatDate);

    public static void AddTimeFormat(this PivotGridField field) => SetFormat(field, AppHelper.FormatTime);

    /// <summary>
    /// Both pivot overloads set the DateTime kind, including for the time format. The same pattern
    /// goes to the value, cell and total-value formats, so all three parts of the field agree.
    /// </summary>
    private static void SetFormat(PivotGridField field, string formatString)
    {
        foreach (var format in new[] { field.ValueFormat, field.CellFormat, field.TotalValueFormat })
        {
            format.FormatType = FormatType.DateTime;
            format.FormatString = formatString;
        }
    }
}
