/*
 * Shows a tile dashboard with a designer-built branding tile and, once the control loads, one wide
 * two-frame tile for each connection returned by Config.GetConnections. The Load handler applies
 * the size saved by the constructor, then calls ShowCompanyAsync, which rebuilds the company group
 * and may start a background login on a worker thread. That login reads the connection field,
 * which ShowCompanyAsync writes first. A click on a connection tile is re-raised as this control's
 * ItemClick event, after which the control disposes itself.
 */
using AppServer.AppCode;

namespace AppServer.DashBoard
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Dashboard with one fixed branding tile plus one two-frame tile per configured connection.
    /// </summary>
    public class ucDashBoardCompany : UserControl
    {
        /// <summary>
        /// These fields hold the parts of the tile being built. Each loop pass in ShowCompanyAsync
        /// overwrites them, so afterwards they refer only to the last connection's tile.
        /// </summary>
        private TileItem tileItem;
        private TileItemElement tileItemElement1;
        private TileItemElement tileItemElement3;
        private TileItemElement tileItemElement2;
        private TileItemElement tileItemElement4;
        private TileItemFrame tileItemFrame1;
        private TileItemFrame tileItemFrame2;
        int _width, _height;

        bool _isDisconnect;

        /// <summary>
        /// isDisconnect suppresses the automatic background login. The width and height are kept
        /// for Load.
        /// </summary>
        public ucDashBoardCompany(int width,int height,bool isDisconnect = false)
        {
            _width = width;
            _height = height;
            _isDisconnect = isDisconnect;
            InitializeComponent();

        }

        /// <summary>
        /// ShowCompanyAsync runs synchronously here on the UI thread. Only the login it may start
        /// runs elsewhere.
        /// </summary>
        private void ucDashBoardCompany_LoadAsync(object sender, EventArgs e)
        {
            // Applied on Load because InitializeComponent sets the designer size after the
            // constructor stored these values.
            this.Size = new Size(_width, _height);
            ShowCompanyAsync();
        }

        /// <summary>
        /// Written on the UI thread by ShowCompanyAsync and read by SessionConnectLogin on a
        /// thread-pool thread.
        /// </summary>
        private Data.Connection connection;
        /// <summary>
        /// Task.Run keeps the login off the UI thread. The caller does not await the returned Task,
        /// so an exception thrown by the login is stored on that Task rather than reaching
        /// ShowCompanyAsync.
        /// </summary>
        private async System.Threading.Tasks.Task loginBackground()
        {
            await System.Threading.Tasks.Task.Run(() => SessionConnectLogin());
        }
        /// <summary>
        /// Loads four images and one font once and shares them across every tile, then builds a
        /// tile per connection in list order.
        /// </summary>
        public void ShowCompanyAsync()
        {
            // Clearing first keeps repeated calls from stacking duplicate tiles.
            tileGroupCompany.Items.Clear();
            tileControl1.HorizontalContentAlignment = HorzAlignment.Near;
            // The trailing separator lets the image file names below be appended with plain string
            // concatenation.
            string _path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "images") + System.IO.Path.DirectorySeparatorChar;

            // Images are read from an "images" folder beside the executable. A missing file makes
            // Image.FromFile throw here, before any tile is built.
            System.Drawing.Image imageSRV = Image.FromFile(_path + "Database_2.png");
            System.Drawing.Image imageVS = Image.FromFile(_path + "Scatter_32x32.png");
            System.Drawing.Image imageType = Image.FromFile(_path + "PropertyTypes.png");
            System.Drawing.Image imageDB = Image.FromFile(_path + "Database_1.png");

            System.Drawing.Font dateFont = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            // _id drives the tile Id, the number prefix in the text and both frame intervals.
            // _style picks the second frame's animation.
            int _id = 1; int _style = 0;
            TileItemContentAnimationType styleAnimate = TileItemContentAnimationType.Default;
            var list = AppServer.AppCode.Config.GetConnections();
            // Background login starts only outside disconnect mode, with no current connection and
            // at least one configured entry. It always uses the first entry.
            if (!_isDisconnect && Data.Connection.CurrentConnection == null && list.Count > 0)
            {
                // Must be assigned before loginBackground, because SessionConnectLogin reads this
                // field on the worker thread.
                connection = list[0];
                loginBackground();
            }
            // With an empty list the loop adds nothing, and only the branding tile remains.
            foreach (Data.Connection item in list)
            {



                // Cycles the second frame's animation through the first seven enum values (0–6),
                // so the eighth tile reuses value 0.
                if (_style > 6)
                    _style = 0;

                styleAnimate = (TileItemContentAnimationType)_style;
                _style++;

                tileItem = new TileItem();
                // Connection tiles are numbered from 1, since the branding tile uses Id 0.
                tileItem.Id = _id;
                tileItem.CurrentFrameIndex = _id;
                tileItem.ItemSize = TileItemSize.Wide;
                tileItem.Name = "tileItem2";
                // The connection rides on Tag, so ItemClick subscribers can tell which connection
                // was clicked.
                tileItem.Tag = item;
                // Every connection tile shares this handler, which forwards to ItemClick.
                tileItem.ItemClick += TileItem_ItemClick;

                // Elements and frames are created fresh on each pass so no two tiles share them.
                // Only the images and the font are shared.
                tileItemElement1 = new TileItemElement();
                tileItemElement3 = new TileItemElement();

                tileItemElement2 = new TileItemElement();
                tileItemElement4 = new TileItemElement();



                tileItemFrame1 = new TileItemFrame();
                tileItemFrame2 = new TileItemFrame();



                tileItemElement1.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
                tileItemElement1.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Top;
                tileItemElement1.ImageOptions.Image = imageDB;
                // For example, the second connection with DataBaseName "Sales" shows "2- Sales".
                tileItemElement1.Text = $"{_id}- {item.DataBaseName}";
                tileItemElement1.TextAlignment = TileItemContentAlignment.TopLeft;
                tileItemElement1.Appearance.Normal.Font = dateFont;
                tileItemElement1.Appearance.Normal.FontSizeDelta = 1;
                // The second frame repeats the database name and server text of the first. Only
                // the images and background differ, so the flip changes the look but not the
                // information.
                tileItemElement2.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
                tileItemElement2.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Top;
                tileItemElement2.ImageOptions.Image = imageSRV;
                tileItemElement2.Text = $"{_id}- {item.DataBaseName}";
                tileItemElement2.TextAlignment = TileItemContentAlignment.TopLeft;
                tileItemElement2.Appearance.Normal.Font = dateFont;

          

                tileItemElement3.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomLeft;
                tileItemElement3.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Top;
                tileItemElement3.ImageOptions.Image = imageVS;

                tileItemElement3.Text = "Server: " + item.Server;
                tileItemElement3.TextAlignment = TileItemContentAlignment.BottomLeft;
                tileItemElement3.Appearance.Normal.Font = dateFont;
                tileItemElement4.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomLeft;
                tileItemElement4.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Top;
                tileItemElement4.ImageOptions.Image = imageType;

                tileItemElement4.Text = "Server: " + item.Server;
                tileItemElement4.TextAlignment = TileItemContentAlignment.BottomLeft;
                tileItemElement4.Appearance.Normal.Font = dateFont;


                // The first frame's animation is fixed. Only the second frame cycles through
                // styles.
                tileItemFrame1.Animation = TileItemContentAnimationType.RandomSegmentedFade;
                tileItemFrame1.Elements.Add(tileItemElement1);
                tileItemFrame1.Elements.Add(tileItemElement3);

                // Frame switch time grows with position: _id / 0.2 is 5 × _id, so tile 1 waits
                // 1500 ms, tile 2 waits 3000 ms and tile 3 waits 4500 ms.
                tileItemFrame1.Interval = 300 * Convert.ToInt32(_id  / 0.2);
                tileItem.Frames.Add(tileItemFrame1);


                tileItemFrame2.Animation = styleAnimate;

                // This colour takes effect only because UseBackColor is set to true on the next
                // line.
                tileItemFrame2.Appearance.BackColor = System.Drawing.Color.DarkViolet;

                tileItemFrame2.Appearance.Options.UseBackColor = true;
                tileItemFrame2.Elements.Add(tileItemElement2);
                tileItemFrame2.Elements.Add(tileItemElement4);

                // The second frame uses the same scaling at 200 ms, so tile 1 waits 1000 ms and
                // tile 2 waits 2000 ms.
                tileItemFrame2.Interval = 200 * Convert.ToInt32(_id  / 0.2);
                tileItem.Frames.Add(tileItemFrame2);
                // The company group comes after the branding group in tileControl1, so connection
                // tiles appear after the branding tile.
                this.tileGroupCompany.Items.Add(this.tileItem);

                _id++;

            }

            this.Show();
        }
        /// <summary>
        /// Runs on a worker thread. It hands the shared connection field to a new Connection
        /// instance's SessionConnect_Login.
        /// </summary>
        private void SessionConnectLogin()
        {
            Data.Connection connection_ = new Data.Connection();
            connection_.SessionConnect_Login(connection);
        }

        /// <summary>
        /// Lets consumers subscribe once to this control instead of to each tile. Handlers can read
        /// the clicked connection from e.Item.Tag.
        /// </summary>
        public void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            OnItemClick(e);
        }
        /// <summary>
        /// Raised only for connection tiles, because the designer branding tile has no click
        /// handler attached.
        /// </summary>
        public event DevExpress.XtraEditors.TileItemClickEventHandler ItemClick;
        /// <summary>
        /// A derived override that does not call this base method also skips the raise and the
        /// self-disposal below.
        /// </summary>
        protected virtual void OnItemClick(DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Copying to a local keeps a handler that unsubscribes between the null check and the
            // call from causing a null invocation.
            DevExpress.XtraEditors.TileItemClickEventHandler ItemClick = this.ItemClick;
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }
            // The control disposes itself once handlers return, so it serves a single selection.
            this.Dispose();
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Disposing destroys the handle again under Mono, so the control is disposed only once.
            if (!Disposing && !IsDisposed)
                this.Dispose();
            base.OnHandleDestroyed(e);
        }

        private IContainer components = null;
        private TileControl tileControl1;
        /// <summary>
        /// tileGroupBrilliant holds only the designer tile. tileGroupCompany starts empty and is
        /// filled at runtime.
        /// </summary>
        private TileGroup tileGroupBrilliant;
        private TileItem tileItem1;
        private TileGroup tileGroupCompany;
        /// <summary>
        /// base.Dispose also disposes child controls such as tileControl1, together with their
        /// tiles.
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
        /// Builds the branding tile from two resource-backed frames with a tooltip, adds an empty
        /// company group and hooks the Load handler that fills it.
        /// </summary>
        private void InitializeComponent()
        {
            TileItemElement tileItemElement1 = new TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDashBoardCompany));
            TileItemFrame tileItemFrame15 = new TileItemFrame();
            TileItemElement tileItemElement13 = new TileItemElement();
            TileItemFrame tileItemFrame16 = new TileItemFrame();
            TileItemElement tileItemElement14 = new TileItemElement();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();

            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupBrilliant = new DevExpress.XtraEditors.TileGroup();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileGroupCompany = new DevExpress.XtraEditors.TileGroup();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.tileControl1.Groups.Add(this.tileGroupBrilliant);
            this.tileControl1.Groups.Add(this.tileGroupCompany);
            this.tileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.tileControl1.Location = new System.Drawing.Point(4, 4);
            this.tileControl1.MaxId = 2;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Padding = new Padding(0);
            this.tileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;

            this.tileControl1.SelectedItem = this.tileItem1;
            this.tileControl1.SelectionColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.Size = new System.Drawing.Size(1030, 462);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroupBrilliant
            // 
            this.tileGroupBrilliant.Items.Add(this.tileItem1);
            this.tileGroupBrilliant.Name = "tileGroupBrilliant";
            // 
            // tileItem1
            // 
            this.tileItem1.AppearanceItem.Normal.BackColor = Color.FromArgb(192, 255, 192);
            this.tileItem1.AppearanceItem.Normal.ForeColor = Color.Purple;
            this.tileItem1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItem1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItem1.Checked = true;
            this.tileItem1.ContentAnimation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            this.tileItem1.CurrentFrameIndex = 1;

            tileItemElement1.AnimateTransition = DefaultBoolean.True;
            tileItemElement1.Appearance.Hovered.FontSizeDelta = 2;
            tileItemElement1.Appearance.Hovered.ForeColor = Color.Purple;
            tileItemElement1.Appearance.Hovered.Options.UseFont = true;
            tileItemElement1.Appearance.Hovered.Options.UseForeColor = true;
            tileItemElement1.Appearance.Normal.BorderColor = Color.Fuchsia;
            tileItemElement1.Appearance.Normal.Font = new Font("Tahoma", 12.25F, FontStyle.Bold);
            tileItemElement1.Appearance.Normal.FontSizeDelta = 2;
            tileItemElement1.Appearance.Normal.ForeColor = Color.DarkViolet;
            tileItemElement1.Appearance.Normal.Options.UseBorderColor = true;
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement1.Appearance.Pressed.BorderColor = Color.Purple;
            tileItemElement1.Appearance.Pressed.FontSizeDelta = 2;
            tileItemElement1.Appearance.Pressed.FontStyleDelta = FontStyle.Bold;
            tileItemElement1.Appearance.Pressed.Options.UseBackColor = true;
            tileItemElement1.Appearance.Pressed.Options.UseBorderColor = true;
            tileItemElement1.Appearance.Pressed.Options.UseFont = true;
            tileItemElement1.ImageOptions.Image = resources.GetObject("resource.Image") as Image;
            tileItemElement1.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement1.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
            tileItemElement1.Text = "It is Brilliant";
            tileItemElement1.TextAlignment = TileItemContentAlignment.TopLeft;
            this.tileItem1.Elements.Add(tileItemElement1);


            tileItemFrame15.Appearance.BackColor = Color.FromArgb(255, 128, 255);
            tileItemFrame15.Appearance.BackColor2 = Color.MistyRose;
            tileItemFrame15.Appearance.ForeColor = Color.Black;
            tileItemFrame15.Appearance.Options.UseBackColor = true;
            tileItemFrame15.Appearance.Options.UseForeColor = true;

            tileItemElement13.AnimateTransition = DefaultBoolean.True;
            tileItemElement13.Appearance.Hovered.FontSizeDelta = 2;
            tileItemElement13.Appearance.Hovered.ForeColor = Color.Purple;
            tileItemElement13.Appearance.Hovered.Options.UseFont = true;
            tileItemElement13.Appearance.Hovered.Options.UseForeColor = true;
            tileItemElement13.Appearance.Normal.Font = new Font("Tahoma", 12.25F, FontStyle.Bold);
            tileItemElement13.Appearance.Normal.FontSizeDelta = 2;
            tileItemElement13.Appearance.Normal.ForeColor = Color.DarkOrchid;
            tileItemElement13.Appearance.Normal.Options.UseFont = true;
            tileItemElement13.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement13.Appearance.Pressed.BorderColor = Color.Purple;
            tileItemElement13.Appearance.Pressed.FontSizeDelta = 2;
            tileItemElement13.Appearance.Pressed.FontStyleDelta = FontStyle.Bold;
            tileItemElement13.Appearance.Pressed.Options.UseBackColor = true;
            tileItemElement13.Appearance.Pressed.Options.UseBorderColor = true;
            tileItemElement13.Appearance.Pressed.Options.UseFont = true;
            tileItemElement13.ImageOptions.Image = global::AppServer.Properties.Resources.Brilliant;
            tileItemElement13.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement13.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
            tileItemElement13.Text = "Brilliant ERP Software";
            tileItemElement13.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemFrame15.Elements.Add(tileItemElement13);
            tileItemFrame15.Image = global::AppServer.Properties.Resources.Brilliant;

            tileItemFrame16.Appearance.BackColor = Color.FromArgb(192, 192, 255);
            tileItemFrame16.Appearance.BorderColor = Color.FromArgb(192, 0, 192);
            tileItemFrame16.Appearance.Options.UseBackColor = true;
            tileItemFrame16.Appearance.Options.UseBorderColor = true;

            tileItemElement14.AnimateTransition = DefaultBoolean.True;
            tileItemElement14.Appearance.Hovered.FontSizeDelta = 2;
            tileItemElement14.Appearance.Hovered.ForeColor = Color.Purple;
            tileItemElement14.Appearance.Hovered.Options.UseFont = true;
            tileItemElement14.Appearance.Hovered.Options.UseForeColor = true;
            tileItemElement14.Appearance.Normal.BorderColor = Color.Fuchsia;
            tileItemElement14.Appearance.Normal.Font = new Font("Tahoma", 12.25F, FontStyle.Bold);
            tileItemElement14.Appearance.Normal.FontSizeDelta = 2;
            tileItemElement14.Appearance.Normal.ForeColor = Color.DarkViolet;
            tileItemElement14.Appearance.Normal.Options.UseBorderColor = true;
            tileItemElement14.Appearance.Normal.Options.UseFont = true;
            tileItemElement14.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement14.Appearance.Pressed.BorderColor = Color.Purple;
            tileItemElement14.Appearance.Pressed.FontSizeDelta = 2;
            tileItemElement14.Appearance.Pressed.FontStyleDelta = FontStyle.Bold;
            tileItemElement14.Appearance.Pressed.Options.UseBackColor = true;
            tileItemElement14.Appearance.Pressed.Options.UseBorderColor = true;
            tileItemElement14.Appearance.Pressed.Options.UseFont = true;
            tileItemElement14.ImageOptions.Image = resources.GetObject("resource.Image1") as Image;
            tileItemElement14.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement14.ImageOptions.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
            tileItemElement14.Text = "It is Brilliant";
            tileItemElement14.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemFrame16.Elements.Add(tileItemElement14);
            tileItemFrame16.Image = resources.GetObject("tileItemFrame16.Image") as Image;

            this.tileItem1.Frames.Add(tileItemFrame15);
            this.tileItem1.Frames.Add(tileItemFrame16);
            this.tileItem1.Id = 0;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem1.Name = "tileItem1";

            superToolTip4.AllowHtmlText = DefaultBoolean.True;

            toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem4.Text = "Brilliant";
            toolTipItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "ERP";
            toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Software";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipTitleItem5);
            this.tileItem1.SuperTip = superToolTip4;
            this.tileItem1.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;

            this.tileGroupCompany.Name = "tileGroupCompany";
            // 
            // ucDashBoardCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.tileControl1);
            this.Name = "ucDashBoardCompany";
            this.Size = new System.Drawing.Size(1056, 493);
            this.Load += new EventHandler(ucDashBoardCompany_LoadAsync);
            this.ResumeLayout(false);

        }
    }
}
