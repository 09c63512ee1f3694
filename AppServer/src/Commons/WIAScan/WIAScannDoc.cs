/*
 * Scans one page from a WIA scanner chosen in the system device dialog and saves it as a numbered
 * TIFF in the current user's files folder. ScanDoc runs the sequence: select a device, set the
 * first item's properties through AdjustScannerSettings, transfer the image in TIFF format, pick
 * the next file number, then pass the image and path to SaveImageToTiff. When no device or no
 * image comes back, nothing is saved. Any exception along the way is shown as a warning box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace AppServer.Commons.WIAScan
{
    public partial class WIAScannDoc
    {
        public void ScanDoc()
        {
            try
            {
                WIA.CommonDialogClass wiaCommonDialog = new WIA.CommonDialogClass();
                WIA.Device scannerDevice = wiaCommonDialog.ShowSelectDevice(WIA.WiaDeviceType.ScannerDeviceType, false, false);

                if (scannerDevice != null)
                {
                    // WIA item collections are indexed from 1, so this takes the device's first
                    // item.
                    WIA.Item scannnerItem = scannerDevice.Items[1];

                    // At 150 DPI, 8 * 150 and 11 * 150 give a 1200 by 1650 pixel area from the
                    // top-left corner.
                    AdjustScannerSettings(scannnerItem, 150, 0, 0, 8 * 150, 11 * 150, 0, 0, 1);

                    const string formatID_TIFF = WIA.FormatID.wiaFormatTIFF;

                    object scanResult = wiaCommonDialog.ShowTransfer(scannnerItem, formatID_TIFF, false);

                    if (scanResult != null)
                    {
                        WIA.ImageFile scannedImage = (WIA.ImageFile)scanResult;

                        String FullFileName = "";
                        string[] files = Directory.GetFiles(AppServer.AppCode.AppHelper.CurrentUser.FilesPath, "*.tiff");
                        try
                        {
                            // The new name is one more than the largest integer file name. For
                            // example, 1.tiff, 2.tiff and 7.tiff lead to 8.tiff.
                            var namume = (files.Max(p1 => int.Parse(Path.GetFileNameWithoutExtension(p1))) + 1).ToString();
                            FullFileName = AppServer.AppCode.AppHelper.CurrentUser.FilesPath + @"\" + namume + ".tiff";

                        }
                        catch (Exception)
                        {
                            // With no .tiff files, Max throws on the empty sequence and this catch
                            // names the file 1.tiff.
                            FullFileName = AppServer.AppCode.AppHelper.CurrentUser.FilesPath + @"\" + "1" + ".tiff";
                        }


                        SaveImageToTiff(scannedImage, FullFileName);
                    }
                }


            }
            catch (Exception)
            {
                MessageBox.Show("Check the Device Connection \n or \n Change the Scanner Device", "Devic Not Found!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
    #region ScanMethod
    /// <summary>
    /// Writes each value to one WIA property ID, and the resolution value is written to two IDs.
    /// </summary>
    private static void AdjustScannerSettings(WIA.IItem scannnerItem, int scanResolutionDPI, int scanStartLeftPixel,
        int scanStartTopPixel, int scanWidthPixels, int scanHeightPixels, int brightnessPercents, int contrastPercents, int colorMode)
    {
        SetWIAProperty(scannnerItem.Properties, "6147", scanResolutionDPI);
        SetWIAProperty(scannnerItem.Properties, "6148", scanResolutionDPI);

        SetWIAProperty(scannnerItem.Properties, "6149", scanStartLeftPixel);
        SetWIAProperty(scannnerItem.Properties, "6150", scanStartTopPixel);
        SetWIAProperty(scannnerItem.Properties, "6151", scanWidthPixels);
        SetWIAProperty(scannnerItem.Properties, "6152", scanHeightPixels);

        SetWIAProperty(scannnerItem.Properties, "6154", brightnessPercents);
        SetWIAProperty(scannnerItem.Properties, "6155", contrastPercents);

        SetWIAProperty(scannnerItem.Properties, "6146", colorMode);
    }
    #endregion


    }

    public struct WIADeviceInfo
    {
        public string DeviceID;
        public string Name;

        public WIADeviceInfo(string DeviceID, string Name)
        {
            this.DeviceID = DeviceID;
            this.Name = Name;
        }
    }
}
