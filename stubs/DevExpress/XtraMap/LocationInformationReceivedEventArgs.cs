// Stand-in for DevExpress (not the vendor's code), written for this project: the answer to a geocode request.
namespace DevExpress.XtraMap;

using System.ComponentModel;

public class LocationInformationReceivedEventArgs : AsyncCompletedEventArgs
{
    public LocationInformationReceivedEventArgs(LocationInformationRequestResult result, Exception? error, bool cancelled)
        : base(error, cancelled, null)
    {
        Result = result;
    }

    public LocationInformationRequestResult Result { get; }
}
