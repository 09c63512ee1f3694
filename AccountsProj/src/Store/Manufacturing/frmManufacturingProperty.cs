/*
 * Edits a single manufacturing property. `ShowPropertyForm` sets `_mpId` before opening the form,
 * and on load `beginEdit` uses it to fetch either an existing record or a new one into
 * `_manufacturingProperty`, then fills the controls from it. The two select buttons and the
 * picture editor write straight into that object. Save copies the text boxes back, clears any
 * invoice property whose box was emptied, and persists the object through `_fdm`.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors.Controls;
using FDM.Commons;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WinControls;
using FDM.Store.Manufacturing;
using Data.VO.Store.Manufacturing;
using System.Threading.Tasks;

namespace AccountsProj.Store.Manufacturing
{
    public partial class frmManufacturingProperty : AppFormBase
    {
        private ManufacturingPropertyFDM _fdm = new ManufacturingPropertyFDM();
        /// <summary>
        /// `Guid.Empty` means a new record; any other value is the `Id` to load.
        /// </summary>
        private Guid _mpId = Guid.Empty;
        /// <summary>
        /// The record being edited; the picture and select handlers write into it, so they depend
        /// on `beginEdit` having set it.
        /// </summary>
        private ManufacturingPropertyVO _manufacturingProperty;


        public frmManufacturingProperty()
        {
            InitializeComponent();
        }

        private async void frmManufacturingProperty_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task beginEdit()
        {
            if (_mpId != Guid.Empty)
                _manufacturingProperty = await _fdm.GetManufacturingPropertyBy(_mpId);

            else _manufacturingProperty = await _fdm.GetNew();


            tbCode.Text = _manufacturingProperty.Code;
            tbLocalName.Text = _manufacturingProperty.LocalName;
            tbEnglishName.Text = _manufacturingProperty.EnglishName;

            // `?.` shows an empty box when the record has no invoice property.
            stbInvoiceSaleProperty.Text = _manufacturingProperty.InvoiceSaleProperty?.Name;
            stbInvoicePurchaseProperty.Text = _manufacturingProperty.InvoicePurchaseProperty?.Name;

            // A picture is shown only when stored bytes exist; otherwise the editor stays empty.
            if (_manufacturingProperty.ImageIco != null)
            {
                var memoryStream = new MemoryStream(_manufacturingProperty.ImageIco);
                pictureEdit.Image = Image.FromStream(memoryStream);
            }

        }

        private async void tsManufacturingProperty_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Name)
                {
                    case "btnExit": this.Close(); break;
                    case "btnSave": await endEdit(); break;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task endEdit()
        {
            try
            {
                _manufacturingProperty.Code = tbCode.Text;
                _manufacturingProperty.LocalName = tbLocalName.Text;
                _manufacturingProperty.EnglishName = tbEnglishName.Text;

                // The invoice properties themselves are set only by the select buttons; here an
                // emptied box drops the reference, while a non-empty box keeps the last selected
                // or loaded object.
                if (string.IsNullOrEmpty(stbInvoiceSaleProperty.Text))
                {
                    _manufacturingProperty.InvoiceSaleProperty = null;
                }

                if (string.IsNullOrEmpty(stbInvoicePurchaseProperty.Text))
                {
                    _manufacturingProperty.InvoicePurchaseProperty = null;
                }

                // The form stays open after saving; the result of `Persist` is only shown as a
                // message.
                var data = await _fdm.Persist(_manufacturingProperty);
                AppHelper.ShowMessage(data);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Keeps `ImageIco` in step with the picture by storing it as bytes converted by `_fdm`.
        /// </summary>
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            _manufacturingProperty.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);

        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            pictureEdit.LoadImage();
        }

        /// <summary>
        /// `_mpId` must be set before `OpenForm` so that the load handler sees it; pass
        /// `Guid.Empty` to create a new property.
        /// </summary>
        public void ShowPropertyForm(Guid propertId, bool isDialog = true)
        {
            _mpId = propertId;
            OpenForm(this, isDialog);
        }

        private void stbInvoiceSaleProperty_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // Only an `InvoicePropertiesVO` result is taken; null or any other type leaves the
            // current sale property unchanged.
            var item = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CompInvoiceProperty);

            if (item is not null)
            {
                if (item is InvoicePropertiesVO selectData)
                {
                    _manufacturingProperty.InvoiceSaleProperty = selectData;
                }
            }
        }

        private void stbInvoicePurchaseProperty_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same as the sale picker, but with the purchase search, and it writes
            // `InvoicePurchaseProperty`.
            var item = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.StoreInvoicePurchasePropertiesSearch);

            if (item is not null)
            {
                if (item is InvoicePropertiesVO selectData)
                {
                    _manufacturingProperty.InvoicePurchaseProperty = selectData;
                }
            }
        }
    }
    
}
