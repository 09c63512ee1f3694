using AppServer.BaseForm;

namespace AccountsProj.Store
{
public partial class frmItem : AppFormBase
{
    private void InitializeComponentPart5()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItem));
        this.btnRemoveAddOns.Click += new System.EventHandler(this.btnRemoveAddOns_Click);
        this.btnAddAddOns.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAddOns.ImageOptions.Image")));
        this.btnAddAddOns.Location = new System.Drawing.Point(55, 18);
        this.btnAddAddOns.Name = "btnAddAddOns";
        this.btnAddAddOns.Size = new System.Drawing.Size(38, 36);
        this.btnAddAddOns.TabIndex = 12;
        this.btnAddAddOns.TextArabic = null;
        this.btnAddAddOns.Click += new System.EventHandler(this.btnAddAddOns_Click);
        // 
        // gcAddOnList
        // 
        this.gcAddOnList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
        this.gcAddOnList.Location = new System.Drawing.Point(0, 60);
        this.gcAddOnList.MainView = this.gvAddOnList;
        this.gcAddOnList.Name = "gcAddOnList";
        this.gcAddOnList.Size = new System.Drawing.Size(1024, 535);
        this.gcAddOnList.TabIndex = 11;
        this.gcAddOnList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddOnList});
        // 
        // gvAddOnList
        // 
        this.gvAddOnList.GridControl = this.gcAddOnList;
        this.gvAddOnList.Name = "gvAddOnList";
        this.gvAddOnList.ShownEditor += new System.EventHandler(this.gvAddOnList_ShownEditor);
        this.gvAddOnList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAddOnList_KeyDown);
        // 
        // tabPhoto
        // 
        this.tabPhoto.Controls.Add(this.frmFile2);
        this.tabPhoto.Controls.Add(this.winButton1);
        this.tabPhoto.Controls.Add(this.winButton2);
        this.tabPhoto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPhoto.ImageOptions.Image")));
        this.tabPhoto.Margin = new System.Windows.Forms.Padding(4);
        this.tabPhoto.Name = "tabPhoto";
        this.tabPhoto.Size = new System.Drawing.Size(1023, 595);
        this.tabPhoto.Text = "Photos";
        // 
        // frmFile2
        // 
        this.frmFile2.Location = new System.Drawing.Point(15, 39);
        this.frmFile2.Margin = new System.Windows.Forms.Padding(5);
        this.frmFile2.Name = "frmFile2";
        this.frmFile2.Size = new System.Drawing.Size(993, 412);
        this.frmFile2.TabIndex = 6;
        // 
        // winButton1
        // 
        this.winButton1.AdjustImageLocation = new System.Drawing.Point(0, 0);
        this.winButton1.BackColorLight = System.Drawing.Color.White;
        this.winButton1.BtnShape = WinControls.emunType.BtnShape.Rectangle;
        this.winButton1.BtnStyle = WinControls.emunType.XPStyle.ColorFull;
        this.winButton1.Image = global::AccountsProj.Properties.Resources.add;
        this.winButton1.Location = new System.Drawing.Point(5, 4);
        this.winButton1.Margin = new System.Windows.Forms.Padding(4);
        this.winButton1.Name = "winButton1";
        this.winButton1.Size = new System.Drawing.Size(37, 28);
        this.winButton1.TabIndex = 4;
        this.winButton1.Text = "winButton1";
        this.winButton1.UseVisualStyleBackColor = true;
        this.winButton1.Click += new System.EventHandler(this.btnImageAdd_Click);
        // 
        // winButton2
        // 
        this.winButton2.AdjustImageLocation = new System.Drawing.Point(0, 0);
        this.winButton2.BackColorLight = System.Drawing.Color.White;
        this.winButton2.BtnShape = WinControls.emunType.BtnShape.Rectangle;
        this.winButton2.BtnStyle = WinControls.emunType.XPStyle.ColorFull;
        this.winButton2.Image = global::AccountsProj.Properties.Resources.delete;
        this.winButton2.Location = new System.Drawing.Point(45, 4);
        this.winButton2.Margin = new System.Windows.Forms.Padding(4);
        this.winButton2.Name = "winButton2";
        this.winButton2.Size = new System.Drawing.Size(37, 28);
        this.winButton2.TabIndex = 5;
        this.winButton2.Text = "winButton1";
        this.winButton2.UseVisualStyleBackColor = true;
        this.winButton2.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // tabLinks
        // 
        this.tabLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabLinks.ImageOptions.Image")));
        this.tabLinks.Margin = new System.Windows.Forms.Padding(4);
        this.tabLinks.Name = "tabLinks";
        this.tabLinks.Size = new System.Drawing.Size(1023, 595);
        this.tabLinks.Text = "Attachments";
        // 
        // tabManufacturing
        // 
        this.tabManufacturing.Controls.Add(this.gcItemRaw);
        this.tabManufacturing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabManufacturing.ImageOptions.SvgImage")));
        this.tabManufacturing.Margin = new System.Windows.Forms.Padding(4);
        this.tabManufacturing.Name = "tabManufacturing";
        this.tabManufacturing.PageVisible = false;
        this.tabManufacturing.Size = new System.Drawing.Size(1023, 595);
        this.tabManufacturing.Text = "Manufacturing";
        // 
        // gvItemRaw
        // 
        this.gvItemRaw.DetailHeight = 431;
        this.gvItemRaw.GridControl = this.gcItemRaw;
        this.gvItemRaw.Name = "gvItemRaw";
        this.gvItemRaw.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvItemRaw_CustomDrawCell);
        this.gvItemRaw.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvItemRaw_RowCellStyle);
        this.gvItemRaw.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GvItemRaw_ShowingEditor);
        this.gvItemRaw.ShownEditor += new System.EventHandler(this.GvItemRow_ShownEditor);
        // 
        // gcItemRaw
        // 
        this.gcItemRaw.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcItemRaw.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        this.gcItemRaw.Location = new System.Drawing.Point(0, 0);
        this.gcItemRaw.MainView = this.gvItemRaw;
        this.gcItemRaw.Margin = new System.Windows.Forms.Padding(4);
        this.gcItemRaw.Name = "gcItemRaw";
        this.gcItemRaw.Size = new System.Drawing.Size(1023, 595);
        this.gcItemRaw.TabIndex = 0;
        this.gcItemRaw.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemRaw});

        //
        // frmItem
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1025, 677);
        this.Controls.Add(this.Itemtabs);
        this.Controls.Add(this.tsItem);
        this.Margin = new System.Windows.Forms.Padding(5);
        this.Name = "frmItem";
        this.Text = "Item";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItem_FormClosing);
        this.Load += new System.EventHandler(this.frmItem_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tbEnglishName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLocalName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManufacturingPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbExportPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCommissionPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbWholesalePriceHalf.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbWholesalePrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSpecialPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSalePrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tblastentryPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbAveragePrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCostPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Itemtabs)).EndInit();
        this.Itemtabs.ResumeLayout(false);
        this.tabGeneral.ResumeLayout(false);
        this.tabGeneral.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbFavorite.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbBrand.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbSupplier.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbItemClass.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbTotalBalance.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbManufacturingCountry.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbLatestSupplier.Properties)).EndInit();
        this.tabBalance.ResumeLayout(false);
        this.tabBalance.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelSpecialOffer)).EndInit();
        this.panelSpecialOffer.ResumeLayout(false);
        this.panelSpecialOffer.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtSpecialFromDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSpecialFromDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSpecialToDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSpecialToDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbSpecialQuantityKind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbSpecialOfferKind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSpecialNewSale.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbDiscount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSpecialQuantity.Properties)).EndInit();

        ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcItemBalance)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItemBalance)).EndInit();
        this.tabPrices.ResumeLayout(false);
        this.tabPrices.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tbMarkup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbCommissionKind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbSalePricePolicy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSalePriceFormula.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSalePricePercentage.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbEarnPoint.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPurchasePrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupTax)).EndInit();
        this.groupTax.ResumeLayout(false);
        this.groupTax.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbTaxKind.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPurchaseTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbSaleTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPurchaseIncludeTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSaleIncludeTax.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSaleTaxPercentage.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPurchaseTaxPercentage.Properties)).EndInit();
        this.tabAccounts.ResumeLayout(false);
        this.tabAccounts.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.stbPurchaseReturnAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbCostAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPurchaseAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbSaleReturnAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbSaleAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbStockAccount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPerpetualNote.Properties)).EndInit();
        this.tabUnits.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gLinkedBarCode)).EndInit();
        this.gLinkedBarCode.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcLinkedBarcode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvLinkedBarcode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcItemUnit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewItemUnit)).EndInit();
        this.TabBarCodeFormat.ResumeLayout(false);
        this.TabBarCodeFormat.PerformLayout();
        this.panelBarCodeOption.ResumeLayout(false);
        this.panelBarCodeOption.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbBarCodePriceType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBarCodePresent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbExpiryPresent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbExpiryDateDigits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantityMultiplication.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPricePresent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPriceDigits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDivision.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDigitStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBarcodeDigitStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbExpiryDateDigitStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbBarcodeDigits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDecimal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPriceMultiplication.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantityPresent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbQuantityDigits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPriceDivision.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPriceDecimal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbPriceDigitStart.Properties)).EndInit();
        this.tabQRCode.ResumeLayout(false);
        this.tabQRCode.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gQRCode)).EndInit();
        this.gQRCode.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcQRCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvQRCode)).EndInit();
        this.tabAddsOn.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcAddOnList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvAddOnList)).EndInit();
        this.tabPhoto.ResumeLayout(false);
        this.tabManufacturing.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcItemRaw)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvItemRaw)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
}
