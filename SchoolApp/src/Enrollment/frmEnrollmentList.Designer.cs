using AppServer.AppCode;
using System;

namespace SchoolApp.Enrollment
{
    partial class frmEnrollmentList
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
            gcEnrollment = new DevExpress.XtraGrid.GridControl();
            gvEnrollment = new DevExpress.XtraGrid.Views.Grid.GridView();
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            tsEnrollment = new WinControls.WinToolStripIndex(components);
            ((System.ComponentModel.ISupportInitialize)gcEnrollment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvEnrollment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
            navBarControl.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // gcEnrollment
            // 
            gcEnrollment.Dock = System.Windows.Forms.DockStyle.Fill;
            gcEnrollment.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcEnrollment.Location = new System.Drawing.Point(270, 38);
            gcEnrollment.MainView = gvEnrollment;
            gcEnrollment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcEnrollment.Name = "gcEnrollment";
            gcEnrollment.Size = new System.Drawing.Size(908, 717);
            gcEnrollment.TabIndex = 478;
            gcEnrollment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvEnrollment });
            // 
            // gvEnrollment
            // 
            gvEnrollment.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            gvEnrollment.Appearance.FocusedRow.Options.UseBackColor = true;
            gvEnrollment.DetailHeight = 404;
            gvEnrollment.GridControl = gcEnrollment;
            gvEnrollment.Name = "gvEnrollment";
            gvEnrollment.OptionsEditForm.PopupEditFormWidth = 933;
            gvEnrollment.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvEnrollment.DoubleClick += gvEnrollment_DoubleClick;
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Controls.Add(navBarGroupControlContainer1);
            navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            navBarControl.Location = new System.Drawing.Point(0, 38);
            navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 270;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.Size = new System.Drawing.Size(270, 717);
            navBarControl.TabIndex = 477;
            navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            navBarGroup1.Appearance.Options.UseBackColor = true;
            navBarGroup1.Caption = "Options";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 540;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(dtFrom);
            navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 600);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // dtToDate
            // 
            dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtToDate.EditValue = new DateTime(2024, 8, 19, 12, 26, 38, 532);
            dtToDate.Label = "To Date";
            dtToDate.LabelArabic = "الى تاريخ";
            dtToDate.Location = new System.Drawing.Point(92, 42);
            dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new System.Drawing.Size(139, 20);
            dtToDate.TabIndex = 8;
            // 
            // dtFrom
            // 
            dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtFrom.EditValue = new DateTime(2024, 8, 19, 12, 26, 38, 538);
            dtFrom.Label = "From Date";
            dtFrom.LabelArabic = "من تاريخ";
            dtFrom.Location = new System.Drawing.Point(92, 6);
            dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtFrom.Name = "dtFrom";
            dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.MaskSettings.Set("mask", "d");
            dtFrom.Properties.UseMaskAsDisplayFormat = true;
            dtFrom.Size = new System.Drawing.Size(139, 20);
            dtFrom.TabIndex = 6;
            // 
            // tsEnrollment
            // 
            tsEnrollment.Location = new System.Drawing.Point(0, 0);
            tsEnrollment.Name = "tsEnrollment";
            tsEnrollment.Size = new System.Drawing.Size(1178, 38);
            tsEnrollment.TabIndex = 476;
            tsEnrollment.Text = "winToolStripIndex1";
            tsEnrollment.ItemClicked += tsEnrollment_ItemClicked;
            // 
            // frmEnrollmentList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1178, 755);
            Controls.Add(gcEnrollment);
            Controls.Add(navBarControl);
            Controls.Add(tsEnrollment);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "frmEnrollmentList";
            Text = "Enrollment Management  List";
            Load += frmEnrollmentList_Load;
            ((System.ComponentModel.ISupportInitialize)gcEnrollment).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvEnrollment).EndInit();
            ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
            navBarControl.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcEnrollment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEnrollment;
        private System.Collections.Generic.IList<Data.VO.School.EnrollmentManagementVO> _list = new System.Collections.Generic.List<Data.VO.School.EnrollmentManagementVO>();
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private FDM.School.EnrollmentManagementFDM _fdm = new FDM.School.EnrollmentManagementFDM();
        private FDM.School.EnrollmentManagementFDM.Search _search = new FDM.School.EnrollmentManagementFDM.Search();
        private WinControls.WinToolStripIndex tsEnrollment;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
    }
}
