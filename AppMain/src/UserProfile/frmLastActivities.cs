/*
 * Shows a pop-up that greets the current user, shows today's date and the weather, and lists the
 * user's last working forms in a read-only grid. Load sets up the labels and the grid columns,
 * then awaits the weather request and then the activity request. Both requests go through the same
 * FDM object. Show must be called instead of the base Show, because it sets the auto-close flag
 * and the position before the form opens. When auto-close is on, a timer closes the form, and
 * FormClosing writes the grid layout back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using CommonMethods = Data.CommonMethods;
using Timer = System.Windows.Forms.Timer;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace AppMain.UserProfile
{
    /// <summary>
    /// This is the dashboard pop-up. Show positions it near the dashboard's lower right corner, and
    /// the grid layout is kept per form Name.
    /// </summary>
    public class frmLastActivities : AppFormBase
    {
        /// <summary>
        /// Assigned only when IsAutoClose is true at Load, so it stays null for pop-ups opened with
        /// auto-close off.
        /// </summary>
        private Timer closeTimer;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gWeather;
        private DevExpress.XtraEditors.LabelControl lbWeatherDescription;
        private DevExpress.XtraEditors.LabelControl lbTemperature;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lbWelcome;
        private DevExpress.XtraEditors.GroupControl gLastForm;
        private DevExpress.XtraGrid.GridControl gcLastWorkingActivities;
        private GridView gvLastWorkingActivities;
        private DevExpress.XtraEditors.LabelControl lbDate;
        private DevExpress.XtraEditors.PictureEdit pictureCustomization;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// One instance per form supplies both the weather JSON and the activity rows.
        /// </summary>
        readonly FDM.LastActivitiesFDM _fdm = new FDM.LastActivitiesFDM();
        /// <summary>
        /// Defaults to true, so a form that is never passed through Show(bool) still closes itself.
        /// </summary>
        bool IsAutoClose = true;

        public frmLastActivities()
        {
            // Besides building the controls, this hooks up the Load and FormClosing handlers and
            // fills the date and weather labels with "..." placeholders.
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions from the awaited steps are caught here, because an async void handler has no
        /// caller to observe them.
        /// </summary>
        private async void frmLastActivities_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsAutoClose)
                {
                    InitializeCloseTimer();
                }
                InitLabels();
                createGrid();
                // Weather is awaited first, but getWeather catches its own exceptions, so a
                // weather failure never stops the activity list from loading.
                await getWeather();
                await getLastWorkingActivities();
                // This runs only after both requests finish, so the customization icon stays blank
                // while data loads.
                pictureCustomization.Image = AppServer.Properties.Resources.Customization;
            }
            catch (Exception ex)
            {
                // Catches exceptions from the timer setup, InitLabels, createGrid and the icon
                // assignment. Both awaited helpers handle their own exceptions.
                AppHelper.ShowException(this, ex);
            }
        }

        private void InitializeCloseTimer()
        {
            closeTimer = new Timer();
            // The pop-up closes 10000 ms, or ten seconds, after Load.
            closeTimer.Interval = 10000; 
            closeTimer.Tick += CloseTimer_Tick;
            closeTimer.Start();
        }
        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before Close so it cannot tick again while the form is closing.
            closeTimer.Stop();
            Close();
        }

        private void InitLabels()
        {
            lbWelcome.Text = "Welcome " + AppHelper.CurrentUser.Name;
            // "d" is the short date pattern of the current culture, so the format follows the
            // user's regional settings.
            lbDate.Text = DateTime.Now.ToString("d");

            // Centres the welcome label horizontally. With a client width of 426 and a label width
            // of 88, the label is placed at x = 169. The label's width is read after its text is
            // set.
            var welcomeTextWidth = (ClientSize.Width - lbWelcome.Width) / 2;
            lbWelcome.Location = new System.Drawing.Point(welcomeTextWidth, lbWelcome.Location.Y);
        }

        private async Task getLastWorkingActivities()
        {
            try
            {
                // The result is bound directly as the grid's data source. Rows appear under the
                // columns from createGrid by matching their FieldName values: Name,
                // TransationType, ClassNameDisplay and Comments.
                var UserActivty =  await _fdm.getLastWorkingForms(AppHelper.CurrentUser);
                gcLastWorkingActivities.DataSource = UserActivty;
            }
            catch (Exception e)
            {
                // If this fails, the grid keeps its columns but shows no rows, and the user sees
                // the error.
                AppHelper.ShowException(this, e);
            }
        }

        private async Task getWeather()
        {
            try
            {
                // The empty catch below covers both the request and the JSON parsing in
                // DisplayWeather. After a failure, the labels keep "..." and the group stays
                // enabled.
                string jsonData = await _fdm.getWeather();
                if (!String.IsNullOrEmpty(jsonData))
                {
                    DisplayWeather(jsonData);
                }
                else
                {
                    // A null or empty response leaves the placeholder labels and disables the
                    // whole weather group.
                    gWeather.Enabled = false; 
                }
            }
            catch(Exception)
            {
            }
        }

        private void DisplayWeather(string jsonData)
        {
            JObject weatherData = JObject.Parse(jsonData);
            // The JSON must contain a non-empty "weather" array plus "main.temp" and "name". A
            // missing key throws, and getWeather swallows that exception.
            string weatherDescription = weatherData["weather"][0]["description"].ToString();
            string weatherIcon = weatherData["weather"][0]["icon"].ToString();
            string temperature = weatherData["main"]["temp"].ToString();
            string cityName = weatherData["name"].ToString();

            // The raw JSON value is shown without rounding, so a temp of 21.37 displays as
            // 21.37°C.
            lbTemperature.Text = temperature + "\u00b0C"; 
            lbWeatherDescription.Text = weatherDescription; 
            // The icon code from the JSON is inserted into the OpenWeatherMap image path.
            string iconUrl = $"http://openweathermap.org/img/wn/{weatherIcon}@2x.png";
            // This call is not awaited. Download failures are reported inside LoadImageAsync with
            // a message box, not through Load's handler.
            LoadImageAsync(iconUrl);
        }
        private async void LoadImageAsync(string url)
        {
            try
            {
                // The downloaded bytes are wrapped in a MemoryStream so Image.FromStream can
                // decode them.
                using (WebClient client = new WebClient())
                using (var stream = new System.IO.MemoryStream(client.DownloadData(url)))
                {
                    System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                    pictureEdit1.Image = image;
                }
            }
            catch (Exception ex)
            {
                // This is shown as a plain message box, separate from the AppHelper error display
                // used elsewhere in the form.
                MessageBox.Show("Error loading image: " + ex.Message);
            }
        }

        public async void Show(bool isAutoClose = true)
        {
            // This must be set before OpenForm, because the Load handler reads IsAutoClose to
            // decide whether to start the timer.
            IsAutoClose = isAutoClose;
            // The gap in pixels kept between the pop-up and the right edge.
            int margin = 5;
            var screen = Screen.PrimaryScreen.WorkingArea;

            // The dashboard's client rectangle is the reference frame for every coordinate below.
            var DashBoardForm = AppHelper.GetDashBoardForm();
            frmDashBoard Dash = (frmDashBoard)AppHelper.GetDashBoardForm();

            // Lifts the pop-up by 16.22% of the dashboard's client height; for a bottom of 800
            // that is 129.76, rounded to 130 pixels.
            int heightMinus = Convert.ToInt32(16.22 / 100 * DashBoardForm.ClientRectangle.Bottom);

            // With a dashboard client right of 1000, a form width of 440 and the margin of 5, x =
            // 555. So the pop-up's right edge sits 5 pixels inside the dashboard.
            int x = DashBoardForm.ClientRectangle.Right - Width - margin;
            int y = DashBoardForm.ClientRectangle.Bottom - Height - heightMinus;
            // Takes the smaller value so the pop-up's right and bottom edges stay inside the
            // primary screen's working area with the same margin.
            x = Math.Min(x, screen.Right - Width - margin);
            y = Math.Min(y, screen.Bottom - Height - heightMinus);
            StartPosition = FormStartPosition.Manual;
            // The position was worked out relative to the dashboard's client area, but a top-level
            // form's Location is in screen coordinates, so the point is converted here.
            Location = DashBoardForm.PointToScreen(new System.Drawing.Point(x, y));
            // Load fires from here, after IsAutoClose and Location are already set.
            OpenForm(this);
        }

        private void frmLastActivities_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The layout is saved on every close, whether the timer or the user closes the form,
            // so customisations made with the grid form persist.
            AppHelper.SaveLayoutToXml(gvLastWorkingActivities, Name);
        }

        /// <summary>
        /// The columns are built in code rather than in the designer, so they exist before the
        /// saved layout is restored.
        /// </summary>
        private void createGrid()
        {
            // Visible indexes run from 1 to 4 in the order the columns are added.
            byte visibleIndex = 1;

            GridColumn colName = new GridColumn();
            colName.VisibleIndex = visibleIndex++;
            colName.Name = "Name";
            colName.FieldName = "Name";
            // The Name and Comments captions come from shared helper text, while the middle two
            // columns use literal captions.
            colName.Caption = CommonMethods.HelperName.Name;
            gvLastWorkingActivities.Columns.Add(colName);

            GridColumn colTateType = new GridColumn();
            colTateType.VisibleIndex = visibleIndex++;
            colTateType.Name = "TransationType";
            colTateType.FieldName = "TransationType";
            colTateType.Caption = "TransationType";
            gvLastWorkingActivities.Columns.Add(colTateType);

            GridColumn colClassNameDisplay = new GridColumn();
            colClassNameDisplay.VisibleIndex = visibleIndex++;
            colClassNameDisplay.Name = "ClassNameDisplay";
            colClassNameDisplay.FieldName = "ClassNameDisplay";
            colClassNameDisplay.Caption = "Class Name";
            gvLastWorkingActivities.Columns.Add(colClassNameDisplay);

            GridColumn coComments = new GridColumn();
            coComments.VisibleIndex = visibleIndex++;
            coComments.Name = "Comments";
            coComments.FieldName = "Comments";
            coComments.Caption = CommonMethods.HelperName.Note;
            gvLastWorkingActivities.Columns.Add(coComments);

            // With the group panel hidden and editing off, the grid is read-only and rows cannot
            // be grouped by dragging columns.
            gvLastWorkingActivities.OptionsView.ShowGroupPanel = false;
            gvLastWorkingActivities.OptionsBehavior.Editable = false;
            // The layout is restored only after the four columns exist, so the saved settings have
            // columns to apply to. The key is the form's Name, the same one used when saving on
            // close and when customising.
            AppHelper.RestoreLayoutFromXml(gvLastWorkingActivities, Name);

        }

        private void pictureCustomization_Click(object sender, EventArgs e)
        {
            // The editor works on the same view under the same key, so its changes are saved with
            // everything else by FormClosing.
            AppHelper.ShowCustomizationGridForm(gvLastWorkingActivities, Name);
        }

        protected override void Dispose(bool disposing)
        {
            // The controls created in InitializeComponent sit in the form's Controls collection,
            // so base.Dispose releases them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel and the client area are both 426 by 201. InitLabels centres the welcome label
        /// against this client width, so resizing here moves that label too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLastActivities));
            this.gWeather = new DevExpress.XtraEditors.GroupControl();
            this.lbDate = new DevExpress.XtraEditors.LabelControl();
            this.lbWeatherDescription = new DevExpress.XtraEditors.LabelControl();
            this.lbTemperature = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lbWelcome = new DevExpress.XtraEditors.LabelControl();
            this.gLastForm = new DevExpress.XtraEditors.GroupControl();
            this.pictureCustomization = new DevExpress.XtraEditors.PictureEdit();
            this.gcLastWorkingActivities = new DevExpress.XtraGrid.GridControl();
            this.gvLastWorkingActivities = new GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gWeather)).BeginInit();
            this.gWeather.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gLastForm)).BeginInit();
            this.gLastForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCustomization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLastWorkingActivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLastWorkingActivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gWeather
            // 
            this.gWeather.Controls.Add(this.lbDate);
            this.gWeather.Controls.Add(this.lbWeatherDescription);
            this.gWeather.Controls.Add(this.lbTemperature);
            this.gWeather.Controls.Add(this.pictureEdit1);
            this.gWeather.Location = new System.Drawing.Point(318, 34);
            this.gWeather.Name = "gWeather";
            this.gWeather.Size = new System.Drawing.Size(103, 159);
            this.gWeather.TabIndex = 7;
            this.gWeather.Text = "Weather";
            // 
            // lbDate
            // 
            this.lbDate.Location = new System.Drawing.Point(16, 25);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(12, 13);
            this.lbDate.TabIndex = 8;
            this.lbDate.Text = "...";
            // 
            // lbWeatherDescription
            // 
            this.lbWeatherDescription.Appearance.Options.UseTextOptions = true;
            this.lbWeatherDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.lbWeatherDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbWeatherDescription.Location = new System.Drawing.Point(16, 122);
            this.lbWeatherDescription.Name = "lbWeatherDescription";
            this.lbWeatherDescription.Size = new System.Drawing.Size(82, 29);
            this.lbWeatherDescription.TabIndex = 7;
            this.lbWeatherDescription.Text = "...";
            // 
            // lbTemperature
            // 
            this.lbTemperature.Location = new System.Drawing.Point(16, 101);
            this.lbTemperature.Name = "lbTemperature";
            this.lbTemperature.Size = new System.Drawing.Size(12, 13);
            this.lbTemperature.TabIndex = 6;
            this.lbTemperature.Text = "...";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(31, 46);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(44, 47);
            this.pictureEdit1.TabIndex = 5;
            // 
            // lbWelcome
            // 
            this.lbWelcome.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWelcome.Appearance.Options.UseFont = true;
            this.lbWelcome.Location = new System.Drawing.Point(154, 5);
            this.lbWelcome.Name = "lbWelcome";
            this.lbWelcome.Size = new System.Drawing.Size(88, 23);
            this.lbWelcome.TabIndex = 13;
            this.lbWelcome.Text = "Welcome";
            // 
            // gLastForm
            // 
            this.gLastForm.Controls.Add(this.pictureCustomization);
            this.gLastForm.Controls.Add(this.gcLastWorkingActivities);
            this.gLastForm.Location = new System.Drawing.Point(5, 34);
            this.gLastForm.Name = "gLastForm";
            this.gLastForm.Size = new System.Drawing.Size(307, 159);
            this.gLastForm.TabIndex = 9;
            this.gLastForm.Text = "Last Working Forms";
            // 
            // pictureCustomization
            // 
            this.pictureCustomization.Location = new System.Drawing.Point(283, 0);
            this.pictureCustomization.Name = "pictureCustomization";
            this.pictureCustomization.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureCustomization.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureCustomization.Size = new System.Drawing.Size(23, 22);
            this.pictureCustomization.TabIndex = 14;
            this.pictureCustomization.Click += new System.EventHandler(this.pictureCustomization_Click);
            // 
            // gcLastWorkingActivities
            // 
            this.gcLastWorkingActivities.Dock = DockStyle.Fill;
            this.gcLastWorkingActivities.Location = new System.Drawing.Point(2, 23);
            this.gcLastWorkingActivities.MainView = this.gvLastWorkingActivities;
            this.gcLastWorkingActivities.Name = "gcLastWorkingActivities";
            this.gcLastWorkingActivities.Size = new System.Drawing.Size(303, 134);
            this.gcLastWorkingActivities.TabIndex = 0;
            this.gcLastWorkingActivities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLastWorkingActivities});
            // 
            // gvLastWorkingActivities
            // 
            this.gvLastWorkingActivities.GridControl = this.gcLastWorkingActivities;
            this.gvLastWorkingActivities.Name = "gvLastWorkingActivities";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbWelcome);
            this.panelControl1.Controls.Add(this.gWeather);
            this.panelControl1.Controls.Add(this.gLastForm);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(426, 201);
            this.panelControl1.TabIndex = 14;
            // 
            // frmLastActivities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 201);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmLastActivities";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Last Activities";
            this.FormClosing += new FormClosingEventHandler(this.frmLastActivities_FormClosing);
            this.Load += new System.EventHandler(this.frmLastActivities_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gWeather)).EndInit();
            this.gWeather.ResumeLayout(false);
            this.gWeather.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gLastForm)).EndInit();
            this.gLastForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureCustomization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLastWorkingActivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLastWorkingActivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
