// Stand-in for DevExpress (not the vendor's code), written for this project: saves and restores the layout of grid columns as XML.

namespace DevExpress.XtraGrid;

using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;

internal static class LayoutXml
{
    public static void Save(string path, IEnumerable<GridColumn> columns)
    {
        // The file holds only this GridLayout/Column form, not DevExpress's XtraSerializer layout
        // XML. Restore therefore finds no Column elements in a layout written by DevExpress and
        // changes nothing.
        var root = new XElement("GridLayout",
            columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name),
                new XAttribute("FieldName", c.FieldName),
                new XAttribute("Visible", c.Visible),
                new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width),
                new XAttribute("Sort", c.SortDirection),
                new XAttribute("GroupIndex", c.GroupIndex))));
        var folder = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(folder))
            Directory.CreateDirectory(folder);
        root.Save(path);
    }

    public static void Restore(string path, IList<GridColumn> columns)
    {
        if (!File.Exists(path))
            return;
        var saved = XDocument.Load(path).Root?.Elements("Column").ToList() ?? new List<XElement>();
        foreach (var e in saved.OrderBy(e => (int?)e.Attribute("VisibleIndex") ?? -1))
        {
            var name = (string?)e.Attribute("Name") ?? "";
            var field = (string?)e.Attribute("FieldName") ?? "";
            var column = columns.FirstOrDefault(c => name.Length > 0 && c.Name == name) ?? columns.FirstOrDefault(c => c.FieldName == field);
            if (column == null)
                continue;
            column.Width = (int?)e.Attribute("Width") ?? column.Width;
            column.SortDirection = (int?)e.Attribute("Sort") ?? 0;
            column.GroupIndex = (int?)e.Attribute("GroupIndex") ?? -1;
            var visible = (bool?)e.Attribute("Visible") ?? column.Visible;
            if (visible)
                column.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? column.VisibleIndex;
            else
                column.Visible = false;
        }
    }
}
