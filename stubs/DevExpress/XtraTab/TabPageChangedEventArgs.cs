// Stand-in for DevExpress (not the vendor's code), written for this project: the previous and new selected pages.

namespace DevExpress.XtraTab;

public class TabPageChangedEventArgs : EventArgs
{
    public TabPageChangedEventArgs(XtraTabPage? prevPage, XtraTabPage? page)
    {
        PrevPage = prevPage;
        Page = page;
    }

    public XtraTabPage? PrevPage { get; }

    public XtraTabPage? Page { get; }
}
