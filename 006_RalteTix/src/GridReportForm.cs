/*
 * Shows a read-only grid of rows loaded through DataAccess.FillDataSet, filtered by a flag list
 * built from three toggle buttons on the toolbar. FillData is the single reload path. It runs on
 * load, after each flag toggle, on refresh, and after either clear button deletes rows. While rows
 * are shown, three columns get their display text from helper lookups. The status column is
 * painted with the same image as the matching flag button.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.Utils;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

public sealed class GridReportForm : ButtonDialog
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panelControl1;
    private System.Windows.Forms.ToolStrip monthToolStrip;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton clearAllButton;
    private System.Windows.Forms.ToolStripButton clearMonthButton;
    private System.Windows.Forms.ToolStripButton thirdFlagButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton secondFlagButton;
    private System.Windows.Forms.ToolStripButton firstFlagButton;
    private System.Windows.Forms.ToolStripButton allFlagsButton;
    private System.Windows.Forms.ToolStripButton refreshButton;
    private DevExpress.XtraGrid.GridControl rowsGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton exportButton;
    private GridColumn statusIconColumn;
    private DateTimePicker monthPicker;

    public GridReportForm()
    {
        InitializeComponent();
        // Must run after InitializeComponent so that monthToolStrip already exists. The picker it
        // returns supplies the month for clearMonthButton.
        monthPicker = ControlFactory.ToolStripFactory(monthToolStrip);
        this.aet(this);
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(GridReportForm));
        this.panelControl1 = new System.Windows.Forms.Panel();
        this.rowsGridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.statusIconColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.monthToolStrip = new System.Windows.Forms.ToolStrip();
        this.clearAllButton = new System.Windows.Forms.ToolStripButton();
        this.clearMonthButton = new System.Windows.Forms.ToolStripButton();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.secondFlagButton = new System.Windows.Forms.ToolStripButton();
        this.thirdFlagButton = new System.Windows.Forms.ToolStripButton();
        this.firstFlagButton = new System.Windows.Forms.ToolStripButton();
        this.allFlagsButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.refreshButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.exportButton = new System.Windows.Forms.ToolStripButton();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rowsGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        this.monthToolStrip.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.rowsGridControl);
        this.panelControl1.Controls.Add(this.monthToolStrip);
        this.panelControl1.Controls.Add(this.toolStrip1);
        resources.ApplyResources(this.panelControl1, StringTable.nmb(-1733911858));
        this.panelControl1.Name = StringTable.nmb(-1733911858);
        // 
        // rowsGridControl
        // 
        resources.ApplyResources(this.rowsGridControl, StringTable.nmb(-1733970964));
        this.rowsGridControl.MainView = this.gridView1;
        this.rowsGridControl.Name = StringTable.nmb(-1733970964);
        this.rowsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView1});
        // 
        // gridView1
        // 
        this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
        this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gridView1.Appearance.FocusedCell.Options.UseImage = true;
        this.gridView1.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.statusIconColumn,
        this.gridColumn1,
        this.gridColumn2,
        this.gridColumn4,
        this.gridColumn3,
        this.gridColumn5,
        this.gridColumn6});
        this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView1.GridControl = this.rowsGridControl;
        this.gridView1.Name = StringTable.nmb(-1733971008);
        this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
        this.gridView1.OptionsBehavior.Editable = false;
        this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
        this.gridView1.OptionsView.ColumnAutoWidth = false;
        this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
        this.gridView1.OptionsView.EnableAppearanceOddRow = true;
        this.gridView1.RowSeparatorHeight = 3;
        this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Descending)});
        this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
        this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
        // 
        // statusIconColumn
        // 
        this.statusIconColumn.FieldName = StringTable.nmb(-1733971167);
        resources.ApplyResources(this.statusIconColumn, StringTable.nmb(-1733971151));
        this.statusIconColumn.Name = StringTable.nmb(-1733971151);
        // 
        // gridColumn1
        // 
        resources.ApplyResources(this.gridColumn1, StringTable.nmb(-1733971099));
        this.gridColumn1.FieldName = StringTable.nmb(-1733971167);
        this.gridColumn1.Name = StringTable.nmb(-1733971099);
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn1.OptionsColumn.AllowFocus = false;
        this.gridColumn1.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn2
        // 
        resources.ApplyResources(this.gridColumn2, StringTable.nmb(-1733971114));
        this.gridColumn2.FieldName = StringTable.nmb(-1733971328);
        this.gridColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.gridColumn2.Name = StringTable.nmb(-1733971114);
        this.gridColumn2.OptionsColumn.AllowEdit = false;
        this.gridColumn2.OptionsColumn.AllowFocus = false;
        this.gridColumn2.OptionsColumn.ReadOnly = true;
        this.gridColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // gridColumn4
        // 
        resources.ApplyResources(this.gridColumn4, StringTable.nmb(-1733971311));
        this.gridColumn4.FieldName = StringTable.nmb(-1733971262);
        this.gridColumn4.Name = StringTable.nmb(-1733971311);
        this.gridColumn4.OptionsColumn.AllowEdit = false;
        this.gridColumn4.OptionsColumn.AllowFocus = false;
        this.gridColumn4.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn3
        // 
        resources.ApplyResources(this.gridColumn3, StringTable.nmb(-1733971246));
        this.gridColumn3.FieldName = StringTable.nmb(-1733971441);
        this.gridColumn3.Name = StringTable.nmb(-1733971246);
        this.gridColumn3.OptionsColumn.AllowEdit = false;
        this.gridColumn3.OptionsColumn.AllowFocus = false;
        this.gridColumn3.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn5
        // 
        resources.ApplyResources(this.gridColumn5, StringTable.nmb(-1733971425));
        this.gridColumn5.FieldName = StringTable.nmb(-1733912303);
        this.gridColumn5.Name = StringTable.nmb(-1733971425);
        this.gridColumn5.OptionsColumn.AllowEdit = false;
        this.gridColumn5.OptionsColumn.AllowFocus = false;
        this.gridColumn5.OptionsColumn.ReadOnly = true;
        // 
        // gridColumn6
        // 
        resources.ApplyResources(this.gridColumn6, StringTable.nmb(-1733971378));
        this.gridColumn6.FieldName = StringTable.nmb(-1733833407);
        this.gridColumn6.Name = StringTable.nmb(-1733971378);
        this.gridColumn6.OptionsColumn.AllowEdit = false;
        this.gridColumn6.OptionsColumn.AllowFocus = false;
        this.gridColumn6.OptionsColumn.ReadOnly = true;
        this.gridColumn6.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // monthToolStrip
        // 
        this.monthToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.clearAllButton,
        this.clearMonthButton});
        resources.ApplyResources(this.monthToolStrip, StringTable.nmb(-1733972572));
        this.monthToolStrip.Name = StringTable.nmb(-1733972572);
        // 
        // clearAllButton
        // 
        this.clearAllButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.clearAllButton, StringTable.nmb(-1733972594));
        this.clearAllButton.Name = StringTable.nmb(-1733972594);
        this.clearAllButton.Click += new System.EventHandler(this.clearAllButton_Click);
        // 
        // clearMonthButton
        // 
        this.clearMonthButton.Image = LocalizedResources.LocalizedBitmap27();
        resources.ApplyResources(this.clearMonthButton, StringTable.nmb(-1733972509));
        this.clearMonthButton.Name = StringTable.nmb(-1733972509);
        this.clearMonthButton.Click += new System.EventHandler(this.clearMonthButton_Click);
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.secondFlagButton,
        this.thirdFlagButton,
        this.firstFlagButton,
        this.allFlagsButton,
        this.toolStripSeparator2,
        this.refreshButton,
        this.toolStripSeparator1,
        this.exportButton});
        resources.ApplyResources(this.toolStrip1, StringTable.nmb(-1733972516));
        this.toolStrip1.Name = StringTable.nmb(-1733972516);
        // 
        // secondFlagButton
        // 
        this.secondFlagButton.Image = LocalizedResources.BitmapResource030();
        resources.ApplyResources(this.secondFlagButton, StringTable.nmb(-1733972698));
        this.secondFlagButton.Name = StringTable.nmb(-1733972698);
        this.secondFlagButton.Click += new System.EventHandler(this.toolStripButton1_Click);
        // 
        // thirdFlagButton
        // 
        this.thirdFlagButton.Image = LocalizedResources.LoadImage237();
        resources.ApplyResources(this.thirdFlagButton, StringTable.nmb(-1733972710));
        this.thirdFlagButton.Name = StringTable.nmb(-1733972710);
        this.thirdFlagButton.Click += new System.EventHandler(this.toolStripButton2_Click);
        // 
        // firstFlagButton
        // 
        this.firstFlagButton.Image = LocalizedResources.GetImage71();
        resources.ApplyResources(this.firstFlagButton, StringTable.nmb(-1733972616));
        this.firstFlagButton.Name = StringTable.nmb(-1733972616);
        this.firstFlagButton.Click += new System.EventHandler(this.toolStripButton3_Click);
        // 
        // allFlagsButton
        // 
        this.allFlagsButton.Image = LocalizedResources.GetBitmap062();
        resources.ApplyResources(this.allFlagsButton, StringTable.nmb(-1733972653));
        this.allFlagsButton.Name = StringTable.nmb(-1733972653);
        this.allFlagsButton.Click += new System.EventHandler(this.toolStripButton4_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = StringTable.nmb(-1733972814);
        resources.ApplyResources(this.toolStripSeparator2, StringTable.nmb(-1733972814));
        // 
        // refreshButton
        // 
        this.refreshButton.Image = LocalizedResources.LoadImage191();
        resources.ApplyResources(this.refreshButton, StringTable.nmb(-1733972846));
        this.refreshButton.Name = StringTable.nmb(-1733972846);
        this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = StringTable.nmb(-1733972740);
        resources.ApplyResources(this.toolStripSeparator1, StringTable.nmb(-1733972740));
        // 
        // exportButton
        // 
        this.exportButton.Image = LocalizedResources.LoadImage211();
        resources.ApplyResources(this.exportButton, StringTable.nmb(-1733972772));
        this.exportButton.Name = StringTable.nmb(-1733972772);
        this.exportButton.Click += new System.EventHandler(this.toolStripButton5_Click);
        // 
        // GridReportForm
        // 
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panelControl1);
        this.Name = StringTable.nmb(-1733972983);
        this.Load += new System.EventHandler(this.GridReportForm_Load);
        this.Controls.SetChildIndex(this.panelControl1, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.panelControl1.ResumeLayout(false);
        this.panelControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rowsGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        this.monthToolStrip.ResumeLayout(false);
        this.monthToolStrip.PerformLayout();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);

    }
    private void GridReportForm_Load(object sender, EventArgs e)
    {
        this.aet(Name);
        // The first load shows the second and third flags only. firstFlagButton and allFlagsButton
        // start unchecked.
        thirdFlagButton.Checked = true;
        secondFlagButton.Checked = true;
        statusIconColumn.Caption = StringTable.nmb(-1733903347);

        FillData();
    }

    private void FillData()
    {
        // The three Checked states are read at call time, so each toggle handler must set its
        // button before calling this.
        rowsGridControl.DataSource = DataAccess.FillDataSet(AccountRepository.BuildFlagList(firstFlagButton.Checked, secondFlagButton.Checked, thirdFlagButton.Checked), StringTable.nmb(-1733972976));
        // Binds to the first table by name, which requires DataSource to be a DataSet holding at
        // least one table.
        rowsGridControl.DataMember = ((System.Data.DataSet)rowsGridControl.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Only the text is replaced. gridColumn2 sorts by raw value while it filters by display text.
    /// A null value keeps the grid's default text.
    /// </summary>
    private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == gridColumn2)
        {
            if (e.Value != null)
            {
                e.DisplayText = Clock.tll(e.Value.ToString());
            }
        }
        else if (e.Column == gridColumn1)
        {
            if (e.Value != null)
            {
                e.DisplayText = AccountRepository.GetCodeLabel(e.Value.ToString());
            }
        }
        else if (e.Column == gridColumn6)
        {
            if (e.Value != null)
            {
                e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());
            }
        }
    }

    /// <summary>
    /// statusIconColumn and gridColumn1 share one field name, so the same value appears as an icon
    /// here and as a text label in gridColumn1.
    /// </summary>
    private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
        if (e.Column == statusIconColumn)
        {
            if (e.CellValue == null)
            {
                // Returning before Handled is set lets the grid draw a null cell in its default
                // way.
                return;
            }
            Image img = null;

            if (e.CellValue.ToString() == StringTable.nmb(-1733907622))
            {
                img = firstFlagButton.Image;
            }
            else if (e.CellValue.ToString() == StringTable.nmb(-1733910366))
            {
                img = secondFlagButton.Image;
            }
            else if (e.CellValue.ToString() == StringTable.nmb(-1733907630))
            {
                img = thirdFlagButton.Image;
            }

            GridCellInfo cell = e.Cell as GridCellInfo;

            if (img != null)
            {
                // Centers on the column width. For example, X=100, width 40 and a 16-pixel image
                // give 100+20-8=112.
                int x = cell.CellValueRect.X + e.Column.Width / 2 - img.Width / 2;
                e.Graphics.DrawImage(img, x, cell.CellValueRect.Y);
            }

            // Set even when no image matched, so an unrecognised value leaves the cell blank
            // rather than showing its text.
            e.Handled = true;
        }
    }

    private void toolStripButton1_Click(object sender, EventArgs e)
    {
        // Toggling one flag does not update allFlagsButton, so its checked state can drift from
        // the three flags.
        secondFlagButton.Checked = !secondFlagButton.Checked;

        FillData();
    }

    private void toolStripButton2_Click(object sender, EventArgs e)
    {
        thirdFlagButton.Checked = !thirdFlagButton.Checked;

        FillData();
    }

    private void toolStripButton3_Click(object sender, EventArgs e)
    {
        firstFlagButton.Checked = !firstFlagButton.Checked;

        FillData();
    }

    private void toolStripButton4_Click(object sender, EventArgs e)
    {
        // Toggles itself first and then forces all three flags to its new state. A first press
        // checks every flag and a second press clears them all.
        allFlagsButton.Checked = !allFlagsButton.Checked;
        thirdFlagButton.Checked = allFlagsButton.Checked;
        secondFlagButton.Checked = allFlagsButton.Checked;
        firstFlagButton.Checked = allFlagsButton.Checked;

        FillData();
    }

    private void refreshButton_Click(object sender, EventArgs e)
    {
        FillData();
    }

    private void toolStripButton5_Click(object sender, EventArgs e)
    {
        // With no visible rows, no save dialog is shown.
        if (gridView1.RowCount == 0)
            return;
        SaveFileDialog sfd = new SaveFileDialog();
        sfd.InitialDirectory = AppConfig.Connections.sdu.sop;
        sfd.FileName = StringTable.nmb(-1733972872);
        sfd.Filter = StringTable.nmb(-1733972876);
        sfd.OverwritePrompt = true;

        if (sfd.ShowDialog() == DialogResult.OK)
        {
            TextExportOptions option = new TextExportOptions();
            // Quotes any string that contains the separator, so those values stay in one field.
            option.QuoteStringsWithSeparators = true;
            option.Separator = StringTable.nmb(-1733908031);

            rowsGridControl.ExportToText(sfd.FileName, option);
        }
    }

    private void clearAllButton_Click(object sender, EventArgs e)
    {
        AccountRepository.DeleteByMonth(-1L);
        // Reloads so the grid no longer shows the deleted rows.
        FillData();
    }

    private void clearMonthButton_Click(object sender, EventArgs e)
    {
        // Date drops the time of day before Clock.gxc converts the picked month.
        AccountRepository.DeleteByMonth(Clock.gxc(monthPicker.Value.Date));
        FillData();
    }
}
