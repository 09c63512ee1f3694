/*
 * Hosts a Bing-backed map where the user finds a place and confirms it, publishing the chosen
 * address and coordinates through the shared AppHelper.LocationInformation. ShowMap disables the
 * confirm button, centers the map on a given location or an IP-derived point, then opens the form.
 * Load wires a search provider onto a new information layer and a geocode provider onto the
 * designer's layer, all with one key. A successful geocode fills AppHelper.LocationInformation and
 * enables confirm; confirming closes and keeps that data, while the close button discards it by
 * setting it to null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraMap;
using Data.Emailing;

using AppServer.AppCode;
using Business;
using Data.VO.Commons;
using DevExpress.XtraTreeList.Nodes;
using AppServer.BaseForm;

namespace AppServer.Mapping
{
    public partial class frmMapping : AppFormBase
    {
        private const string yourBingKey = "YOUR_BING_MAPS_KEY";



        private const string msgMinMaxErrorFormatString = "The {0} must be less than or equal to {2} and greater than or equal to {1}. Correct the input value.";
        private const string latitudeName = "Latitude";
        private const double minLatitude = -90.0;
        private const double maxLatitude = 90.0;
        private const string longitudeName = "Longitude";
        private const double minLongitude = -180.0;
        private const double maxLongitude = 180.0;

        private BingGeocodeDataProvider geocodeProvider;
        private BingSearchDataProvider searchProvider = new BingSearchDataProvider();

        public frmMapping()
        {
            InitializeComponent();
        }

        private void frmMapping_Load(object sender, EventArgs e)
        {
            // A separate layer from the designer's informationLayer, so search results and geocode
            // results are drawn on different layers.
            var informationLayer = new InformationLayer();
            mapControl.Layers.Add(informationLayer);
            informationLayer.DataProvider = searchProvider;

            searchProvider.BingKey = yourBingKey;
            searchProvider.SearchOptions.ResultsCount = 5;
            searchProvider.LayerItemsGenerating += SearchProvider_LayerItemsGenerating;
            bingMapDataProvider.BingKey = yourBingKey;
            this.geocodeProvider = new BingGeocodeDataProvider() { BingKey = yourBingKey, MaxVisibleResultCount = 5 };
            geocodeProvider.LocationInformationReceived += OnLocationInformationReceived;
            geocodeProvider.LayerItemsGenerating += OnLayerItemsGenerating;
            this.informationLayer.DataProvider = geocodeProvider;


        }

        private void SearchProvider_LayerItemsGenerating(object sender, LayerItemsGeneratingEventArgs e)
        {
            // Zooms and retitles only when the search produced at least one item; an empty result
            // leaves the view unchanged.
            if (e.Items.Length > 0)
            {
                this.Text = e.Items[0].ToolTipPattern;
                mapControl.Zoom(10.198 + 25);
            }
        }
        /// <summary>
        /// Declared here rather than beside the designer fields, but still created and attached to
        /// mapControl by InitializeComponent.
        /// </summary>
        DevExpress.XtraMap.ImageLayer imageProvider;
        DevExpress.XtraMap.BingMapDataProvider bingMapDataProvider;
        DevExpress.XtraMap.InformationLayer informationLayer;

        private void OnLocationInformationReceived(object sender, LocationInformationReceivedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
            // A failed request or an empty location list leaves the shared location untouched and
            // the confirm button in its current state.
            if (e.Result.ResultCode != RequestResultCode.Success || e.Result.Locations.Length == 0)
            {
                AppHelper.ShowMessage(this, "The Bing Geocode service does not work for this location.");
                return;
            }

            // Reached only on success with at least one location, where the first location is taken as the answer.
            var address = (BingAddress)e.Result.Locations[0].Address;
            // The shared object is created on first use and otherwise overwritten field by field,
            // so earlier values not reassigned here are replaced each time.
            if (AppHelper.LocationInformation == null)
            {
                AppHelper.LocationInformation = new LocationInformationVO();
            }

            AppHelper.LocationInformation.Address = address.FormattedAddress;
            AppHelper.LocationInformation.City = address.District;
            AppHelper.LocationInformation.Country = address.CountryRegion;
            AppHelper.LocationInformation.Region = address.AdminDistrict;
            AppHelper.LocationInformation.Street = address.AddressLine;
            AppHelper.LocationInformation.PostalCode = address.PostalCode;
            AppHelper.LocationInformation.Latitude = e.Result.Locations[0].Location.Latitude;
            AppHelper.LocationInformation.Longitude = e.Result.Locations[0].Location.Longitude;
            this.Text = AppHelper.LocationInformation.Address;
            // Confirming is possible only after a geocode succeeded, since ShowMap starts with
            // this button disabled.
            btnSelectPin.Enabled = true;
        }

        private void OnLayerItemsGenerating(object sender, LayerItemsGeneratingEventArgs e)
        {
            // The fixed zoom is applied first, then ZoomToFit replaces it with a view that frames
            // the generated items.
            mapControl.Zoom(10.198 + 5);
            mapControl.ZoomToFit(e.Items, 0.001);


            if (e.Items.Length > 0)
            {
                this.Text = e.Items[0].ToolTipPattern;
            }
        }

        public void ShowMap(LocationInformationVO locationInformation)
        {
            // Disabled before the form opens so a location from an earlier session cannot be
            // confirmed without a fresh geocode result.
            btnSelectPin.Enabled = false;
            setMapStartPoint(locationInformation);
            OpenForm(this, true, true, false, false, null, true, false);
        }

        private void setMapStartPoint(LocationInformationVO locationInformation)
        {
            try
            {
                if (locationInformation != null)
                {
                    GeoPoint geogr = new GeoPoint(locationInformation.Latitude, locationInformation.Longitude);
                    mapControl.CenterPoint = geogr;


                    mapControl.Zoom(10.198 + 10);
                    this.Text = locationInformation.Address;

                }
                else//通过ip确定位置
                {
                    string[] arr = GeoIP.GetCurrentGeoIp();

                    // Elements 7 and 8 are read as latitude and longitude; if the array is null or
                    // empty the center stays where it was, but the zoom is still applied.
                    if (arr != null && arr.Length > 0)
                    {
                        GeoPoint mapPoint = new GeoPoint(Convert.ToDouble(arr[7]), Convert.ToDouble(arr[8]));
                        mapControl.CenterPoint = mapPoint;
                    }
                    mapControl.Zoom(10.198 + 3);
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// 清除搜索框中的搜索结果
        /// </summary>
        private void btnCleartSearch_Click(object sender, EventArgs e)
        {
            searchProvider.ClearSearchPanel();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            // Cleared after closing, so cancelling discards any location picked during this
            // session.
            AppHelper.LocationInformation = null;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            mapControl.ShowRibbonPrintPreview();
        }

        private void btnSelectPin_Click(object sender, EventArgs e)
        {
            // Closes without clearing AppHelper.LocationInformation, which keeps the geocoded
            // location for whoever reads it next.
            this.Close();
        }
    }
}
