using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Read-only view of one or more records of RecordRepository12, each row read through
/// BuildRecordQuery by its id.
/// </summary>
public sealed class RecordViewerForm : ButtonDialog
{
    private System.ComponentModel.IContainer components;
    private Panel pageContainer;
    private DataGridView recordGrid;
    private readonly List<int> recordIds = new List<int>();

    public RecordViewerForm(int id) : this(new List<int>(new int[] { id }))
    {
    }

    public RecordViewerForm(List<int> ids)
    {
        this.InitializeComponent();
        recordIds.AddRange(ids);
        this.RestoreWindowState(this);
    }

    public static void ShowRecord(int id)
    {
        RecordViewerForm form = new RecordViewerForm(id);
        form.ShowDialog();
        form.Dispose();
    }

    public static void ShowRecords(List<int> ids)
    {
        RecordViewerForm form = new RecordViewerForm(ids);
        form.ShowDialog();
        form.Dispose();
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
        this.pageContainer = new Panel();
        this.recordGrid = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).BeginInit();
        this.SuspendLayout();
        this.recordGrid.Name = "recordGrid";
        this.recordGrid.Dock = DockStyle.Fill;
        this.recordGrid.ReadOnly = true;
        this.recordGrid.AllowUserToAddRows = false;
        this.recordGrid.AllowUserToDeleteRows = false;
        this.recordGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        this.pageContainer.Name = "PageContainer";
        this.pageContainer.Dock = DockStyle.Fill;
        this.pageContainer.Controls.Add(this.recordGrid);
        this.Controls.Add(this.pageContainer);
        this.ClientSize = new Size(640, 400);
        this.Name = "RecordViewerForm";
        this.Text = "RecordViewerForm";
        this.Load += new EventHandler(this.RecordViewerForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).EndInit();
        this.ResumeLayout(false);
    }

    private void RecordViewerForm_Load(object sender, EventArgs e)
    {
        this.Configure(Name, ButtonKind.None, ButtonKind.None, ButtonKind.Close);
        recordGrid.DataSource = LoadRecords();
    }

    /// <summary>The rows of the ids, in their order; an id with no record adds no row.</summary>
    private DataTable LoadRecords()
    {
        DataTable records = null;
        foreach (int id in recordIds)
        {
            DataTable rows = DataAccess.FillTable(RecordRepository12.BuildRecordQuery(id), "Record");
            if (records == null)
            {
                records = rows;
            }
            else
            {
                records.Merge(rows);
            }
        }
        return records ?? new DataTable("Record");
    }
}
