/*
 * Edits a single template. TemplateShow has to be the entry point: it records the Id (the default,
 * Guid.Empty, means a new template) before OpenForm, and the Load handler then reads it to get
 * either GetNew or GetById and fill the editors. Save writes the editors back into the same
 * _template object and persists it. The parent is set straight onto _template by the selector
 * button, not parsed from its text. Leaving either name box refills the other one through
 * TranslatHelper.
 */
using DevExpress.Utils;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data;
using Data.VO.Commons;
using Data.VO.Accounts;
using WinControls;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.Translataion;
using FDM.Commons;
using FDM.Accounts;
using static Data.VO.Commons.TemplateVO;
using static Data.VO.Accounts.AccountVO;

namespace AppServer.BaseForm
{
    //
    // Template Item
    //

    public partial class frmTemplateItem : AppFormBase
    {

        /// <summary>
        /// Shared by load, parent selection, save and delete; load replaces it, and the other steps
        /// change or read that instance.
        /// </summary>
        private TemplateVO _template = new TemplateVO();
        private TemplateFDM _fdm = new TemplateFDM();
        /// <summary>
        /// Guid.Empty selects the create path in beginEdit.
        /// </summary>
        private Guid _templateId = Guid.Empty;
        // ***********************************************************

        public frmTemplateItem()
        {
            InitializeComponent();
        }


        // ***********************************************************

        private async void frmTemplateItem_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception exception)
            {
                this.ShowException(exception);
            }
        }

        private async Task beginEdit()
        {
            if (_templateId == Guid.Empty)
            {
                _template = new TemplateVO();
                _template = await _fdm.GetNew();
            }
            else
                _template = await _fdm.GetById(_templateId);

            // Both lookups are filled with enum values before EditValue is assigned, so the stored
            // value has an item to match.
            cbType.DataSourceEnum(typeof(AccountVO.NodeTypes));
            cbType.EditValue = _template.NodeType;

            cbKind.DataSourceEnum(typeof(Data.VO.Commons.TemplateVO.Kinds));
            cbKind.EditValue = _template.Kind;
            
            tbCode.Text = _template.Code;
            tbEnglishName.Text = _template.EnglishName;
            tbLocalName.Text = _template.LocalName;
            // Number is shown as text in a box that is read-only and disabled, and EndEdit parses
            // it back, so it round-trips unchanged, e.g. 12 to "12" to 12.
            tbNumber.Text = _template.Number.ToString();
            // A template without a parent shows a null, so empty, text.
            stbParent.Text = _template.Parent?.Name;
            tbLocalName.Focus();
      }

        // ***********************************************************

        private async void tsTemplate_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    EndEdit();
                    break;
                case "btnDelete":
                    if (_template == null)
                        return;
                    try
                    {
                        // The form closes only if Delete completes without throwing; otherwise the
                        // exception is shown and the form stays open.
                        await _fdm.Delete(_template.Id);
                        this.Close();
                    }
                    catch (Exception exception)
                    {
                        this.ShowException(exception);
                    }
                    break;
                case "btnPrint":
                    currentObj = _template;
                  
                    break;

            }

        }

      
   /// <summary>
   /// Copies each editor into _template and persists it. The form closes only after Persist
   /// returns, so on failure the entered values stay on screen.
   /// </summary>
   private async void EndEdit( )
        {
      

            _template.Kind  = (Kinds)cbKind.EditValue;
            _template.NodeType  = (NodeTypes)cbType.EditValue;
            _template.Code  = tbCode.Text;
            _template.EnglishName  = tbEnglishName.Text;
            _template.LocalName  = tbLocalName.Text;
            _template.Number  = Convert.ToInt32(tbNumber.Text);
            // Clearing the parent box detaches the parent; any other text leaves whatever Parent
            // was loaded or last selected.
            if (stbParent.Text.Equals(string.Empty))
               _template.Parent = null;
            try
            {
                var message = await _fdm.Persist(_template);
                this.ShowMessage(message);

                this.Close();
            }
            catch (Exception exception)
            {
                this.ShowException(exception);
            }
        }

     
        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // Gets both the local text and the current English text, and the helper's result
            // replaces the English box.
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);

        }

        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }


 
        /// <summary>
        /// Calling with no Id opens an empty new template; isDialog is passed on to OpenForm.
        /// </summary>
        public void TemplateShow(Guid templateId = default, bool isDialog = true)
        {
            _templateId = templateId;
                         OpenForm(this, isDialog);
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The `as` cast turns a result that is not a TemplateVO, or null, into a null Parent.
            _template.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.FormTemplate) as TemplateVO;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing Branch disables the type lookup, so it can't be changed again in this form;
            // any other value keeps it enabled.
            if ((NodeTypes)cbType.EditValue == NodeTypes.Branch)
            {
                cbType.Enabled = false;
            }
            else
            {
                cbType.Enabled = true;
            }
      
        }
    }
}
