using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using WinControls;
using WinControls.Comm;

namespace RealEstateApp.Leases;
public partial class frmLeaseItem : AppServer.BaseForm.AppFormBase
{
    private void InitializeComponentPart5()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeaseItem));
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbBalanceCheckOut.Properties).Appearance.Options.UseBorderColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbBalanceCheckOut.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tbBalanceCheckOut.Properties.Mask.UseMaskAsDisplayFormat = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbBalanceCheckOut.Properties).ReadOnly = true;
        this.tbBalanceCheckOut.Size = new System.Drawing.Size(185, 20);
        this.tbBalanceCheckOut.TabIndex = 1699;
        // 
        // cbTaxRefund
        // 
        this.cbTaxRefund.AutoSize = true;
        this.cbTaxRefund.FromValue = 0M;
        this.cbTaxRefund.IsLabelTop = false;
        this.cbTaxRefund.Label = "Tax Refund";
        this.cbTaxRefund.LabelArabic = "إسترداد الضريبه";
        this.cbTaxRefund.Location = new System.Drawing.Point(508, 151);
        this.cbTaxRefund.Margin = new System.Windows.Forms.Padding(4);
        this.cbTaxRefund.Name = "cbTaxRefund";
        this.cbTaxRefund.Size = new System.Drawing.Size(54, 17);
        this.cbTaxRefund.TabIndex = 1697;
        this.cbTaxRefund.Text = ".......";
        this.cbTaxRefund.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Disable;
        this.cbTaxRefund.ToValue = 0M;
        this.cbTaxRefund.UseVisualStyleBackColor = true;
        this.cbTaxRefund.CheckedChanged += new System.EventHandler(cbTaxRefund_CheckedChanged);
        // 
        // cbReturnInsurance
        // 
        this.cbReturnInsurance.AutoSize = true;
        this.cbReturnInsurance.FromValue = 0M;
        this.cbReturnInsurance.IsLabelTop = false;
        this.cbReturnInsurance.Label = "Return Insurance";
        this.cbReturnInsurance.LabelArabic = "إسترداد التأمين";
        this.cbReturnInsurance.Location = new System.Drawing.Point(160, 221);
        this.cbReturnInsurance.Margin = new System.Windows.Forms.Padding(4);
        this.cbReturnInsurance.Name = "cbReturnInsurance";
        this.cbReturnInsurance.Size = new System.Drawing.Size(54, 17);
        this.cbReturnInsurance.TabIndex = 1697;
        this.cbReturnInsurance.Text = ".......";
        this.cbReturnInsurance.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Disable;
        this.cbReturnInsurance.ToValue = 0M;
        this.cbReturnInsurance.UseVisualStyleBackColor = true;
        this.cbReturnInsurance.CheckedChanged += new System.EventHandler(this.dtCheckOutDate_ValueChanged);
        // 
        // tbDaysNumberActual
        // 
        this.tbDaysNumberActual.DecmailRound = 0;
        this.tbDaysNumberActual.DelayedTextChangedTimeout = 0;
        this.tbDaysNumberActual.IsDecmailRound = false;
        this.tbDaysNumberActual.Label = "Days No";
        this.tbDaysNumberActual.LabelArabic = "عدد الايام";
        this.tbDaysNumberActual.Location = new System.Drawing.Point(160, 63);
        this.tbDaysNumberActual.Margin = new System.Windows.Forms.Padding(4);
        this.tbDaysNumberActual.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbDaysNumberActual.Name = "tbDaysNumberActual";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDaysNumberActual.Properties).Appearance.BorderColor = System.Drawing.Color.DarkGray;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDaysNumberActual.Properties).Appearance.Options.UseBorderColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDaysNumberActual.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tbDaysNumberActual.Properties.Mask.UseMaskAsDisplayFormat = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDaysNumberActual.Properties).ReadOnly = true;
        this.tbDaysNumberActual.Size = new System.Drawing.Size(185, 20);
        this.tbDaysNumberActual.TabIndex = 1691;
        // 
        // tbActualTotalRental
        // 
        this.tbActualTotalRental.DecmailRound = 0;
        this.tbActualTotalRental.DelayedTextChangedTimeout = 0;
        this.tbActualTotalRental.IsDecmailRound = false;
        this.tbActualTotalRental.Label = "Rental Total";
        this.tbActualTotalRental.LabelArabic = "إجمالي الايجار";
        this.tbActualTotalRental.Location = new System.Drawing.Point(508, 63);
        this.tbActualTotalRental.Margin = new System.Windows.Forms.Padding(4);
        this.tbActualTotalRental.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbActualTotalRental.Name = "tbActualTotalRental";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbActualTotalRental.Properties).Appearance.BorderColor = System.Drawing.Color.DarkGray;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbActualTotalRental.Properties).Appearance.Options.UseBorderColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbActualTotalRental.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tbActualTotalRental.Properties.Mask.UseMaskAsDisplayFormat = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbActualTotalRental.Properties).ReadOnly = true;
        this.tbActualTotalRental.Size = new System.Drawing.Size(185, 20);
        this.tbActualTotalRental.TabIndex = 1696;
        // 
        // tbDailyFeeCkeckOut
        // 
        this.tbDailyFeeCkeckOut.DecmailRound = 0;
        this.tbDailyFeeCkeckOut.DelayedTextChangedTimeout = 0;
        this.tbDailyFeeCkeckOut.IsDecmailRound = false;
        this.tbDailyFeeCkeckOut.Label = "Daily Fee";
        this.tbDailyFeeCkeckOut.LabelArabic = "الاجرة اليومية";
        this.tbDailyFeeCkeckOut.Location = new System.Drawing.Point(508, 33);
        this.tbDailyFeeCkeckOut.Margin = new System.Windows.Forms.Padding(4);
        this.tbDailyFeeCkeckOut.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbDailyFeeCkeckOut.Name = "tbDailyFeeCkeckOut";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDailyFeeCkeckOut.Properties).Appearance.BorderColor = System.Drawing.Color.DarkGray;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDailyFeeCkeckOut.Properties).Appearance.Options.UseBorderColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDailyFeeCkeckOut.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tbDailyFeeCkeckOut.Properties.Mask.UseMaskAsDisplayFormat = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDailyFeeCkeckOut.Properties).ReadOnly = true;
        this.tbDailyFeeCkeckOut.Size = new System.Drawing.Size(185, 20);
        this.tbDailyFeeCkeckOut.TabIndex = 1691;
        // 
        // tbDiscount
        // 
        this.tbDiscount.DecmailRound = 0;
        this.tbDiscount.DelayedTextChangedTimeout = 0;
        this.tbDiscount.IsDecmailRound = false;
        this.tbDiscount.Label = "Discount";
        this.tbDiscount.LabelArabic = "الخصم";
        this.tbDiscount.Location = new System.Drawing.Point(160, 93);
        this.tbDiscount.Margin = new System.Windows.Forms.Padding(4);
        this.tbDiscount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbDiscount.Name = "tbDiscount";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDiscount.Properties).Appearance.BorderColor = System.Drawing.Color.DarkGray;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDiscount.Properties).Appearance.Options.UseBorderColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbDiscount.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tbDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.tbDiscount.Size = new System.Drawing.Size(185, 20);
        this.tbDiscount.TabIndex = 1693;
        this.tbDiscount.TextChanged += new System.EventHandler(this.dtCheckOutDate_ValueChanged);
        // 
        // tbInsuranceReturn
        // 
        this.tbInsuranceReturn.DecmailRound = 0;
        this.tbInsuranceReturn.DelayedTextChangedTimeout = 0;
        this.tbInsuranceReturn.IsDecmailRound = false;
        this.tbInsuranceReturn.Label = "Insurance";
        this.tbInsuranceReturn.LabelArabic = "التأمين";
        this.tbInsuranceReturn.Location = new System.Drawing.Point(160, 191);
        this.tbInsuranceReturn.Margin = new System.Windows.Forms.Padding(4);
        this.tbInsuranceReturn.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbInsuranceReturn.Name = "tbInsuranceReturn";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbInsuranceReturn.Properties).Appearance.BorderColor = System.Drawing.Color.DarkGray;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbInsuranceReturn.Properties).Appearance.Options.UseBorderColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbInsuranceReturn.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tbInsuranceReturn.Properties.Mask.UseMaskAsDisplayFormat = true;
        this.tbInsuranceReturn.Size = new System.Drawing.Size(185, 20);
        this.tbInsuranceReturn.TabIndex = 1695;
        this.tbInsuranceReturn.TextChanged += new System.EventHandler(this.dtCheckOutDate_ValueChanged);
        // 
        // tbSubTotal
        // 
        this.tbSubTotal.DecmailRound = 0;
        this.tbSubTotal.DelayedTextChangedTimeout = 0;
        this.tbSubTotal.IsDecmailRound = false;
        this.tbSubTotal.Label = "Sub Total";
        this.tbSubTotal.LabelArabic = "المجموع";
        this.tbSubTotal.Location = new System.Drawing.Point(160, 151);
        this.tbSubTotal.Margin = new System.Windows.Forms.Padding(4);
        this.tbSubTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
        this.tbSubTotal.Name = "tbSubTotal";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbSubTotal.Properties).Appearance.BorderColor = System.Drawing.Color.DarkGray;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbSubTotal.Properties).Appearance.Options.UseBorderColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbSubTotal.Properties).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.tbSubTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)tbSubTotal.Properties).ReadOnly = true;
        this.tbSubTotal.Size = new System.Drawing.Size(185, 20);
        this.tbSubTotal.TabIndex = 1694;
        // 
        // lCheckOutNote
        // 
        this.lCheckOutNote.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lCheckOutNote.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lCheckOutNote.Appearance.Image")));
        this.lCheckOutNote.Appearance.Options.UseFont = true;
        this.lCheckOutNote.Appearance.Options.UseImage = true;
        this.lCheckOutNote.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
        this.lCheckOutNote.LineVisible = true;
        this.lCheckOutNote.Location = new System.Drawing.Point(205, 395);
        this.lCheckOutNote.Margin = new System.Windows.Forms.Padding(4);
        this.lCheckOutNote.Name = "lCheckOutNote";
        this.lCheckOutNote.Size = new System.Drawing.Size(72, 36);
        this.lCheckOutNote.TabIndex = 1812;
        this.lCheckOutNote.Text = "Entry";
        this.lCheckOutNote.Visible = false;
        this.lCheckOutNote.Click += new System.EventHandler(this.lCheckOutNote_Click);
        // 
        // tabLinks
        // 
        this.tabLinks.Caption = "Attachments";
        this.tabLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabLinks.ImageOptions.Image")));
        this.tabLinks.Margin = new System.Windows.Forms.Padding(4);
        this.tabLinks.Name = "tabLinks";
        this.tabLinks.Size = new System.Drawing.Size(1206, 596);
        // 
        // tabConditions
        // 
        this.tabConditions.Caption = "Conditions";
        this.tabConditions.Controls.Add(this.ucCondition);
        this.tabConditions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabConditions.ImageOptions.SvgImage")));
        this.tabConditions.Margin = new System.Windows.Forms.Padding(4);
        this.tabConditions.Name = "tabConditions";
        this.tabConditions.Size = new System.Drawing.Size(1206, 596);
        // 
        // ucCondition
        // 
        this.ucCondition.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucCondition.Location = new System.Drawing.Point(0, 0);
        this.ucCondition.Margin = new System.Windows.Forms.Padding(5);
        this.ucCondition.Name = "ucCondition";
        this.ucCondition.Size = new System.Drawing.Size(1206, 596);
        this.ucCondition.TabIndex = 0;
        // 
        // tabItems
        // 
        this.tabItems.Caption = "Items";
        this.tabItems.Controls.Add(this.gcRequest);
        this.tabItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabItems.ImageOptions.SvgImage")));
        this.tabItems.Margin = new System.Windows.Forms.Padding(4);
        this.tabItems.Name = "tabItems";
        this.tabItems.Size = new System.Drawing.Size(1206, 596);
        // 
        // gcRequest
        // 
        this.gcRequest.Dock = System.Windows.Forms.DockStyle.Fill;
        // 
        // gcRequest.EmbeddedNavigator
        // 
        this.gcRequest.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        this.gcRequest.Location = new System.Drawing.Point(0, 0);
        this.gcRequest.MainView = this.gvRequest;
        this.gcRequest.Margin = new System.Windows.Forms.Padding(4);
        this.gcRequest.Name = "gcRequest";
        this.gcRequest.Size = new System.Drawing.Size(1206, 596);
        this.gcRequest.TabIndex = 1;
        this.gcRequest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRequest});
        // 
        // gvRequest
        // 
        this.gvRequest.DetailHeight = 431;
        this.gvRequest.GridControl = this.gcRequest;
        this.gvRequest.Name = "gvRequest";
        // 
        // tabOrders
        // 
        this.tabOrders.Caption = "Orders";
        this.tabOrders.Controls.Add(this.panelOrders);
        this.tabOrders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabOrders.ImageOptions.SvgImage")));
        this.tabOrders.Margin = new System.Windows.Forms.Padding(4);
        this.tabOrders.Name = "tabOrders";
        this.tabOrders.Size = new System.Drawing.Size(1206, 596);
        // 
        // panelOrders
        // 
        this.panelOrders.Controls.Add(this.gcOrderIndex);
        this.panelOrders.Controls.Add(this.btnAddOrder);
        this.panelOrders.Controls.Add(this.btnDeleteOrder);
        this.panelOrders.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelOrders.Location = new System.Drawing.Point(0, 0);
        this.panelOrders.Margin = new System.Windows.Forms.Padding(4);
        this.panelOrders.Name = "panelOrders";
        this.panelOrders.Size = new System.Drawing.Size(1206, 596);
        this.panelOrders.TabIndex = 63;
        // 
        // gcOrderIndex
        // 
        this.gcOrderIndex.Dock = System.Windows.Forms.DockStyle.Bottom;
        // 
        // gcOrderIndex.EmbeddedNavigator
        // 
        this.gcOrderIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        this.gcOrderIndex.Location = new System.Drawing.Point(0, 47);
        this.gcOrderIndex.MainView = this.gvOrderIndex;
        this.gcOrderIndex.Margin = new System.Windows.Forms.Padding(4);
        this.gcOrderIndex.Name = "gcOrderIndex";
        this.gcOrderIndex.Size = new System.Drawing.Size(1206, 549);
        this.gcOrderIndex.TabIndex = 9;
        this.gcOrderIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderIndex});
        this.gcOrderIndex.DoubleClick += new System.EventHandler(this.GvOrderIndex_DoubleClick);
        // 
        // gvOrderIndex
        // 
        this.gvOrderIndex.DetailHeight = 431;
        this.gvOrderIndex.GridControl = this.gcOrderIndex;
        this.gvOrderIndex.Name = "gvOrderIndex";
        // 
        // btnAddOrder
        // 
        this.btnAddOrder.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.btnAddOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddOrder.ImageOptions.SvgImage")));
        this.btnAddOrder.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
        this.btnAddOrder.Location = new System.Drawing.Point(4, 2);
        this.btnAddOrder.Margin = new System.Windows.Forms.Padding(4);
        this.btnAddOrder.Name = "btnAddOrder";
        this.btnAddOrder.Size = new System.Drawing.Size(40, 37);
        this.btnAddOrder.TabIndex = 7;
        this.btnAddOrder.Click += new System.EventHandler(this.BtnAddOrder_Click);
        // 
        // btnDeleteOrder
        // 
        this.btnDeleteOrder.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.btnDeleteOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteOrder.ImageOptions.SvgImage")));
        this.btnDeleteOrder.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
        this.btnDeleteOrder.Location = new System.Drawing.Point(48, 2);
        this.btnDeleteOrder.Margin = new System.Windows.Forms.Padding(4);
        this.btnDeleteOrder.Name = "btnDeleteOrder";
        this.btnDeleteOrder.Size = new System.Drawing.Size(40, 37);
        this.btnDeleteOrder.TabIndex = 8;
        this.btnDeleteOrder.Click += new System.EventHandler(this.BtnDeleteOrder_Click);
        // 
        // tabInvoice
        // 
        this.tabInvoice.Caption = "Invoices";
        this.tabInvoice.Controls.Add(this.panel1);
        this.tabInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabInvoice.ImageOptions.SvgImage")));
        this.tabInvoice.Margin = new System.Windows.Forms.Padding(4);
        this.tabInvoice.Name = "tabInvoice";
        this.tabInvoice.Size = new System.Drawing.Size(1206, 596);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.gcInvoices);
        this.panel1.Controls.Add(this.btnInvoiceAdd);
        this.panel1.Controls.Add(this.btnInvoiceDelete);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Margin = new System.Windows.Forms.Padding(4);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1206, 596);
        this.panel1.TabIndex = 64;
        // 
        // gcInvoices
        // 
        this.gcInvoices.Dock = System.Windows.Forms.DockStyle.Bottom;
        // 
        // gcInvoices.EmbeddedNavigator
        // 
        this.gcInvoices.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        this.gcInvoices.Location = new System.Drawing.Point(0, 47);
        this.gcInvoices.MainView = this.gvInvoices;
        this.gcInvoices.Margin = new System.Windows.Forms.Padding(4);
        this.gcInvoices.Name = "gcInvoices";
        this.gcInvoices.Size = new System.Drawing.Size(1206, 549);
        this.gcInvoices.TabIndex = 9;
        this.gcInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvoices});
        // 
        // gvInvoices
        // 
        this.gvInvoices.DetailHeight = 431;
        this.gvInvoices.GridControl = this.gcInvoices;
        this.gvInvoices.Name = "gvInvoices";
        this.gvInvoices.DoubleClick += new System.EventHandler(this.gvInvoices_DoubleClick);
        // 
        // btnInvoiceAdd
        // 
        this.btnInvoiceAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.btnInvoiceAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInvoiceAdd.ImageOptions.SvgImage")));
        this.btnInvoiceAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
        this.btnInvoiceAdd.Location = new System.Drawing.Point(4, 2);
        this.btnInvoiceAdd.Margin = new System.Windows.Forms.Padding(4);
        this.btnInvoiceAdd.Name = "btnInvoiceAdd";
        this.btnInvoiceAdd.Size = new System.Drawing.Size(40, 37);
        this.btnInvoiceAdd.TabIndex = 7;
        this.btnInvoiceAdd.Click += new System.EventHandler(this.BtnInvoiceAdd_Click);
        // 
        // btnInvoiceDelete
        // 
        this.btnInvoiceDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.btnInvoiceDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInvoiceDelete.ImageOptions.SvgImage")));
        this.btnInvoiceDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
        this.btnInvoiceDelete.Location = new System.Drawing.Point(48, 2);
        this.btnInvoiceDelete.Margin = new System.Windows.Forms.Padding(4);
        this.btnInvoiceDelete.Name = "btnInvoiceDelete";
        this.btnInvoiceDelete.Size = new System.Drawing.Size(40, 37);
        this.btnInvoiceDelete.TabIndex = 8;
        this.btnInvoiceDelete.Click += new System.EventHandler(this.BtnInvoiceDelete_Click);
        // 
        // tabAdditionalFees
        // 
        this.tabAdditionalFees.Caption = "Additional Fees";
        this.tabAdditionalFees.Controls.Add(this.btnDeleteAdditionalFeeInvoice);
        this.tabAdditionalFees.Controls.Add(this.btnCreateAdditionalFeeInvoice);
        this.tabAdditionalFees.Controls.Add(this.layoutControl1);
        this.tabAdditionalFees.Controls.Add(this.btnDeleteAddationalFees);
        this.tabAdditionalFees.Controls.Add(this.btnAddAddationalFees);
        this.tabAdditionalFees.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAdditionalFees.ImageOptions.Image")));
        this.tabAdditionalFees.Name = "tabAdditionalFees";
        this.tabAdditionalFees.Size = new System.Drawing.Size(1206, 596);
        // 
        // btnCreateAdditionalFeeInvoice
        // 
        this.btnCreateAdditionalFeeInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateAdditionalFeeInvoice.ImageOptions.SvgImage")));
        this.btnCreateAdditionalFeeInvoice.Location = new System.Drawing.Point(119, 12);
        this.btnCreateAdditionalFeeInvoice.Margin = new System.Windows.Forms.Padding(4);
        this.btnCreateAdditionalFeeInvoice.Name = "btnCreateAdditionalFeeInvoice";
        this.btnCreateAdditionalFeeInvoice.Size = new System.Drawing.Size(119, 42);
        this.btnCreateAdditionalFeeInvoice.TabIndex = 6;
        this.btnCreateAdditionalFeeInvoice.Text = "Create Invoice";
        this.btnCreateAdditionalFeeInvoice.Click += new System.EventHandler(this.btnCreateAdditionalFeeInvoice_Click);
        // 
        // layoutControl1
        // 
        this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.layoutControl1.Controls.Add(this.gcAdditionalFeesInvoiceList);
        this.layoutControl1.Controls.Add(this.gcAddationalFees);
        this.layoutControl1.Location = new System.Drawing.Point(-8, 54);
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.Root = Root;
        this.layoutControl1.Size = new System.Drawing.Size(1221, 550);
        this.layoutControl1.TabIndex = 5;
        this.layoutControl1.Text = "layoutControl1";
        // 
        // gcAdditionalFeesInvoiceList
        // 
        this.gcAdditionalFeesInvoiceList.Location = new System.Drawing.Point(12, 276);
        this.gcAdditionalFeesInvoiceList.MainView = this.gvAdditionalFeesInvoiceList;
        this.gcAdditionalFeesInvoiceList.Name = "gcAdditionalFeesInvoiceList";
        this.gcAdditionalFeesInvoiceList.Size = new System.Drawing.Size(1197, 262);
        this.gcAdditionalFeesInvoiceList.TabIndex = 5;
        this.gcAdditionalFeesInvoiceList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdditionalFeesInvoiceList});
        // 
        // gvAdditionalFeesInvoiceList
        // 
        this.gvAdditionalFeesInvoiceList.GridControl = this.gcAdditionalFeesInvoiceList;
        this.gvAdditionalFeesInvoiceList.Name = "gvAdditionalFeesInvoiceList";
        // 
        // gcAddationalFees
        // 
        this.gcAddationalFees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.gcAddationalFees.Location = new System.Drawing.Point(12, 12);
        this.gcAddationalFees.MainView = this.gvAddationalFees;
        this.gcAddationalFees.Name = "gcAddationalFees";
        this.gcAddationalFees.Size = new System.Drawing.Size(1197, 260);
        this.gcAddationalFees.TabIndex = 4;
        this.gcAddationalFees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddationalFees});
        // 
        // gvAddationalFees
        // 
        this.gvAddationalFees.GridControl = this.gcAddationalFees;
        this.gvAddationalFees.Name = "gvAddationalFees";
        this.gvAddationalFees.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvAddationalFees_CellValueChanged);
        this.gvAddationalFees.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAddationalFees_KeyDown);
        // 
        // Root
        // 
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
        this.Root.Name = "Root";
        this.Root.Size = new System.Drawing.Size(1221, 550);
        this.Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.gcAddationalFees;
        this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(1201, 264);
        this.layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        this.layoutControlItem2.Control = this.gcAdditionalFeesInvoiceList;
        this.layoutControlItem2.Location = new System.Drawing.Point(0, 264);
        this.layoutControlItem2.Name = "layoutControlItem2";
        this.layoutControlItem2.Size = new System.Drawing.Size(1201, 266);
        this.layoutControlItem2.TextVisible = false;
        // 
        // btnDeleteAddationalFees
        // 
        this.btnDeleteAddationalFees.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteAddationalFees.ImageOptions.Image")));
        this.btnDeleteAddationalFees.Location = new System.Drawing.Point(68, 12);
        this.btnDeleteAddationalFees.Margin = new System.Windows.Forms.Padding(4);
        this.btnDeleteAddationalFees.Name = "btnDeleteAddationalFees";
        this.btnDeleteAddationalFees.Size = new System.Drawing.Size(43, 42);
        this.btnDeleteAddationalFees.TabIndex = 2;
        this.btnDeleteAddationalFees.Click += new System.EventHandler(this.btnDeleteAddationalFees_Click);
        // 
        // btnAddAddationalFees
        // 
        this.btnAddAddationalFees.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAddationalFees.ImageOptions.Image")));
        this.btnAddAddationalFees.Location = new System.Drawing.Point(17, 12);
        this.btnAddAddationalFees.Margin = new System.Windows.Forms.Padding(4);
        this.btnAddAddationalFees.Name = "btnAddAddationalFees";
        this.btnAddAddationalFees.Size = new System.Drawing.Size(43, 42);
        this.btnAddAddationalFees.TabIndex = 3;
        this.btnAddAddationalFees.Click += new System.EventHandler(this.btnAddAddationalFees_Click);
        // 
        // tabInstallment
        // 
        this.tabInstallment.Caption = "Installment";
        this.tabInstallment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabInstallment.ImageOptions.SvgImage")));
        this.tabInstallment.Name = "tabInstallment";
        this.tabInstallment.Size = new System.Drawing.Size(1206, 596);
        // 
        // tsLeaseItem
        // 
        this.tsLeaseItem.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.tsLeaseItem.Location = new System.Drawing.Point(0, 0);
        this.tsLeaseItem.Name = "tsLeaseItem";
        this.tsLeaseItem.Size = new System.Drawing.Size(1206, 42);
        this.tsLeaseItem.TabIndex = 0;
        this.tsLeaseItem.tb_KeyDown = null;
        this.tsLeaseItem.Text = "winToolStripItm1";
        this.tsLeaseItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsLeaseItem_ItemClicked);
        // 
        // btnDeleteAdditionalFeeInvoice
        // 
        this.btnDeleteAdditionalFeeInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
        this.btnDeleteAdditionalFeeInvoice.Location = new System.Drawing.Point(246, 12);
        this.btnDeleteAdditionalFeeInvoice.Margin = new System.Windows.Forms.Padding(4);
        this.btnDeleteAdditionalFeeInvoice.Name = "btnDeleteAdditionalFeeInvoice";
        this.btnDeleteAdditionalFeeInvoice.Size = new System.Drawing.Size(119, 42);
        this.btnDeleteAdditionalFeeInvoice.TabIndex = 7;
        this.btnDeleteAdditionalFeeInvoice.Text = "Delete Invoice";
        this.btnDeleteAdditionalFeeInvoice.Click += new System.EventHandler(this.btnDeleteAdditionalFeeInvoice_Click);
        // 
        // frmLeaseItem
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        this.ClientSize = new System.Drawing.Size(1206, 681);
        this.Controls.Add(this.tabPaneLease);
        this.Controls.Add(this.tsLeaseItem);
        this.Margin = new System.Windows.Forms.Padding(5);
        this.Name = "frmLeaseItem";
        this.Text = "LeaseItem";
        this.Load += new System.EventHandler(this.frmLeaseItem_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tabPaneLease)).EndInit();
        this.tabPaneLease.ResumeLayout(false);
        this.tabProperty.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.groupTenant)).EndInit();
        this.groupTenant.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.stbLeaseTenant1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbChildrenNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbAdutNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantWorkAdrees.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantWebSite.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantPostCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantFax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbTenantNationality.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantEmail.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantLandPhone.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantHomeAdrees.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantCellPhone.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantAccountParent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TenantPictureEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
        this.navBarControl1.ResumeLayout(false);
        this.navBarGroupControlContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pcUnits)).EndInit();
        this.pcUnits.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcUnits)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvUnits)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupRealEstateUnit)).EndInit();
        this.groupRealEstateUnit.ResumeLayout(false);
        this.groupRealEstateUnit.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbRealEstateKind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbRealEstateUnit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RealEstatepictureEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbStreetName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbEstateNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPlotNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSector.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbRealEstateBuilding.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbZone.Properties)).EndInit();
        this.tabLease.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.groupLease)).EndInit();
        this.groupLease.ResumeLayout(false);
        this.groupLease.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndTime.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartTime.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtContractDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtContractDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLeaseRentalKind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLeaseLeaseStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbManagementTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPropertyTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManagementTaxAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManagementTaxPercentage.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPropertyTaxAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPropertyTaxPercentage.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbFinalTotalIncludingTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPaymentTotal1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbActualRentalValue.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBalanceRemaining.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManagementRevenueValue.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLeaseDaysNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLeaseCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbFinalTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbOtherFee.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbInsurance.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLeaseDailyRentalFee.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLeaseDaysLeft.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLeaseTotalRentalFee.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLeaseNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLeaseNote.Properties)).EndInit();
        this.tabPayments.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcVoucherCheque)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvVoucherCheque)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btPaymentCashCount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btPaymentChequeCount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbChequeTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPaymentTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCashTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPaymentCount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcPayments)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPayments)).EndInit();
        this.tabAccounts.ResumeLayout(false);
        this.tabAccounts.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.paneltabAccounts)).EndInit();
        this.paneltabAccounts.ResumeLayout(false);
        this.paneltabAccounts.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stbManagementTaxAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPropertyTaxAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbOtherFeeAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbManagementRevenueAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbTenantInsuranceAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbUnearnedRevenueAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPropertyRevenueAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPropertyOwnerAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbLeaseType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbTenantAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbEntryVoucherNote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbManagementTaxAccountAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPropertyTaxAccountAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbOtherRevenueAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManagementRevenueAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantInsuranceAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbUnearnedRevenueAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPropertyRevenueAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPropertyOwnerAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTenantAccountAmount.Properties)).EndInit();
        this.tabCkeckOut.ResumeLayout(false);
        this.tabCkeckOut.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelTabCkeckOut)).EndInit();
        this.panelTabCkeckOut.ResumeLayout(false);
        this.panelTabCkeckOut.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tbChargeDays.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtCheckOutDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtCheckOutDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBalanceCheckOutNet.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCheckOutNote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManagementTaxInfo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManagementRefundedTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPropertyTaxInfo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPropertyTaxRefund.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbFinalTotalCheckOut.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbOtherCharge.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBalanceCheckOut.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbDaysNumberActual.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbActualTotalRental.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbDailyFeeCkeckOut.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbDiscount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbInsuranceReturn.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSubTotal.Properties)).EndInit();
        this.tabConditions.ResumeLayout(false);
        this.tabItems.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcRequest)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvRequest)).EndInit();
        this.tabOrders.ResumeLayout(false);
        this.panelOrders.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcOrderIndex)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvOrderIndex)).EndInit();
        this.tabInvoice.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcInvoices)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvInvoices)).EndInit();
        this.tabAdditionalFees.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalFeesInvoiceList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvAdditionalFeesInvoiceList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcAddationalFees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvAddationalFees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
