/*
 * Builds a record-editing toolbar when the control is created: exit, save and delete buttons, a
 * print control, an optional first/previous/next/last navigation group around a small text box, a
 * separator and an optional template drop-down. OnCreateControl calls CreateItems before the base
 * handler, and CreateItems reads ShowNavigation and ShowTemplate at that moment, so both flags
 * must be set before creation. Captions switch to Arabic when the parent is right-to-left, while
 * tooltips keep the English caption because they are built before the swap. The control's Name
 * chooses a plain print button or a hover-opened print drop-down, and each visibility change
 * resets button text to black.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinControls.Icons;

namespace WinControls
{
    public class WinToolStripItm : ToolStrip
    {
        /// <summary>
        /// Holds components owned by this toolbar; created in InitializeComponent and released in
        /// Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// DefaultValue(true) matches the initializer of _showNavigation. The designer omits the
        /// property while it equals this value, so the attribute and the initializer must change
        /// together.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowNavigation
        {
            get
            {
                return _showNavigation;
            }

            // Only stores the flag; items that are already built are not rebuilt, so setting it
            // after creation changes nothing on screen.
            set
            {
                _showNavigation = value;
            }
        }

        /// <summary>
        /// DefaultValue(false) matches the initializer of _showTemplate; keep the two in step.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowTemplate
        {
            get
            {
                return _showTemplate;
            }
            // Like ShowNavigation, this flag is read only inside CreateItems.
            set
            {
                _showTemplate = value;
            }
        }

        /// <summary>
        /// Backing fields read once by CreateItems; the defaults give a toolbar with navigation and
        /// without the template menu.
        /// </summary>
        private bool _showNavigation = true;
        private bool _showTemplate = false;

        public WinToolStripItm()
        {


            InitializeComponent();
        }

        /// <summary>
        /// Registers the toolbar in the given container first, so disposing the container disposes
        /// the toolbar; the container must not be null.
        /// </summary>
        public WinToolStripItm(IContainer container)
        {
            container.Add(this);
            InitializeComponent();      
        }
        /// <summary>
        /// Items are added before base.OnCreateControl runs. CreateItems does not clear Items
        /// first, so every call appends a full set.
        /// </summary>
        protected override void OnCreateControl()
        {
            CreateItems();
            base.OnCreateControl();
        }
        /// <summary>
        /// Adds each item straight to Items in display order. With the default flags the toolbar
        /// ends up with ten items: exit, save, delete, print, four navigation buttons around the
        /// text box, and the separator. ShowTemplate adds an eleventh, and turning navigation off
        /// removes five. Every caption reads Parent.RightToLeft, so a parent is required at
        /// creation.
        /// </summary>
        void CreateItems()
        {
            ToolStripButton btnExit = new ToolStripButton();
        
            btnExit.Text = "Exit";
            // The tooltip is built from the English caption before the swap below, so "Exit Esc"
            // shows in both directions.
            btnExit.ToolTipText = $"{btnExit.Text} Esc";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnExit.Text = "خروج";
            btnExit.Name = "btnExit";
            btnExit.TextImageRelation = TextImageRelation.ImageAboveText;
            // Magenta pixels in the icon are drawn as transparent.
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Image = Images.Close;
            this.Items.Add(btnExit);



          ToolStripButton btnSave = new ToolStripButton();
          
            btnSave.Text = "Save";
            btnSave.ToolTipText = $"{btnSave.Text} F9";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnSave.Text = "حفظ";
            btnSave.Name = "btnSave";
            btnSave.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Image = Images.save_32;
            this.Items.Add(btnSave);



            ToolStripButton btnDelete = new ToolStripButton();
            btnDelete.Text = "Delete";
            btnDelete.ToolTipText = $"{btnDelete.Text} Delete";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnDelete.Text = "حذف";
            btnDelete.Name = "btnDelete";
            btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Image = Images.Delete;
            this.Items.Add(btnDelete);

         

            // The name tsPrintDialog selects a single print button. Otherwise a btnPrintDefault
            // drop-down is built, whose only entry is the item named btnPrint.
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
                this.Items.Add(btnPrint);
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
                // Hover opens the print menu and clicking the button hides it again.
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
                this.Items.Add(tsDrrdwbtn);
            }

            // Navigation group in fixed order: First, Previous, text box, Next, Last. Their
            // tooltips name the Up, Left, Right and Down keys.
            if (_showNavigation)
            {
                ToolStripButton BtnFirstBtn = new ToolStripButton();

                BtnFirstBtn.Text = "First";
                BtnFirstBtn.ToolTipText = $"{BtnFirstBtn.Text} Up";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    BtnFirstBtn.Text = "الاول";
                BtnFirstBtn.Name = "btnFirst";
                BtnFirstBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                BtnFirstBtn.ImageTransparentColor = Color.Magenta;
                BtnFirstBtn.Image = Icons.XPButton.XPButtonImages.First_16x16;
                this.Items.Add(BtnFirstBtn);


                ToolStripButton btnPrevious = new ToolStripButton();

                btnPrevious.Text = "Previous";
                btnPrevious.ToolTipText = $"{btnPrevious.Text} Left";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    btnPrevious.Text = "السابق";
                btnPrevious.Name = "btnPrevious";
                btnPrevious.TextImageRelation = TextImageRelation.ImageAboveText;
                btnPrevious.ImageTransparentColor = Color.Magenta;
                btnPrevious.Image = Icons.XPButton.XPButtonImages.Prev_16x16;
                this.Items.Add(btnPrevious);

                ToolStripTextBox tsSearch = new ToolStripTextBox();
                tsSearch.Name = "tbSearch";
                // 50 px wide with a fixed single border; it shares the name tbSearch with the
                // index toolbar's search box.
                tsSearch.Size = new Size(50, 38);
                tsSearch.BorderStyle = BorderStyle.FixedSingle;
                this.Items.Add(tsSearch);


                ToolStripButton btnNext = new ToolStripButton();

                btnNext.Text = "Next";
                btnNext.ToolTipText = $"{btnNext.Text} Right";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    btnNext.Text = "التالي";
                btnNext.Name = "btnNext";
                btnNext.TextImageRelation = TextImageRelation.ImageAboveText;
                btnNext.ImageTransparentColor = Color.Magenta;
                btnNext.Image = Icons.XPButton.XPButtonImages.Next_16x16;
                this.Items.Add(btnNext);


                ToolStripButton BtnLastBtn = new ToolStripButton();

                BtnLastBtn.Text = "Last";
                BtnLastBtn.ToolTipText = $"{BtnLastBtn.Text} Down";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    BtnLastBtn.Text = "الاخير";
                BtnLastBtn.Name = "btnLast";
                BtnLastBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                BtnLastBtn.ImageTransparentColor = Color.Magenta;
                BtnLastBtn.Image = Icons.XPButton.XPButtonImages.Last_16x16;
                this.Items.Add(BtnLastBtn);

            }

            ToolStripSeparator ts = new ToolStripSeparator();
            // This 7 px separator is added whatever the flags, so it always follows either the
            // print control or the navigation group.
            ts.Size = new Size(7, 38);
            this.Items.Add(ts);

            // The template menu's "..." caption is not localized, and its tooltip reads "...
            // Temp". It opens on hover like the print drop-down and holds a Save Template entry
            // and an Open Template entry.
            if (this._showTemplate)
            {
                ToolStripDropDownButton tsTemplatedrrdwbtn = new ToolStripDropDownButton();
                tsTemplatedrrdwbtn.Text = "...";
                tsTemplatedrrdwbtn.ToolTipText = $"{tsTemplatedrrdwbtn.Text} Temp";
                tsTemplatedrrdwbtn.Name = "btnTempMenu";
                tsTemplatedrrdwbtn.TextImageRelation = TextImageRelation.ImageAboveText;
                tsTemplatedrrdwbtn.ImageTransparentColor = Color.Magenta;
                tsTemplatedrrdwbtn.Image = Icons.XPButton.XPButtonImages.Template;
                tsTemplatedrrdwbtn.MouseHover += TsDrroDownbtn_MouseHover;
                tsTemplatedrrdwbtn.Click += TsDrroDownbtn_Click;


                // Entry named btnSaveTemplate; its caption follows the parent's direction, but it
                // has no tooltip.
                ToolStripMenuItem tsmnuBtnSaveTemp = new ToolStripMenuItem();
                tsmnuBtnSaveTemp.Text = "Save Template";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    tsmnuBtnSaveTemp.Text = "حفظ نموذج";
                tsmnuBtnSaveTemp.Name = "btnSaveTemplate";
                tsmnuBtnSaveTemp.TextImageRelation = TextImageRelation.ImageAboveText;
                tsmnuBtnSaveTemp.ImageTransparentColor = Color.Magenta;
                tsmnuBtnSaveTemp.Image = Icons.XPButton.XPButtonImages.save;
                tsTemplatedrrdwbtn.DropDownItems.Add(tsmnuBtnSaveTemp);
                

                // Entry named btnOpenTemplate, added after the save entry, so it appears second in
                // the menu.
                ToolStripMenuItem tsmnuBtnOpenTemp = new ToolStripMenuItem();
                tsmnuBtnOpenTemp.Text = "Open Template";
                if (this.Parent.RightToLeft == RightToLeft.Yes)
                    tsmnuBtnOpenTemp.Text = "فتح نموذج";
                tsmnuBtnOpenTemp.Name = "btnOpenTemplate";
                tsmnuBtnOpenTemp.TextImageRelation = TextImageRelation.ImageAboveText;
                tsmnuBtnOpenTemp.ImageTransparentColor = Color.Magenta;
                tsmnuBtnOpenTemp.Image = Icons.XPButton.XPButtonImages.OpenTemplate;
                tsTemplatedrrdwbtn.DropDownItems.Add(tsmnuBtnOpenTemp);
                Items.Add(tsTemplatedrrdwbtn);
            }

        }


        /// <summary>
        /// Reapplies black text after the base handler on every visibility change. Only top-level
        /// items are visited, so the menu entries inside the drop-downs keep their colour.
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

        public KeyEventHandler tb_KeyDown { get; set; }

        /// <summary>
        /// Hides the drop-down when its button is clicked; the cast result is used without a null
        /// check, so attach this handler only to drop-down buttons.
        /// </summary>
        private void TsDrroDownbtn_Click(object sender, EventArgs e)
        {
            (sender as ToolStripDropDownButton).HideDropDown();
        }
        private void TsMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmItem = new ToolStripMenuItem();
            tsmItem.Name = "btnPrint";
            this.OnItemClicked(new ToolStripItemClickedEventArgs(tsmItem));
            tsmItem.PerformClick();
        }

        /// <summary>
        /// The null-conditional call means a sender that is not a ToolStripDropDownButton is
        /// ignored instead of throwing.
        /// </summary>
        private void TsDrroDownbtn_MouseHover(object sender, EventArgs e)
        {
            (sender as ToolStripDropDownButton)?.ShowDropDown();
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
