/*
 * Builds the application's ribbon menu in code as one flat list of MenuVO entries. The only
 * outside value it reads is the executable's base directory, which it uses to form icon paths; it
 * touches no database and opens no file. The single method, createMenu, goes through sixteen pages
 * in a fixed sequence. For each page it appends the page, then each of its groups, and after each
 * group that group's forms. Four MenuVO variables hold the latest page, group and form, and
 * reassigning them decides which parent each new entry gets. The returned list is the only output,
 * and the class keeps nothing between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Data.VO.UserAccess;
namespace AppMain.Admin
{
    /// <summary>
    /// RibbonMenu declares no fields and no constructor, so an instance carries nothing from one
    /// call to the next. Each call to createMenu allocates a new list and new MenuVO objects, so
    /// two calls return two unrelated trees: changing an entry in one result leaves the other
    /// untouched. Callers can create the class freely and call the method whenever the menu has to
    /// be rebuilt.
    /// </summary>
    public class RibbonMenu
    {
        /// <summary>
        /// Builds the whole menu as one flat list. The tree is held only through each entry's
        /// Parent reference: pages have no Parent, page groups point at a page, and forms point at
        /// a group. Every parent is added to the list before its children, so a consumer reading
        /// the list in order always meets a parent first. Keep that order when inserting entries.
        /// </summary>
        public IList<MenuVO> createMenu()
        {
            // Every icon is looked up in the "images" folder next to the executable, whatever the
            // current working directory is.
            string imagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images") + Path.DirectorySeparatorChar;
            // Entries are only appended and never sorted, so their order in this list is the order
            // they are built below, not the order of their Number values.
            List<MenuVO> MVOList = new List<MenuVO>();
            // MVO holds the current page. It is reassigned for each new page, and every group that
            // follows takes the latest page as its Parent until the next page starts.
            MenuVO MVO = new MenuVO();
            // LocalName holds the Arabic caption and EnglishName the English one, and every entry
            // in this method sets both. A consumer that picks a caption by language therefore
            // always finds a value assigned here. Captions are plain literals with no resource
            // lookup or translation in this method, so changing a label means editing the string
            // where it is written.
            MVO.LocalName = "الحسابات";
            MVO.EnglishName = "Accounts";
            // MenuType marks the level of the entry, and only three values are used in the whole
            // method: PageType for top-level pages, PageGroupType for groups and FormType for
            // entries that open a form. The level is set separately from Parent, so a new entry
            // needs both to agree: a page with no Parent, a group whose Parent is a page, and a
            // form whose Parent is a group.
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Pages carry their own Number values: 1 to 7, 9 to 15, 99 and 17 appear below.
            // Settings (99) is added before CRM (17), so sorting by Number would give a different
            // order from the list order.
            MVO.Number = 1;
            // Worked example of an icon path: with a base directory of C:\App\, Path.Combine gives
            // C:\App\images, the appended separator makes it C:\App\images\, and this line stores
            // C:\App\images\Tree-icon.png. The string is only built and never opened here, so a
            // missing image file does not stop the list from being built.
            MVO.ImagePath = imagePath + "Tree-icon.png";
            // FormID is the string key of an entry. Page keys in this method end in _Page, group
            // keys mostly end in _PageGroup, and form keys mostly begin with frm. The suffix is
            // part of the key, so Accounts_Page and Accounts_PageGroup below are two different
            // values even though their captions match.
            MVO.FormID = "Accounts_Page";
            // The page goes into the list before any of its groups, and that keeps the
            // parent-first order. A new page added later in this method has to be added here the
            // same way, before any group that points at it is created.
            MVOList.Add(MVO);

            // MVO1 holds the current page group. It is reassigned for each group, and each form
            // created after it takes that group as Parent until the next reassignment. The group's
            // key is the page's key with the suffix changed from _Page to _PageGroup.
            MenuVO MVO1 = new MenuVO();
            MVO1.LocalName = "الحسابات";
            MVO1.EnglishName = "Accounts";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            // Group numbers here follow page number then a two-digit index: page 1, group 01 gives
            // 101. Only a few groups and forms set Number. The rest keep MenuVO's default.
            MVO1.Number = 101;
            MVO1.ImagePath = imagePath + "Tree-icon.png";
            MVO1.FormID = "Accounts_PageGroup";
            // Parent is the page object itself, not its FormID or Number, so the link holds even
            // if those values are edited. It relies on MVO still holding the Accounts page at this
            // point.
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            // MVO2 holds the entry being built, usually a form. It is reused for every form on
            // every page and, on the Cost Center and Fixed Asset pages, also for some groups.
            MenuVO MVO2 = new MenuVO();
            MVO2.LocalName = "شجرة الحسابات";
            MVO2.EnglishName = "Chart of Account";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "AccountIndex.png";
            MVO2.FormID = "frmAccountIndex";
            // Forms point at their group, never straight at the page; the page is reached through
            // the group's own Parent. Walking up from this entry goes frmAccountIndex, then
            // Accounts_PageGroup, then Accounts_Page.
            MVO2.Parent = MVO1;
            // Form numbers continue the same scheme, group number then one digit: group 101, item
            // 2 gives 1012.
            MVO2.Number = 1012;

            MVOList.Add(MVO2);

            // MVO2 is reused for each form, but a fresh MenuVO is created every time. Setting
            // fields without this new instance would overwrite the object already added to the
            // list.
            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل البنوك";
            MVO2.EnglishName = "Banks List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "folder-blue.png";
            MVO2.FormID = "frmBankIndex";
            MVO2.Parent = MVO1;
            // The numbered forms in this group are 1012, 1015, 1016 and 1017. The sequence has
            // gaps and does not start at 1011, so Number cannot serve as a position or a count
            // inside the group. Nothing in this method checks for clashes, so a repeated Number
            // would be kept as it is.
            MVO2.Number = 1015;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "القيد الافتتاحي";
            MVO2.EnglishName = "Opening Balance";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "OpeningBalance.png";
            MVO2.FormID = "frmOpeningBalance";
            MVO2.Parent = MVO1;
            MVO2.Number = 1016;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "ترحيل";
            MVO2.EnglishName = "Post List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Branches.png";
            MVO2.FormID = "frmPostIndex";
            MVO2.Parent = MVO1;
            MVO2.Number = 1017;
            MVOList.Add(MVO2);

            // Reassigning MVO1 starts a new group under the same page. Forms added after this
            // point belong to this group, not the previous one.
            MVO1 = new MenuVO();
            MVO1.LocalName = "السندات";
            MVO1.EnglishName = "Vouchers";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "folder-blue.png";
            MVO1.FormID = "Vouchers_PageGroup";
            // Parent is still MVO, the Accounts page set at the top, because MVO has not been
            // reassigned yet. That is why Vouchers, and the clients group after it, sit on the
            // same page as the Accounts group.
            MVO1.Parent = MVO;
            // 102 follows the page-then-index scheme: page 1, second group, gives 102. Only the
            // three Accounts groups, numbered 101 to 103, carry a group number anywhere in the
            // method.
            MVO1.Number = 102;
            MVOList.Add(MVO1);

            #region Vouchers
            // The Vouchers region only folds code in the editor and has no effect on the list. All
            // seven forms inside it take MVO1, the Vouchers group, as Parent.
            MVO2 = new MenuVO();
            MVO2.LocalName = "سند قيد";
            MVO2.EnglishName = "Entry Voucher";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "default1.png";
            MVO2.FormID = "frmEntryVoucher";
            MVO2.Parent = MVO1;
            // From here on, forms in this group set no Number, so they keep MenuVO's default.
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "سند قبض";
            MVO2.EnglishName = "Receipt Voucher";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "ReceiveVoucher1.png";
            MVO2.FormID = "frmReceiveVoucher";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "سند صرف";
            MVO2.EnglishName = "Payment Voucher";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "PaymentVoucher.png";
            MVO2.FormID = "frmPaymentVoucher";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل السندات";
            MVO2.EnglishName = "Voucher List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "VoucherIndex.png";
            MVO2.FormID = "frmVoucherIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص السندات";
            MVO2.EnglishName = "Voucher Property List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "property.png";
            MVO2.FormID = "frmVoucherPropertyIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "نماذج";
            MVO2.EnglishName = "Template List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "folder-blue.png";
            MVO2.FormID = "frmTemplateIndex";
            MVO2.Parent = MVO1;
            // folder-blue.png is also used by the Banks List form and by the Vouchers group. Icons
            // are shared freely, so an icon file name does not identify an entry.
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تحصيل الشكات";
            MVO2.EnglishName = "Cheques List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Card-file-icon.png";
            MVO2.FormID = "frmChequesIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);
            #endregion

            MVO1 = new MenuVO();
            MVO1.LocalName = "دليل العملاء و الموردين";
            MVO1.EnglishName = "Clients and Suppliers";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "CustIndex.png";
            MVO1.FormID = "CustSuppIndex_PageGroup";
            MVO1.Parent = MVO;
            // 103 completes the group numbers on the Accounts page: 101, 102 and 103, in the order
            // the groups are appended.
            MVO1.Number = 103;

            MVOList.Add(MVO1);

            #region CustSuppIndex
            // The three forms in this region point at the Clients and Suppliers group in MVO1. The
            // group and the first two forms share CustIndex.png, and the third form uses its own
            // icon.
            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل العملاء";
            MVO2.EnglishName = "Clients List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "CustIndex.png";
            // This FormID has no "frm" prefix, unlike its neighbours. FormID values are used
            // exactly as written.
            MVO2.FormID = "CustSuppIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الموردين";
            MVO2.EnglishName = "Supplier List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "CustIndex.png";
            MVO2.FormID = "frmsupplierIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);


            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المندوبين";
            MVO2.EnglishName = "Representative List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "representative.png";
            MVO2.FormID = "frmRepresentativeList";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);
            #endregion

            // Reassigning MVO starts the Cost Center page. The Accounts page object is not lost,
            // because the list and every Accounts group still hold references to it. From here on,
            // any group given MVO as Parent belongs to Cost Center.
            MVO = new MenuVO();
            MVO.LocalName = "مراكز الكلفة";
            MVO.EnglishName = "Cost Center";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 2. Page numbers are set by hand and are not derived from list position
            // anywhere in this method, so a new page needs an unused value chosen for it.
            MVO.Number = 2;
            MVO.ImagePath = imagePath + "CostCenter.png";
            MVO.FormID = "CostCenter_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "مراكز الكلفة";
            MVO1.EnglishName = "Cost Center";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "CostCenterGroup.png";
            MVO1.FormID = "GroupCostCenter_PageGroup";
            MVO1.Parent = MVO;
            // This group and the Projects and Installment groups after it set no Number, so only
            // their list position and Parent place them. The Cost Center page ends up with three
            // groups: Cost Center, Projects and Installment.
            MVOList.Add(MVO1);

            // The Arabic caption repeats the page and group captions. Captions are not unique
            // anywhere in this menu, so they cannot identify an entry. FormID differs for each
            // entry.
            MVO2 = new MenuVO();
            MVO2.LocalName = "مراكز الكلفة";
            MVO2.EnglishName = "Cost Center List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CostCenter.png";
            MVO2.FormID = "frmCostCenterIndex";
            // The five forms under this group are appended as list, report, trial balance,
            // accounts report and item summary. That is their order in the returned list.
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير مراكز الكلفة";
            MVO2.EnglishName = "Cost Center Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CostCenterReport.png";
            MVO2.FormID = "frmCostCenterReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "ميزانية مراكز الكلفة";
            MVO2.EnglishName = "Cost Center Trial Balance";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CostCenterGroup.png";
            MVO2.FormID = "frmCostCenterTrialBalance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير حسابات مركز التكلفة";
            MVO2.EnglishName = "Cost Center Accounts Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CostCenterAccountReport.png";
            MVO2.FormID = "frmCostCenterAccountReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير مواد مركز التكلفة";
            MVO2.EnglishName = "Cost Center Item Summary";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CostCenterItemSummary.png";
            MVO2.FormID = "frmCostCenterItemSummary";
            MVOList.Add(MVO2);

            // MVO2 is used here as a page group, not a form, so it is parented directly to the
            // page. Its forms below use MVO3 so that they can point at it.
            MVO2 = new MenuVO();
            MVO2.LocalName = "المشاريع";
            MVO2.EnglishName = "Projects";
            MVO2.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO2.ImagePath = imagePath + "CostCenterGroup.png";
            MVO2.FormID = "Projects_PageGroup";
            MVO2.Parent = MVO;
            MVOList.Add(MVO2);

            // MVO3 is a fourth variable only because MVO2 is holding a group at this point. The
            // tree is still three levels deep: page, group, form.
            MenuVO MVO3 = new MenuVO();
            MVO3.LocalName = "تقرير المشاريع";
            MVO3.EnglishName = "Projects Report";
            MVO3.MenuType = MenuVO.MenuTypes.FormType;
            // Parent is the Projects group that was just added through MVO2. The group is already
            // in the list before this form, so the parent-first order holds.
            MVO3.Parent = MVO2;
            // BO_Security_Permission_Model_32x32.png is also the icon of the Installment List form
            // below, so these two forms share an image.
            MVO3.ImagePath = imagePath + "BO_Security_Permission_Model_32x32.png";
            MVO3.FormID = "frmProjectsReport";
            MVOList.Add(MVO3);

            // Another group placed directly on the Cost Center page. Reusing MVO2 for it is safe,
            // because the previous group's form already took its reference.
            MVO2 = new MenuVO();
            MVO2.LocalName = "الأقساط";
            MVO2.EnglishName = "Installment";
            MVO2.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO2.ImagePath = imagePath + "CostCenterGroup.png";
            MVO2.FormID = "Installment_PageGroup";
            // Parent is still MVO, the Cost Center page, so Installment becomes a third group on
            // that page beside Cost Center and Projects.
            MVO2.Parent = MVO;
            MVOList.Add(MVO2);

            MVO3 = new MenuVO();
            MVO3.LocalName = "قائمة الأقساط";
            MVO3.EnglishName = "Installment List";
            MVO3.MenuType = MenuVO.MenuTypes.FormType;
            // The form points at the Installment group. If MVO2 had not been reassigned just
            // before, the same assignment would have placed this form under Projects instead.
            MVO3.Parent = MVO2;
            MVO3.ImagePath = imagePath + "BO_Security_Permission_Model_32x32.png";
            MVO3.FormID = "frmInstallmentList";
            MVOList.Add(MVO3);


            MVO = new MenuVO();
            MVO.LocalName = "الأصول الثابتة";
            MVO.EnglishName = "Fixed Asset";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 3. The Fixed Asset page gets two groups: FixedAssets_PageGroup, which
            // holds its forms in MVO2, and Amortization_PageGroup, which holds its forms in MVO3.
            MVO.Number = 3;
            MVO.ImagePath = imagePath + "FixedAssets.png";
            MVO.FormID = "FixedAssets_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "الأصول الثابتة";
            MVO1.EnglishName = "Fixed Asset";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "FixedAssets.png";
            MVO1.FormID = "FixedAssets_PageGroup";
            MVO1.Parent = MVO;
            // The Fixed Asset group repeats the page's captions and icon; only its FormID suffix
            // and MenuType set it apart from the page.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمة الاصول الثابتة";
            MVO2.EnglishName = "Fixed Asset List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "FixedAssets.png";
            MVO2.FormID = "frmFixedAssetIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "إحستاب الاهلاك";
            MVO2.EnglishName = "Calc Depreciation";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AssetsDepreciationCalc.png";
            MVO2.FormID = "frmAssetsDepreciationCalc";
            MVOList.Add(MVO2);

            // As above, a second group on the Fixed Asset page is held in MVO2 so that its forms
            // can go in MVO3.
            MVO2 = new MenuVO();
            MVO2.LocalName = "توزيع المصاريف والايرادات";
            MVO2.EnglishName = "Expenses and Revenue Allocation";
            MVO2.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO2.ImagePath = imagePath + "Amortization.png";
            MVO2.FormID = "Amortization_PageGroup";
            MVO2.Parent = MVO;
            // Parent is MVO, the Fixed Asset page, so this second group sits beside
            // FixedAssets_PageGroup rather than under it, and the tree stays three levels deep.
            MVOList.Add(MVO2);

            MVO3 = new MenuVO();
            MVO3.LocalName = "قائمة توزيع المصاريف والايرادات";
            MVO3.EnglishName = "Expenses and Revenue Allocation List";
            MVO3.MenuType = MenuVO.MenuTypes.FormType;
            MVO3.Parent = MVO2;
            MVO3.ImagePath = imagePath + "Amortization.png";
            MVO3.FormID = "frmAmortizationIndex";
            // The four forms added through MVO3 from here on all point at the Expenses and Revenue
            // Allocation group held in MVO2. They are the last entries on the Fixed Asset page.
            MVOList.Add(MVO3);

            MVO3 = new MenuVO();
            MVO3.LocalName = "إحتساب توزيع المصاريف والايرادات";
            MVO3.EnglishName = "Expenses and Revenue Allocation Calc";
            MVO3.MenuType = MenuVO.MenuTypes.FormType;
            MVO3.Parent = MVO2;
            MVO3.ImagePath = imagePath + "AmortizationCalc.png";
            MVO3.FormID = "frmAmortizationDepreciationCalc";
            MVOList.Add(MVO3);

            MVO3 = new MenuVO();
            MVO3.LocalName = "تقرير التوزيع والاهلاكات";
            MVO3.EnglishName = "Depreciation and Amortization Report";
            MVO3.MenuType = MenuVO.MenuTypes.FormType;
            MVO3.Parent = MVO2;
            MVO3.ImagePath = imagePath + "DepreciationReport.png";
            MVO3.FormID = "frmDepreciationReport";
            MVOList.Add(MVO3);

            MVO3 = new MenuVO();
            MVO3.LocalName = "دليل نوزيع الحسابات";
            MVO3.EnglishName = "Account Allocation";
            MVO3.MenuType = MenuVO.MenuTypes.FormType;
            MVO3.ImagePath = imagePath + "AccountAllocationIndex.png";
            MVO3.FormID = "frmAccountAllocationIndex";
            MVO3.Parent = MVO2;
            MVOList.Add(MVO3);

            MVO = new MenuVO();
            MVO.LocalName = "التقارير الحسابية";
            MVO.EnglishName = "Accounting Reports";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 4. This page has three groups: the accounting reports group with
            // thirteen forms, Reconciliation with two, and the tax group with two.
            MVO.Number = 4;
            MVO.ImagePath = imagePath + "AccountingReports.png";
            MVO.FormID = "AccountingReports_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "التقارير المحاسبية";
            MVO1.EnglishName = "Group Accounting Report";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "Tree-icon.png";
            MVO1.FormID = "GroupAccountReport_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "ميزان المراجعة";
            MVO2.EnglishName = "Trial Balance";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Trialbalance.png";
            MVO2.FormID = "frmTrialBalance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "حساب الاستاذ";
            MVO2.EnglishName = "Ledger";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Ledger.png";
            // The group stays MVO1, so this form joins Trial Balance under
            // GroupAccountReport_PageGroup. Its key, not its caption, is what the entry carries as
            // FormID.
            MVO2.FormID = "frmTeacher";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "أرصدة الزبائن / الموردين";
            MVO2.EnglishName = "Customer / Supplier Balances";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CustomerSupplierBalance.png";
            MVO2.FormID = "frmCustomerSupplierBalance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            // This Arabic caption begins with a space, and it is stored that way. The English
            // caption beside it has no leading space.
            MVO2.LocalName = " لوحة المراقبة-الحسابات";
            MVO2.EnglishName = "Accounts Dashboard";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Dashboard.png";
            MVO2.FormID = "frmDashboardAccounts";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = " لوحة المراقبة-القيد";
            MVO2.EnglishName = "Voucher Dashboard";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            // Dashboard.png is shared by six dashboard forms: Accounts, Voucher, Orders, Invoices,
            // Inventory and Real Estate. The file name alone does not tell them apart.
            MVO2.ImagePath = imagePath + "Dashboard.png";
            MVO2.FormID = "frmDashboardVoucher";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "اليومية العمومية";
            MVO2.EnglishName = "General Ledger Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "outlook_shiny.png";
            MVO2.FormID = "frmGeneralLedger";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "الميزانية العمومية";
            MVO2.EnglishName = "Balance Sheet";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "balanceSheet.png";
            MVO2.FormID = "frmBalanceSheet";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمة الدخل";
            MVO2.EnglishName = "Income Statement";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "IncomeStatement.png";
            // The key frmBalanceSheet_IncomeStatement begins with frmBalanceSheet, the Balance
            // Sheet form's key. A StartsWith test on frmBalanceSheet is true for both entries, and
            // an exact comparison is true for only one.
            MVO2.FormID = "frmBalanceSheet_IncomeStatement";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير أعمار الذمم-حسابات";
            MVO2.EnglishName = "Account Aging Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AccountAging.png";
            MVO2.FormID = "frmAccountAgingReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "التدفقات النقدية";
            MVO2.EnglishName = "Cash Flow";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CashFlow.png";
            MVO2.FormID = "frmCashFlow";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير متابعة السندات";
            MVO2.EnglishName = "Voucher Followup List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "DocumentMap.png";
            MVO2.FormID = "frmVoucherFollowupReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الاحداث";
            MVO2.EnglishName = "User Tracker";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Tracker.png";
            MVO2.FormID = "frmUserTracker";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "بحث";
            MVO2.EnglishName = "Search";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Search.png";
            MVO2.FormID = "frmSearch";
            MVOList.Add(MVO2);

            // This group sets no ImagePath, so it keeps MenuVO's default icon value. Several
            // groups and pages below do the same.
            MVO1 = new MenuVO();
            MVO1.LocalName = "التسوية";
            MVO1.EnglishName = "Reconciliation";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "BankReconciliation_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير التسوية";
            MVO2.EnglishName = "Reconciliation Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ReconciliationIndex.png";
            // The two Reconciliation forms both take the icon-less Reconciliation group as Parent.
            // Each form sets its own ImagePath.
            MVO2.FormID = "frmReconciliationIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "التسوية";
            MVO2.EnglishName = "Reconciliation";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Reconciliation.png";
            // This form's captions equal its group's captions in both languages. Only FormID and
            // MenuType tell the form from the group.
            MVO2.FormID = "frmReconciliation";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "التقارير الضريبيه";
            MVO1.EnglishName = "Group Tax Report";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "ItemTaxReturn.png";
            MVO1.FormID = "GroupTaxReport_PageGroup";
            MVO1.Parent = MVO;
            // Parent is still the Accounting Reports page, so the tax group is the third and last
            // group on that page.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "الآقرار الضريبي الإجمالي";
            MVO2.EnglishName = "Tax Return Total";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "TaxTotal.png";
            MVO2.FormID = "frmTaxReturnTotal";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "الاقرار الضريبي - المواد";
            MVO2.EnglishName = "Tax Return - Items";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ItemTaxReturn.png";
            MVO2.FormID = "frmItemTaxReturn";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "المستودعات";
            MVO.EnglishName = "Stores";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 5. The Stores page holds four groups: Stores, Orders, Invoices and Stock
            // Transfer.
            MVO.Number = 5;
            MVO.ImagePath = imagePath + "store.png";
            MVO.FormID = "Stores_Page";
            MVOList.Add(MVO);

            #region
            // The unnamed region that starts here wraps the Stores group and its nine forms. It
            // only folds code in the editor and has no effect on the list.
            MVO1 = new MenuVO();
            MVO1.LocalName = "المستودعات";
            MVO1.EnglishName = "Stores Group";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "store.png";
            MVO1.FormID = "Stores_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المستودعات";
            MVO2.EnglishName = "Store List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "store.png";
            MVO2.FormID = "frmStoreIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المجموعات";
            MVO2.EnglishName = "Group List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "store1.png";
            MVO2.FormID = "frmItemGroup";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الوحدات";
            MVO2.EnglishName = "Units List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "store6.png";
            // The Arabic caption of this Units List is the same as that of the Real Estate units
            // form further down. Their keys, frmItemUnitIndex and frmRealEstateUnitList, are
            // different.
            MVO2.FormID = "frmItemUnitIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الاحجام";
            MVO2.EnglishName = "Size List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "store3.png";
            MVO2.FormID = "frmItemSizeIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الالوان";
            MVO2.EnglishName = "Color List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "store5.png";
            MVO2.FormID = "frmItemColorIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الاصناف";
            MVO2.EnglishName = "Item Classification";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "store.png";
            MVO2.FormID = "frmItemClassification";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المواد";
            MVO2.EnglishName = "Item List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ItemIndex1.png";
            MVO2.FormID = "frmItemIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل خطة الأسعار";
            MVO2.EnglishName = "Price Plan List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "PDC.png";
            // This FormID also lacks the "frm" prefix. The key is taken literally.
            MVO2.FormID = "PricePlanList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "كمية الرف";
            MVO2.EnglishName = "Shelf Quantity";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ShelfSub.png";
            MVO2.FormID = "frmShelfQuantity";
            MVOList.Add(MVO2);
            #endregion

            MVO1 = new MenuVO();
            MVO1.LocalName = "خصائص الطلبيات";
            MVO1.EnglishName = "Orders";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "Tree-icon.png";
            // MVO still holds the Stores page, so the Orders group and the Invoices and Stock
            // Transfer groups after it hang off Stores, even though they are outside the region.
            MVO1.FormID = "Order_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص الطلبيات";
            MVO2.EnglishName = "OrderProperty List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Folder1.png";
            MVO2.FormID = "frmOrderPropertyIndex";
            // This form repeats its group's Arabic caption. Its English caption differs from the
            // group's, and its key is frmOrderPropertyIndex.
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الطلبيات";
            MVO2.EnglishName = "Order List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Projects.png";
            MVO2.FormID = "frmOrderIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الطلبيات المغلقة";
            MVO2.EnglishName = "Order Canceled List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Projects.png";
            MVO2.FormID = "frmOrderCanceledList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "عرض تقرير الطلبيات";
            MVO2.EnglishName = "Order List Display";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Projects.png";
            MVO2.FormID = "frmOrderIndexDisplay";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "لوحة تحكم الطلبات";
            MVO2.EnglishName = "Orders Dashboard";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Dashboard.png";
            MVO2.FormID = "frmDashboardOrders";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير بنود الطلبيات";
            MVO2.EnglishName = "Order Item Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "voidedOrderItem.png";
            MVO2.FormID = "frmOrderItemReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "توقع المشتريات";
            MVO2.EnglishName = "Order Worksheet";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ServiceEnd.png";
            MVO2.FormID = "frmOrderWorksheet";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تتبع طلبات الإحتياج";
            MVO2.EnglishName = "Request Tracking";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "tracking.png";
            MVO2.FormID = "frmRequestTracking";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "الفواتير";
            MVO1.EnglishName = "Invoices";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "invoices.png";
            MVO1.FormID = "Invoices_PageGroup";
            MVO1.Parent = MVO;
            // The Invoices group on the Stores page holds sale, purchase and invoice-property
            // forms. The report group with the same Arabic caption is on a later page under a
            // different key.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "فاتورة مبيع";
            MVO2.EnglishName = "Sale Invoice";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "SaleInvoice.png";
            MVO2.FormID = "frmInvoiceSale";
            MVOList.Add(MVO2);


            MVO2 = new MenuVO();
            MVO2.LocalName = "فاتورة شراء";
            MVO2.EnglishName = "Purchase Invoice";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "InvoicePurchase.png";
            MVO2.FormID = "frmInvoicePurchase";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص الفواتير";
            MVO2.EnglishName = "Invoice Property List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "invoices.png";
            MVO2.FormID = "frmInvoicePropertyIndex";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "مناقلة المواد";
            MVO1.EnglishName = "Stock Transfer";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "Stocktransfer.png";
            MVO1.FormID = "StockTransfer_PageGroup";
            MVO1.Parent = MVO;
            // Stock Transfer is the last group on the Stores page. Its two forms are appended
            // next, and then MVO moves on to the Point of Sale page.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص مناقلة المواد";
            MVO2.EnglishName = "Stock Transfer Properties";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "trolley.png";
            MVO2.FormID = "frmStockTransferPropertyIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "مناقلة المواد";
            MVO2.EnglishName = "Stock Transfer";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            // The icon extension is upper case here and lower case in a later entry. Windows file
            // lookups ignore case, so both resolve on this platform.
            MVO2.ImagePath = imagePath + "Stocktransfer1.PNG";
            MVO2.FormID = "frmStockTransfer";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "نقاط البيع";
            MVO.EnglishName = "Point of Sale";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 6. Point of Sale has three groups: Point of Sale with eight forms,
            // Loyalty Point with one and Appointments with one.
            MVO.Number = 6;
            MVO.ImagePath = imagePath + "POS.png";
            MVO.FormID = "PointofSale_Page";
            MVOList.Add(MVO);

            #region
            // The page, this group and the first form below all share the English caption Point of
            // Sale. They are told apart by MenuType and by their keys PointofSale_Page,
            // PointofSale_PageGroup and frmPointOfSale.
            MVO1 = new MenuVO();
            MVO1.LocalName = "نقاط البيع";
            MVO1.EnglishName = "Point of Sale";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "POS.png";
            MVO1.FormID = "PointofSale_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "نقطة مبيع";
            MVO2.EnglishName = "Point of Sale";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "POS.png";
            MVO2.FormID = "frmPointOfSale";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير مواد الطلبات المتجاهلة";
            MVO2.EnglishName = "voided Order Item";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "voidedOrderItem.png";
            MVO2.FormID = "frmOrderItemStatus";
            // voidedOrderItem.png is also used by the Order Item Report form under the Orders
            // group, so the two forms share an icon.
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص إغلاق اليومية";
            MVO2.EnglishName = "CashUp Properties";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "CashUpProperty.png";
            MVO2.FormID = "frmCashUpProperties";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل اغلاق اليومية";
            MVO2.EnglishName = "CashUp List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "default1.png";
            MVO2.FormID = "frmCashUpIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "نقطة مبيع - لمس";
            MVO2.EnglishName = "Point of Sale Touch";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "POSTouch.png";
            MVO2.FormID = "frmPointOfSaleTouch";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تصميم الطابق";
            MVO2.EnglishName = "Floor Plan";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "restaurant-table.png";
            MVO2.FormID = "frmFloorPlan";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الخصومات";
            MVO2.EnglishName = "Discounts List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "deduction.png";
            // Same Arabic caption as the HR deductions list further down. The two are told apart
            // only by FormID.
            MVO2.FormID = "frmDiscountList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل أجهزة الدفع";
            MVO2.EnglishName = "Payment Machines List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Payments.png";
            MVO2.FormID = "frmPaymentMachines";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "نقاط المكافآت";
            MVO1.EnglishName = "Loyalty Point";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "store.png";
            MVO1.FormID = "LoyaltyPoint_PageGroup";
            MVO1.Parent = MVO;
            // The Loyalty Point group reuses store.png, the Stores page's icon. It has a single
            // form.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير النقاط";
            MVO2.EnglishName = "Loyalty Point Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Points.png";
            MVO2.FormID = "frmLoyaltyPointReport";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "المواعيد";
            MVO1.EnglishName = "Appointments";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "Appointments_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المواعيد";
            MVO2.EnglishName = "Appointment List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AttendanceList.png";
            // AttendanceList.png is also used by the HR Attendance List form, so this form and
            // that one share an icon.
            MVO2.FormID = "frmAppointmentList";
            MVOList.Add(MVO2);
            #endregion


            MVO = new MenuVO();
            // The Arabic caption keeps its leading and trailing spaces exactly as written. Several
            // captions below also begin with a space.
            MVO.LocalName = " تقارير الفواتير ";
            MVO.EnglishName = "Invoices Report";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 7. This page has three groups: the invoice reports group with sixteen
            // forms, Invoice Voucher with six and Expiry Date with one.
            MVO.Number = 7;
            MVO.ImagePath = imagePath + "POS.png";
            MVO.FormID = "InvoiceReport_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "الفواتير";
            MVO1.EnglishName = "Invoices Report";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "store.png";
            MVO1.FormID = "InvoiceReport_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "جرد المواد العام";
            MVO2.EnglishName = "Item General Inventory";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            // Here the icon file name is the form's key followed by .png. Most other icons use
            // names that differ from the key.
            MVO2.ImagePath = imagePath + "frmGeneralInventory.png";
            MVO2.FormID = "frmGeneralInventory";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "حركة المواد";
            MVO2.EnglishName = "Item Movement";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Inventory.png";
            MVO2.FormID = "frmItemMovement";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير المستودعات";
            MVO2.EnglishName = "Inventory Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "property.png";
            MVO2.FormID = "frmInvoiceIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "المواد الملغية";
            MVO2.EnglishName = "Voided Invoice Item";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "property.png";
            MVO2.FormID = "frmVoidedInvoiceItemList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "لوحة الفواتير";
            MVO2.EnglishName = "Invoices Dashboard";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Dashboard.png";
            MVO2.FormID = "frmDashboardInvoices";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "لوحة ادارة المخزون";
            MVO2.EnglishName = "Inventory Dashboard";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Dashboard.png";
            MVO2.FormID = "frmDashboardInventory";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "جرد المواد العام بالوحدات";
            MVO2.EnglishName = "General Inventory Item Units";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "GeneralItemUnitsReport.png";
            MVO2.FormID = "frmGeneralItemUnitsReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير تحليل المادة";
            MVO2.EnglishName = "Item Analysis";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ItemAnalysis.png";
            MVO2.FormID = "frmItemAnalysis";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير فواتير الجرد المستمر";
            MVO2.EnglishName = "Track Perpetual invoice";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "PerpetualInvoices.png";
            MVO2.FormID = "frmPerpetualInvoices";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "التسوية الجردية";
            MVO2.EnglishName = "Stock Adjustment";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "StockAdjustment.png";
            MVO2.FormID = "frmStockAdjustment";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير مناقلة المواد";
            MVO2.EnglishName = "Stock Transfer List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Stocktransfer1.png";
            MVO2.FormID = "frmStockTransferIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الرقم التسلسلي";
            MVO2.EnglishName = "Serial Number Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Barcode.png";
            MVO2.FormID = "frmSerialNumberReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير تفصيل المادة";
            MVO2.EnglishName = "Item Movement Details Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ItemMovementDetails.png";
            MVO2.FormID = "frmItemMovementDetails";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير إجمالي المادة";
            MVO2.EnglishName = "Total Item Movement Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Summary_32x32.png";
            MVO2.FormID = "frmItemMovementSummary";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "رصيد المادة";
            MVO2.EnglishName = "Item Balance";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Balance.png";
            MVO2.FormID = "frmItemBalance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الاشتراكات";
            MVO2.EnglishName = "Subscriptions Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "SubscriptionReport.png";
            MVO2.FormID = "frmSubscriptionReport";
            // Subscriptions Report is the sixteenth and last form of the invoice reports group.
            // The next reassignment of MVO1 moves the forms that follow into Invoice Voucher.
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "سندات الفواتير";
            MVO1.EnglishName = "Invoice Voucher";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "store.png";
            // The FormID of this group begins with "frm" like a form key but ends in "_PageGroup".
            // It is kept exactly as written.
            MVO1.FormID = "frmInvoiceVoucherReport_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير سندات الفواتير";
            MVO2.EnglishName = "Invoice Voucher Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "InvoiceVoucherReport.png";
            // The form key frmInvoiceVoucherReport is also the start of its group's key. An exact
            // comparison tells them apart, while a prefix test does not.
            MVO2.FormID = "frmInvoiceVoucherReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير طلبيات الفواتير";
            MVO2.EnglishName = "Invoice Order Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "InvoiceOrderReport.png";
            MVO2.FormID = "frmInvoiceOrderReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير أعمار الذمم";
            MVO2.EnglishName = "Invoice Aging Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "InvoiceAgingReport.png";
            MVO2.FormID = "frmInvoiceAgingReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "ملخص دفعات الفواتير";
            MVO2.EnglishName = "Invoice Payment Summary";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "InvoicePaymentSummary.png";
            MVO2.FormID = "frmInvoicePaymentSummary";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "مصدر مذكرات التسليم";
            MVO2.EnglishName = "Delivery Notes Source";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "DeliveryNote.png";
            // DeliveryNotesSource and the GoodsReceiptNoteSource entry after it have no frm
            // prefix. A rule that every form key starts with frm therefore does not hold for this
            // list.
            MVO2.FormID = "DeliveryNotesSource";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "مصدر مذكرات استلام";
            MVO2.EnglishName = "Goods Receipt Note Source";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "GRN.png";
            MVO2.FormID = "GoodsReceiptNoteSource";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "تاريخ الصلاحية";
            MVO1.EnglishName = "Expiry Date";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "store.png";
            MVO1.FormID = "ExpiryDate_PageGroup";
            // Expiry Date is the last group on the Invoices Report page. Its single form reuses
            // AssetsDepreciationCalc.png.
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تاريخ صلاحية المواد";
            MVO2.EnglishName = "Item Expiry Date";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AssetsDepreciationCalc.png";
            MVO2.FormID = "frmItemExpiryDateReport";
            MVOList.Add(MVO2);

            // Page number 8 is not assigned anywhere in this method. Numbering jumps from 7 to 9.
            MVO = new MenuVO();
            MVO.LocalName = "العقارات";
            MVO.EnglishName = "Real Estate";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 9. Real Estate has three groups: Real Estate with six forms, Leases with
            // three and the report group with four.
            MVO.Number = 9;
            MVO.ImagePath = imagePath + "building.png";
            MVO.FormID = "RealEstate_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "العقارات";
            MVO1.EnglishName = "Real Estate";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "building.png";
            MVO1.FormID = "RealEstate_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل العقارات";
            MVO2.EnglishName = "Real Estate";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "building.png";
            MVO2.FormID = "frmRealEstateList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الوحدات";
            MVO2.EnglishName = "Real Estate Units";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "PropertyUnit.png";
            MVO2.FormID = "frmRealEstateUnitList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "أنواع العقارات";
            MVO2.EnglishName = "Property Types";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "PropertyTypes.png";
            MVO2.FormID = "frmRealEstateTemplateIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تصنيف الوحدات";
            MVO2.EnglishName = "Units Classification";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "InvoicePaymentSummary.png";
            // The keys frmClassificationList_Unit and frmClassificationList_UnitFeature share the
            // same start. A StartsWith test on the first key is true for both, so they differ only
            // under exact comparison.
            MVO2.FormID = "frmClassificationList_Unit";
            MVOList.Add(MVO2);


            MVO2 = new MenuVO();
            MVO2.LocalName = "ميزات الوحدة";
            MVO2.EnglishName = "Unit FeatureS";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Stages.png";
            MVO2.FormID = "frmClassificationList_UnitFeature";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمة المالك";
            MVO2.EnglishName = "Landlord List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "landlord.png";
            MVO2.FormID = "frmLandlordList";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "عقود الإيجار";
            MVO1.EnglishName = "Leases";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "Lease.png";
            MVO1.FormID = "Lease_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "عقود الإيجار";
            MVO2.EnglishName = "Lease List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Lease.png";
            MVO2.FormID = "frmLeaseList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "عقد الإيجار";
            MVO2.EnglishName = "Lease";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Orders.png";
            MVO2.FormID = "frmLeaseItem";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "رسوم الإيجار الإضافية";
            MVO2.EnglishName = "Lease Additional Fee";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Payments.png";
            // The FormID text after the underscore differs between entries that share the same
            // prefix, for example the HR dictionary lists below. Each full string is a separate
            // key.
            MVO2.FormID = "frmHRDictionaryList_LeaseAdditionalFee";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "تقارير العقارات";
            MVO1.EnglishName = "Real Estate Report";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            // The report group sets no icon, while each of its four forms sets its own.
            MVO1.FormID = "RealEstatereport_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = " تقرير عقود الإيجار";
            MVO2.EnglishName = "Lease Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "contract.png";
            MVO2.FormID = "frmLeaseList_report";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = " تقرير الوحدات";
            MVO2.EnglishName = "Real EstateUnit Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "apartment.png";
            MVO2.FormID = "frmRealEstateUnitList_report";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = " سندات قبض العقود";
            MVO2.EnglishName = "Lease Payments Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Payments.png";
            MVO2.FormID = "frmLeaseVoucherReport";
            MVOList.Add(MVO2);
            MVO2 = new MenuVO();
            MVO2.LocalName = " لوحة المراقبة-عقارات";
            MVO2.EnglishName = "Dashboard Real Estate";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Dashboard.png";
            MVO2.FormID = "frmDashboardRealestate";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            // Pages from here on, up to Manufacturing, set no ImagePath, so they keep MenuVO's
            // default.
            MVO = new MenuVO();
            MVO.LocalName = "شؤون الموظفين";
            MVO.EnglishName = "HR & Payroll";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 10. HR and Payroll has five groups: HR, Salary, Timesheet, Vacations and
            // Documents.
            MVO.Number = 10;
            MVO.FormID = "HR_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "شؤون الموظفين";
            MVO1.EnglishName = "HR & Payroll";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "HR_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الاقسام";
            MVO2.EnglishName = "Department";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Department.png";
            // The Department key uses frmHRDictionaryTree_ while the seven dictionary forms after
            // it use frmHRDictionaryList_. The middle word is part of the key, so the two families
            // never match each other exactly.
            MVO2.FormID = "frmHRDictionaryTree_Department";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المهن";
            MVO2.EnglishName = "Profession";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Profession.png";
            MVO2.FormID = "frmHRDictionaryList_Profession";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المهارات";
            MVO2.EnglishName = "Skills";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Skills.png";
            MVO2.FormID = "frmHRDictionaryList_Skills";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل أنواع الوثائق";
            MVO2.EnglishName = "Document Type";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "DocumentType.png";
            MVO2.FormID = "frmHRDictionaryList_DocumentType";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل البدلات";
            MVO2.EnglishName = "Allowances List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Allowance.png";
            MVO2.FormID = "frmHRDictionaryList_Allowance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الخصومات";
            MVO2.EnglishName = "Deductions List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "deduction.png";
            MVO2.FormID = "frmHRDictionaryList_Deduction";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل البدلات الأني";
            MVO2.EnglishName = "Once Off Allowances List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AllowanceOneOff.png";
            MVO2.FormID = "frmHRDictionaryList_OnceOffAllowance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الخصومات الأني";
            MVO2.EnglishName = "Once Off Deductions List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "deductionOneOff.png";
            MVO2.FormID = "frmHRDictionaryList_OnceOffDeduction";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            // This Arabic caption ends with a space, and so do the first three Salary captions
            // below. They are stored with the space included.
            MVO2.LocalName = "دليل الموظفين ";
            MVO2.EnglishName = "Empoyee List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "EmployeeList.png";
            MVO2.FormID = "frmEmpoyeeIndex";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "الرواتب";
            MVO1.EnglishName = "Salary";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            // The Salary group, like the other groups on this page, sets no icon. Each of its six
            // forms sets one.
            MVO1.FormID = "Salary_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير عناصر المرتبات ";
            MVO2.EnglishName = "Salary Element Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "SalaryElement.png";
            MVO2.FormID = "frmSalaryElementIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير البدلات الانية ";
            MVO2.EnglishName = "Once Off Allowance Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "OnceOffAllowanceList.png";
            MVO2.FormID = "frmSalaryOnceOffIndex_OnceOffAllowance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الحسومات الانية ";
            MVO2.EnglishName = "Once Off Deduction Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "OnceOffList.png";
            MVO2.FormID = "frmSalaryOnceOffIndex_OnceOffDeduction";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل إحتساب الرواتب";
            MVO2.EnglishName = "Salary Calculation List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Salalry.png";
            MVO2.FormID = "frmSalaryCalculationIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير تفصيل الرواتب";
            MVO2.EnglishName = "Salary Detail Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "SalaryDetailReport.png";
            MVO2.FormID = "frmSalaryDetailReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الراتب الشهري";
            MVO2.EnglishName = "Salary Monthly Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "SalaryMonthlyReport.png";
            MVO2.FormID = "frmSalaryMonthlyReport";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "سجل الدوام";
            MVO1.EnglishName = "Timesheet";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "Timesheet_PageGroup";
            MVO1.Parent = MVO;
            // Timesheet holds six forms. The last two share AssetsDepreciationCalc.png.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمة الدوام";
            MVO2.EnglishName = "Attendance List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AttendanceList.png";
            MVO2.FormID = "frmAttendanceList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمة دوام الموظفين";
            MVO2.EnglishName = "Attendance Employee List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AttendanceEmployeeList.png";
            MVO2.FormID = "frmAttendanceEmployeeList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمة سجل الدوام";
            MVO2.EnglishName = "TimeSheet Employee List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "TimeSheetEmployeeList.png";
            MVO2.FormID = "frmTimeSheetEmployeeList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير دوام الموظفين";
            MVO2.EnglishName = "Attendance Employee Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AttendanceEmployeeReport.png";
            MVO2.FormID = "frmAttendanceEmployeeReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "ملخص حضور الموظفين";
            MVO2.EnglishName = "Attendance Employee Summary";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            // AssetsDepreciationCalc.png appears five times in the menu: depreciation calculation,
            // item expiry date, this summary, Shift List and attendance shift. An icon cannot be
            // used to find a single entry.
            MVO2.ImagePath = imagePath + "AssetsDepreciationCalc.png";
            MVO2.FormID = "frmAttendanceEmployeeSummary";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل مناوبة";
            MVO2.EnglishName = "Shift List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AssetsDepreciationCalc.png";
            MVO2.FormID = "frmShiftList";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "الإجازات";
            MVO1.EnglishName = "Vacations";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "Vacation_PageGroup";
            MVO1.Parent = MVO;
            // The Vacations group holds seven forms. The calculation, orders and balance forms
            // share VacationEmployeeIndex.png.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الإجازات";
            MVO2.EnglishName = "Vacation List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "VacationList.png";
            MVO2.FormID = "frmVacationList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "إحتساب اجازات الموظفين";
            MVO2.EnglishName = "Vacation Calculation";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "VacationEmployeeIndex.png";
            MVO2.FormID = "frmVacationEmployeeIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "أوامر الإجازات";
            MVO2.EnglishName = "Vacation Orders";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "VacationEmployeeIndex.png";
            MVO2.FormID = "frmVacationOrderList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "كشف رصيد الاجازات";
            MVO2.EnglishName = "Vacation Balance Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "VacationEmployeeIndex.png";
            MVO2.FormID = "frmVacationBalanceReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "العودة من الاجازة";
            MVO2.EnglishName = "Return From Vacation";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ReturnFromVacation.png";
            MVO2.FormID = "frmReturnFromVacation";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "استرداد الاجازات";
            MVO2.EnglishName = "Vacation Redemption";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Redemption.png";
            MVO2.FormID = "frmVacationRedemption";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "نهاية الخدمة";
            MVO2.EnglishName = "End of Service";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ServiceEnd.png";
            MVO2.FormID = "frmEmployeeServiceEndList";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "الوثائق";
            MVO1.EnglishName = "Documents";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "Document_PageGroup";
            MVO1.Parent = MVO;
            // Documents is the fifth and last group on the HR page, with a single form. The next
            // reassignment of MVO starts the HR Reports page.
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الوثائق";
            MVO2.EnglishName = "Document List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "documents.png";
            MVO2.FormID = "frmDocumentList";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "تقارير شؤون الموظفين";
            MVO.EnglishName = "HR Reports";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 11. HR Reports has two groups: the salary reports group with six forms
            // and Employee Request with two.
            MVO.Number = 11;
            MVO.FormID = "HRReports_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "تقارير الرواتب";
            MVO1.EnglishName = "Salary Reports";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "HRReports_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تفصيل عناصر الراتب الانية";
            MVO2.EnglishName = "Salary OnceOff Details";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "SalaryOnceOffDetails.png";
            MVO2.FormID = "frmSalaryOnceOffDetails";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "إجمالي رصيد الاجازات";
            MVO2.EnglishName = "Vacation Summary Balance";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "VacationSummary.png";
            MVO2.FormID = "frmVacationSummaryBalance";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير العودة من الإجازة";
            MVO2.EnglishName = "Return From Vacation Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ReturnFromVacationReport.png";
            MVO2.FormID = "frmReturnFromVacationReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير طلب الإجازات";
            MVO2.EnglishName = "Vacation Request Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "VacationRequest.png";
            MVO2.FormID = "frmVacationRequestList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "مناوبة حضور الموظفين";
            MVO2.EnglishName = "Attendance Shift Employee";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "AssetsDepreciationCalc.png";
            MVO2.FormID = "frmAttendanceShiftEmployee";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير الوثائق";
            MVO2.EnglishName = "Document Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "DocumentReport.png";
            MVO2.FormID = "frmDocumentReport";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "طلبات الموظفين";
            MVO1.EnglishName = "Employee Request";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "EmployeeRequest_PageGroup";
            // Unlike the other groups on the HR and HR Reports pages, this one sets an icon.
            // Lease.png is also used by the Leases group and its forms on the Real Estate page.
            MVO1.ImagePath = imagePath + "Lease.png";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            // Here EnglishName is set before LocalName. The order of property assignments does not
            // matter.
            MVO2 = new MenuVO();
            MVO2.EnglishName = "Employee Request Property List";
            MVO2.LocalName = "خصائص قائمة طلبات الموظفين";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Lease.png";
            MVO2.FormID = "frmEmployeeRequestPropertyList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمة طلبات الموظفين";
            MVO2.EnglishName = "Employee Request List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Lease.png";
            MVO2.FormID = "frmEmployeeRequestList";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "الصيانة";
            MVO.EnglishName = "Maintenance";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 12. Maintenance has five groups, and the first two of them share the
            // English caption Maintenance.
            MVO.Number = 12;
            MVO.FormID = "Maintenance_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "الصيانة";
            MVO1.EnglishName = "Maintenance";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "Maintenance_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "أنواع الصيانة";
            MVO2.EnglishName = "Maintenancekind";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Maintenancekind.png";
            // The first Maintenance group gets seven forms: kinds, elements, parts, models,
            // defects, sender and receiver. All of them take MVO1 as Parent.
            MVO2.FormID = "frmMaintenancekind";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "عناصر الصيانة";
            MVO2.EnglishName = "Maintenance Elements";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceElement.png";
            MVO2.FormID = "frmMaintenanceElement";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "أجزاء الصيانة";
            MVO2.EnglishName = "Maintenance Parts";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenancePart.png";
            MVO2.FormID = "frmMaintenancePart";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الموديلات";
            MVO2.EnglishName = "Model List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceModel.png";
            MVO2.FormID = "frmMaintenanceModel";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "أعطال الصيانة";
            MVO2.EnglishName = "Maintenance Defectives";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceDefective.png";
            MVO2.FormID = "frmMaintenanceDefective";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "المرسِل";
            MVO2.EnglishName = "Sender";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Sender.png";
            MVO2.FormID = "frmSender";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "المستقبل";
            MVO2.EnglishName = "Receiver";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Receiver.png";
            MVO2.FormID = "frmReceiver";
            MVOList.Add(MVO2);

            // Three Maintenance groups share the English caption "Maintenance" and differ only by
            // FormID.
            MVO1 = new MenuVO();
            MVO1.LocalName = "خصائص الصيانة";
            MVO1.EnglishName = "Maintenance";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            // The properties group collects the contract, request and job property forms. It is
            // the second of the five groups on this page.
            MVO1.FormID = "MaintenanceContractProperties_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص عقد الصيانة";
            MVO2.EnglishName = "Maintenance Contract Properties";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceContractProperties.png";
            MVO2.FormID = "frmMaintenanceContractProperties";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص طلبات الصيانة";
            MVO2.EnglishName = "Maintenance Request Properties";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceRequestProperties.png";
            MVO2.FormID = "frmMaintenanceRequestProperties";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص مهام الصيانة";
            MVO2.EnglishName = "Maintenance Job Properties";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceJobProperties.png";
            MVO2.FormID = "frmMaintenanceJobProperties";
            MVOList.Add(MVO2);

            // The Arabic and English captions both match the first Maintenance group. Only the
            // FormID separates them.
            MVO1 = new MenuVO();
            MVO1.LocalName = "الصيانة";
            MVO1.EnglishName = "Maintenance";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            // MaintenanceContract_PageGroup differs from the earlier Maintenance_PageGroup only in
            // its key. Its three forms handle contracts and their cancellation.
            MVO1.FormID = "MaintenanceContract_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "عقود الصيانة";
            MVO2.EnglishName = "Maintenance Contract";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceContractList.png";
            MVO2.FormID = "frmMaintenanceContractList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "إلغاء العقود";
            MVO2.EnglishName = "Contract Cancel";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "remove.png";
            MVO2.FormID = "frmContractCancel";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير إلغاء العقود";
            MVO2.EnglishName = "Contract Cancel Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "ListNumbers.png";
            MVO2.FormID = "frmContractCancelList";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "طلبات الصيانة";
            MVO1.EnglishName = "Maintenance Requests";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "MaintenanceRequests_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "طلبات الصيانة";
            MVO2.EnglishName = "Maintenance Requests";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceRequestList.png";
            MVO2.FormID = "frmMaintenanceRequestList";
            MVOList.Add(MVO2);

            MVO1 = new MenuVO();
            MVO1.LocalName = "مهام الصيانة";
            MVO1.EnglishName = "Maintenance Jobs";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            // The key MaintenanceJobProperties_PageGroup looks like the form key
            // frmMaintenanceJobProperties, yet that form sits in the properties group. Group
            // membership follows Parent, not the key text.
            MVO1.FormID = "MaintenanceJobProperties_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "مراحل الصيانة";
            MVO2.EnglishName = "Maintenance stages";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Stages.png";
            MVO2.FormID = "frmMaintenanceStages";
            MVOList.Add(MVO2);
            MVO2 = new MenuVO();
            MVO2.LocalName = "مهام الصيانة";
            MVO2.EnglishName = "Maintenance Jobs";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceJobs.png";
            MVO2.FormID = "frmMaintenanceJobs";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "المقاولات";
            MVO.EnglishName = "Construction";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 13. Construction has one group with one form, frmProjectList, which is a
            // different key from frmProjectsReport on the Cost Center page.
            MVO.Number = 13;
            MVO.FormID = "Construction_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "المقاولات";
            MVO1.EnglishName = "Construction";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "Construction_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المشاريع";
            MVO2.EnglishName = "Projects";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "building.png";
            MVO2.FormID = "frmProjectList";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "المدارس";
            MVO.EnglishName = "School";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 14. School has one group holding four forms.
            MVO.Number = 14;
            MVO.FormID = "School_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "المدارس";
            MVO1.EnglishName = "School";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.FormID = "School_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الباصات";
            MVO2.EnglishName = "Bus List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Bus.png";
            MVO2.FormID = "frmBusList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الرسوم الدراسية";
            MVO2.EnglishName = "Grade Fees List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "PDC.png";
            MVO2.FormID = "frmGradeFeeList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل التسجيل";
            MVO2.EnglishName = "Enrollment List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Enrollment.png";
            MVO2.FormID = "frmEnrollmentList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "التسجيل";
            MVO2.EnglishName = "Enrollment";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "PenColor_32x32.png";
            MVO2.FormID = "frmEnrollmentItem";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "التصنيع";
            MVO.EnglishName = "Manufacturing";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // The Manufacturing page sets an icon again. building.png is also used by the Real
            // Estate page, group and first form, and by the Construction projects form.
            MVO.ImagePath = imagePath + "building.png";
            // The page FormID reuses a form's key with "_Page" appended. It is still a distinct
            // string from the form's own key, "frmManufacturingStageList".
            MVO.FormID = "frmManufacturingStageList_Page";
            MVO.Number = 15;
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "التصنيع";
            MVO1.EnglishName = "Manufacturing";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            // This group's key starts with frm like a form key. What marks it as a group is
            // PageGroupType together with a page as Parent.
            MVO1.FormID = "frmManufacturing_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "فواتير التصنيع";
            MVO2.EnglishName = "Manufacturing Invoices";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Action_EditModel.png";
            MVO2.FormID = "frmManufacturingInvoice";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "خصائص التصنيع";
            MVO2.EnglishName = "Manufacturing Properties";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "MaintenanceContractProperties.png";
            // MaintenanceContractProperties.png is shared with the maintenance contract properties
            // form. Icons are not unique in this menu.
            MVO2.FormID = "frmManufacturingProperties";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "مراحل التصنيع";
            MVO2.EnglishName = "Manufacturing Stages";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Stages.png";
            MVO2.FormID = "frmManufacturingStageList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير العنصر الخام";
            MVO2.EnglishName = "Raw Item Report";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Product.png";
            MVO2.FormID = "frmRawItemReport";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تقرير فواتير التصنيع";
            MVO2.EnglishName = "Manufacturing Invoice List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "SalaryElement.png";
            MVO2.FormID = "frmManufacturingInvoiceList";
            MVOList.Add(MVO2);

            MVO = new MenuVO();
            MVO.LocalName = "الاعدادات";
            MVO.EnglishName = "Settings";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Settings uses 99 while CRM, added after it, uses 17.
            MVO.Number = 99;
            MVO.ImagePath = imagePath + "application-settings-icon.png";
            MVO.FormID = "SettingsGroup_Page";
            // The Settings page is added after Manufacturing, and it has a single group holding
            // fourteen forms.
            MVOList.Add(MVO);

            #region Settings Group

            MVO1 = new MenuVO();
            MVO1.LocalName = "الاعدادات";
            MVO1.EnglishName = "Settings Group";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "application-settings-icon.png";
            MVO1.FormID = "SettingsGroup_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "اللغة";
            MVO2.EnglishName = "Language";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "language-skills-icon.png";
            // Language is a form key with no frm prefix and no suffix, and it equals the entry's
            // English caption.
            MVO2.FormID = "Language";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "الاعدادات";
            MVO2.EnglishName = "Settings";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "application-settings-icon.png";
            // The FormID ends in "_PageGroup" even though this entry is a FormType.
            MVO2.FormID = "frmSettings_PageGroup";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "الفروع";
            MVO2.EnglishName = "Branch List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Branches.png";
            MVO2.FormID = "frmBranchIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "الحسابات الختامية";
            MVO2.EnglishName = "Default Accounts";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Final.png";
            MVO2.FormID = "frmAccountDefaultIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل العملات";
            MVO2.EnglishName = "Currency List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "currency.png";
            MVO2.FormID = "frmCurrencyIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الضرائب";
            MVO2.EnglishName = "Tax List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "tax.png";
            MVO2.FormID = "frmTaxIndex";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            // The Arabic caption begins with the Latin letters QR. The mixed text is stored as a
            // single string.
            MVO2.LocalName = "QR عرض الاستجابة السريعة";
            MVO2.EnglishName = "QR Display";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "Barcode.png";
            MVO2.FormID = "frmQRDisplay";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تغير أسعار المواد";
            MVO2.EnglishName = "Items Price Change";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.ImagePath = imagePath + "InvoiceAgingReport.png";
            MVO2.FormID = "frmItemPriceChanges";
            MVO2.Parent = MVO1;
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "سلة المحذوفات";
            MVO2.EnglishName = "Recycle Bin";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            // This is the only icon in the menu with a .jpg extension. All the others are .png.
            MVO2.ImagePath = imagePath + "RecycleBin.jpg";
            MVO2.FormID = "frmRecycleBin";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الجنسيات";
            MVO2.EnglishName = "Nationality List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "Nationality.png";
            MVO2.FormID = "frmNationalityIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل المستخدمين";
            MVO2.EnglishName = "Users List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            // CustIndex.png is also the icon of the clients and suppliers group and of its first
            // two forms.
            MVO2.ImagePath = imagePath + "CustIndex.png";
            MVO2.FormID = "frmUsersIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "تغيير كلمة السر";
            MVO2.EnglishName = "Password Change";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "PasswordChange.png";
            MVO2.FormID = "frmPasswordChange";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل القوائم";
            MVO2.EnglishName = "Menu List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "store7.png";
            MVO2.FormID = "frmMenuIndex";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل الصلاحيات";
            MVO2.EnglishName = "User Type Authentication List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "userTypeGroup.png";
            // User Type Authentication List is the last form of the Settings group. The next
            // reassignment of MVO starts the CRM page.
            MVO2.FormID = "frmUserTypeAuthentication";
            MVOList.Add(MVO2);
            #endregion

            // CRM is added last, after Settings, even though its Number is lower.
            MVO = new MenuVO();
            MVO.LocalName = "إدارة العلاقات";
            MVO.EnglishName = "CRM";
            MVO.MenuType = MenuVO.MenuTypes.PageType;
            // Page Number 17. CRM has one group, CRM General, with four forms.
            MVO.Number = 17;
            MVO.ImagePath = imagePath + "campaign.png";
            MVO.FormID = "CRM_Page";
            MVOList.Add(MVO);

            MVO1 = new MenuVO();
            MVO1.LocalName = "إدارة علاقات العملاء العامة";
            MVO1.EnglishName = "CRM General";
            MVO1.MenuType = MenuVO.MenuTypes.PageGroupType;
            MVO1.ImagePath = imagePath + "campaign.png";
            // The group uses the same campaign.png icon as its page and its first form.
            MVO1.FormID = "CRMGeneral_PageGroup";
            MVO1.Parent = MVO;
            MVOList.Add(MVO1);

            MVO2 = new MenuVO();
            MVO2.LocalName = "قائمه المهام";
            MVO2.EnglishName = "CRM Tasks List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "campaign.png";
            MVO2.FormID = "frmTaskList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "متابعه أنشطه المهام";
            MVO2.EnglishName = "Task event List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "prioritize.png";
            MVO2.FormID = "frmTaskEventList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "دليل أنواع المهام";
            MVO2.EnglishName = "Task Type List";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "distribution.png";
            MVO2.FormID = "frmTaskTypeList";
            MVOList.Add(MVO2);

            MVO2 = new MenuVO();
            MVO2.LocalName = "لوحة أنشطه المهام";
            MVO2.EnglishName = "Task Event Dashboard";
            MVO2.MenuType = MenuVO.MenuTypes.FormType;
            MVO2.Parent = MVO1;
            MVO2.ImagePath = imagePath + "DashboardCRM.png";
            MVO2.FormID = "frmTaskEventDashboard";
            // The task event dashboard is the last entry added. A new entry appended after it
            // would sit after every CRM entry in the returned list.
            MVOList.Add(MVO2);


            // The caller receives the flat list. Hierarchy is rebuilt only from the Parent
            // references set above.
            return MVOList;
        }
    }
}
