/*
 * Lets the user pick one classification template for a single lease and save it. A caller first
 * awaits LeaseClassificationShow, which loads the lease into _lease and then opens the form. The
 * Load handler fetches the classification templates, binds them to the lookup and preselects the
 * lease's current one. Save turns the chosen Id back into a template from the same list, writes it
 * through LeaseUpdateClassification and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Commons;
using FDM;
using AppServer.BaseForm;
using FDM.RealEstate;
using Data.VO.RealEstate;
using AppServer.AppCode;


namespace RealEstateApp.Common
{
    public partial class frmLeaseClassification : AppFormBase
    {
        #region Fields
        private LeaseFDM _fdm = new LeaseFDM();
        private LeaseVO _lease = new LeaseVO();
        /// <summary>
        /// Kept so Save can turn the lookup's Id back into the full template object; it stays null
        /// until the Load handler has run.
        /// </summary>
        private IList<TemplateVO> _classificationList;
        #endregion
        public frmLeaseClassification()
        {
            InitializeComponent();
        }
        #region Events

        private async void frmLeaseClassification_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }

        #endregion
        #region Methods
        public async Task LeaseClassificationShow(Guid leaseId, bool isDialog = true)
        {
            this._lease = await _fdm.GetLeaseBy(leaseId);
            OpenForm(this, isDialog);

        }
        async Task beginEdit()
        {
            this._classificationList = await _fdm.GetTemplateBy(TemplateVO.Kinds.Classification);
            cbClassification.DataSourceIList<TemplateVO>(this._classificationList);

            if (this._lease.Classification != null)
            {
                this.cbClassification.EditValue = this._lease.Classification.Id;
            }

        }
        #endregion

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cbClassification.EditValue != null)
                {
                    // EditValue is cast to Guid, so the lookup must be bound to template Ids; an
                    // Id not found in the list makes FirstOrDefault return null, which clears the
                    // classification.
                    this._lease.Classification = this._classificationList
                        .FirstOrDefault(o => o.Id == (Guid)this.cbClassification.EditValue);
                }
                else
                {
                    this._lease.Classification = null;
                }
                
                await _fdm.LeaseUpdateClassification(this._lease);
                // On failure the catch shows the error and the form stays open with the choice
                // intact.
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


    }
}
