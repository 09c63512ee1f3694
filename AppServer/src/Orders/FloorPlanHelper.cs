/*
 * Builds a floor plan screen with one tab per floor template and one button per table, then styles
 * each button by its table's status. CreateTables loads floors, tables and cost centers from the
 * FloorPlanFDM. It adds a table entry for each cost center that has none and places buttons at
 * saved or running positions. Then it awaits SetTableStatus for every placed button.
 * SetTableStatus reads the FloorPlanVO stored in the button's Tag, so the Tag must be set before
 * it is called.
 */
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.Commons.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Commons;
using FDM.Store;
using Data.VO.Store;
using Data.VO.Accounts;

namespace AppServer.Orders
{
    public static class FloorPlanHelper
    {
        #region Methods

        /// <summary>
        /// Returns the table list after cost center entries are added and, for non-admin users,
        /// after hidden tables are filtered out, so callers see exactly the tables that were
        /// offered for display.
        /// </summary>
        public static async Task<IList<FloorPlanVO>> CreateTables(XtraTabControl tabControlTables, FloorPlanFDM fdm)
        {
            var templates_Floors = await fdm.GetFloorPlanTable_ByBranch();
            var floorPlan_Tables = await fdm.GetFloorPlan_Tables();
            var costCenters = await fdm.GetCostCenters();
            var table = new FloorPlanVO();

            int x = 10;
            int y = 10;
            int maxHeight = 0;
            int width = 20;

            // The running position for buttons without a saved position starts just past the table
            // with the highest Number. Each axis wraps back to 10 when it comes within 200 pixels
            // of the tab control's edge.
            if (floorPlan_Tables.Count > 0)
            {
                table = floorPlan_Tables.OrderBy(o => o.Number).Last();
                x = table.PointX + 10;
                if (x + 200 > tabControlTables.Width)
                {
                    x = 10;
                }
                y = table.PointY + 10;
                if (y + 200 > tabControlTables.Height)
                {
                    y = 10;
                }
            }

            // `table` carries over between iterations. When it already refers to an entry in the
            // list, a fresh FloorPlanVO is created; otherwise the object it holds is filled in and
            // added. With an empty list, the first cost center fills the instance created above.
            foreach (var costCenter in costCenters)
            {
                if (floorPlan_Tables.Any(o => o.CostCenterId.Equals(costCenter.Id)))
                {
                    table = floorPlan_Tables.First(o => o.CostCenterId.Equals(costCenter.Id));
                }
                else
                {
                    if (floorPlan_Tables.Any(o => o.Id == table.Id))
                    {
                        table = new FloorPlanVO();
                        table.CostCenterId = costCenter.Id;
                        table.LocalName = costCenter.LocalName;
                        table.EnglishName = costCenter.EnglishName;
                        floorPlan_Tables.Add(table);
                    }
                    else
                    {
                        table.CostCenterId = costCenter.Id;
                        table.LocalName = costCenter.LocalName;
                        table.EnglishName = costCenter.EnglishName;
                        floorPlan_Tables.Add(table);
                    }
                }
            }

            // Filtering happens after cost center entries are added, so the returned list also
            // lacks hidden entries for non-admins.
            if (AppHelper.CurrentUser.UserType != UserVO.UserTypes.ADMIN)
            {
                floorPlan_Tables = floorPlan_Tables.Where(o => !o.Hide).ToList();
            }

            // Tab pages are rebuilt in the same order as templates_Floors, which lets the
            // FindIndex result below be used directly as a tab index.
            tabControlTables.TabPages.Clear();

            for (int i = 0; i < templates_Floors.Count; i++)
            {
                var tabPage = new XtraTabPage();
                tabPage.Text = templates_Floors[i].Name;
                tabPage.Tag = templates_Floors[i].OrderProperty;
                tabPage.AutoScroll = true;
                tabPage.FireScrollEventOnMouseWheel = true;
                tabControlTables.TabPages.Add(tabPage);
            }

            int index = 0;

            foreach (var currentFloorPlan in floorPlan_Tables)
            {
                var simpleButton = new SimpleButton();

                // A saved position is used when either coordinate is positive; a table at (0,0)
                // falls back to the running x and y.
                if (currentFloorPlan.PointX > 0 || currentFloorPlan.PointY > 0)
                {
                    simpleButton.Location = new System.Drawing.Point(currentFloorPlan.PointX, currentFloorPlan.PointY);
                }
                else
                {
                    simpleButton.Location = new Point(x, y);
                }

                // The default size is 118 by 110, and maxHeight accumulates that default height
                // before any stored Width or Height overrides it.
                simpleButton.Size = new System.Drawing.Size(118, 110);
                maxHeight += simpleButton.Height;
                simpleButton.Text = currentFloorPlan.EnglishName;
                simpleButton.Name = currentFloorPlan.EnglishName;

                if (currentFloorPlan.Width != 0)
                {
                    simpleButton.Width = currentFloorPlan.Width;
                }

                if (currentFloorPlan.Height != 0)
                {
                    simpleButton.Height = currentFloorPlan.Height;
                }

                simpleButton.Tag = currentFloorPlan;

                // Only admins get a drag manager, so only they can move buttons.
                if (AppHelper.CurrentUser.UserType == UserVO.UserTypes.ADMIN)
                {
                    DraggableControlManager dragManager = new DraggableControlManager();
                    dragManager.Moving(simpleButton);
                }

                // A table with no FloorLevel keeps the current index, which is 0 after each placed
                // button, so it lands on the first tab. A FindIndex result of -1 leaves the button
                // unplaced and keeps index at -1 until the next button with a FloorLevel.
                if (currentFloorPlan.FloorLevel != null)
                {
                    index = templates_Floors.FindIndex(floorLevel => floorLevel.Id == currentFloorPlan.FloorLevel.Id);
                }

                if (index >= 0)
                {
                    tabControlTables.TabPages[index].Controls.Add(simpleButton);
                    index = 0;

                    // Example: starting at x=10, y=10, a placed table with PointX 0 and PointY 0
                    // moves the running position to x=10, y=130.
                    x += currentFloorPlan.PointX;
                    y += currentFloorPlan.PointY + 120;

                    // Column wrap: with a tab height of 600 and a button height of 110, the
                    // threshold is 380. After four buttons maxHeight is 440, so width becomes 138,
                    // x becomes 256 and y resets to 10.
                    if (maxHeight >= tabControlTables.Height - (simpleButton.Height * 2))
                    {
                        width += simpleButton.Width;
                        x = simpleButton.Width + width;
                        y = 10;
                        maxHeight = 0;
                    }

                    if (x + 200 > tabControlTables.Width)
                    {
                        x = 10;
                    }

                    if (y + 200 > tabControlTables.Height)
                    {
                        y = 10;
                    }

                    // Awaited per button, so status lookups run one after another in list order.
                    await SetTableStatus(simpleButton, fdm);
                }
            }

            return floorPlan_Tables;
        }

