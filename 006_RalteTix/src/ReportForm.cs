/*
 * Shows up to twelve report panels in a scrolling container for the company picked in a toolbar
 * combo box, and tracks their reloads on a progress bar. On load the form fills the combo,
 * preselects the company given to the constructor, and calls BuildPanels, which reads one table of
 * slot rows, builds a ReportPanel for each slot that has a row, loads settings by the slot's type
 * and places it at stored coordinates. Changing company rebuilds the panels, and the load button
 * refreshes every built panel. Each panel reports back through OnPanelLoaded, which counts
 * finished loads in mdi and re-enables the button once mdi reaches the panel count mch. Closing
 * the form aborts any panel loads.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Security.Cryptography;
using System.Threading;
using System.Data.OracleClient;

public sealed class ReportForm : ButtonDialog {
    public ReportForm()
        : this(string.Empty) {
    }

    /// <summary>
    /// Stays -1 until resolved from the link or the combo; every repository lookup and panel uses
    /// it.
    /// </summary>
    int companyId = -1;
    /// <summary>
    /// Constructor filter; when non-empty, ReportForm_Load resolves it to a company id to
    /// preselect.
    /// </summary>
    string companyLink = string.Empty;
    /// <summary>
    /// Slot i holds the panel for grid number i+1; a null slot had no row. The loops all assume
    /// exactly 12 slots.
    /// </summary>
    ReportPanel[] panels = new ReportPanel[12]; // Repeater panel controls
    public delegate void ProgressHandler(int count);

    public ReportForm(string filter) {
        companyLink = filter;
        InitializeComponent();
        stateControls = new object[] { cboCompany };
        this.RestoreWindowState(this);
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region "Windows Form Designer generated code"
    void InitializeComponent() {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        this.pnlContainer = new System.Windows.Forms.Panel();
        this.ts1 = new System.Windows.Forms.ToolStrip();
        this.lblCompany = new System.Windows.Forms.ToolStripLabel();
        this.cboCompany = new System.Windows.Forms.ToolStripComboBox();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.btnLoad = new System.Windows.Forms.ToolStripButton();
        this.tsPB1 = new System.Windows.Forms.ToolStripProgressBar();
        this.ts1.SuspendLayout();
        this.SuspendLayout();
        // 
        // cmsMain
        // 
        resources.ApplyResources(this.okButton, "cmsMain");
        // 
        // cbSave
        // 
        resources.ApplyResources(this.cancelButton, "cbSave");
        // 
        // btnSave
        // 
        resources.ApplyResources(this.helpButton, "btnSave");
        // 
        // pnlContainer
        // 
        resources.ApplyResources(this.pnlContainer, "pnlContainer");
        this.pnlContainer.Name = "pnlContainer";
        this.pnlContainer.Click += new System.EventHandler(this.pnlContainer_Click);
        // 
        // ts1
        // 
        this.ts1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.lblCompany,
        this.cboCompany,
        this.toolStripSeparator4,
        this.btnLoad,
        this.tsPB1});
        resources.ApplyResources(this.ts1, "ts1");
        this.ts1.Name = "ts1";
        // 
        // lblCompany
        // 
        this.lblCompany.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
        this.lblCompany.Name = "lblCompany";
        resources.ApplyResources(this.lblCompany, "lblCompany");
        // 
        // cboCompany
        // 
        this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCompany.Name = "cboCompany";
        resources.ApplyResources(this.cboCompany, "cboCompany");
        this.cboCompany.SelectedIndexChanged += new System.EventHandler(this.cboCompany_SelectedIndexChanged);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
        // 
        // btnLoad
        // 
        resources.ApplyResources(this.btnLoad, "btnLoad");
        this.btnLoad.Name = "btnLoad";
        this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
        // 
        // tsPB1
        // 
        this.tsPB1.Name = "tsPB1";
        resources.ApplyResources(this.tsPB1, "tsPB1");
        // 
        // ReportForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.pnlContainer);
        this.Controls.Add(this.ts1);
        this.Name = "dr";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportForm_FormClosing);
        this.Load += new System.EventHandler(this.ReportForm_Load);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.Controls.SetChildIndex(this.ts1, 0);
        this.Controls.SetChildIndex(this.pnlContainer, 0);
        this.ts1.ResumeLayout(false);
        this.ts1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
    #region Events
    /// <summary>
    /// Creates the form as an MDI child of the session's main form, shows it and returns it to the
    /// caller.
    /// </summary>
    public static ReportForm Open(string iCompanyLink) {
        ReportForm sui = new ReportForm(iCompanyLink);
        sui.MdiParent = (Form)AppConfig.Connections.SessionState.ssn.sna;
        sui.Show();
        return sui;
    }
    private void ReportForm_Load(object sender, System.EventArgs e) {
        // Combo company name
        ComboBoxHelper.LoadLookup(cboCompany.ComboBox, LicenseStore.BuildConnectionString(), "Code", "Name");
        this.Configure(Name);
        // If the link resolves to -1 the first company is selected instead; with no link the combo
        // keeps whatever selection loading gave it.
        if (companyLink != string.Empty) {
            this.companyId = LicenseStore.LogEventMessage(companyLink);
            if (this.companyId != -1) {
                ComboBoxHelper.SelectByValue(cboCompany.ComboBox, this.companyId.ToString());
            } else if (cboCompany.ComboBox.Items.Count > 0) {
                cboCompany.ComboBox.SelectedIndex = 0;
            }
        }
        // Re-read from the combo so companyId matches what is shown, whichever branch above ran.
        this.companyId = ComboBoxHelper.GetSelectedIdOrDefault(cboCompany.ComboBox);
        // The combo and label appear only when CanOpenMainForm is true; panels are still built for
        // the selected company either way.
        cboCompany.Visible = RecordRepository16.CanOpenMainForm();
        lblCompany.Visible = cboCompany.Visible;
        this.BuildPanels();
        pnlContainer.AutoScroll = true;
        pnlContainer.Focus();
    }
    private void ReportForm_FormClosing(object sender, FormClosingEventArgs e) {
        // Stops background loads on every built panel before the form goes away.
        for (int X = 0; X < 12; X++) {
            if (this.panels[X] != null) {
                this.panels[X].AbortLoad();
            }
        }
    }
    /// <summary>
    /// Disposes existing panels, queries all slot rows for companyId once, then filters that table
    /// per slot.
    /// </summary>
    private void BuildPanels() {
        int x = 10, y = 10;
        int fW = 0, fH = 0;
        int j;
        for (j = 0; j < 12; j++) {
            if (this.panels[j] != null) {
                this.panels[j].Hide();
                this.panels[j].Dispose();
            }
            this.panels[j] = null;
        }
        // Repaints after the old panels are removed and before the query runs.
        this.Update();
        DataTable dT = DataAccess.FillTable(RecordGateway.BuildEmployeeFilter(companyId));
        RecordGateway.RecordData info;
        // These settings structs are set up once, not per slot; a slot whose type does not load
        // one passes on the value left by an earlier slot.
        RecordGateway.InitRecord(out info);
        PageRecordRepository.PageRecordData gridSettings;
        PageRecordRepository.Reset(out gridSettings);
        RecordRepository10.RecordData extraSettings;
        RecordRepository10.Initialize(out extraSettings);
        ItemRepository3.ItemData chartSource;
        ItemRepository3.Initialize(out chartSource);
        DocumentStore.DocumentData gaugeSettings;
        DocumentStore.ResetDocument(out gaugeSettings);
        RecordRepository11.RecordData labelSettings;
        RecordRepository11.ResetRecord(out labelSettings);
        // Hidden while panels are added; the finally block shows it again even when building fails
        // part way.
        pnlContainer.Visible = false; //Hide Panel
        try {
            for (int i = 0; i < 12; i++) {
                int q = i + 1;
                // Slot number compared as text, e.g. i = 4 gives IGrid='5'.
                dT.DefaultView.RowFilter = "IGrid='" + q + "' ";
                if (dT.DefaultView.Count != 0) {
                    string ty = dT.DefaultView[0]["dtype"].ToString();
                    panels[i] = new ReportPanel(companyId, q, ty);
                    // Columns start at slots 3, 6 and 9: with panel 0 300 wide, x is 320, 630 and
                    // 940.
                    if (i == 3) {
                        x = 10 + (panels[0] ?? panels[i]).Width + 10;
                        y = 10;
                    }
                    if (i == 6) {
                        x = (((panels[0] ?? panels[i]).Width + 10) * 2) + 10;
                        y = 10;
                    }
                    if (i == 9) {
                        x = (((panels[0] ?? panels[i]).Width + 10) * 3) + 10;
                        y = 10;
                    }
                    dT.DefaultView.RowFilter = "IGrid='" + q + "' ";
                    if (dT.DefaultView.Count == 0) {
                        panels[i].Visible = false;
                    } else {
                        // The type code from the first matching row picks the repository; an
                        // unknown type reuses info from before.
                        if (ty == "AKN") {
                            PageRecordRepository.TryLoadByKey(q, this.companyId, out info, out gridSettings, out extraSettings);
                        } else if (ty == "SCS") {
                            ItemRepository3.TryLoadWithDetail(q, this.companyId, out info, out chartSource);
                        } else if (ty == "ELEN") {
                            DocumentStore.TryLoad(q, this.companyId, out info, out gaugeSettings);
                        } else if (ty == "KPPPS") {
                            RecordRepository11.TryLoadPair(q, this.companyId, out info, out labelSettings);
                        }
                        // Stored size and position replace the x and y computed for the column.
                        fW = info.Rating;
                        fH = info.mod;
                        x = info.Score;
                        y = info.Priority;
                        panels[i].SetReportInfo(info);
                        panels[i].SetGridSettings(gridSettings);
                        panels[i].SetExtraSettings(extraSettings);
                        panels[i].SetChartSource(chartSource);
                        panels[i].SetGaugeSettings(gaugeSettings);
                        panels[i].SetLabelSettings(labelSettings);
                        panels[i].Parent = pnlContainer;
                        panels[i].Left = x;
                        panels[i].Top = y;
                        panels[i].Width = fW;
                        panels[i].Height = fH;
                        // The panel calls OnPanelLoaded through this notifier when its load
                        // finishes.
                        panels[i].SetProgressNotifier(new ReportPanel.ProgressNotifier(OnPanelLoaded));
                        // A panel whose info.Phone differs from this fixed string has its view
                        // hidden.
                        if (info.Phone != "SELECT * FROM XX999") {
                            panels[i].HideView();
                        }
                        // Stacking uses the height of panel 0 (this panel when there is no panel 0),
                        // so mixed heights can overlap or leave gaps; x and y are overwritten from
                        // stored settings anyway, so this only matters for the next loop pass.
                        y = y + (panels[0] ?? panels[i]).Height + 10;
                        panels[i].UpdateCaption();
                    }
                }
            }
        } catch { } finally {
            pnlContainer.Visible = true;
        }
        // mch is the number of built panels: the progress maximum and the completion target.
        mch = 0;
        for (int z = 0; z < 12; z++) {
            if (this.panels[z] != null) {
                mch++;
            }
        }
        // OnPanelLoaded uses this delegate when it must marshal to the UI thread.
        Update_ProgressBar1 = new ProgressHandler(this.UpdateProgress);
        tsPB1.Value = 0;
    }
    /// <summary>
    /// Same as pressing the load button.
    /// </summary>
    public void RefreshCharts() {
        btnLoad_Click(this, null);
    }
    /// <summary>
    /// Scrolls the container to its origin. Each call adds another MouseWheel subscription; that
    /// handler only refocuses the container.
    /// </summary>
    private void ResetScroll() {
        this.pnlContainer.HorizontalScroll.Value = 0;
        this.pnlContainer.VerticalScroll.Value = 0;
        this.pnlContainer.AutoScrollPosition = new Point(0, 0);
        this.pnlContainer.AutoScrollOffset = new Point(0, 0);
        this.pnlContainer.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pnlContainer_MouseWheel);
    }
    /// <summary>
    /// Runs on the UI thread, locked on the form. With mch = 4, the fourth notification makes mdi 4
    /// and re-enables the button.
    /// </summary>
    private void UpdateProgress(int iTyp) {
        Monitor.Enter(this);
        tsPB1.Increment(1);
        if (mdi >= mch) {
            this.btnLoad.Enabled = true;
        }
        Monitor.Exit(this);
    }
    private void OnPanelLoaded(int ityp) {
        // Counted before marshalling, so UpdateProgress compares against the current total.
        Interlocked.Increment(ref mdi);
        if (InvokeRequired) {
            ProgressHandler d = new ProgressHandler(Update_ProgressBar1);
            Invoke(d, new object[] { ityp });
        } else {
            this.UpdateProgress(ityp);
        }
    }
    private void cboCompany_SelectedIndexChanged(object sender, System.EventArgs e) {
        // Changes made while the combo is disabled do not rebuild panels.
        if (!cboCompany.Enabled) {
            return;
        }
        ResetScroll();
        this.Cursor = Cursors.WaitCursor;
        try {
            this.companyId = ComboBoxHelper.GetSelectedIdOrDefault(cboCompany.ComboBox);
            // Layout is suspended during the rebuild; the finally block restores focus, layout and
            // cursor even if BuildPanels throws.
            this.pnlContainer.SuspendLayout();
            this.BuildPanels();
        } finally {
            this.pnlContainer.Focus();
            this.pnlContainer.ResumeLayout();
            this.Cursor = Cursors.Default;
        }
    }
    private void btnLoad_Click(object sender, System.EventArgs e) {
        ResetScroll();
        // The button stays disabled until all mch panels report back.
        this.btnLoad.Enabled = false;
        this.tsPB1.Maximum = mch;
        this.tsPB1.Value = 0;
        // Reset before the refreshes so their notifications count from zero.
        this.mdi = 0;
        for (int i = 0; i < 12; i++) {
            if (this.panels[i] != null) {
                panels[i].Refresh();
            }
        }
        this.pnlContainer.Focus();
    }
    /// <summary>
    /// Keeps focus on the container so the mouse wheel scrolls it.
    /// </summary>
    private void pnlContainer_Click(object sender, System.EventArgs e) {
        this.pnlContainer.Focus();
    }
    private void pnlContainer_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {
        this.pnlContainer.Focus();
    }
    #endregion

    System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnlContainer;
    private System.Windows.Forms.ToolStrip ts1;
    private System.Windows.Forms.ToolStripLabel lblCompany;
    private System.Windows.Forms.ToolStripComboBox cboCompany;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripButton btnLoad;
    private System.Windows.Forms.ToolStripProgressBar tsPB1;
    /// <summary>
    /// Count of non-null panels from the last BuildPanels.
    /// </summary>
    int mch;
    /// <summary>
    /// Finished panel loads since the last load click, raised with Interlocked.
    /// </summary>
    int mdi;
    ProgressHandler Update_ProgressBar1;
}
