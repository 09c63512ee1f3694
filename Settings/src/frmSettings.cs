/*
 * Runs a settings window: the accordion menu on the left chooses which settings panel appears in
 * mainContainer on the right. The constructor sizes the form from the primary screen, may switch
 * it to right-to-left layout with Arabic captions, and opens with every menu group collapsed. Each
 * menu item's Click handler builds a new user control and adds it to mainContainer without
 * removing the earlier ones, so clearing is left to accordionControl1_Click. ProcessCmdKey closes
 * the form on Escape, and a click on the title bar control collapses the menu.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using Settings.Contract;
using Settings.RealEstate;
using Settings.Schools;
using System;
using System.Windows.Forms;

namespace Settings
{
    public partial class frmSettings : FluentDesignForm
    {
        /// <summary>
        /// InitializeComponent must run first, because every field used below, such as
        /// elementAccounting or accordionControl1, is created there and would be null before it.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();
            // Size is a share of the primary screen, not of the screen the form opens on; for
            // example, 1366 by 768 gives 0.7 × 1366 = 956.2, which Convert.ToInt32 rounds to 956,
            // and 0.6 × 768 = 460.8, which rounds to 461.
            this.Width = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Width * 0.7);
            this.Height = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Height * 0.6);
            // The flag is read once, at construction, so changing it later does not relabel an
            // open form; captions not reassigned here, such as Item QR, Machines or Accounts, keep
            // the English text set in InitializeComponent.
            if (Data.AppBaseEntity.RightToLeft)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
                elementAccounting.Text = "المحاسبه";
                Tax.Text = "الضريبه";
                Customers.Text = "العملاء/الموردون";
                Vouchers.Text = "السندات";
                Inventory.Text = "المخازن";
                StoringPolicy.Text = "سياسة المخازن";
                General.Text = "عام";
                CompanySetting.Text = "إعدادات الشركة";
                RealEstate.Text = "العقارات";
                RealEstatePolicy.Text = "سياسة العقارات";
                Reminder.Text = "التنبيهات";
                ReminderItems.Text = "عناصر التنبيهات";
                ReminderEmail.Text = "البريد الالكتروني";
                ReminderSMS.Text = "الرسائل النصية";
                ReminderSystem.Text = "إعدادات التنبيه";
                FinancialYear.Text = "السنوات المالية";
                eTaxPeriods.Text = "الفترات الضريبية";
                controlItemSetting.Text = "خيارات المواد";
                HRGroup.Text = "الموارد البشريه";
                SalaryCalcElement.Text = "خيارت الراتب";
                controlDisplayScreen.Text = "شاشة الاسعار";
                eOnceOffCalculationSetting.Text = "معادلات الرواتب الانية";
                MainSchools.Text = "المدارس";
                Manufacturing.Text = "التصنيع";

            }

            // The designer sets Expanded to true on most groups, so this call makes the form open
            // with every group closed regardless of that.
            accordionControl1.CollapseAll();
        }

        /// <summary>
        /// Unlike the handlers further down, Tax_Click sets no Dock, so the panel keeps its own
        /// size inside mainContainer instead of filling it.
        /// </summary>
        private void Tax_Click(object sender, EventArgs e)
        {
            var taxSetting = new Accounting.ucTaxSetting();
            taxSetting.Anchor = AnchorStyles.Left;
            taxSetting.Anchor = AnchorStyles.Top;
            mainContainer.Controls.Add(taxSetting);
        }

        /// <summary>
        /// Customers_Click, Vouchers_Click, StoringPolicy_Click, Translation_Click and
        /// RealEstatePolicy_Click set neither Anchor nor Dock, so each panel is added at its own
        /// size.
        /// </summary>
        private void Customers_Click(object sender, EventArgs e)
        {
            var customerSupplier = new Accounting.ucCustomerSupplier();
            mainContainer.Controls.Add(customerSupplier);
        }

        private void Vouchers_Click(object sender, EventArgs e)
        {
            var voucherSettings = new Accounting.ucVoucherSettings();
            mainContainer.Controls.Add(voucherSettings);
        }

        private void StoringPolicy_Click(object sender, EventArgs e)
        {
            var invoiceSettings = new Store.ucInvoiceSettings();
            mainContainer.Controls.Add(invoiceSettings);
        }

        /// <summary>
        /// The designer wires this handler to the CompanySetting element, so it opens the company
        /// panel, not a translation screen.
        /// </summary>
        private void Translation_Click(object sender, EventArgs e)
        {
            var companyControl = new Base.ucCompany();
            mainContainer.Controls.Add(companyControl);
        }

        private void RealEstatePolicy_Click(object sender, EventArgs e)
        {
            var companyControl = new Settings.RealEstate.ucRealEstate();
            mainContainer.Controls.Add(companyControl);
        }

        private void ReminderItems_Click(object sender, EventArgs e)
        {
            var ucReminderUI = new Settings.Reminder.ucReminder();
            ucReminderUI.Anchor = AnchorStyles.Left;
            ucReminderUI.Anchor = AnchorStyles.Top;
            // DockStyle.Fill stretches the panel over mainContainer; in WinForms a docked control
            // ignores its Anchor, so Dock decides the layout in this and the following handlers.
            ucReminderUI.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucReminderUI);
        }

        private void ReminderSystem_Click(object sender, EventArgs e)
        {
            // ucServiceManagerUI is shared with ItemPriceRegister_Click; Show receives a caption,
            // an executable file name and a service name, and it is called before the control is
            // docked and added to mainContainer.
            var ucReminderUI = new ucServiceManagerUI();
            ucReminderUI.Show("Reminder", "ReminderService.exe", "ReminderService");
            ucReminderUI.Anchor = AnchorStyles.Left;
            ucReminderUI.Anchor = AnchorStyles.Top;
            ucReminderUI.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucReminderUI);
        }

        private void ReminderEmail_Click(object sender, EventArgs e)
        {
            var ucEmailSetting = new Settings.Reminder.ucEmailSetting();
            ucEmailSetting.Anchor = AnchorStyles.Left;
            ucEmailSetting.Anchor = AnchorStyles.Top;
            ucEmailSetting.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucEmailSetting);
        }

        private void ReminderSMS_Click(object sender, EventArgs e)
        {
            var ucSMSSetting = new Settings.Reminder.ucSmsSetting();
            ucSMSSetting.Anchor = AnchorStyles.Left;
            ucSMSSetting.Anchor = AnchorStyles.Top;
            ucSMSSetting.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucSMSSetting);
        }

        /// <summary>
        /// Item handlers only add controls, so this Clear is what removes the previous panel;
        /// without it, panels would pile up in mainContainer one above another.
        /// </summary>
        private void accordionControl1_Click(object sender, EventArgs e)
        {
            mainContainer.Controls.Clear();
        }

        /// <summary>
        /// Lets a click on the title bar control fold the whole menu back, matching the state the
        /// constructor leaves it in.
        /// </summary>
        private void fluentDesignFormControl1_Click(object sender, EventArgs e)
        {
            accordionControl1.CollapseAll();
        }

        private void FinancialYear_Click(object sender, EventArgs e)
        {
            // FinancialYear_Click and eTaxPeriods_Click build the same ucFinancialYearIndex and
            // differ only in the Kinds value passed, FinancialYear here and TaxPeriod there.
            var ucFinancialYear = new Settings.General.ucFinancialYearIndex(Data.VO.Settings.FinancialYearVO.Kinds.FinancialYear);
            ucFinancialYear.Anchor = AnchorStyles.Left;
            ucFinancialYear.Anchor = AnchorStyles.Top;
            ucFinancialYear.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucFinancialYear);
        }

        private void eTaxPeriods_Click(object sender, EventArgs e)
        {
            var ucFinancialYear = new Settings.General.ucFinancialYearIndex(Data.VO.Settings.FinancialYearVO.Kinds.TaxPeriod);
            ucFinancialYear.Anchor = AnchorStyles.Left;
            ucFinancialYear.Anchor = AnchorStyles.Top;
            ucFinancialYear.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucFinancialYear);
        }

        private void controlItemSetting_Click(object sender, EventArgs e)
        {
            var ucItemSetting = new Store.ucItemSetting();
            ucItemSetting.Anchor = AnchorStyles.Left;
            ucItemSetting.Anchor = AnchorStyles.Top;
            ucItemSetting.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucItemSetting);
        }

        private void SalaryCalcElement_Click(object sender, EventArgs e)
        {
            var ucHR = new HR.ucSalaryCalc();
            ucHR.Anchor = AnchorStyles.Left;
            ucHR.Anchor = AnchorStyles.Top;
            ucHR.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucHR);
        }

        private void controlDisplayScreen_Click(object sender, EventArgs e)
        {
            var ucDisplayScreen = new DisplayScreen.ucDisplayScreen();
            ucDisplayScreen.Anchor = AnchorStyles.Left;
            ucDisplayScreen.Anchor = AnchorStyles.Top;
            ucDisplayScreen.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucDisplayScreen);
        }

        private void ItemQR_Click(object sender, EventArgs e)
        {
            var ucItemQR = new Store.ucItemQR();
            ucItemQR.Anchor = AnchorStyles.Left;
            ucItemQR.Anchor = AnchorStyles.Top;
            ucItemQR.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucItemQR);
        }

        private void eucEntityDeletedReason_Click(object sender, EventArgs e)
        {
            var uc = new Settings.General.ucEntityDeletedReason();
            uc.Anchor = AnchorStyles.Left;
            uc.Anchor = AnchorStyles.Top;
            uc.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(uc);
        }

        private void AttendanceMachineList_Click(object sender, EventArgs e)
        {
            var uc = new AttendanceMachine.ucAttendanceMachineList();
            uc.Anchor = AnchorStyles.Left;
            uc.Anchor = AnchorStyles.Top;
            uc.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(uc);
        }

        private void eOnceOffCalculationSetting_Click(object sender, EventArgs e)
        {
            var uc = new HR.ucOnceOffCalculationSettingList();
            uc.Anchor = AnchorStyles.Left;
            uc.Anchor = AnchorStyles.Top;
            uc.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(uc);
        }

        private void Schools_Click(object sender, EventArgs e)
        {

        }

        private void SubSchools_Click(object sender, EventArgs e)
        {
            // ucSchool is resolved through the Settings.Schools using directive; it is reached
            // from the SubSchools item, the only child of the MainSchools group.
            var uc = new ucSchool();
            uc.Anchor = AnchorStyles.Left;
            uc.Anchor = AnchorStyles.Top;
            uc.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(uc);
        }

        private void Manufacturing_Click(object sender, EventArgs e)
        {
            var uc = new Settings.Manufacturing.ucManufacturing();
            uc.Anchor = AnchorStyles.Left;
            uc.Anchor = AnchorStyles.Top;
            uc.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(uc);
        }

        private void ItemPriceRegister_Click(object sender, EventArgs e)
        {
            var ucServiceManagerUI = new ucServiceManagerUI();
            // Same service manager control as ReminderSystem_Click, shown with the strings for the
            // item price change service instead of the reminder service.
            ucServiceManagerUI.Show("Item Price Change", "ItemPriceServiceConsole.exe", "ItemPriceChangeService");
            ucServiceManagerUI.Anchor = AnchorStyles.Left;
            ucServiceManagerUI.Anchor = AnchorStyles.Top;
            ucServiceManagerUI.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucServiceManagerUI);
        }

        private void frmSettings_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Escape is caught here, before the active child control gets the key, and returning true
        /// marks it handled so the form closes; every other key goes on to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Accounts_Click(object sender, EventArgs e)
        {
            // Accounts is the only item under the Contracts group and opens the contract settings
            // panel from the Settings.Contract namespace.
            var ucContractSetting = new Contract.ucContractSetting();
            ucContractSetting.Anchor = AnchorStyles.Left;
            ucContractSetting.Anchor = AnchorStyles.Top;
            ucContractSetting.Dock = DockStyle.Fill;
            mainContainer.Controls.Add(ucContractSetting);
        }
    }
}
