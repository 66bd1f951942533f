/*
 * A read-only lookup dialog that shows rows from either a query or a supplied table in a grid. The
 * constructor restores the saved window state, and loading applies configuration and the title.
 * The caller then invokes FormatStaticValueLookUp, which builds one locked column per data column
 * and binds the data. Closing the form unbinds the grid.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

#endregion

public sealed class GridForm2 : ButtonDialog
{
    private System.ComponentModel.IContainer components;
  private DevExpress.XtraGrid.GridControl lookupGrid;
  private DevExpress.XtraGrid.Views.Grid.GridView lookupGridView;
  private DataTable sourceTable;
  private Panel panel;
    private string title = string.Empty;
    private string sourceQuery = string.Empty;

    public GridForm2()
    {
        InitializeComponent();
            this.RestoreWindowState((Form) this);
    }

    public GridForm2(string title, string query) : this()
    {
        this.title = title;
        sourceQuery = query;
    }

    /// <summary>
    /// The table is kept by reference, and FormatStaticValueLookUp binds a copy of it.
    /// </summary>
    public GridForm2(string title, DataTable table) : this()
    {
        this.title = title;
        sourceTable = table;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (GridForm2));
            this.panel = new System.Windows.Forms.Panel();
            this.lookupGrid = new DevExpress.XtraGrid.GridControl();
            this.lookupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGridView)).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.okButton, "add");
            resources.ApplyResources(this.cancelButton, "edit");
            resources.ApplyResources(this.helpButton, "delete");
            this.panel.Controls.Add(this.lookupGrid);
            resources.ApplyResources(this.panel, "panelControl1");
            this.panel.Name = "panelControl1";
            resources.ApplyResources(this.lookupGrid, "grdLookUp");
            this.lookupGrid.MainView = this.lookupGridView;
            this.lookupGrid.Name = "grdLookUp";
            this.lookupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lookupGridView});
            this.lookupGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.lookupGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.lookupGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.lookupGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.lookupGridView.Appearance.FocusedCell.Options.UseImage = true;
            this.lookupGridView.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.lookupGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.lookupGridView.GridControl = this.lookupGrid;
            this.lookupGridView.Name = "grdViewLookUp";
            this.lookupGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.lookupGridView.OptionsBehavior.Editable = false;
            this.lookupGridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
            this.lookupGridView.OptionsLayout.Columns.StoreAppearance = true;
            this.lookupGridView.OptionsView.ColumnAutoWidth = false;
            this.lookupGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.lookupGridView.OptionsView.EnableAppearanceOddRow = true;
            this.lookupGridView.RowSeparatorHeight = 3;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "frmLookup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingLookup);
            this.Load += new System.EventHandler(this.FormLoadLookup);
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.helpButton, 0);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupGridView)).EndInit();
            this.ResumeLayout(false);
    }

    private void FormLoadLookup(object sender, EventArgs e)
    {
            this.Configure(this.Name);
            this.Text = title;
            GridHelper.ApplyViewStyling(this.lookupGrid);
    }

    private void FormClosingLookup(object sender, FormClosingEventArgs e)
    {
            // Clearing the data source drops the grid's reference to the bound data set before the
            // form closes.
            this.lookupGrid.DataSource = null;
    }

    /// <summary>
    /// Returns true once the grid is bound, or false after logging any exception. The wait cursor
    /// is reset in the finally block either way.
    /// </summary>
    public bool FormatStaticValueLookUp()
    {
            this.Cursor = Cursors.WaitCursor;
            bool result;
            try
            {
                var dataSet = new DataSet();
                DataTable dataTable = null;
                // A non-empty query takes precedence over the table. If neither is set, dataTable
                // stays null, the Add call throws, and the method returns false.
                if (this.sourceQuery != string.Empty)
                {
                    dataTable = DataAccess.FillTable(this.sourceQuery, "DATA", true);
                }
                else
                {
                    if (this.sourceTable != null)
                    {
                        // The table is copied because a DataTable can belong to only one DataSet,
                        // so the caller's table stays free.
                        dataTable = this.sourceTable.Copy();
                    }
                }
                dataSet.Tables.Add(dataTable);
                // Old columns are cleared so that repeat calls do not duplicate columns.
                this.lookupGridView.Columns.Clear();
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    GridColumn gridColumn = this.lookupGridView.Columns.Add();
                    gridColumn.Name = dataColumn.ColumnName;
                    gridColumn.Caption = dataColumn.Caption;
                    gridColumn.FieldName = dataColumn.ColumnName;
                    gridColumn.Visible = true;
                    gridColumn.OptionsColumn.ReadOnly = true;
                    gridColumn.OptionsColumn.AllowEdit = false;
                    gridColumn.OptionsColumn.AllowFocus = false;
                    if (dataColumn.DataType == typeof (DateTime))
                    {
                        gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                        gridColumn.DisplayFormat.FormatString = "G";
                        gridColumn.Width = 120;
                    }
                }
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    this.lookupGrid.DataSource = dataSet;
                    this.lookupGrid.DataMember = dataTable.TableName;
                }
                // This runs after binding so column widths fit the loaded rows.
                this.lookupGridView.BestFitColumns();
                GridHelper.FocusFirstRow(this.lookupGridView);
                result = true;
            }
            catch (Exception value)
            {
                Logger.Write(string.Empty, value.Message);
                result = false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return result;
    }
}
