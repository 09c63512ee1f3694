/*
 * Keeps the item, tax and account references of the edited real estate record (_realEstate) in
 * step with the form's picker boxes. beginEditItems writes item references out as display text,
 * while endEditAccounts and endEditItems run the other way and null any reference whose box was
 * emptied. Select handlers open a chooser, either through the static AppHelper.Code and
 * AppHelper.Obj pair around a modal frmServerSelect or through ShowEntitySelect on the sending
 * control, then store the pick in _realEstate. The name boxes are cross-filled by translation on
 * leave, and the management revenue value is parsed and range-checked as it is typed.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Translataion;
using Data;
using Data.VO.Commons;
using Data.VO.RealEstate;
using System;
using System.Windows.Forms;

namespace RealEstateApp.RealEstates
{
    public partial class frmRealEstateItem : AppFormBase
    {
        /// <summary>
        /// Copies the selected items and sale taxes into their pickers. Item pickers show "Code :
        /// Name"; the three tax pickers show only the name. A picker whose item is null is blanked.
        /// </summary>
        private void beginEditItems()
        {
            // Each item is tested first, so a missing item gives an empty box rather than a lone "
            // : " built from two null parts.
            if (_realEstate.PropertyOwnerItem != null)
                stbPropertyOwnerItem.Text = _realEstate.PropertyOwnerItem?.Code + " : " + _realEstate.PropertyOwnerItem?.Name;
            else
                stbPropertyOwnerItem.Text = "";
            if (_realEstate.ManagementRevenueItem != null)
                stbManagementRevenueItem.Text = _realEstate.ManagementRevenueItem.Code + " : " + _realEstate.ManagementRevenueItem.Name;
            else
                stbManagementRevenueItem.Text = "";
            if (_realEstate.ManagementUnearnedItem != null)
                stbManagementUnearnedItem.Text = _realEstate.ManagementUnearnedItem?.Code + " : " + _realEstate.ManagementUnearnedItem?.Name;
            else
                stbManagementUnearnedItem.Text = "";
            if (_realEstate.PropertyRevenueItem != null)
                stbPropertyRevenueItem.Text = _realEstate.PropertyRevenueItem.Code + " : " + _realEstate.PropertyRevenueItem.Name;
            else
                stbPropertyRevenueItem.Text = "";
            if (_realEstate.UnearnedRevenueItem != null)
                stbUnearnedRevenueItem.Text = _realEstate.UnearnedRevenueItem.Code + " : " + _realEstate.UnearnedRevenueItem.Name;
            else
                stbUnearnedRevenueItem.Text = "";
            if (_realEstate.PropertyExpensesItem != null)
                stbPropertyExpensesItem.Text = _realEstate.PropertyExpensesItem.Code + " : " + _realEstate.PropertyExpensesItem.Name;
            else
                stbPropertyExpensesItem.Text = "";
            if (_realEstate.OtherRevenueItem != null)
                stbOtherRevenueItem.Text = _realEstate.OtherRevenueItem.Code + " : " + _realEstate.OtherRevenueItem.Name;
            else
                stbOtherRevenueItem.Text = "";
            if (_realEstate.TenantInsuranceItem != null)
                stbTenantInsuranceItem.Text = _realEstate.TenantInsuranceItem.Code + " : " + _realEstate.TenantInsuranceItem.Name;
            else
                stbTenantInsuranceItem.Text = "";


            // The tax pickers use ?. instead of an if, so a null tax sets Text to null rather than
            // to an empty string.
            stbPropertySaleTaxItem.Text = _realEstate.PropertySaleTaxItem?.Name;
            stbManagementSaleTaxItem.Text = _realEstate?.ManagementSaleTaxItem?.Name;
            stbExemptItem.Text = _realEstate.ExemptItem?.Name;

        }
        /// <summary>
        /// Only clears references: one is set to null when its box text is empty, and a non-empty
        /// box leaves the stored object untouched, so the text is never parsed back into an object.
        /// The property sale tax item is cleared here, not in endEditItems.
        /// </summary>
        private void endEditAccounts()
        {
            if (string.IsNullOrEmpty(stbPropertyOwner.Text))
                _realEstate.PropertyOwner = null;
            if (string.IsNullOrEmpty(stbManagementRevenue.Text))
                _realEstate.ManagementRevenue = null;
            if (string.IsNullOrEmpty(stbManagementUnearned.Text))
                _realEstate.ManagementUnearned = null;
            if (string.IsNullOrEmpty(stbPropertyRevenue.Text))
                _realEstate.PropertyRevenue = null;
            if (string.IsNullOrEmpty(stbUnearnedRevenue.Text))
                _realEstate.UnearnedRevenue = null;
            if (string.IsNullOrEmpty(stbPropertyExpenses.Text))
                _realEstate.PropertyExpenses = null;
            if (string.IsNullOrEmpty(stbOtherRevenue.Text))
                _realEstate.OtherRevenue = null;
            if (string.IsNullOrEmpty(stbTenantInsurance.Text))
                _realEstate.TenantInsurance = null;
            if (string.IsNullOrEmpty(stbPropertySaleTaxItem.Text))
                _realEstate.PropertySaleTaxItem = null;
            if (string.IsNullOrEmpty(stbCostCenterMain.Text))
            {
                // The cost center box is reset along with its reference; the other boxes keep
                // their text.
                stbCostCenterMain.Text = null;
                _realEstate.CostCenterMain = null;
            }

        }

        /// <summary>
        /// Applies the same empty-means-null rule to the eight item boxes that beginEditItems
        /// fills; the management sale tax and exempt boxes are not checked.
        /// </summary>
        private void endEditItems()
        {
            if (string.IsNullOrEmpty(stbPropertyOwnerItem.Text))
                _realEstate.PropertyOwnerItem = null;
            if (string.IsNullOrEmpty(stbManagementRevenueItem.Text))
                _realEstate.ManagementRevenueItem = null;
            if (string.IsNullOrEmpty(stbManagementUnearnedItem.Text))
                _realEstate.ManagementUnearnedItem = null;
            if (string.IsNullOrEmpty(stbPropertyRevenueItem.Text))
                _realEstate.PropertyRevenueItem = null;
            if (string.IsNullOrEmpty(stbUnearnedRevenueItem.Text))
                _realEstate.UnearnedRevenueItem = null;
            if (string.IsNullOrEmpty(stbPropertyExpensesItem.Text))
                _realEstate.PropertyExpensesItem = null;
            if (string.IsNullOrEmpty(stbOtherRevenueItem.Text))
                _realEstate.OtherRevenueItem = null;
            if (string.IsNullOrEmpty(stbTenantInsuranceItem.Text))
                _realEstate.TenantInsuranceItem = null;

        }

        /// <summary>
        /// The current text goes to the chooser through the static AppHelper.Code, and the pick is
        /// read back from AppHelper.Obj after the modal dialog closes, so these steps must run in
        /// this order. If AppHelper.Obj is not a NationalityVO, the as cast yields null, clearing
        /// the nationality and blanking the box.
        /// </summary>
        private void stbNationality_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbNationality.Text;
            new frmServerSelect(SearchKinds.NationalitiesItem).ShowDialog();
            _realEstate.Nationality = AppHelper.Obj as NationalityVO;
            stbNationality.Text = _realEstate.Nationality?.Name;
        }

        #region Event
        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // Leaving the local name fills the English name from a translation, passing the
            // English box's current text as the second argument.
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }

        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            // The mirror of the handler above: leaving the English name fills the local name.
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }

        /// <summary>
        /// Runs on every keystroke. The value is stored before the kind, so text that does not
        /// convert (empty, a lone minus sign, letters) throws, the catch swallows it, and the kind
        /// is not updated on that keystroke. Typing 150 with Percentage chosen stores 1, 15 and
        /// then 150; the notice appears only at the third key, and 150 is still stored.
        /// </summary>
        private void tbManagementRevenueValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _realEstate.ManagementRevenueValue = Convert.ToDecimal(tbManagementRevenueValue.Text);
                // Unboxing EditValue throws if it is null or not this enum, which the empty catch
                // also absorbs.
                _realEstate.ManagementRevenueKind = (RealEstateVO.ManagementRevenueKinds)cbManagementRevenueKind.EditValue;
                if (_realEstate.ManagementRevenueKind == RealEstateVO.ManagementRevenueKinds.Percentage &&
                     _realEstate.ManagementRevenueValue > 100)
                {
                    string MSG = "The percentage CAN NOT exceed 100 percent";
                    // In right-to-left mode the notice uses the alternative message text instead.
                    if (AppHelper.RightToLeft)
                        MSG = "نسبة الايرادات يجب ان تكون أقل من 100";
                    MessageBox.Show(MSG, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same Code and Obj handoff as the nationality chooser, over the tax list; a result that
        /// is not a TaxVO sets PropertyTax to null before populateSelectionTextBox is called.
        /// </summary>
        private void stbRealEstateTax_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbRealEstateTax.Text;
            new frmServerSelect(SearchKinds.Taxes).ShowDialog();
            _realEstate.PropertyTax = AppHelper.Obj as Data.VO.Accounts.TaxVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Same handoff for the management tax, with the same null-on-mismatch result.
        /// </summary>
        private void stbManagementTax_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbManagementTax.Text;
            new frmServerSelect(SearchKinds.Taxes).ShowDialog();
            _realEstate.ManagementTax = AppHelper.Obj as Data.VO.Accounts.TaxVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Same handoff over the account list; a result that is not an AccountVO clears
        /// ManagementUnearned.
        /// </summary>
        private void stbManagementUnearned_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbManagementUnearned.Text;
            new frmServerSelect(SearchKinds.Accounts).ShowDialog();
            _realEstate.ManagementUnearned = AppHelper.Obj as Data.VO.Accounts.AccountVO;
            populateSelectionTextBox();
        }

        private void stbPropertyOwnerItem_SelectClick(object sender, EventArgs e)
        {
            var Selected = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Store.ItemVO>(SearchKinds.HrEmpItems);

            if (Selected != null)
            {
                // Drops the first three characters of the sending control's name to get the
                // RealEstateVO property to set, so a picker named with that prefix plus a property
                // name can share this handler; for example stbOtherRevenueItem maps to
                // OtherRevenueItem.
                var itemName = (sender as WinControls.WinButtonEdit).Name.Substring(3);
                var itemInfo = typeof(RealEstateVO).GetProperty(itemName);
                // A name with no matching property, or a read-only one, is ignored silently, and a
                // null selection leaves the current item in place.
                if (itemInfo != null && itemInfo.CanWrite)
                {
                    itemInfo.SetValue(_realEstate, Selected);
                    beginEditItems();
                }
            }
        }

        private void stbExemptItem_SelectClick(object sender, EventArgs e)
        {
            // Unlike the item handler, the result is assigned directly, so a null result clears
            // ExemptItem; the boxes are redrawn only when something was picked.
            _realEstate.ExemptItem = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.TaxVO>(SearchKinds.TaxesSaleGroup);
            if (_realEstate.ExemptItem != null)
                beginEditItems();
        }

        private void stbManagementTaxItem_SelectClick(object sender, EventArgs e)
        {
            // Same direct assignment: a null result clears ManagementSaleTaxItem without redrawing
            // its box.
            _realEstate.ManagementSaleTaxItem = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.TaxVO>(SearchKinds.TaxesSaleGroup);
            if (_realEstate?.ManagementSaleTaxItem != null)
                beginEditItems();
        }

        private void stbPropertyTaxItem_SelectClick(object sender, EventArgs e)
        {
            // Same direct assignment for PropertySaleTaxItem; a null result clears it and the box
            // keeps its old text.
            _realEstate.PropertySaleTaxItem = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.TaxVO>(SearchKinds.TaxesSaleGroup);
            if (_realEstate.PropertySaleTaxItem != null)
                beginEditItems();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only on an explicit dispose, not from a
            // finalizer, then lets the base form clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
