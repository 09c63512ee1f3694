namespace Settings
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            mainContainer = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            General = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            CompanySetting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            FinancialYear = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            eTaxPeriods = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            eucEntityDeletedReason = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            elementAccounting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Tax = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Customers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Vouchers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Inventory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            StoringPolicy = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            controlItemSetting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            controlDisplayScreen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ItemQR = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Manufacturing = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            HRGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            SalaryCalcElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            AttendanceMachineList = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            eOnceOffCalculationSetting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            RealEstate = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            RealEstatePolicy = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            MainSchools = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            SubSchools = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Reminder = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ReminderItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ReminderSystem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ReminderEmail = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ReminderSMS = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ItemPriceRegister = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Contracts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            Accounts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            ((System.ComponentModel.ISupportInitialize)accordionControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).BeginInit();
            SuspendLayout();
            // 
            // mainContainer
            // 
            mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            mainContainer.Location = new System.Drawing.Point(260, 31);
            mainContainer.Name = "mainContainer";
            mainContainer.Size = new System.Drawing.Size(699, 514);
            mainContainer.TabIndex = 0;
            // 
            // accordionControl1
            // 
            accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { General, elementAccounting, Inventory, HRGroup, RealEstate, MainSchools, Reminder, Contracts });
            accordionControl1.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Single;
            accordionControl1.Location = new System.Drawing.Point(0, 31);
            accordionControl1.Name = "accordionControl1";
            accordionControl1.OptionsMinimizing.NormalWidth = 260;
            accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            accordionControl1.Size = new System.Drawing.Size(260, 514);
            accordionControl1.TabIndex = 1;
            accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            accordionControl1.Click += accordionControl1_Click;
            // 
            // General
            // 
            General.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { CompanySetting, FinancialYear, eTaxPeriods, eucEntityDeletedReason });
            General.Expanded = true;
            General.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("General.ImageOptions.Image");
            General.Name = "General";
            General.Text = "General";
            // 
            // CompanySetting
            // 
            CompanySetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("CompanySetting.ImageOptions.Image");
            CompanySetting.Name = "CompanySetting";
            CompanySetting.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            CompanySetting.Text = "Company Setting";
            CompanySetting.Click += Translation_Click;
            // 
            // FinancialYear
            // 
            FinancialYear.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("FinancialYear.ImageOptions.Image");
            FinancialYear.Name = "FinancialYear";
            FinancialYear.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            FinancialYear.Text = "Financial Years";
            FinancialYear.Click += FinancialYear_Click;
            // 
            // eTaxPeriods
            // 
            eTaxPeriods.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("eTaxPeriods.ImageOptions.Image");
            eTaxPeriods.Name = "eTaxPeriods";
            eTaxPeriods.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            eTaxPeriods.Text = "Tax Periods";
            eTaxPeriods.Click += eTaxPeriods_Click;
            // 
            // eucEntityDeletedReason
            // 
            eucEntityDeletedReason.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("eucEntityDeletedReason.ImageOptions.SvgImage");
            eucEntityDeletedReason.Name = "eucEntityDeletedReason";
            eucEntityDeletedReason.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            eucEntityDeletedReason.Text = "Confirm Deleting";
            eucEntityDeletedReason.Click += eucEntityDeletedReason_Click;
            // 
            // elementAccounting
            // 
            elementAccounting.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { Tax, Customers, Vouchers });
            elementAccounting.Expanded = true;
            elementAccounting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("elementAccounting.ImageOptions.Image");
            elementAccounting.Name = "elementAccounting";
            elementAccounting.Text = "Accounting";
            // 
            // Tax
            // 
            Tax.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] { new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl), new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image) });
            Tax.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Tax.ImageOptions.Image");
            Tax.Name = "Tax";
            Tax.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            Tax.Text = "Tax";
            Tax.Click += Tax_Click;
            // 
            // Customers
            // 
            Customers.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Customers.ImageOptions.Image");
            Customers.Name = "Customers";
            Customers.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            Customers.Text = "Customers\\Suppliers";
            Customers.Click += Customers_Click;
            // 
            // Vouchers
            // 
            Vouchers.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Vouchers.ImageOptions.Image");
            Vouchers.Name = "Vouchers";
            Vouchers.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            Vouchers.Text = "Vouchers";
            Vouchers.Visible = false;
            Vouchers.Click += Vouchers_Click;
            // 
            // Inventory
            // 
            Inventory.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { StoringPolicy, accordionControlSeparator1, controlItemSetting, controlDisplayScreen, ItemQR, Manufacturing });
            Inventory.Expanded = true;
            Inventory.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Inventory.ImageOptions.Image");
            Inventory.Name = "Inventory";
            Inventory.Text = "Inventory";
            // 
            // StoringPolicy
            // 
            StoringPolicy.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("StoringPolicy.ImageOptions.Image");
            StoringPolicy.Name = "StoringPolicy";
            StoringPolicy.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            StoringPolicy.Text = "Storing Policy";
            StoringPolicy.Click += StoringPolicy_Click;
            // 
            // accordionControlSeparator1
            // 
            accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // controlItemSetting
            // 
            controlItemSetting.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("controlItemSetting.ImageOptions.SvgImage");
            controlItemSetting.Name = "controlItemSetting";
            controlItemSetting.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            controlItemSetting.Text = "Item Setting";
            controlItemSetting.Click += controlItemSetting_Click;
            // 
            // controlDisplayScreen
            // 
            controlDisplayScreen.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("controlDisplayScreen.ImageOptions.SvgImage");
            controlDisplayScreen.Name = "controlDisplayScreen";
            controlDisplayScreen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            controlDisplayScreen.Text = "Display Screen";
            controlDisplayScreen.Click += controlDisplayScreen_Click;
            // 
            // ItemQR
            // 
            ItemQR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ItemQR.ImageOptions.SvgImage");
            ItemQR.Name = "ItemQR";
            ItemQR.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ItemQR.Text = "Item QR";
            ItemQR.Click += ItemQR_Click;
            // 
            // Manufacturing
            // 
            Manufacturing.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Manufacturing.ImageOptions.Image");
            Manufacturing.Name = "Manufacturing";
            Manufacturing.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            Manufacturing.Text = "Manufacturing";
            Manufacturing.Click += Manufacturing_Click;
            // 
            // HRGroup
            // 
            HRGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { SalaryCalcElement, AttendanceMachineList, eOnceOffCalculationSetting });
            HRGroup.Expanded = true;
            HRGroup.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("HRGroup.ImageOptions.Image");
            HRGroup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("HRGroup.ImageOptions.SvgImage");
            HRGroup.Name = "HRGroup";
            HRGroup.Text = "HR";
            // 
            // SalaryCalcElement
            // 
            SalaryCalcElement.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SalaryCalcElement.ImageOptions.Image");
            SalaryCalcElement.Name = "SalaryCalcElement";
            SalaryCalcElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            SalaryCalcElement.Text = "Salary";
            SalaryCalcElement.Click += SalaryCalcElement_Click;
            // 
            // AttendanceMachineList
            // 
            AttendanceMachineList.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("AttendanceMachineList.ImageOptions.SvgImage");
            AttendanceMachineList.Name = "AttendanceMachineList";
            AttendanceMachineList.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            AttendanceMachineList.Text = "Machines";
            AttendanceMachineList.Click += AttendanceMachineList_Click;
            // 
            // eOnceOffCalculationSetting
            // 
            eOnceOffCalculationSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("eOnceOffCalculationSetting.ImageOptions.Image");
            eOnceOffCalculationSetting.Name = "eOnceOffCalculationSetting";
            eOnceOffCalculationSetting.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            eOnceOffCalculationSetting.Text = "Once Off Calculation";
            eOnceOffCalculationSetting.Click += eOnceOffCalculationSetting_Click;
            // 
            // RealEstate
            // 
            RealEstate.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { RealEstatePolicy });
            RealEstate.Expanded = true;
            RealEstate.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("RealEstate.ImageOptions.Image");
            RealEstate.Name = "RealEstate";
            RealEstate.Text = "Real Estate";
            // 
            // RealEstatePolicy
            // 
            RealEstatePolicy.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("RealEstatePolicy.ImageOptions.Image");
            RealEstatePolicy.Name = "RealEstatePolicy";
            RealEstatePolicy.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            RealEstatePolicy.Text = "Real Estate Policy";
            RealEstatePolicy.Click += RealEstatePolicy_Click;
            // 
            // MainSchools
            // 
            MainSchools.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { SubSchools });
            MainSchools.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("MainSchools.ImageOptions.Image");
            MainSchools.Name = "MainSchools";
            MainSchools.Text = "Schools";
            MainSchools.Click += Schools_Click;
            // 
            // SubSchools
            // 
            SubSchools.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("SubSchools.ImageOptions.SvgImage");
            SubSchools.Name = "SubSchools";
            SubSchools.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            SubSchools.Text = "Schools";
            SubSchools.Click += SubSchools_Click;
            // 
            // Reminder
            // 
            Reminder.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { ReminderItems, ReminderSystem, ReminderEmail, ReminderSMS, ItemPriceRegister });
            Reminder.Expanded = true;
            Reminder.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Reminder.ImageOptions.Image");
            Reminder.Name = "Reminder";
            Reminder.Text = "Reminder";
            // 
            // ReminderItems
            // 
            ReminderItems.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ReminderItems.ImageOptions.Image");
            ReminderItems.Name = "ReminderItems";
            ReminderItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ReminderItems.Text = "Reminder Items";
            ReminderItems.Click += ReminderItems_Click;
            // 
            // ReminderSystem
            // 
            ReminderSystem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ReminderSystem.ImageOptions.Image");
            ReminderSystem.Name = "ReminderSystem";
            ReminderSystem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ReminderSystem.Text = "System";
            ReminderSystem.Click += ReminderSystem_Click;
            // 
            // ReminderEmail
            // 
            ReminderEmail.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ReminderEmail.ImageOptions.Image");
            ReminderEmail.Name = "ReminderEmail";
            ReminderEmail.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ReminderEmail.Text = "Email";
            ReminderEmail.Click += ReminderEmail_Click;
            // 
            // ReminderSMS
            // 
            ReminderSMS.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ReminderSMS.ImageOptions.Image");
            ReminderSMS.Name = "ReminderSMS";
            ReminderSMS.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ReminderSMS.Text = "SMS";
            ReminderSMS.Click += ReminderSMS_Click;
            // 
            // ItemPriceRegister
            // 
            ItemPriceRegister.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ItemPriceRegister.ImageOptions.SvgImage");
            ItemPriceRegister.Name = "ItemPriceRegister";
            ItemPriceRegister.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            ItemPriceRegister.Text = "Item Price Service Register";
            ItemPriceRegister.Click += ItemPriceRegister_Click;
            // 
            // Contracts
            // 
            Contracts.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { Accounts });
            Contracts.Expanded = true;
            Contracts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("Contracts.ImageOptions.SvgImage");
            Contracts.Name = "Contracts";
            Contracts.Text = "Contracts";
            // 
            // Accounts
            // 
            Accounts.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Accounts.ImageOptions.Image");
            Accounts.Name = "Accounts";
            Accounts.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            Accounts.Text = "Accounts";
            Accounts.Click += Accounts_Click;
            // 
            // fluentDesignFormControl1
            // 
            fluentDesignFormControl1.FluentDesignForm = this;
            fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            fluentDesignFormControl1.Size = new System.Drawing.Size(959, 31);
            fluentDesignFormControl1.TabIndex = 2;
            fluentDesignFormControl1.TabStop = false;
            fluentDesignFormControl1.Click += fluentDesignFormControl1_Click;
            // 
            // frmSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(959, 545);
            ControlContainer = mainContainer;
            Controls.Add(mainContainer);
            Controls.Add(accordionControl1);
            Controls.Add(fluentDesignFormControl1);
            FluentDesignFormControl = fluentDesignFormControl1;
            Name = "frmSettings";
            NavigationControl = accordionControl1;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Settings";
            KeyDown += frmSettings_KeyDown;
            ((System.ComponentModel.ISupportInitialize)accordionControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer mainContainer;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementAccounting;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Tax;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Customers;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Vouchers;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Inventory;
        private DevExpress.XtraBars.Navigation.AccordionControlElement StoringPolicy;
        private DevExpress.XtraBars.Navigation.AccordionControlElement General;
        private DevExpress.XtraBars.Navigation.AccordionControlElement CompanySetting;
        private DevExpress.XtraBars.Navigation.AccordionControlElement RealEstate;
        private DevExpress.XtraBars.Navigation.AccordionControlElement RealEstatePolicy;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Reminder;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ReminderItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ReminderSystem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ReminderEmail;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ReminderSMS;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FinancialYear;
        private DevExpress.XtraBars.Navigation.AccordionControlElement eTaxPeriods;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement controlItemSetting;
        private DevExpress.XtraBars.Navigation.AccordionControlElement HRGroup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement SalaryCalcElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement controlDisplayScreen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ItemQR;
        private DevExpress.XtraBars.Navigation.AccordionControlElement eucEntityDeletedReason;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AttendanceMachineList;
        private DevExpress.XtraBars.Navigation.AccordionControlElement eOnceOffCalculationSetting;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MainSchools;
        private DevExpress.XtraBars.Navigation.AccordionControlElement SubSchools;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Manufacturing;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ItemPriceRegister;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Contracts;
        private DevExpress.XtraBars.Navigation.AccordionControlElement Accounts;
    }
}
