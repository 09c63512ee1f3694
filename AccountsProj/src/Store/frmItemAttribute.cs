/*
 * Edits one item attribute record. On load, the two lookups are filled from enums. beginEdit then
 * takes either a fresh record from _fdm for the kind held by frmItemAttributeIndex or the record
 * passed in through currentObj, and copies its fields into the controls. Save copies the controls
 * back into _item, persists it, then switches to new mode and loads a blank record. The two name
 * boxes fill each other through the translation helper when focus leaves them.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Translataion;
using Data.VO.Commons;
using Data.VO.Store;
using FDM.Store;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Store;

public partial class frmItemAttribute : AppFormBase
{
    private IContainer components;
    private WinTextBox tbEnglishName;
    private WinTextBox tbCode;
    private WinTextBox tbLocalName;
    private WinToolStripItm tsItemAttribute;
    private string msg="";
    private WinCheckBox cbStockEffect;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage tabGeneral;
    private DevExpress.XtraTab.XtraTabPage tabSubscription;
    private WinTextBox tbSubscriptionDays;
    private WinCheckBox cbSubscriptionDateTime;
    private WinCheckBox cbSubscription;
    private WinLookUpEdit cbSubscriptionEffectKind;
    private WinCheckBox cbIsManufacturing;
    private WinCheckBox cbIsLiveManufacturing;
    private WinLookUpEdit cbItemPriceEffectKind;
    private WinCheckBox cbAutoManufacturing;
    /// <summary>
    /// The record being edited. beginEdit replaces it on each load and after each save.
    /// </summary>
    private ItemAttributeVO _item = new();
    private ItemAttributeFDM _fdm = new();
    public frmItemAttribute()
    {
        InitializeComponent();
    }
    private async void frmItemAttribute_Load(object sender, EventArgs e)
    {
        try
        {
            // The lookups must have their enum data sources before beginEdit assigns their
            // EditValue.
            cbSubscriptionEffectKind.DataSourceEnum(typeof(ItemAttributeVO.SubscriptionEffectKinds));
            cbItemPriceEffectKind.DataSourceEnum(typeof(ItemAttributeVO.ItemPriceEffectKinds));
           await beginEdit();
           Text = _item.Kind.ToString();
           setControls();
        }
        catch (Exception exception)
        {
            AppHelper.ShowException(this, exception);
        }
    }

    private void setControls()
    {
      // The kind comes from frmItemAttributeIndex, not from _item. Any kind other than Voucher
      // hides the stock effect box and the whole subscription tab.
      if(frmItemAttributeIndex._Kind != ItemAttributeVO.Kinds.Voucher)
      {
          cbStockEffect.Visible = false;
          tabSubscription.PageVisible = false;
      }
    }
    private async System.Threading.Tasks.Task beginEdit()
    {
        if(_isNew)
        {
            // In new mode, the record, including its code, comes from _fdm for the current kind.
            // Otherwise currentObj must hold an ItemAttributeVO, or the cast throws.
            _item = await _fdm.GetNewItemAttribute(frmItemAttributeIndex._Kind);  
        }
        else
        {
            _item = (ItemAttributeVO)currentObj;    
        }
            tbCode.Text = _item.Code.ToString();
            tbLocalName.Text = _item.LocalName;
            tbEnglishName.Text = _item.EnglishName;
            cbStockEffect.Checked = _item.StockEffect;
            cbSubscriptionEffectKind.EditValue = _item.SubscriptionEffectKind;
            cbItemPriceEffectKind.EditValue = _item.ItemPriceEffectKind;
            cbIsLiveManufacturing.Checked = _item.IsLiveManufacturing;
            cbIsManufacturing.Checked = _item.IsManufacturing;
            cbSubscription.Checked = _item.Subscription;
            cbSubscriptionDateTime.Checked = _item.SubscriptionDateTime;
            tbSubscriptionDays.Text = Convert.ToString(_item.SubscriptionDays);
            // Only Voucher records show the auto manufacturing box. Nothing here hides it again.
            if (_item.Kind == ItemAttributeVO.Kinds.Voucher) { cbAutoManufacturing.Visible = true; }
            // Only ToggleOption.Source shows as checked. EndEdit writes back only Source or False,
            // so any other stored value becomes False on save.
            cbAutoManufacturing.Checked = _item.AutoManufacturing == CommonVO.ToggleOption.Source; 
        tbLocalName.Focus();
    }

    
    private async void tsItemAttribute_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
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
                try
                {
                    if (_item == null)
                    { return; }
                    // Answering No leaves the record and the form as they are.
                    if (MessageBox.Show("Are you sure to DELETE THIS item?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
                    msg = await _fdm.Delete(_item);
                    AppHelper.ShowMessage(this, msg);
                    Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            case "btnPrint":
                // Print only hands the current record to the base form through currentObj.
                currentObj = _item;
                break;
        }
    }
    private async System.Threading.Tasks.Task EndEdit()
    {
        try
        {

            // Empty or non-numeric text in the code or days box makes Convert.ToInt32 throw. A
            // null lookup value makes the enum casts throw. Either way the catch below reports it
            // and nothing is persisted.
            _item.Code = Convert.ToInt32(tbCode.Text);
            _item.LocalName = tbLocalName.Text;
            _item.EnglishName = tbEnglishName.Text;
            _item.StockEffect = cbStockEffect.Checked;
            _item.IsManufacturing = cbIsManufacturing.Checked;
            _item.Subscription = cbSubscription.Checked;
            _item.SubscriptionDateTime = cbSubscriptionDateTime.Checked;
            _item.SubscriptionDays = Convert.ToInt32(tbSubscriptionDays.Text);
            _item.SubscriptionEffectKind = (ItemAttributeVO.SubscriptionEffectKinds)cbSubscriptionEffectKind.EditValue;
            _item.ItemPriceEffectKind = (ItemAttributeVO.ItemPriceEffectKinds)cbItemPriceEffectKind.EditValue;
            _item.IsLiveManufacturing = cbIsLiveManufacturing.Checked;
            _item.AutoManufacturing = cbAutoManufacturing.Checked ? CommonVO.ToggleOption.Source : CommonVO.ToggleOption.False;
            // The message returned by Persist is shown only after the form has reloaded.
            msg = await _fdm.Persist(_item);
            // After a save the form always goes to new mode, so the next save works on a fresh
            // record rather than updating the one just saved.
            _isNew = true;
            await beginEdit();

            AppHelper.ShowMessage(this, msg);
        }
        catch (Exception ex)
        {

            AppHelper.ShowException(this, ex);
        }
    }

    private void tbLocalName_Leave(object sender, EventArgs e)
    {
      // The existing English text is passed along with the local name being translated.
      tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
    }

    private void tbEnglishName_Leave(object sender, EventArgs e)
    {

      tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
    }

    /// <summary>
    /// Live manufacturing can only be edited while manufacturing is checked. Unchecking
    /// manufacturing also clears it, so EndEdit never saves live without manufacturing from this
    /// box.
    /// </summary>
    private void cbIsManufacturing_CheckedChanged(object sender, EventArgs e)
    {
        cbIsLiveManufacturing.Enabled = cbIsManufacturing.Checked;
        if(!cbIsManufacturing.Checked) { cbIsLiveManufacturing.Checked = false; }
    }
}
