// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a time editor (also the time part of a date editor calendar).

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
{
}
