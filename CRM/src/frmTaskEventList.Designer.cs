using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using WinControls;
using WinControls.DevExpressControls;
namespace CRM;

partial class frmTaskEventList
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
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
        components = new Container();
        tsTaskEventList = new WinControls.WinToolStripIndex(components);
        gcTaskEventList = new DevExpress.XtraGrid.GridControl();
        gvTaskEventList = new DevExpress.XtraGrid.Views.Grid.GridView();
        navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
        navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
        navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        pcRepresentative = new WinControls.WinPopupContainerEdit();
        pcTaskType = new WinControls.WinPopupContainerEdit();
        pcTask = new WinControls.WinPopupContainerEdit();
        dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
        ((ISupportInitialize)gcTaskEventList).BeginInit();
        ((ISupportInitialize)gvTaskEventList).BeginInit();
        ((ISupportInitialize)navBarControl1).BeginInit();
        navBarControl1.SuspendLayout();
        navBarGroupControlContainer1.SuspendLayout();
        ((ISupportInitialize)pcRepresentative.Properties).BeginInit();
        ((ISupportInitialize)pcTaskType.Properties).BeginInit();
        ((ISupportInitialize)pcTask.Properties).BeginInit();
        ((ISupportInitialize)dtToDate.Properties).BeginInit();
        ((ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
        ((ISupportInitialize)dtFromDate.Properties).BeginInit();
        ((ISupportInitialize)dtFromDate.Properties.CalendarTimeProperties).BeginInit();
        SuspendLayout();
        // 
        // tsTaskEventList
        // 
        tsTaskEventList.ImageScalingSize = new Size(20, 20);
        tsTaskEventList.Location = new Point(0, 0);
        tsTaskEventList.Name = "tsTaskEventList";
        tsTaskEventList.Size = new Size(794, 42);
        tsTaskEventList.TabIndex = 0;
        tsTaskEventList.Text = "winToolStripIndex1";
        tsTaskEventList.ItemClicked += tsTaskEventList_ItemClicked;
        // 
        // gcTaskEventList
        // 
        gcTaskEventList.Dock = DockStyle.Fill;
        gcTaskEventList.Location = new Point(220, 42);
        gcTaskEventList.MainView = gvTaskEventList;
        gcTaskEventList.Name = "gcTaskEventList";
        gcTaskEventList.Size = new Size(574, 416);
        gcTaskEventList.TabIndex = 4;
        gcTaskEventList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTaskEventList });
        // 
        // gvTaskEventList
        // 
        gvTaskEventList.GridControl = gcTaskEventList;
        gvTaskEventList.Name = "gvTaskEventList";
        // 
        // navBarControl1
        // 
        navBarControl1.ActiveGroup = navBarGroup1;
        navBarControl1.Controls.Add(navBarGroupControlContainer1);
        navBarControl1.Dock = DockStyle.Left;
        navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
        navBarControl1.Location = new Point(0, 42);
        navBarControl1.Name = "navBarControl1";
        navBarControl1.OptionsNavPane.ExpandedWidth = 220;
        navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
        navBarControl1.Size = new Size(220, 416);
        navBarControl1.TabIndex = 3;
        navBarControl1.Text = "navBarControl1";
        // 
        // navBarGroup1
        // 
        navBarGroup1.Caption = "Option";
        navBarGroup1.ControlContainer = navBarGroupControlContainer1;
        navBarGroup1.Expanded = true;
        navBarGroup1.GroupClientHeight = 335;
        navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        navBarGroup1.Name = "navBarGroup1";
        // 
        // navBarGroupControlContainer1
        // 
        navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
        navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
        navBarGroupControlContainer1.Controls.Add(pcRepresentative);
        navBarGroupControlContainer1.Controls.Add(pcTaskType);
        navBarGroupControlContainer1.Controls.Add(pcTask);
        navBarGroupControlContainer1.Controls.Add(dtToDate);
        navBarGroupControlContainer1.Controls.Add(dtFromDate);
        navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
        navBarGroupControlContainer1.Size = new Size(220, 331);
        navBarGroupControlContainer1.TabIndex = 0;
        // 
        // pcRepresentative
        // 
        pcRepresentative.Label = "Rep";
        pcRepresentative.LabelArabic = "مندوب";
        pcRepresentative.Location = new Point(69, 118);
        pcRepresentative.Name = "pcRepresentative";
        pcRepresentative.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        pcRepresentative.Size = new Size(130, 20);
        pcRepresentative.TabIndex = 1331;
        // 
        // pcTaskType
        // 
        pcTaskType.Label = "Type";
        pcTaskType.LabelArabic = "النوع";
        pcTaskType.Location = new Point(69, 92);
        pcTaskType.Name = "pcTaskType";
        pcTaskType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        pcTaskType.Size = new Size(130, 20);
        pcTaskType.TabIndex = 1330;
        // 
        // pcTask
        // 
        pcTask.Label = "Task";
        pcTask.LabelArabic = "المهمة";
        pcTask.Location = new Point(69, 66);
        pcTask.Name = "pcTask";
        pcTask.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        pcTask.Size = new Size(130, 20);
        pcTask.TabIndex = 1329;
        // 
        // dtToDate
        // 
        dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.System;
        dtToDate.EditValue = new DateTime(2025, 10, 1, 14, 16, 43, 60);
        dtToDate.Label = "To";
        dtToDate.LabelArabic = "الى";
        dtToDate.Location = new Point(69, 40);
        dtToDate.Name = "dtToDate";
        dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        dtToDate.Properties.Appearance.Options.UseBorderColor = true;
        dtToDate.Properties.BorderStyle = BorderStyles.Simple;
        dtToDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtToDate.Properties.MaskSettings.Set("mask", "d");
        dtToDate.Properties.UseMaskAsDisplayFormat = true;
        dtToDate.Size = new Size(130, 20);
        dtToDate.TabIndex = 1300;
        // 
        // dtFromDate
        // 
        dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.System;
        dtFromDate.EditValue = new DateTime(2025, 10, 1, 14, 16, 43, 67);
        dtFromDate.Label = "From";
        dtFromDate.LabelArabic = "من";
        dtFromDate.Location = new Point(69, 11);
        dtFromDate.Name = "dtFromDate";
        dtFromDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        dtFromDate.Properties.Appearance.Options.UseBorderColor = true;
        dtFromDate.Properties.BorderStyle = BorderStyles.Simple;
        dtFromDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtFromDate.Properties.MaskSettings.Set("mask", "d");
        dtFromDate.Properties.UseMaskAsDisplayFormat = true;
        dtFromDate.Size = new Size(130, 20);
        dtFromDate.TabIndex = 1299;
        // 
        // frmTaskEventList
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(794, 458);
        Controls.Add(gcTaskEventList);
        Controls.Add(navBarControl1);
        Controls.Add(tsTaskEventList);
        Margin = new Padding(4, 4, 4, 4);
        Name = "frmTaskEventList";
        Text = "Task Event List";
        FormClosing += frmTaskEventList_FormClosing;
        Load += frmTaskEventList_Load;
        ((ISupportInitialize)gcTaskEventList).EndInit();
        ((ISupportInitialize)gvTaskEventList).EndInit();
        ((ISupportInitialize)navBarControl1).EndInit();
        navBarControl1.ResumeLayout(false);
        navBarGroupControlContainer1.ResumeLayout(false);
        navBarGroupControlContainer1.PerformLayout();
        ((ISupportInitialize)pcRepresentative.Properties).EndInit();
        ((ISupportInitialize)pcTaskType.Properties).EndInit();
        ((ISupportInitialize)pcTask.Properties).EndInit();
        ((ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
        ((ISupportInitialize)dtToDate.Properties).EndInit();
        ((ISupportInitialize)dtFromDate.Properties.CalendarTimeProperties).EndInit();
        ((ISupportInitialize)dtFromDate.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private WinToolStripIndex tsTaskEventList;
    private DevExpress.XtraGrid.GridControl gcTaskEventList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvTaskEventList;
    private DevExpress.XtraNavBar.NavBarControl navBarControl1;
    private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
    private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
    private DevDateEdit dtToDate;
    private DevDateEdit dtFromDate;
    private WinPopupContainerEdit pcRepresentative;
    private WinPopupContainerEdit pcTaskType;
    private WinPopupContainerEdit pcTask;
}
