/*
 * Turns the form into a see-through, always-on-top viewfinder whose opacity comes from a chosen
 * percentage. The capture button hides the form, copies the screen area under the picture box into
 * a bitmap, and shows it opaque. While that image is held, mouse drags on the picture box draw
 * lines into the same bitmap, which can then be saved or copied. A second press discards the image
 * and restores the viewfinder. The _IsCapture flag decides which of these two paths the capture
 * button takes, and it gates drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ScreenCaptureForm : ButtonDialog
{
    #region Private Variables

    private System.ComponentModel.IContainer components;
    private ToolStrip tlbScreenshot;
    private ToolStripButton tlbcbScreenshot;
    private ToolStripSeparator toolStripSeparator12;
    private ToolStripButton tlbBtnSaveAs;
    private ToolStripButton tlbBtnCopy;
    private Panel pnlContent;
    private PictureBox picContent;
    private ToolStripDropDownButton tlbCbEffect;
    private ToolStripMenuItem tlbCbCrop20;
    private ToolStripMenuItem tlbCbCrop40;
    private ToolStripMenuItem tlbCbCrop60;
    private ToolStripMenuItem tlbCbCrop80;
    private ToolStripMenuItem tlbCbCrop50;
    private ToolStripMenuItem tlbCbCrop70;
    private ToolStripDropDownButton tlbcbPen;
    private ToolStripMenuItem tlbCbRed;
    private ToolStripMenuItem tlbCbBlue;
    private ToolStripMenuItem tlbCbGreen;
    private ToolStripMenuItem tlbCbBlack;
    private ToolStripSeparator toolStripSeparator14;
    private ToolStripMenuItem tlbCbSpray1;
    private ToolStripMenuItem tlbCbSpray2;
    private ToolStripMenuItem tlbCbSpray3;
    private ToolStripMenuItem tlbCbSpray4;
    private ToolStripSeparator toolStripSeparator13;

    #endregion Private Variables

    #region Constructor

    public ScreenCaptureForm()
    {
        InitializeComponent();
        RestoreWindowState(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Constructor

    #region Component Designer generated code

    /// <summary>
    /// Builds the toolbar, the crop and pen drop-downs and the picture box, then wires their Click
    /// and mouse handlers. Crop items do not rely on CheckOnClick, because tlbCbCrop_Click sets the
    /// check marks itself.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenCaptureForm));
        this.tlbScreenshot = new ToolStrip();
        this.tlbcbScreenshot = new ToolStripButton();
        this.tlbCbEffect = new ToolStripDropDownButton();
        this.tlbCbCrop20 = new ToolStripMenuItem();
        this.tlbCbCrop40 = new ToolStripMenuItem();
        this.tlbCbCrop50 = new ToolStripMenuItem();
        this.tlbCbCrop60 = new ToolStripMenuItem();
        this.tlbCbCrop70 = new ToolStripMenuItem();
        this.tlbCbCrop80 = new ToolStripMenuItem();
        this.toolStripSeparator12 = new ToolStripSeparator();
        this.tlbBtnSaveAs = new ToolStripButton();
        this.tlbBtnCopy = new ToolStripButton();
        this.toolStripSeparator13 = new ToolStripSeparator();
        this.tlbcbPen = new ToolStripDropDownButton();
        this.tlbCbRed = new ToolStripMenuItem();
        this.tlbCbBlue = new ToolStripMenuItem();
        this.tlbCbGreen = new ToolStripMenuItem();
        this.tlbCbBlack = new ToolStripMenuItem();
        this.toolStripSeparator14 = new ToolStripSeparator();
        this.tlbCbSpray1 = new ToolStripMenuItem();
        this.tlbCbSpray2 = new ToolStripMenuItem();
        this.tlbCbSpray3 = new ToolStripMenuItem();
        this.tlbCbSpray4 = new ToolStripMenuItem();
        this.pnlContent = new Panel();
        this.picContent = new PictureBox();
        this.tlbScreenshot.SuspendLayout();
        this.pnlContent.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picContent)).BeginInit();
        this.SuspendLayout();
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, "bbiClose");
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, "bbiMinimize");
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, "bbiMaximize");
        // 
        // tlbScreenshot
        // 
        this.tlbScreenshot.Items.AddRange(new ToolStripItem[] {
            this.tlbcbScreenshot,
            this.tlbCbEffect,
            this.toolStripSeparator12,
            this.tlbBtnSaveAs,
            this.tlbBtnCopy,
            this.toolStripSeparator13,
            this.tlbcbPen});
        resources.ApplyResources(this.tlbScreenshot, "tlbScreenshot");
        this.tlbScreenshot.Name = "tlbScreenshot";
        // 
        // tlbcbScreenshot
        // 
        this.tlbcbScreenshot.AutoToolTip = false;
        this.tlbcbScreenshot.Image = ((System.Drawing.Image)(LocalizedResources.GetImage48()));
        resources.ApplyResources(this.tlbcbScreenshot, "tlbcbScreenshot");
        this.tlbcbScreenshot.Name = "tlbcbScreenshot";
        this.tlbcbScreenshot.Click += new EventHandler(CaptureScreenshot_Click);
        // 
        // tlbCbEffect
        // 
        this.tlbCbEffect.AutoToolTip = false;
        this.tlbCbEffect.DropDownItems.AddRange(new ToolStripItem[] {
            this.tlbCbCrop20,
            this.tlbCbCrop40,
            this.tlbCbCrop50,
            this.tlbCbCrop60,
            this.tlbCbCrop70,
            this.tlbCbCrop80});
        this.tlbCbEffect.Image = ((System.Drawing.Image)(LocalizedResources.LoadImage112()));
        resources.ApplyResources(this.tlbCbEffect, "tlbCbEffect");
        this.tlbCbEffect.Name = "tlbCbEffect";
        // 
        // tlbCbCrop20
        // 
        this.tlbCbCrop20.CheckOnClick = true;
        this.tlbCbCrop20.Name = "tlbCbCrop20";
        resources.ApplyResources(this.tlbCbCrop20, "tlbCbCrop20");
        this.tlbCbCrop20.Click += new EventHandler(tlbCbCrop_Click);
        // 
        // tlbCbCrop40
        // 
        this.tlbCbCrop40.Name = "tlbCbCrop40";
        resources.ApplyResources(this.tlbCbCrop40, "tlbCbCrop40");
        this.tlbCbCrop40.Click += new EventHandler(tlbCbCrop_Click);
        // 
        // tlbCbCrop50
        // 
        this.tlbCbCrop50.Name = "tlbCbCrop50";
        resources.ApplyResources(this.tlbCbCrop50, "tlbCbCrop50");
        this.tlbCbCrop50.Click += new EventHandler(tlbCbCrop_Click);
        // 
        // tlbCbCrop60
        // 
        this.tlbCbCrop60.Name = "tlbCbCrop60";
        resources.ApplyResources(this.tlbCbCrop60, "tlbCbCrop60");
        this.tlbCbCrop60.Click += new EventHandler(tlbCbCrop_Click);
        // 
        // tlbCbCrop70
        // 
        this.tlbCbCrop70.Name = "tlbCbCrop70";
        resources.ApplyResources(this.tlbCbCrop70, "tlbCbCrop70");
        this.tlbCbCrop70.Click += new EventHandler(tlbCbCrop_Click);
        // 
        // tlbCbCrop80
        // 
        this.tlbCbCrop80.Name = "tlbCbCrop80";
        resources.ApplyResources(this.tlbCbCrop80, "tlbCbCrop80");
        this.tlbCbCrop80.Click += new EventHandler(tlbCbCrop_Click);
        // 
        // toolStripSeparator12
        // 
        this.toolStripSeparator12.Name = "toolStripSeparator12";
        resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
        // 
        // tlbBtnSaveAs
        // 
        this.tlbBtnSaveAs.AutoToolTip = false;
        this.tlbBtnSaveAs.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap492()));
        resources.ApplyResources(this.tlbBtnSaveAs, "tlbBtnSaveAs");
        this.tlbBtnSaveAs.Name = "tlbBtnSaveAs";
        this.tlbBtnSaveAs.Click += new EventHandler(tlbBtnSaveAs_Click);
        // 
        // tlbBtnCopy
        // 
        this.tlbBtnCopy.AutoToolTip = false;
        this.tlbBtnCopy.Image = ((System.Drawing.Image)(LocalizedResources.LoadImage213()));
        resources.ApplyResources(this.tlbBtnCopy, "tlbBtnCopy");
        this.tlbBtnCopy.Name = "tlbBtnCopy";
        this.tlbBtnCopy.Click += new EventHandler(tlbBtnCopy_Click);
        // 
        // toolStripSeparator13
        // 
        this.toolStripSeparator13.Name = "toolStripSeparator13";
        resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
        // 
        // tlbcbPen
        // 
        this.tlbcbPen.AutoToolTip = false;
        this.tlbcbPen.DropDownItems.AddRange(new ToolStripItem[] {
            this.tlbCbRed,
            this.tlbCbBlue,
            this.tlbCbGreen,
            this.tlbCbBlack,
            this.toolStripSeparator14,
            this.tlbCbSpray1,
            this.tlbCbSpray2,
            this.tlbCbSpray3,
            this.tlbCbSpray4});
        this.tlbcbPen.Image = ((System.Drawing.Image)(LocalizedResources.LoadImage084()));
        resources.ApplyResources(this.tlbcbPen, "tlbcbPen");
        this.tlbcbPen.Name = "tlbcbPen";
        // 
        // tlbCbRed
        // 
        this.tlbCbRed.Checked = true;
        this.tlbCbRed.CheckOnClick = true;
        this.tlbCbRed.CheckState = CheckState.Checked;
        this.tlbCbRed.Name = "tlbCbRed";
        resources.ApplyResources(this.tlbCbRed, "tlbCbRed");
        this.tlbCbRed.Click += new EventHandler(tlbCbPen_Click);
        // 
        // tlbCbBlue
        // 
        this.tlbCbBlue.CheckOnClick = true;
        this.tlbCbBlue.Name = "tlbCbBlue";
        resources.ApplyResources(this.tlbCbBlue, "tlbCbBlue");
        this.tlbCbBlue.Click += new EventHandler(tlbCbPen_Click);
        // 
        // tlbCbGreen
        // 
        this.tlbCbGreen.CheckOnClick = true;
        this.tlbCbGreen.Name = "tlbCbGreen";
        resources.ApplyResources(this.tlbCbGreen, "tlbCbGreen");
        this.tlbCbGreen.Click += new EventHandler(tlbCbPen_Click);
        // 
        // tlbCbBlack
        // 
        this.tlbCbBlack.CheckOnClick = true;
        this.tlbCbBlack.Name = "tlbCbBlack";
        resources.ApplyResources(this.tlbCbBlack, "tlbCbBlack");
        this.tlbCbBlack.Click += new EventHandler(tlbCbPen_Click);
        // 
        // toolStripSeparator14
        // 
        this.toolStripSeparator14.Name = "toolStripSeparator14";
        resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
        // 
        // tlbCbSpray1
        // 
        this.tlbCbSpray1.Name = "tlbCbSpray1";
        resources.ApplyResources(this.tlbCbSpray1, "tlbCbSpray1");
        // 
        // tlbCbSpray2
        // 
        this.tlbCbSpray2.Name = "tlbCbSpray2";
        resources.ApplyResources(this.tlbCbSpray2, "tlbCbSpray2");
        // 
        // tlbCbSpray3
        // 
        this.tlbCbSpray3.Name = "tlbCbSpray3";
        resources.ApplyResources(this.tlbCbSpray3, "tlbCbSpray3");
        // 
        // tlbCbSpray4
        // 
        this.tlbCbSpray4.Name = "tlbCbSpray4";
        resources.ApplyResources(this.tlbCbSpray4, "tlbCbSpray4");
        // 
        // pnlContent
        // 
        this.pnlContent.Controls.Add(this.picContent);
        resources.ApplyResources(this.pnlContent, "pnlContent");
        this.pnlContent.Name = "pnlContent";
        // 
        // picContent
        // 
        this.picContent.BorderStyle = BorderStyle.Fixed3D;
        resources.ApplyResources(this.picContent, "picContent");
        this.picContent.Name = "picContent";
        this.picContent.TabStop = false;
        this.picContent.MouseDown += new MouseEventHandler(picScreenCapture_MouseDown);
        this.picContent.MouseMove += new MouseEventHandler(picScreenCapture_MouseMove);
        this.picContent.MouseUp += new MouseEventHandler(picScreenCapture_MouseUp);
        // 
        // ScreenCapture2
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.pnlContent);
        this.Controls.Add(this.tlbScreenshot);
        this.Name = "ScreenCapture2";
        this.Load += new EventHandler(ScreenCapture2_Load);
        this.Controls.SetChildIndex(this.tlbScreenshot, 0);
        this.Controls.SetChildIndex(this.pnlContent, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.tlbScreenshot.ResumeLayout(false);
        this.tlbScreenshot.PerformLayout();
        this.pnlContent.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picContent)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion Component Designer generated code

    #region Variables

    /// <summary>
    /// Null until the first capture. It is sized to the whole form, but only a picture-box-sized
    /// area at its top-left is filled from the screen; the pen strokes are drawn into it as well.
    /// </summary>
    private Bitmap _ScreenCapture;
    /// <summary>
    /// Set by MouseDown and cleared by MouseUp, so lines are drawn only while a mouse button is
    /// held.
    /// </summary>
    private bool _IsPenDown = false;
    /// <summary>
    /// True while a captured image is displayed; it flips the capture button between taking a shot
    /// and discarding it.
    /// </summary>
    private bool _IsCapture = false;
    private Color _PenColor = Color.Red;
    /// <summary>
    /// Transparency percentage applied through CropScreen; the default 40 gives an opacity of 0.6.
    /// </summary>
    private int _Crop = 40;
    /// <summary>
    /// End of the last drawn segment, which becomes the start of the next one.
    /// </summary>
    private Point _oldpt = new Point();

    #endregion Variables

    #region Events

    /// <summary>
    /// Calls the crop and pen handlers with null event args to apply the defaults of 40% and red.
    /// Save, copy and pen stay disabled until a capture exists.
    /// </summary>
    private void ScreenCapture2_Load(object sender, EventArgs e)
    {
        InitializeLayout(false);
        Configure(Name);

        TopMost = true;
        tlbCbCrop_Click(this.tlbCbCrop40, null);
        tlbCbPen_Click(this.tlbCbRed, null);
        // Initial Button state.
        tlbBtnSaveAs.Enabled = false;
        tlbBtnCopy.Enabled = false;
        tlbcbPen.Enabled = false;

        // Adjust picContent Height.
        this.pnlContent.Height -= tlbScreenshot.Height;
    }

    /// <summary>
    /// Converts a percentage into form opacity, for example 70 gives 1 - 0.7 = 0.3, and 0 leaves
    /// the form fully opaque.
    /// </summary>
    private void CropScreen(int index)
    {
        this.Opacity = 1 - (Convert.ToDouble(index) / 100);
    }

    private void CaptureScreenshot_Click(object sender, EventArgs e)
    {
        #region Capture Screenshot

        // Discard path: clears the image and re-applies _Crop, because capturing forced the
        // opacity to 1.
        if (_IsCapture)
        {
            this.tlbcbScreenshot.Text = LocalizedResources.LoadText216();
            _IsCapture = false;
            this.picContent.Image = null;
            this.tlbBtnSaveAs.Enabled = false;
            this.tlbBtnCopy.Enabled = false;
            this.tlbcbPen.Enabled = false;
            CropScreen(_Crop);
            this.TopMost = true;

            return;
        }

        // The form is hidden and given 200 ms to vanish, so the copied pixels show what lies
        // beneath it rather than the form itself.
        this.Hide();
        System.Threading.Thread.Sleep(200);
        _ScreenCapture = new Bitmap(this.Width, this.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        Graphics g = Graphics.FromImage(_ScreenCapture);
        // The source is the picture box's top-left corner converted to screen coordinates. The
        // copy lands at bitmap origin (0,0) with the picture box's size.
        g.CopyFromScreen(picContent.PointToScreen(new Point(0, 0)).X, picContent.PointToScreen(new Point(0, 0)).Y,
            0, 0, picContent.Size, CopyPixelOperation.SourceCopy);

        this.picContent.Image = _ScreenCapture;
        // The captured image is shown fully opaque and no longer top-most, so other windows can
        // cover it while it is being edited.
        this.Opacity = 1;
        this.Show();
        this.TopMost = false;
        _IsCapture = true;
        this.tlbcbScreenshot.Text = LocalizedResources.LoadText217();
        this.tlbBtnSaveAs.Enabled = true;
        this.tlbBtnCopy.Enabled = true;
        this.tlbcbPen.Enabled = true;

        #endregion Capture Screenshot
    }

    private void tlbBtnSaveAs_Click(object sender, EventArgs e)
    {
        string filename = string.Empty;
        SaveFileDialog diaSave = FileHelper.CreateSaveDialog();
        diaSave.Filter = StringTable.Get(-1734150757);
        diaSave.Filter = diaSave.Filter.Replace(StringTable.Get(-1734071209), LocalizedResources.GetString0572());

        // A cancelled dialog leaves filename empty, so the empty-string check below skips saving.
        if (diaSave.ShowDialog() != DialogResult.Cancel)
        {
            filename = diaSave.FileName;
        }

        if (filename.Trim() != string.Empty)
        {
            try
            {
                // FilterIndex is 1-based and follows the order of entries in the filter string; an
                // index outside 1–6 writes nothing.
                switch (diaSave.FilterIndex)
                {
                    case 1:
                        this._ScreenCapture.Save(filename, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;

                    case 2:
                        this._ScreenCapture.Save(filename, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;

                    case 3:
                        this._ScreenCapture.Save(filename, System.Drawing.Imaging.ImageFormat.Png);
                        break;

                    case 4:
                        this._ScreenCapture.Save(filename, System.Drawing.Imaging.ImageFormat.Gif);
                        break;

                    case 5:
                        this._ScreenCapture.Save(filename, System.Drawing.Imaging.ImageFormat.Icon);
                        break;

                    case 6:
                        this._ScreenCapture.Save(filename, System.Drawing.Imaging.ImageFormat.Tiff);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(filename, ex.Message);
            }
        }
    }

    private void picScreenCapture_MouseMove(object sender, MouseEventArgs e)
    {
        // Drawing needs both a held button and a captured image; a mouse down before any capture
        // draws nothing.
        if (this._IsPenDown && this._IsCapture)
        {
            Point newPnt = e.Location;
            Graphics g = Graphics.FromImage(_ScreenCapture);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen p = new Pen(this._PenColor, 2);
            // Coordinates are picture-box client points, used directly as bitmap pixels. Updating
            // _oldpt after each move chains the short segments into one continuous stroke.
            g.DrawLine(p, _oldpt, newPnt);
            this._oldpt = newPnt;

            g.Dispose();
            // The bitmap changed in place, so the picture box must be repainted to show the new
            // line.
            picContent.Invalidate();
        }
    }

    private void picScreenCapture_MouseDown(object sender, MouseEventArgs e)
    {
        this._IsPenDown = true;
        // Anchors the first segment at the press point, not at the end of the previous stroke.
        this._oldpt = e.Location;
    }

    private void picScreenCapture_MouseUp(object sender, MouseEventArgs e)
    {
        this._IsPenDown = false;
    }

    private void tlbBtnCopy_Click(object sender, EventArgs e)
    {
        // Only reachable after a capture, since the button is enabled only then, so _ScreenCapture
        // is set.
        Clipboard.SetImage(_ScreenCapture);
    }

    private void tlbCbCrop_Click(object sender, EventArgs e)
    {
        if (sender is ToolStripMenuItem)
        {
            // The cast assumes every entry in the crop drop-down is a menu item, which holds for
            // the six crop items added in InitializeComponent.
            foreach (ToolStripMenuItem menu in tlbCbEffect.DropDownItems)
            {
                menu.Checked = false;
            }

            // Stays 0 for an unrecognised sender, which makes CropScreen set full opacity.
            int index = 0;

            switch ((sender as ToolStripMenuItem))
            {
                case var value when ReferenceEquals(value, this.tlbCbCrop20):
                    {
                        index = 20;
                        break;
                    }

                case var value1 when ReferenceEquals(value1, this.tlbCbCrop40):
                    {
                        index = 40;
                        break;
                    }

                case var value2 when ReferenceEquals(value2, this.tlbCbCrop50):
                    {
                        index = 50;
                        break;
                    }

                case var value3 when ReferenceEquals(value3, this.tlbCbCrop60):
                    {
                        index = 60;
                        break;
                    }

                case var value4 when ReferenceEquals(value4, this.tlbCbCrop70):
                    {
                        index = 70;
                        break;
                    }

                case var value5 when ReferenceEquals(value5, this.tlbCbCrop80):
                    {
                        index = 80;
                        break;
                    }
            }
            this._Crop = index;
            (sender as ToolStripMenuItem).Checked = true;
            // The button label combines a localized prefix with the chosen percentage, so it
            // always shows the active setting.
            this.tlbCbEffect.Text = LocalizedResources.GetString1082() + StringTable.Get(-1733903347) + index + StringTable.Get(-1733937237);
            CropScreen(this._Crop);
        }
    }

    private void tlbCbPen_Click(object sender, EventArgs e)
    {
        if (sender is ToolStripMenuItem)
        {
            for (int i = 0; i < tlbcbPen.DropDownItems.Count; i++)
            {
                // The type check skips the separator while still unchecking every menu item in the
                // pen drop-down.
                if (tlbcbPen.DropDownItems[i] is ToolStripMenuItem)
                {
                    (tlbcbPen.DropDownItems[i] as ToolStripMenuItem).Checked = false;
                }
            }

            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // A sender that matches no colour is still checked, but the previous pen colour is
            // kept.
            if (ReferenceEquals(item, this.tlbCbRed))
            {
                this._PenColor = Color.Red;
            }
            else if (ReferenceEquals(item, this.tlbCbBlue))
            {
                this._PenColor = Color.Blue;
            }
            else if (ReferenceEquals(item, this.tlbCbGreen))
            {
                this._PenColor = Color.Green;
            }
            else if (ReferenceEquals(item, this.tlbCbBlack))
            {
                this._PenColor = Color.Black;
            }

            item.Checked = true;
            // The toolbar button's text colour shows the active pen colour.
            this.tlbcbPen.ForeColor = this._PenColor;
        }
    }

    #endregion Events
}
