/*
 * Builds a fixed record-list toolbar when the control is created: exit, add, edit, delete and
 * refresh buttons, a print control, a search box and a date-selection button. Captions switch to
 * Arabic when the parent is right-to-left. OnCreateControl calls CreateItems once and adds the
 * items before base.OnCreateControl runs. The toolbar's own Name decides between a plain print
 * button and a print drop-down that opens on hover. Each time visibility changes, the text colour
 * of the buttons is reset to black, and every item carries a Name by which it can be looked up
 * through Items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinControls.Icons;

namespace WinControls
{
    public class WinToolStripIndex : ToolStrip
    {
        /// <summary>
        /// Holds components owned by this toolbar; created in InitializeComponent and released in
        /// Dispose.
        /// </summary>
        private IContainer components;

        public WinToolStripIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the toolbar in the given container before initialising, so disposing the
        /// container also disposes the toolbar; the container must not be null.
        /// </summary>
        public WinToolStripIndex(IContainer container)
        {
            container.Add(this);
            InitializeComponent();      
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnCreateControl()
        {
            CreateItems();
            base.OnCreateControl();
        }

        /// <summary>
        /// Fills a preallocated array and adds every item with one AddRange call. Each caption
        /// reads Parent.RightToLeft, so the toolbar must already have a parent when it is created,
        /// or this throws a NullReferenceException.
        /// </summary>
        void CreateItems()
        {
            // Running slot index into itms, advanced after every assignment; it ends at 10.
            byte btnIndex = 0;

            // Exactly ten slots: five buttons, one print control from either branch, a separator,
            // the search box, a second separator and the date button. Adding another item means
            // enlarging this array, or the extra assignment throws IndexOutOfRangeException.
            var itms = new ToolStripItem[10];

            ToolStripButton btnExit = new ToolStripButton();
            btnExit.Text = "Exit";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnExit.Text = "خروج";
            btnExit.Name = "btnExit";
            // The tooltip is built after the Arabic swap, so in right-to-left mode it shows the
            // Arabic caption plus "Esc". From Edit onward the tooltip is set before the swap and
            // keeps the English word.
            btnExit.ToolTipText = $"{btnExit.Text} Esc";
            btnExit.TextImageRelation = TextImageRelation.ImageAboveText;
            // Magenta pixels in the icon are drawn as transparent.
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Image = Images.Close;
            itms[btnIndex++] = btnExit;

            ToolStripButton btnAdd = new ToolStripButton();
            btnAdd.Text = "Add";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnAdd.Text = "إضافة";
            btnAdd.Name = "btnAdd";
            btnAdd.ToolTipText = $"{btnAdd.Text} F3";
            btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Image = Images.Add;
            itms[btnIndex++] = btnAdd;

            ToolStripButton btnEdit = new ToolStripButton();
            btnEdit.Text = "Edit";
            btnEdit.ToolTipText = $"{btnEdit.Text} F4";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnEdit.Text = "تعديل";
            btnEdit.Name = "btnEdit";
            btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Image = Images.Edit;
            itms[btnIndex++] = btnEdit;

            ToolStripButton btnDelete = new ToolStripButton();
            btnDelete.Text = "Delete";
            btnDelete.ToolTipText = $"{btnDelete.Text} Delete";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnDelete.Text = "حذف";
            btnDelete.Name = "btnDelete";
            btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Image = Images.Delete;
            itms[btnIndex++] = btnDelete;

            ToolStripButton btnUpdate = new ToolStripButton();
            btnUpdate.Text = "Refresh";
            btnUpdate.ToolTipText = $"{btnUpdate.Text} F6";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnUpdate.Text = "تحديث";
            btnUpdate.Name = "btnRefresh";
            btnUpdate.TextImageRelation = TextImageRelation.ImageAboveText;
            btnUpdate.ImageTransparentColor = Color.Magenta;
            btnUpdate.Image = Images.Refresh;
            itms[btnIndex++] = btnUpdate;

           

            // A toolbar named tsPrintDialog gets a single print button. Any other name gets a
            // drop-down named btnPrintDefault whose only entry carries the btnPrint name. Both
            // layouts therefore expose an item named btnPrint, but in the second it is nested in
            // DropDownItems.
            if (this.Name == "tsPrintDialog")
            {
                ToolStripButton btnPrint = new ToolStripButton();
                btnPrint.Text = "Print";
                btnPrint.ToolTipText = $"{btnPrint.Text} F5";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    btnPrint.Text = "طباعة";
                btnPrint.Name = "btnPrint";
                btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
                btnPrint.ImageTransparentColor = Color.Magenta;
                btnPrint.Image = Images.Printer;
                itms[btnIndex++] = btnPrint;
            }
            else
            {
                //////////////////////////////SubmenuLayouts
                ToolStripDropDownButton tsDrrdwbtn = new ToolStripDropDownButton();
                tsDrrdwbtn.Text = "Print";
                tsDrrdwbtn.ToolTipText = $"{tsDrrdwbtn.Text} F5";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    tsDrrdwbtn.Text = "طباعة";
                tsDrrdwbtn.Name = "btnPrintDefault";
                tsDrrdwbtn.TextImageRelation = TextImageRelation.ImageAboveText;
                tsDrrdwbtn.ImageTransparentColor = Color.Magenta;
                tsDrrdwbtn.Image = Images.Printer;
                // Hovering opens the menu and clicking the button hides it again, so the entry is
                // reached by hover.
                tsDrrdwbtn.MouseHover += TsDrroDownbtn_MouseHover;
                tsDrrdwbtn.Click += TsDrroDownbtn_Click;
                ToolStripMenuItem tsmnuBtnPrint = new ToolStripMenuItem();
                tsmnuBtnPrint.Text = "Print Design";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    tsmnuBtnPrint.Text = "طباعة تصميم";
                tsmnuBtnPrint.Name = "btnPrint";
                tsmnuBtnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
                tsmnuBtnPrint.ImageTransparentColor = Color.Magenta;
                tsmnuBtnPrint.Image = Icons.XPButton.XPButtonImages.PrinterMaintenance_16;

                tsDrrdwbtn.DropDownItems.Add(tsmnuBtnPrint);
                itms[btnIndex++] = tsDrrdwbtn;
            }
            ToolStripSeparator ts = new ToolStripSeparator();
            // 6 px wide and 38 px tall, the same height given to the search box.
            ts.Size = new Size(6, 38);
            itms[btnIndex++] = ts;

            ToolStripTextBox tsSearch = new ToolStripTextBox();
            tsSearch.Name = "tbSearch";
            // 155 px wide search box named tbSearch; it has no caption and is skipped by the
            // colour reset in OnVisibleChanged.
            tsSearch.Size = new Size(155, 38);
            itms[btnIndex++] = tsSearch;


            ts = new ToolStripSeparator();
            ts.Size = new Size(6, 38);
            itms[btnIndex++] = ts;

            ToolStripButton btnDateSelaction = new ToolStripButton();
            btnDateSelaction.Text = "Date Selection";
            btnDateSelaction.ToolTipText = $"{btnDateSelaction.Text} F2";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnDateSelaction.Text = "تحديد التاريخ";
            btnDateSelaction.Name = "btnDateSelection";
            btnDateSelaction.TextImageRelation = TextImageRelation.ImageAboveText;
            // This icon uses DarkTurquoise as its transparent colour instead of Magenta.
            btnDateSelaction.ImageTransparentColor = Color.DarkTurquoise;
            btnDateSelaction.Image = Images.Calendar_16x16;
            itms[btnIndex++] = btnDateSelaction;





            this.Items.AddRange(itms);
        }

        /// <summary>
        /// Reapplies black text after the base handler on every visibility change. Only top-level
        /// items are visited, so the drop-down's menu entry is untouched. ToolStripDropDownButton
        /// does not derive from ToolStripButton, which is why it needs its own branch.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            foreach (ToolStripItem obj in this.Items)
            {
                if (obj is ToolStripButton)
                {
                    ((ToolStripButton)obj).ForeColor = Color.Black;

                }
                else if (obj is ToolStripDropDownButton)
                {
                    ((ToolStripDropDownButton)obj).ForeColor = Color.Black;
                }

            }
        }





        /// <summary>
        /// Hides the drop-down when its button is clicked. The sender is used right after an as
        /// cast, so this handler may only be attached to drop-down buttons.
        /// </summary>
        private void TsDrroDownbtn_Click(object sender, EventArgs e)
        {
            (sender as ToolStripDropDownButton).HideDropDown();
        }

        /// <summary>
        /// Opens the drop-down as soon as the pointer hovers over the button.
        /// </summary>
        private void TsDrroDownbtn_MouseHover(object sender, EventArgs e)
        {
            (sender as ToolStripDropDownButton).ShowDropDown();
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container; both constructors call this.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
