/*
 * Seeds the invoice properties object held in the form's _property field with a default set of
 * line-item grid column definitions. fillDefaultGrid builds one InvoicePropertyGridVO per column
 * and passes each to addItemToInvoicePropertyGrid. Each definition has an Arabic caption, an
 * English caption, the FieldId that identifies the column, a width of 70, a visibility flag and a
 * running SequenceOrder. The helper appends a definition only when the grid list has no entry with
 * the same FieldId, so columns already present keep their settings and only absent ones are filled
 * in. Calling fillDefaultGrid a second time therefore adds nothing new.
 */
using AppServer.BaseForm;
using Data;
using Data.VO.Store;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Defines 37 columns in a fixed order, and that order alone sets each column's
        /// SequenceOrder, so inserting a block in the middle renumbers every column after it. It
        /// reads the _property field, which must be set and must hold a non-null
        /// InvoicePropertyGrid list before this runs.
        /// </summary>
        private void fillDefaultGrid()
        {
            // Running position counter that starts at 1. Each block takes the current value and
            // post-increments it, so Code gets 1, Name gets 2 and Markup, the last block, gets 37.
            // A byte holds up to 255, well above the 37 used here. The counter advances even when
            // the helper skips a duplicate, so a column's default number never depends on which
            // columns already exist.
            byte sequence = 1;

            // A new object is created for each column instead of editing the previous one, which
            // the helper may have just stored in the list.
            InvoicePropertyGridVO ipg = new InvoicePropertyGridVO()
            {
                LocalName = "كود",
                EnglishName = "Code",
                FieldId = "Code",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            // Passes the form's _property field explicitly, because inside the helper a parameter
            // of the same name hides that field.
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "اسم الماده",
                EnglishName = "Description",
                FieldId = "Name",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الكمية",
                EnglishName = "Quantity",
                FieldId = "Quantity",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الوحده",
                EnglishName = "Unit",
                FieldId = "Unit",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);


            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "كلفة المادة",
                EnglishName = "Item Cost",
                FieldId = "ItemCost",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "إحتساب الربح",
                EnglishName = "Profit Calculation",
                FieldId = "ProfitCalculation",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "السعر",
                EnglishName = "Item Price",
                FieldId = "ItemPrice",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            // Discount (8) and DiscountPercentage (28) share the English caption "Discount %".
            // Duplicates are detected by FieldId only, so both are added.
            ipg = new InvoicePropertyGridVO()
            {
                LocalName = " % الخصم",
                EnglishName = "Discount %",
                FieldId = "Discount",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الاجمالي",
                EnglishName = "Total",
                FieldId = "Total",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الصافي",
                EnglishName = "TotalNet",
                FieldId = "TotalNet",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "المخزن",
                EnglishName = "Store",
                FieldId = "Store",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "مركز الكلفة",
                EnglishName = "Cost Center",
                FieldId = "CostCenter",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الضريبة",
                EnglishName = "Tax",
                FieldId = "Tax",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "ضريبة %",
                EnglishName = "PercentageTax",
                FieldId = "PercentageTax",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "قيمة الضريبة",
                EnglishName = "Tax Amount",
                FieldId = "TaxAmount",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "اللون",
                EnglishName = "Color",
                FieldId = "ItemColor",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الحجم",
                EnglishName = "Size",
                FieldId = "ItemSize",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            // ExpiryDate (18) is the first column defined with IsShow false, but it is still added
            // to the list and still takes a sequence number. Note through TotalGross (19–23) are
            // shown again.
            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "تاريخ الصلاحية",
                EnglishName = "ExpiryDate",
                FieldId = "ExpiryDate",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "البيان",
                EnglishName = "Note",
                FieldId = "Note",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "المرجعية",
                EnglishName = "Reference",
                FieldId = "Reference",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            // "Item.Photo" is the only FieldId here that contains a dot, and the duplicate check
            // compares it as a whole string like any other.
            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الصورة",
                EnglishName = "Item Photo",
                FieldId = "Item.Photo",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "حساب",
                EnglishName = "Account",
                FieldId = "ItemAccount",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "إجمالي المبلغ",
                EnglishName = "Total Gross",
                FieldId = "TotalGross",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            // From SubscriptionFromDate (24) to the end of the method, every column is defined
            // hidden. Each one still consumes the next sequence number, so hidden and shown
            // columns share a single numbering.
            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "من تاريخ",
                EnglishName = "From Date",
                FieldId = "SubscriptionFromDate",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "إلى تاريخ",
                EnglishName = "To Date",
                FieldId = "SubscriptionToDate",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "المشترك",
                EnglishName = "subscriber",
                FieldId = "Subscriber",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "العدد",
                EnglishName = "Count",
                FieldId = "Count",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            // DiscountPercentage is a separate FieldId from Discount above. An existing Discount
            // entry does not stop this one from being added.
            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "نسبة الخصم",
                EnglishName = "Discount %",
                FieldId = "DiscountPercentage",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "كود الادخال",
                EnglishName = "Input Code",
                FieldId = "InputCode",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "المشروع",
                EnglishName = "Project",
                FieldId = "Project",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            // UnitBarCode and SubscriptionStatusDescription are the only definitions that set
            // IsReadOnly. Every other entry leaves that property at the InvoicePropertyGridVO
            // default.
            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "باركود الوحدة",
                EnglishName = "Unit Barcode",
                FieldId = "UnitBarCode",
                FieldWidth = 70,
                IsShow = false,
                IsReadOnly = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "حالة الاشتراك",
                EnglishName = "Subscription Status",
                FieldId = "SubscriptionStatusDescription",
                FieldWidth = 70,
                IsShow = false,
                IsReadOnly = true,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            // TaxedPrice, TotalByQuantity, CurrentSalesPrice, NewSalesPrice and Markup (33–37) are
            // hidden by default and set no IsReadOnly value.
            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "سعر شامل الضريبة",
                EnglishName = "Taxed Price",
                FieldId = "TaxedPrice",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "المبلغ بالكمية",
                EnglishName = "Total By Quantity",
                FieldId = "TotalByQuantity",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "سعر البيع الحالي",
                EnglishName = "Current Sales Price",
                FieldId = "CurrentSalesPrice",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "سعر البيع الجديد",
                EnglishName = "New Sales Price",
                FieldId = "NewSalesPrice",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            addItemToInvoicePropertyGrid(_property, ipg);

            ipg = new InvoicePropertyGridVO()
            {
                LocalName = "الربح",
                EnglishName = "Markup",
                FieldId = "Markup",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = sequence++
            };
            // Last default column, with SequenceOrder 37. A new default column appended after this
            // block leaves the numbers of all existing columns unchanged.
            addItemToInvoicePropertyGrid(_property, ipg);
        }


        /// <summary>
        /// Adds ipg to the grid list of the given properties object unless an entry with the same
        /// FieldId is already there. Nothing is replaced or updated, so an existing entry's
        /// captions, width, visibility and order stay as they were. The _property parameter hides
        /// the form field of the same name, so this method works on whatever object is passed in.
        /// </summary>
        private void addItemToInvoicePropertyGrid(InvoicePropertiesVO _property, InvoicePropertyGridVO ipg)
        {
            // Scans the whole list and collects all matches only to test whether there are none.
            // The comparison uses C# string equality, which is case-sensitive, so "code" would not
            // match "Code". For example, if the list already holds FieldId "Tax", the Tax default
            // finds one match and is skipped, while "TaxAmount" finds none and is added. A null
            // InvoicePropertyGrid makes the LINQ Where call throw.
            if (_property.InvoicePropertyGrid.Where(o => o.FieldId == ipg.FieldId).ToList().Count == 0)
                _property.InvoicePropertyGrid.Add(ipg);
        }

    }
}
