using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// The start screen Launcher.Main shows while it checks the licence, connects to the database
/// and signs in. Main sets the texts, the number of steps, shows it, and moves it on with Advance
/// and SetStatus; CompleteProgress fills the bar before Main closes it.
/// </summary>
public sealed class SplashForm : Form
{
    private Label titleLabel;
    private Label captionLabel;
    private Label versionLabel;
    private Label copyrightLabel;
    private Label statusLabel;
    private ProgressBar progressBar;

    public SplashForm()
    {
        this.titleLabel = new Label();
        this.captionLabel = new Label();
        this.versionLabel = new Label();
        this.copyrightLabel = new Label();
        this.statusLabel = new Label();
        this.progressBar = new ProgressBar();

        this.SuspendLayout();
        this.titleLabel.Dock = DockStyle.Top;
        this.titleLabel.Height = 60;
        this.titleLabel.Font = new Font(this.Font.FontFamily, 18f, FontStyle.Bold);
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.captionLabel.Dock = DockStyle.Top;
        this.captionLabel.Height = 30;
        this.captionLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.versionLabel.Dock = DockStyle.Top;
        this.versionLabel.Height = 24;
        this.versionLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.copyrightLabel.Dock = DockStyle.Bottom;
        this.copyrightLabel.Height = 24;
        this.copyrightLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.progressBar.Dock = DockStyle.Bottom;
        this.progressBar.Height = 16;
        this.progressBar.Minimum = 0;
        this.progressBar.Maximum = 1;
        this.statusLabel.Dock = DockStyle.Bottom;
        this.statusLabel.Height = 24;
        this.statusLabel.TextAlign = ContentAlignment.MiddleLeft;

        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.captionLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.copyrightLabel);

        this.ClientSize = new Size(480, 240);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.ControlBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.TopMost = true;
        this.Name = "SplashForm";
        this.ResumeLayout(false);
    }

    /// <summary>The product title with its version key, shown under the title.</summary>
    public string Caption
    {
        get { return this.captionLabel.Text; }
        set { this.captionLabel.Text = value; this.Text = value; }
    }

    /// <summary>The product name, shown large at the top.</summary>
    public string Title
    {
        get { return this.titleLabel.Text; }
        set { this.titleLabel.Text = value; }
    }

    public string Copyright
    {
        get { return this.copyrightLabel.Text; }
        set { this.copyrightLabel.Text = value; }
    }

    public string Version
    {
        get { return this.versionLabel.Text; }
        set { this.versionLabel.Text = value; }
    }

    /// <summary>
    /// Sets how many Advance calls fill the bar and starts it empty.
    /// </summary>
    public void SetStepCount(int count)
    {
        this.progressBar.Maximum = Math.Max(1, count);
        this.progressBar.Value = 0;
    }

    /// <summary>
    /// Moves the bar one step on; it stops at the end.
    /// </summary>
    public void Advance()
    {
        if (this.progressBar.Value < this.progressBar.Maximum)
        {
            this.progressBar.Value++;
        }
        this.Refresh();
    }

    public void CompleteProgress()
    {
        this.progressBar.Value = this.progressBar.Maximum;
        this.Refresh();
    }

    public void SetStatus(string text)
    {
        this.statusLabel.Text = text;
        this.Refresh();
    }

    /// <summary>
    /// Raises the opacity from clear to solid in ten steps. Main calls it on the start thread,
    /// so the screen is painted between the steps.
    /// </summary>
    public void FadeIn()
    {
        for (int step = 1; step <= 10; step++)
        {
            this.Opacity = step / 10.0;
            this.Refresh();
            Thread.Sleep(20);
        }
    }
}
