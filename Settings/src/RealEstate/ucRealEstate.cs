/*
 * A settings screen that loads one real-estate setting object when the control loads, shows its
 * values in editors, and writes them back when Save is clicked. That object in _realEstateSetting
 * is the only state the methods share: beginEdit assigns it and fills the editors, each picker
 * handler writes its selection straight into it, and the save handler copies the remaining editor
 * values into it before passing it to PersistRealEstateSetting. The picker handlers and the save
 * handler have no null check on the field, so they depend on beginEdit's await having finished and
 * assigned it.
 */
using System;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.Commons;

namespace Settings.RealEstate;

/// <summary>
/// Settings page for property leasing. It edits a single RealEstateSettingVO in place and persists
/// it through the settings FDM.
/// </summary>
public class ucRealEstate : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// One FDM instance per control serves both the load in beginEdit and the persist in the
        /// save handler.
        /// </summary>
        private FDM.Settings.SettingsFDM _fdm = new ();
        /// <summary>
        /// Stays null until beginEdit has assigned it.
        /// </summary>
        private Data.VO.Settings.RealEstateSettingVO _realEstateSetting;

        /// <summary>
        /// The container is passed to both WinTextBox constructors and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnSave;
        private WinControls.WinCheckBox cbDistributeUnearnedRevenue;
        /// <summary>
        /// Despite its prefix this is a WinTextBox, and the save handler parses its text as a
        /// decimal.
        /// </summary>
        private WinControls.WinTextBox cbCheckoutAdjustment;
        private WinControls.WinCheckBox cbDistributeManagementRevenue;
        private DevExpress.XtraEditors.GroupControl gInvoice;
        /// <summary>
        /// A lookup bound to the CostCenterCalculatings enum in beginEdit and unboxed to that enum
        /// on save.
        /// </summary>
        private WinControls.WinLookUpEdit stbCostCenterCalculating;
        private WinControls.WinLookUpEdit cbDefaultLeaseType;
        private WinControls.WinCheckBox cbLockLeaseType;
        private WinControls.WinCheckBox cbMonthEndUnearnedRecognition;
        private WinControls.WinButtonEdit stbVoucherProperty;
        private WinControls.WinButtonEdit stbEntryVoucherProperty;
        private WinControls.WinButtonEdit stbEntryVoucherPropertyCheckOut;
        private WinControls.WinButtonEdit stbRequestProperty;
        private WinControls.WinButtonEdit stbOrderProperty;
        private WinControls.WinButtonEdit stbInvoiceProperty;
        private WinControls.WinLookUpEdit cbDaysCalculationType;
        private WinControls.WinLookUpEdit cbUnearnedRevenueKind;
        private DevExpress.XtraEditors.GroupControl gSettlement;
        private WinControls.WinButtonEdit stbSettlementAccount;
        private WinControls.WinCheckBox cbEnableSettlement;
        /// <summary>
        /// Its text is converted with AppHelper.ConvertDecimal on save, unlike the checkout
        /// adjustment box, which uses Convert.ToDecimal.
        /// </summary>
        private WinControls.WinTextBox tbSettlementLessThan;

        public ucRealEstate()
        {
            // InitializeComponent builds the editors and wires the Click, SelectClick and Load
            // handlers. The editors stay empty until Load runs beginEdit.
            InitializeComponent();
        }

        /// <summary>
        /// The VO is updated field by field, in place, before the persist call. If a step throws,
        /// the fields written before it keep their new values in memory. For example, with "abc" as
        /// the checkout adjustment, the unearned kind, the cleared references and the three check
        /// boxes are already written, and the later fields are not.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The unbox cast expects EditValue to hold a value of this enum, as bound in
                // beginEdit.
                _realEstateSetting.UnearnedRevenueKind = (Data.VO.Settings.RealEstateSettingVO.UnearnedRevenueKinds)cbUnearnedRevenueKind.EditValue;
                // A picked entity is written into the VO when it is selected, so save only clears
                // a reference, and only when the box text is empty. An empty box is how a
                // selection is dropped.
                if (string.IsNullOrEmpty(stbVoucherProperty.Text))
                {
                    _realEstateSetting.VoucherProperty = null;
                }
                if (string.IsNullOrEmpty(stbEntryVoucherProperty.Text))
                {
                    _realEstateSetting.EntryVoucherProperty = null;
                }
                if (string.IsNullOrEmpty(stbRequestProperty.Text))
                {
                    _realEstateSetting.RequestProperty = null;
                }
                if (string.IsNullOrEmpty(stbOrderProperty.Text))
                {
                    _realEstateSetting.OrderProperty = null;
                }
                if (string.IsNullOrEmpty(stbInvoiceProperty.Text))
                {
                    _realEstateSetting.InvoiceProperty = null;
                }
                if (string.IsNullOrEmpty(stbEntryVoucherPropertyCheckOut.Text))
                {
                    _realEstateSetting.EntryVoucherPropertyCheckOut = null;
                }
                // Check box states are copied on every save, whether or not they changed.
                _realEstateSetting.DistributeUnearnedRevenue = cbDistributeUnearnedRevenue.Checked;
                _realEstateSetting.DistributeManagementRevenue = cbDistributeManagementRevenue.Checked;
                _realEstateSetting.MonthEndUnearnedRecognition = cbMonthEndUnearnedRecognition.Checked;
                // Convert.ToDecimal parses with the current culture. Empty or non-numeric text
                // throws, and a throw here skips the persist call.
                _realEstateSetting.CheckoutAdjustment = Convert.ToDecimal(cbCheckoutAdjustment.Text);
                // Like the unearned kind, these unbox casts need EditValue to hold the matching
                // enum. A null or different boxed type throws, and the catch block reports it.
                _realEstateSetting.CostCenterCalculating = (Data.VO.Settings.RealEstateSettingVO.CostCenterCalculatings)stbCostCenterCalculating.EditValue;
                _realEstateSetting.DefaultLeaseType = (Data.VO.RealEstate.LeaseVO.LeaseTypes)cbDefaultLeaseType.EditValue;
                _realEstateSetting.DaysCalculationType = (Data.VO.Settings.RealEstateSettingVO.DaysCalculationTypes)cbDaysCalculationType.EditValue;
                _realEstateSetting.LockLeaseType =  cbLockLeaseType.Checked;
                _realEstateSetting.EnableSettlement = cbEnableSettlement.Checked;
                // How empty or non-numeric text converts here depends on AppHelper.ConvertDecimal,
                // not on Convert.ToDecimal.
                _realEstateSetting.SettlementLessThan =   AppHelper.ConvertDecimal(tbSettlementLessThan.Text);
                // The settlement account follows the same rule as the property pickers: its
                // handler sets the reference, and save only clears it when the text is empty.
                if (string.IsNullOrEmpty(stbSettlementAccount.Text))
                {
                    _realEstateSetting.SettlementAccount = null;
                }
                // The awaited result is the text shown to the user. It is shown only when every
                // step above completed.
                MessageBox.Show(await _fdm.PersistRealEstateSetting(_realEstateSetting), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure from the field copies or from the awaited persist ends up here,
                // because the await sits inside the try.
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        /// <summary>
        /// Load returns once beginEdit reaches its first await. The editors are filled later, when
        /// GetRealEstateSetting completes.
        /// </summary>
        private void ucRealEstate_Load(object sender, EventArgs e)
        {
            try
            {
                beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        /// <summary>
        /// Loads the stored setting and fills every control from it. The selection handlers and the
        /// save handler both work on this same instance.
        /// </summary>
        private async void beginEdit()
        {
            try
            {
                // Under the WinForms synchronization context, the code after this await resumes on
                // the UI thread, so the control assignments below run there.
                _realEstateSetting = await _fdm.GetRealEstateSetting();
                // No stored setting gives a new VO, so the selection handlers and save always have an
                // object to write into.
                if (_realEstateSetting==null)
                {
                    _realEstateSetting = new Data.VO.Settings.RealEstateSettingVO();
                }
                // A null reference shows as empty text, which the save handler reads as "none".
                stbVoucherProperty.Text = _realEstateSetting.VoucherProperty?.Name;
                stbEntryVoucherPropertyCheckOut.Text = _realEstateSetting.EntryVoucherPropertyCheckOut?.Name;
                // The enum list is bound before EditValue is set so the value matches an item. The
                // save handler later unboxes EditValue back to the same enum.
                cbUnearnedRevenueKind.DataSourceEnum(typeof(Data.VO.Settings.RealEstateSettingVO.UnearnedRevenueKinds));
                cbUnearnedRevenueKind.EditValue = _realEstateSetting.UnearnedRevenueKind;
                cbDaysCalculationType.DataSourceEnum(typeof(Data.VO.Settings.RealEstateSettingVO.DaysCalculationTypes));
                cbDaysCalculationType.EditValue = _realEstateSetting.DaysCalculationType;
                cbDistributeUnearnedRevenue.Checked = _realEstateSetting.DistributeUnearnedRevenue;
                cbDistributeManagementRevenue.Checked = _realEstateSetting.DistributeManagementRevenue;
                cbMonthEndUnearnedRecognition.Checked = _realEstateSetting.MonthEndUnearnedRecognition;
                // The save handler parses this text back with Convert.ToDecimal. An unchanged save
                // succeeds only if the text produced here parses in the current culture.
                cbCheckoutAdjustment.Text = AppHelper.ConvertToString(_realEstateSetting.CheckoutAdjustment);
                stbEntryVoucherProperty.Text = _realEstateSetting.EntryVoucherProperty?.Name;
                stbRequestProperty.Text = _realEstateSetting.RequestProperty?.Name;
                stbOrderProperty.Text = _realEstateSetting.OrderProperty?.Name;
                stbInvoiceProperty.Text = _realEstateSetting.InvoiceProperty?.Name;
                stbCostCenterCalculating.DataSourceEnum(typeof(Data.VO.Settings.RealEstateSettingVO.CostCenterCalculatings));
                stbCostCenterCalculating.EditValue = _realEstateSetting.CostCenterCalculating;
                cbDefaultLeaseType.DataSourceEnum(typeof(Data.VO.RealEstate.LeaseVO.LeaseTypes));
                cbDefaultLeaseType.EditValue = _realEstateSetting.DefaultLeaseType;
                cbLockLeaseType.Checked = _realEstateSetting.LockLeaseType;
                cbEnableSettlement.Checked = _realEstateSetting.EnableSettlement;
                // This text is read back through AppHelper.ConvertDecimal on save.
                tbSettlementLessThan.Text = AppHelper.ConvertToString(_realEstateSetting.SettlementLessThan);
                stbSettlementAccount.Text = _realEstateSetting.SettlementAccount?.Name;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        /// <summary>
        /// The sender is the WinButtonEdit that raised SelectClick. The selection goes straight
        /// into the shared VO, and the save handler does not read it again unless the box text is
        /// empty.
        /// </summary>
        private void stbVoucherProperty_SelectClick(object sender, EventArgs e)
        {
            // With the "as" cast, a result of another type, or no result, stores null.
            _realEstateSetting.VoucherProperty = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.VoucherProperties, default) as Data.VO.Accounts.VoucherPropertiesVO;

        }

        private void stbEntryVoucherProperty_SelectClick(object sender, EventArgs e)
        {
            // This handler and the checkout handler use the same search kind, so both boxes offer
            // the same list.
            _realEstateSetting.EntryVoucherProperty = (sender as WinControls.WinButtonEdit).ShowEntitySelect( Data.VO.Commons.SearchKinds.LeaseEntryVoucherProperty,default) as Data.VO.Accounts.VoucherPropertiesVO;

        }

        private void stbEntryVoucherProperty_TextChanged(object sender, EventArgs e)
        {

        }

        private void stbEntryVoucherPropertyCheckOut_SelectClick(object sender, EventArgs e)
        {
            // The checkout entry reference is stored separately from the entry reference, even
            // though both come from the same search.
            _realEstateSetting.EntryVoucherPropertyCheckOut = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.LeaseEntryVoucherProperty,default) as Data.VO.Accounts.VoucherPropertiesVO;
        }

        private void stbRequestProperty_SelectClick(object sender, EventArgs e)
        {
            // The request selection is stored as an OrderPropertiesVO, the same type as the order
            // selection.
            _realEstateSetting.RequestProperty = ((sender as  WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.RequestProperties,default) as Data.VO.Store.OrderPropertiesVO);
        }

        private void stbInvoiceProperty_SelectClick(object sender, EventArgs e)
        {
            // The invoice selection is the only one stored as an InvoicePropertiesVO.
            _realEstateSetting.InvoiceProperty = ((sender as  WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.InvoiceProperties,default) as Data.VO.Store.InvoicePropertiesVO);
        }

        private void stbOrderProperty_SelectClick(object sender, EventArgs e)
        {
            // The result is stored in OrderProperty, with the same type and cast as
            // RequestProperty.
            _realEstateSetting.OrderProperty = ((sender as  WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.OrderProperties,default) as Data.VO.Store.OrderPropertiesVO);
        }

        private void stbSettlementAccount_SelectClick(object sender, EventArgs e)
        {
            // The generic overload returns an AccountVO directly, so no cast is needed.
            _realEstateSetting.SettlementAccount = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.AccountVO>(Data.VO.Commons.SearchKinds.Accounts, default);
        }

        /// <summary>
        /// Disposing the container releases the components registered with it before the base class
        /// disposes the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run, so the check avoids a
            // NullReferenceException in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property setup, so each
        /// editor applies its settings once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            btnSave = new System.Windows.Forms.Button();
            cbDistributeUnearnedRevenue = new WinControls.WinCheckBox();
            cbCheckoutAdjustment = new WinControls.WinTextBox(components);
            cbDistributeManagementRevenue = new WinControls.WinCheckBox();
            gInvoice = new DevExpress.XtraEditors.GroupControl();
            stbInvoiceProperty = new WinControls.WinButtonEdit();
            stbOrderProperty = new WinControls.WinButtonEdit();
            stbRequestProperty = new WinControls.WinButtonEdit();
            cbLockLeaseType = new WinControls.WinCheckBox();
            cbDefaultLeaseType = new WinControls.WinLookUpEdit();
            stbCostCenterCalculating = new WinControls.WinLookUpEdit();
            cbMonthEndUnearnedRecognition = new WinControls.WinCheckBox();
            stbVoucherProperty = new WinControls.WinButtonEdit();
            stbEntryVoucherProperty = new WinControls.WinButtonEdit();
            stbEntryVoucherPropertyCheckOut = new WinControls.WinButtonEdit();
            cbDaysCalculationType = new WinControls.WinLookUpEdit();
            cbUnearnedRevenueKind = new WinControls.WinLookUpEdit();
            gSettlement = new DevExpress.XtraEditors.GroupControl();
            tbSettlementLessThan = new WinControls.WinTextBox(components);
            stbSettlementAccount = new WinControls.WinButtonEdit();
            cbEnableSettlement = new WinControls.WinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(cbCheckoutAdjustment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gInvoice)).BeginInit();
            gInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(stbInvoiceProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbOrderProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbRequestProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbDefaultLeaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbCostCenterCalculating.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbVoucherProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbEntryVoucherProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbEntryVoucherPropertyCheckOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbDaysCalculationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbUnearnedRevenueKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gSettlement)).BeginInit();
            gSettlement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbSettlementLessThan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stbSettlementAccount.Properties)).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.BackgroundImage = Settings.Properties.Resources.Save_32x32;
            btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnSave.Location = new System.Drawing.Point(562, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(44, 39);
            btnSave.TabIndex = 149;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // cbDistributeUnearnedRevenue
            // 
            cbDistributeUnearnedRevenue.AutoSize = true;
            cbDistributeUnearnedRevenue.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbDistributeUnearnedRevenue.IsLabelTop = false;
            cbDistributeUnearnedRevenue.Label = "Distribute Unearned Rev.";
            cbDistributeUnearnedRevenue.LabelArabic = "توزيع الإيرادات المقدمة";
            cbDistributeUnearnedRevenue.Location = new System.Drawing.Point(201, 42);
            cbDistributeUnearnedRevenue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbDistributeUnearnedRevenue.Name = "cbDistributeUnearnedRevenue";
            cbDistributeUnearnedRevenue.Size = new System.Drawing.Size(15, 14);
            cbDistributeUnearnedRevenue.TabIndex = 156;
            cbDistributeUnearnedRevenue.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbDistributeUnearnedRevenue.UseVisualStyleBackColor = true;
            // 
            // cbCheckoutAdjustment
            // 
            cbCheckoutAdjustment.DecmailRound = 2;
            cbCheckoutAdjustment.DelayedTextChangedTimeout = 0;
            cbCheckoutAdjustment.IsDecmailRound = false;
            cbCheckoutAdjustment.Label = "Checkout Adjustment";
            cbCheckoutAdjustment.LabelArabic = "تسوية الخروج";
            cbCheckoutAdjustment.Location = new System.Drawing.Point(201, 195);
            cbCheckoutAdjustment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbCheckoutAdjustment.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            cbCheckoutAdjustment.Name = "cbCheckoutAdjustment";
            cbCheckoutAdjustment.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbCheckoutAdjustment.Properties.Appearance.Options.UseBorderColor = true;
            cbCheckoutAdjustment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbCheckoutAdjustment.Properties.Mask.UseMaskAsDisplayFormat = true;
            cbCheckoutAdjustment.Size = new System.Drawing.Size(194, 20);
            cbCheckoutAdjustment.TabIndex = 161;
            // 
            // cbDistributeManagementRevenue
            // 
            cbDistributeManagementRevenue.AutoSize = true;
            cbDistributeManagementRevenue.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbDistributeManagementRevenue.IsLabelTop = false;
            cbDistributeManagementRevenue.Label = "Distribute Manag Rev.";
            cbDistributeManagementRevenue.LabelArabic = "توزيع إيرادات الإدارة";
            cbDistributeManagementRevenue.Location = new System.Drawing.Point(201, 66);
            cbDistributeManagementRevenue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbDistributeManagementRevenue.Name = "cbDistributeManagementRevenue";
            cbDistributeManagementRevenue.Size = new System.Drawing.Size(15, 14);
            cbDistributeManagementRevenue.TabIndex = 156;
            cbDistributeManagementRevenue.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbDistributeManagementRevenue.UseVisualStyleBackColor = true;
            // 
            // gInvoice
            // 
            gInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gInvoice.Controls.Add(stbInvoiceProperty);
            gInvoice.Controls.Add(stbOrderProperty);
            gInvoice.Controls.Add(stbRequestProperty);
            gInvoice.Controls.Add(cbLockLeaseType);
            gInvoice.Controls.Add(cbDefaultLeaseType);
            gInvoice.Controls.Add(stbCostCenterCalculating);
            gInvoice.Location = new System.Drawing.Point(3, 253);
            gInvoice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gInvoice.Name = "gInvoice";
            gInvoice.Size = new System.Drawing.Size(606, 172);
            gInvoice.TabIndex = 171;
            gInvoice.Text = "Invoicing";
            // 
            // stbInvoiceProperty
            // 
            stbInvoiceProperty.Label = "Invoice Property";
            stbInvoiceProperty.LabelArabic = "فاتورة";
            stbInvoiceProperty.Location = new System.Drawing.Point(198, 87);
            stbInvoiceProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbInvoiceProperty.Name = "stbInvoiceProperty";
            stbInvoiceProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbInvoiceProperty.Properties.Appearance.Options.UseBorderColor = true;
            stbInvoiceProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbInvoiceProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbInvoiceProperty.Size = new System.Drawing.Size(194, 20);
            stbInvoiceProperty.TabIndex = 2323;
            stbInvoiceProperty.SelectClick += new System.EventHandler(stbInvoiceProperty_SelectClick);
            // 
            // stbOrderProperty
            // 
            stbOrderProperty.Label = "Order Property";
            stbOrderProperty.LabelArabic = "طلبية";
            stbOrderProperty.Location = new System.Drawing.Point(198, 59);
            stbOrderProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbOrderProperty.Name = "stbOrderProperty";
            stbOrderProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbOrderProperty.Properties.Appearance.Options.UseBorderColor = true;
            stbOrderProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbOrderProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbOrderProperty.Size = new System.Drawing.Size(194, 20);
            stbOrderProperty.TabIndex = 2321;
            stbOrderProperty.SelectClick += new System.EventHandler(stbOrderProperty_SelectClick);
            // 
            // stbRequestProperty
            // 
            stbRequestProperty.Label = "Request";
            stbRequestProperty.LabelArabic = "طلب";
            stbRequestProperty.Location = new System.Drawing.Point(198, 31);
            stbRequestProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbRequestProperty.Name = "stbRequestProperty";
            stbRequestProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbRequestProperty.Properties.Appearance.Options.UseBorderColor = true;
            stbRequestProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbRequestProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbRequestProperty.Size = new System.Drawing.Size(194, 20);
            stbRequestProperty.TabIndex = 2320;
            stbRequestProperty.SelectClick += new System.EventHandler(stbRequestProperty_SelectClick);
            // 
            // cbLockLeaseType
            // 
            cbLockLeaseType.AutoSize = true;
            cbLockLeaseType.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbLockLeaseType.IsLabelTop = false;
            cbLockLeaseType.Label = "Lock Lease Type";
            cbLockLeaseType.LabelArabic = "قفل نوع العقد";
            cbLockLeaseType.Location = new System.Drawing.Point(196, 189);
            cbLockLeaseType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbLockLeaseType.Name = "cbLockLeaseType";
            cbLockLeaseType.Size = new System.Drawing.Size(15, 14);
            cbLockLeaseType.TabIndex = 2310;
            cbLockLeaseType.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbLockLeaseType.UseVisualStyleBackColor = true;
            // 
            // cbDefaultLeaseType
            // 
            cbDefaultLeaseType.EnableTextEntry = false;
            cbDefaultLeaseType.IsFinancialYear = false;
            cbDefaultLeaseType.IsTaxPeriod = false;
            cbDefaultLeaseType.Label = "Default Lease Type";
            cbDefaultLeaseType.LabelArabic = "نوع العقد الافتراضي";
            cbDefaultLeaseType.Location = new System.Drawing.Point(198, 143);
            cbDefaultLeaseType.Margin = new System.Windows.Forms.Padding(5);
            cbDefaultLeaseType.Name = "cbDefaultLeaseType";
            cbDefaultLeaseType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            cbDefaultLeaseType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbDefaultLeaseType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbDefaultLeaseType.Properties.Appearance.Options.UseBorderColor = true;
            cbDefaultLeaseType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbDefaultLeaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbDefaultLeaseType.SelectItemTrigger = false;
            cbDefaultLeaseType.ShowUnselectedItem = false;
            cbDefaultLeaseType.Size = new System.Drawing.Size(194, 20);
            cbDefaultLeaseType.TabIndex = 2301;
            // 
            // stbCostCenterCalculating
            // 
            stbCostCenterCalculating.EnableTextEntry = false;
            stbCostCenterCalculating.IsFinancialYear = false;
            stbCostCenterCalculating.IsTaxPeriod = false;
            stbCostCenterCalculating.Label = "Cost Center Calculating";
            stbCostCenterCalculating.LabelArabic = "حساب مراكز التكلفة";
            stbCostCenterCalculating.Location = new System.Drawing.Point(198, 115);
            stbCostCenterCalculating.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbCostCenterCalculating.Name = "stbCostCenterCalculating";
            stbCostCenterCalculating.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            stbCostCenterCalculating.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            stbCostCenterCalculating.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbCostCenterCalculating.Properties.Appearance.Options.UseBorderColor = true;
            stbCostCenterCalculating.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbCostCenterCalculating.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            stbCostCenterCalculating.SelectItemTrigger = false;
            stbCostCenterCalculating.ShowUnselectedItem = false;
            stbCostCenterCalculating.Size = new System.Drawing.Size(194, 20);
            stbCostCenterCalculating.TabIndex = 2293;
            // 
            // cbMonthEndUnearnedRecognition
            // 
            cbMonthEndUnearnedRecognition.AutoSize = true;
            cbMonthEndUnearnedRecognition.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbMonthEndUnearnedRecognition.IsLabelTop = false;
            cbMonthEndUnearnedRecognition.Label = "MonthEnd Unearned Recog";
            cbMonthEndUnearnedRecognition.LabelArabic = "نهاية الشهر الإيرادات المقدمة";
            cbMonthEndUnearnedRecognition.Location = new System.Drawing.Point(201, 89);
            cbMonthEndUnearnedRecognition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbMonthEndUnearnedRecognition.Name = "cbMonthEndUnearnedRecognition";
            cbMonthEndUnearnedRecognition.Size = new System.Drawing.Size(15, 14);
            cbMonthEndUnearnedRecognition.TabIndex = 156;
            cbMonthEndUnearnedRecognition.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbMonthEndUnearnedRecognition.UseVisualStyleBackColor = true;
            // 
            // stbVoucherProperty
            // 
            stbVoucherProperty.Label = "Voucher Property";
            stbVoucherProperty.LabelArabic = "السند";
            stbVoucherProperty.Location = new System.Drawing.Point(201, 111);
            stbVoucherProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbVoucherProperty.Name = "stbVoucherProperty";
            stbVoucherProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbVoucherProperty.Properties.Appearance.Options.UseBorderColor = true;
            stbVoucherProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbVoucherProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbVoucherProperty.Size = new System.Drawing.Size(194, 20);
            stbVoucherProperty.TabIndex = 183;
            stbVoucherProperty.SelectClick += new System.EventHandler(stbVoucherProperty_SelectClick);
            // 
            // stbEntryVoucherProperty
            // 
            stbEntryVoucherProperty.Label = "Entry Prop.";
            stbEntryVoucherProperty.LabelArabic = "سند قيد";
            stbEntryVoucherProperty.Location = new System.Drawing.Point(201, 139);
            stbEntryVoucherProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbEntryVoucherProperty.Name = "stbEntryVoucherProperty";
            stbEntryVoucherProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbEntryVoucherProperty.Properties.Appearance.Options.UseBorderColor = true;
            stbEntryVoucherProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbEntryVoucherProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbEntryVoucherProperty.Size = new System.Drawing.Size(194, 20);
            stbEntryVoucherProperty.TabIndex = 185;
            stbEntryVoucherProperty.SelectClick += new System.EventHandler(stbEntryVoucherProperty_SelectClick);
            // 
            // stbEntryVoucherPropertyCheckOut
            // 
            stbEntryVoucherPropertyCheckOut.Label = "Entry CheckOut";
            stbEntryVoucherPropertyCheckOut.LabelArabic = "سند إنهاء العقد";
            stbEntryVoucherPropertyCheckOut.Location = new System.Drawing.Point(201, 167);
            stbEntryVoucherPropertyCheckOut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbEntryVoucherPropertyCheckOut.Name = "stbEntryVoucherPropertyCheckOut";
            stbEntryVoucherPropertyCheckOut.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbEntryVoucherPropertyCheckOut.Properties.Appearance.Options.UseBorderColor = true;
            stbEntryVoucherPropertyCheckOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbEntryVoucherPropertyCheckOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbEntryVoucherPropertyCheckOut.Size = new System.Drawing.Size(194, 20);
            stbEntryVoucherPropertyCheckOut.TabIndex = 187;
            stbEntryVoucherPropertyCheckOut.SelectClick += new System.EventHandler(stbEntryVoucherPropertyCheckOut_SelectClick);
            // 
            // cbDaysCalculationType
            // 
            cbDaysCalculationType.EnableTextEntry = false;
            cbDaysCalculationType.IsFinancialYear = false;
            cbDaysCalculationType.IsTaxPeriod = false;
            cbDaysCalculationType.Label = "Days Calc Type";
            cbDaysCalculationType.LabelArabic = "إحتساب الايام";
            cbDaysCalculationType.Location = new System.Drawing.Point(201, 226);
            cbDaysCalculationType.Margin = new System.Windows.Forms.Padding(5);
            cbDaysCalculationType.Name = "cbDaysCalculationType";
            cbDaysCalculationType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            cbDaysCalculationType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbDaysCalculationType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbDaysCalculationType.Properties.Appearance.Options.UseBorderColor = true;
            cbDaysCalculationType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbDaysCalculationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbDaysCalculationType.SelectItemTrigger = false;
            cbDaysCalculationType.ShowUnselectedItem = false;
            cbDaysCalculationType.Size = new System.Drawing.Size(194, 20);
            cbDaysCalculationType.TabIndex = 2301;
            // 
            // cbUnearnedRevenueKind
            // 
            cbUnearnedRevenueKind.EnableTextEntry = false;
            cbUnearnedRevenueKind.IsFinancialYear = false;
            cbUnearnedRevenueKind.IsTaxPeriod = false;
            cbUnearnedRevenueKind.Label = "Unearned Revenue";
            cbUnearnedRevenueKind.LabelArabic = "الايرادات المقدمة";
            cbUnearnedRevenueKind.Location = new System.Drawing.Point(201, 15);
            cbUnearnedRevenueKind.Name = "cbUnearnedRevenueKind";
            cbUnearnedRevenueKind.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            cbUnearnedRevenueKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbUnearnedRevenueKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbUnearnedRevenueKind.Properties.Appearance.Options.UseBorderColor = true;
            cbUnearnedRevenueKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbUnearnedRevenueKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbUnearnedRevenueKind.SelectItemTrigger = false;
            cbUnearnedRevenueKind.ShowUnselectedItem = false;
            cbUnearnedRevenueKind.Size = new System.Drawing.Size(194, 20);
            cbUnearnedRevenueKind.TabIndex = 2311;
            // 
            // gSettlement
            // 
            gSettlement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gSettlement.Controls.Add(tbSettlementLessThan);
            gSettlement.Controls.Add(stbSettlementAccount);
            gSettlement.Controls.Add(cbEnableSettlement);
            gSettlement.Location = new System.Drawing.Point(3, 431);
            gSettlement.Name = "gSettlement";
            gSettlement.Size = new System.Drawing.Size(603, 109);
            gSettlement.TabIndex = 2321;
            gSettlement.Text = "Settlement";
            // 
            // tbSettlementLessThan
            // 
            tbSettlementLessThan.DecmailRound = 0;
            tbSettlementLessThan.DelayedTextChangedTimeout = 0;
            tbSettlementLessThan.IsDecmailRound = false;
            tbSettlementLessThan.Label = "Settlement Less Than";
            tbSettlementLessThan.LabelArabic = "تسوية أقل من";
            tbSettlementLessThan.Location = new System.Drawing.Point(198, 51);
            tbSettlementLessThan.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbSettlementLessThan.Name = "tbSettlementLessThan";
            tbSettlementLessThan.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbSettlementLessThan.Properties.Appearance.Options.UseBorderColor = true;
            tbSettlementLessThan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbSettlementLessThan.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbSettlementLessThan.Size = new System.Drawing.Size(194, 20);
            tbSettlementLessThan.TabIndex = 2;
            // 
            // stbSettlementAccount
            // 
            stbSettlementAccount.Label = "Account";
            stbSettlementAccount.LabelArabic = "الحساب";
            stbSettlementAccount.Location = new System.Drawing.Point(198, 77);
            stbSettlementAccount.Name = "stbSettlementAccount";
            stbSettlementAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbSettlementAccount.Properties.Appearance.Options.UseBorderColor = true;
            stbSettlementAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbSettlementAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbSettlementAccount.Size = new System.Drawing.Size(194, 20);
            stbSettlementAccount.TabIndex = 1;
            stbSettlementAccount.SelectClick += new System.EventHandler(stbSettlementAccount_SelectClick);
            // 
            // cbEnableSettlement
            // 
            cbEnableSettlement.AutoSize = true;
            cbEnableSettlement.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbEnableSettlement.IsLabelTop = false;
            cbEnableSettlement.Label = "Enable Settlement";
            cbEnableSettlement.LabelArabic = "تفعيل التسوية";
            cbEnableSettlement.Location = new System.Drawing.Point(198, 31);
            cbEnableSettlement.Name = "cbEnableSettlement";
            cbEnableSettlement.Size = new System.Drawing.Size(15, 14);
            cbEnableSettlement.TabIndex = 0;
            cbEnableSettlement.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbEnableSettlement.UseVisualStyleBackColor = true;
            // 
            // ucRealEstate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gSettlement);
            Controls.Add(cbUnearnedRevenueKind);
            Controls.Add(stbEntryVoucherPropertyCheckOut);
            Controls.Add(stbEntryVoucherProperty);
            Controls.Add(stbVoucherProperty);
            Controls.Add(gInvoice);
            Controls.Add(cbDaysCalculationType);
            Controls.Add(cbCheckoutAdjustment);
            Controls.Add(cbMonthEndUnearnedRecognition);
            Controls.Add(cbDistributeManagementRevenue);
            Controls.Add(cbDistributeUnearnedRevenue);
            Controls.Add(btnSave);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "ucRealEstate";
            Size = new System.Drawing.Size(610, 546);
            Load += new System.EventHandler(ucRealEstate_Load);
            ((System.ComponentModel.ISupportInitialize)(cbCheckoutAdjustment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gInvoice)).EndInit();
            gInvoice.ResumeLayout(false);
            gInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(stbInvoiceProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbOrderProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbRequestProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbDefaultLeaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbCostCenterCalculating.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbVoucherProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbEntryVoucherProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbEntryVoucherPropertyCheckOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbDaysCalculationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbUnearnedRevenueKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gSettlement)).EndInit();
            gSettlement.ResumeLayout(false);
            gSettlement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tbSettlementLessThan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stbSettlementAccount.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
