using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Checks whether computers answer on the network: each name (one a line) is resolved to its
/// addresses and pinged with the tool window's ping timeout. Opened from the main window with the
/// chosen computer (Open) or empty for names the user types in (New), and from the tool window
/// with the selected computers (EnabledAgains).
/// </summary>
public sealed class ConnectivityCheckForm : ButtonDialog
{
    public enum FormMode
    {
        Open,
        New,
        EnabledAgains
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel;
    private System.Windows.Forms.TextBox hostsTextBox;
    private System.Windows.Forms.Button checkButton;
    private System.Windows.Forms.ListView resultsList;
    private System.Windows.Forms.ColumnHeader nameHeader;
    private System.Windows.Forms.ColumnHeader addressHeader;
    private System.Windows.Forms.ColumnHeader resultHeader;

    private FormMode mode;

    /// <summary>
    /// The names are copied, so later changes to the caller's collection do not reach the form; a
    /// null collection leaves the list empty.
    /// </summary>
    public ConnectivityCheckForm(FormMode mode, StringCollection hostNames)
    {
        this.mode = mode;

        InitializeComponent();

        if (hostNames != null)
        {
            string[] lines = new string[hostNames.Count];
            hostNames.CopyTo(lines, 0);
            hostsTextBox.Lines = lines;
        }

        // Names handed over by the tool window are checked as given.
        hostsTextBox.ReadOnly = (mode == FormMode.EnabledAgains);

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

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.panel = new System.Windows.Forms.Panel();
        this.hostsTextBox = new System.Windows.Forms.TextBox();
        this.checkButton = new System.Windows.Forms.Button();
        this.resultsList = new System.Windows.Forms.ListView();
        this.nameHeader = new System.Windows.Forms.ColumnHeader();
        this.addressHeader = new System.Windows.Forms.ColumnHeader();
        this.resultHeader = new System.Windows.Forms.ColumnHeader();
        this.panel.SuspendLayout();
        this.SuspendLayout();
        // 
        // hostsTextBox
        // 
        this.hostsTextBox.AcceptsReturn = true;
        this.hostsTextBox.Dock = System.Windows.Forms.DockStyle.Top;
        this.hostsTextBox.Multiline = true;
        this.hostsTextBox.Name = "hostsTextBox";
        this.hostsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.hostsTextBox.Size = new System.Drawing.Size(420, 90);
        this.hostsTextBox.TabIndex = 0;
        // 
        // checkButton
        // 
        this.checkButton.Dock = System.Windows.Forms.DockStyle.Top;
        this.checkButton.Name = "checkButton";
        this.checkButton.Size = new System.Drawing.Size(420, 28);
        this.checkButton.TabIndex = 1;
        this.checkButton.Text = "Check";
        this.checkButton.Click += new System.EventHandler(this.OnCheckClick);
        // 
        // resultsList
        // 
        this.resultsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameHeader,
            this.addressHeader,
            this.resultHeader});
        this.resultsList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.resultsList.FullRowSelect = true;
        this.resultsList.Name = "resultsList";
        this.resultsList.TabIndex = 2;
        this.resultsList.View = System.Windows.Forms.View.Details;
        this.nameHeader.Text = StringTable.nmb(-1733906478);
        this.nameHeader.Width = 140;
        this.addressHeader.Text = StringTable.nmb(-1733906605);
        this.addressHeader.Width = 140;
        this.resultHeader.Width = 130;
        // 
        // panel
        // 
        this.panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panel.Controls.Add(this.resultsList);
        this.panel.Controls.Add(this.checkButton);
        this.panel.Controls.Add(this.hostsTextBox);
        this.panel.Location = new System.Drawing.Point(0, 0);
        this.panel.Name = "PageContainer";
        this.panel.Size = new System.Drawing.Size(420, 300);
        this.panel.TabIndex = 0;
        // 
        // ConnectivityCheckForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(420, 350);
        this.Controls.Add(this.panel);
        this.MinimumSize = new System.Drawing.Size(380, 300);
        this.Name = "ConnectivityCheckForm";
        this.Text = "ConnectivityCheckForm";
        this.Load += new System.EventHandler(this.Form_Load);
        this.Shown += new System.EventHandler(this.Form_Shown);
        this.Controls.SetChildIndex(this.panel, 0);
        this.panel.ResumeLayout(false);
        this.panel.PerformLayout();
        this.ResumeLayout(false);
    }

    private void Form_Load(object sender, EventArgs e)
    {
        Configure(Name, ButtonKind.None, ButtonKind.None, ButtonKind.Close);
    }

    /// <summary>
    /// Names handed over by the caller are checked as soon as the form shows; a new list waits for
    /// the user's names.
    /// </summary>
    private void Form_Shown(object sender, EventArgs e)
    {
        if (mode != FormMode.New)
        {
            RunChecks();
        }
        else
        {
            ActiveControl = hostsTextBox;
        }
    }

    private void OnCheckClick(object sender, EventArgs e)
    {
        RunChecks();
    }

    /// <summary>
    /// The names of the list: one a line, trimmed, blank lines left out.
    /// </summary>
    private StringCollection GetHostNames()
    {
        StringCollection names = new StringCollection();
        foreach (string line in hostsTextBox.Lines)
        {
            if (line.Trim() != string.Empty)
            {
                names.Add(line.Trim());
            }
        }
        return names;
    }

    /// <summary>
    /// One row per name: the addresses it resolves to and whether it answered the ping (the
    /// reason when it did not).
    /// </summary>
    private void RunChecks()
    {
        resultsList.Items.Clear();
        Cursor = Cursors.WaitCursor;
        try
        {
            foreach (string host in GetHostNames())
            {
                ListViewItem item = resultsList.Items.Add(host);
                item.SubItems.Add(string.Join(", ", AccountNameSplitter.ResolveHostAddresses(host)));
                item.SubItems.Add(string.Empty);
                // Lets the row paint before the ping, which may take up to the timeout.
                System.Windows.Forms.Application.DoEvents();

                string error;
                bool reachable = AccountNameSplitter.PingHost(host, AppConfig.Settings.sep.snm.shz, out error);
                item.SubItems[2].Text = reachable ? IPStatusSuccess : error;
            }
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }

    private static readonly string IPStatusSuccess = System.Net.NetworkInformation.IPStatus.Success.ToString();
}