        /// <summary>
        /// Shows the button's background image as its foreground image, placed above the text.
        /// </summary>
        private static void SimpleButton_MouseHover(object sender, EventArgs e)
        {
            SimpleButton simpleButton = sender as SimpleButton;

            if (simpleButton != null)
            {
                simpleButton.ImageOptions.Image = simpleButton.BackgroundImage;
                simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
                simpleButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            }
        }

        /// <summary>
        /// Clears the foreground image set on hover, leaving only the background image.
        /// </summary>
        private static void SimpleButton_MouseLeave(object sender, EventArgs e)
        {
            SimpleButton simpleButton = sender as SimpleButton;

            if (simpleButton != null)
            {
                simpleButton.ImageOptions.Image = null;
            }
        }

        private static void SimpleButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Styles one table button by its status. Buttons whose Tag is not a FloorPlanVO are left
        /// unchanged.
        /// </summary>
        public static async Task SetTableStatus(SimpleButton simpleButton, FloorPlanFDM fdm)
        {
            var currentFloorPlan = simpleButton.Tag as FloorPlanVO;

            if (currentFloorPlan != null && currentFloorPlan != null)
            {
                simpleButton.Appearance.Options.UseForeColor = true;
                simpleButton.Appearance.Options.UseTextOptions = true;
                simpleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                simpleButton.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
                simpleButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
                simpleButton.Appearance.FontStyleDelta = FontStyle.Bold;
                simpleButton.Appearance.BackColor = Color.Transparent;

                // A table with a property form and icon shows that icon and returns early, so
                // neither the status image nor the text is changed.
                if (!string.IsNullOrEmpty(currentFloorPlan.PropertyFormID) && currentFloorPlan.PropertyImageIco != null)
                {
                    simpleButton.BackgroundImage = WinControlExtention.ConvertToImage(currentFloorPlan.PropertyImageIco);
                    return;
                }

                // Statuses not listed below keep the appearance settings above without a new
                // background image.
                switch (currentFloorPlan.Status)
                {
                    case FloorPlanVO.Statuses.Busy:
                        // Images are loaded from an images folder beside the running executable.
                        simpleButton.BackgroundImage = Image.FromFile(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\images\\FullTable.png"); ;
                        // The "/" check keeps repeated calls from appending the representative
                        // twice. When EnglishName is set, the text is rebuilt from it rather than
                        // appended to.
                        if (!simpleButton.Text.Contains("/"))
                        {
                            var representative = await fdm.getRepresentativeBy(currentFloorPlan.Id);
                            if (!string.IsNullOrEmpty(representative))
                            {
                                if (string.IsNullOrEmpty(currentFloorPlan.EnglishName))
                                {
                                    simpleButton.Text += "/" + representative;
                                }
                                else
                                {
                                    simpleButton.Text = currentFloorPlan.EnglishName + "/" + representative;
                                }

                            }
                        }
                                                
                        break;
                    case FloorPlanVO.Statuses.Free:
                    case FloorPlanVO.Statuses.Closed:
                    case FloorPlanVO.Statuses.Received:
                        // Free, Closed and Received reset the text to EnglishName, which drops any
                        // representative suffix added while the table was busy. Without
                        // EnglishName, the current text is kept.
                        simpleButton.BackgroundImage = Image.FromFile(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\images\\emptyTable3.png");
                        if (string.IsNullOrEmpty(currentFloorPlan.EnglishName))
                        {
                            simpleButton.Text = simpleButton.Text ?? "";
                        }
                        else
                        {
                            simpleButton.Text = currentFloorPlan.EnglishName ?? "";
                        }
                       
                        break;
                }
            }
        }

        #endregion
    }
}
