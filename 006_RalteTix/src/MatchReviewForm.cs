using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Review of the exchange files the import has matched against the database, opened from the
/// import group of the main window (OpenMatchReview) beside ImportForm2's update, import and
/// history items. Each imported file leaves one history row (ImportForm2's summary record); the
/// window lists the row of the given id, or all of them for -1, read-only.
/// </summary>
public sealed class MatchReviewForm : ButtonDialog
{
    private System.ComponentModel.IContainer components;
    private GridControl reviewGridControl;
    private GridView reviewGridView;

    private int recordId;

    public MatchReviewForm(int id)
    {
        recordId = id;

        InitializeComponent();

        this.RestoreWindowState(this);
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
        this.reviewGridControl = new GridControl();
        this.reviewGridView = new GridView();
        ((System.ComponentModel.ISupportInitialize)(this.reviewGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.reviewGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // reviewGridControl
        // 
        this.reviewGridControl.Dock = DockStyle.Fill;
        this.reviewGridControl.MainView = this.reviewGridView;
        this.reviewGridControl.Name = "reviewGridControl";
        this.reviewGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.reviewGridView });
        // 
        // reviewGridView
        // 
        this.reviewGridView.GridControl = this.reviewGridControl;
        this.reviewGridView.Name = "reviewGridView";
        this.reviewGridView.OptionsBehavior.Editable = false;
        // 
        // MatchReviewForm
        // 
        this.ClientSize = new System.Drawing.Size(640, 400);
        this.Controls.Add(this.reviewGridControl);
        this.Name = "MatchReviewForm";
        this.Load += new EventHandler(this.MatchReviewForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.reviewGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.reviewGridView)).EndInit();
        this.ResumeLayout(false);
    }

    private void MatchReviewForm_Load(object sender, EventArgs e)
    {
        this.Configure(Name);
        LoadMatches();
    }

    /// <summary>
    /// The rows come from the same history query ImportForm2 lists, narrowed to the id when one is
    /// given; the grid shows the first table of the filled set.
    /// </summary>
    private void LoadMatches()
    {
        DataSet matches = DataAccess.FillDataSet(PageRecordGateway.BuildFilterClause(recordId), StringTable.Get(-1733999967));
        if (matches == null || matches.Tables.Count == 0)
        {
            return;
        }
        reviewGridControl.DataSource = matches;
        reviewGridControl.DataMember = matches.Tables[0].TableName;
    }
}
