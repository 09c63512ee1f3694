// Stand-in for DevExpress (not the vendor's code), written for this project: how a request to a map service ended.
namespace DevExpress.XtraMap;

public enum RequestResultCode
{
    Success,
    BadRequest,
    ServerError,
    Timeout,
}
