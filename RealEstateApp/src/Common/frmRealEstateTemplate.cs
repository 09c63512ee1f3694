/*
 * Edits one real-estate template chosen through the shared AppHelper.Id. On load it fetches that
 * template, or asks for a new one of the kind held in frmRealEstateTemplateIndex.kind when none is
 * found, and copies its fields into the text boxes and the tax-kind lookup. The Save toolbar
 * button copies the fields back, persists them and shows the returned message, while Delete
 * removes the template by Id. Both close the form on success and show any exception instead.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.AppCode;
using Data.VO.RealEstate;
using FDM.RealEstate;

namespace RealEstateApp.Common
{
    public partial class frmRealEstateTemplate : AppFormBase
    {
        #region Fields
        private RealEstateTemplateVO _template = new RealEstateTemplateVO();
        private RealEstateTemplateFDM _fdm = new RealEstateTemplateFDM();
        #endregion
        public frmRealEstateTemplate()
        {
            InitializeComponent();
        }
        #region Events
        private async void frmRealEstateTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        #endregion
        #region Methods
        async Task beginEdit()
        {
            // A null result from GetById is how a missing or new record is detected; GetNew then
            // supplies the starting values for the current kind.
            this._template =await _fdm.GetById(AppHelper.Id);
            if (this._template == null)
            {
                this._template = new RealEstateTemplateVO();
                this._template = await _fdm.GetNew(frmRealEstateTemplateIndex.kind);
            }
            this.tbCode.Text = this._template.Code;
            this.tbEnglishName.Text = this._template.EnglishName;
            this.tbLocalName.Text = this._template.LocalName;
            this.tbNumber.Text = this._template.Number.ToString();

            // The lookup is filled from the TaxKinds enum before EditValue is set, so the value
            // has an item to select.
            this.cbTaxKind.DataSourceEnum(typeof(RealEstateTemplateVO.TaxKinds));
            this.cbTaxKind.EditValue =this._template.TaxKind;
            this.Text = this._template.Kind.ToString() + " : " + this._template.Name;
            this.tbLocalName.Focus();
        }
        #endregion



        private async void tsTemplate_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnSave":
                    await EndEdit();
                    break;

                case "btnDelete":
                    // Delete runs without confirmation; exceptions from it are shown to the user.
                    if (this._template == null)
                        return;
                    try
                    {
                        await this._fdm.Delete(this._template.Id);
                        this.Close();
                    }
                    catch (Exception ex) { AppHelper.ShowException(this, ex); }
                    break;

                case "btnPrint":
                    break;

                default:
                    break;
            }
        }

        private async Task EndEdit()
        {
            try
            {

                this._template.Code = this.tbCode.Text;
                this._template.EnglishName = this.tbEnglishName.Text;
                this._template.LocalName = this.tbLocalName.Text;
                // tbNumber is read-only, so this writes back the loaded number unchanged; text
                // that is not an integer throws FormatException, and the catch keeps the form
                // open.
                this._template.Number =Convert.ToInt32(this.tbNumber.Text);
               
                // The lookup must hold a TaxKinds value; an empty selection makes this cast throw,
                // so Persist is never reached.
                this._template.TaxKind = (RealEstateTemplateVO.TaxKinds)this.cbTaxKind.EditValue;
                string msg = await this._fdm.Persist(this._template);
                AppHelper.ShowMessage(this, msg);
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }
    }
}
