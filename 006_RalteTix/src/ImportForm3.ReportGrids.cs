/*
 * Handles display, loading, painting and export for the report grids of ImportForm3. Cell-text
 * handlers change only what two grids show, and sorting for each grid is handed to GridHelper with
 * a fixed column. RefreshDayColumns reads the date range, the tree selection and a combo value,
 * picks one of three query builders, rebinds the 31 "colDia" columns and then loads the history
 * grid, which DrawPercentBar can paint as bars. The Export and Print handlers build header text
 * with BuildExportHeader and pass it to a preview or to a SettingsTreeForm dialog.
 * ResetReportState fills a PageEntry with defaults, and ApplyReportState copies a PageEntry into
 * the option controls.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;

public sealed partial class ImportForm3 : ButtonDialog
{

    /// <summary>
    /// Changes only the text the memo grid shows, never the cell values. Columns 5 and 6 return as
    /// soon as they are formatted, while the checks for columns 3 and 7 run one after the other.
    /// </summary>
    void OnColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // memoColumn5 and memoColumn6 are formatted the same way with Clock.FormatTime. A null
        // value keeps the grid's default text.
        if (e.Column == this.memoColumn5 && e.Value != null)
        {
            e.DisplayText = Clock.FormatTime(e.Value.ToString());
            return;
        }

        if (e.Column == this.memoColumn6 && e.Value != null)
        {
            e.DisplayText = Clock.FormatTime(e.Value.ToString());
            return;
        }

        if (e.Column == this.memoColumn3)
        {
            // A blank or null column-3 cell borrows the text of memoColumn4 in the same row. For
            // example, an empty column 3 next to "X" in column 4 shows "X".
            if (e.Value == null || e.Value.ToString() == string.Empty)
            {
                e.DisplayText = GridHelper.GetCellText(this.memoGridView, e.RowHandle, this.memoColumn4);
            }
        }

        // Only non-empty values are formatted, by passing the result of TextFormatter.tns to
        // Clock.gxc with 1L. An empty string keeps its default text.
        if (e.Column == this.memoColumn7 && e.Value != null && e.Value.ToString() != string.Empty)
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
    }

    /// <summary>
    /// The comparison result comes from GridHelper.CompareColumnValues, which receives this view,
    /// memoColumn8 and the event args.
    /// </summary>
    void OnColumnSort(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(this.memoGridView, this.memoColumn8, e);
    }

    /// <summary>
    /// Rebuilds the history grid. If no tree node is selected, it returns before any column or data
    /// source changes. Otherwise it picks a query, rebinds the 31 day columns to fields with the
    /// chosen prefix and then reloads the grid.
    /// </summary>
    void RefreshDayColumns()
    {

        string captionPrefix = string.Empty;
        int console = 0;
        string fieldPrefix = string.Empty;

        DateTime startDate, endDate;
        // .Date drops the time part, so the range covers whole days.
        startDate = this.dataProvider.GetStartDate().Date;
        if (!this.dataProvider.GetStartChecked())
        {
            // An unchecked start picker leaves the range open at the bottom (MinValue), and an
            // unchecked end picker does the same at the top (MaxValue).
            startDate = DateTime.MinValue;
        }
        endDate = this.dataProvider.GetEndDate().Date;
        if (!this.dataProvider.GetEndChecked())
        {
            endDate = DateTime.MaxValue;
        }
        TreeNode tree = this.navTree.SelectedNode;

        if (tree == null) return;

        // The tree node picks the year argument. Three node names give 6, three others give 7, and
        // any other node keeps the starting 6.
        int year = 6;
        if (tree.Name == "ttVentasPersonal" || tree.Name == "ttVentasAsesor" || tree.Name == "ttReporteAbastecimientosPersonal")
        {
            year = 6;
        }
        else if (tree.Name == "ttReporteAbastecimientosCarroBodega" || tree.Name == "ttReporteAbastecimientosCatalogo" || tree.Name == "ttReporteAbastecimientosAsesor")
        {
            year = 7;
        }
        // op and hour are passed as 1 to whichever builder runs.
        int op = 1;
        int hour = 1;
        string min = string.Empty;

        // The combo must have a selected value here, because ToString is called on it directly.
        // Each case sets the caption prefix, the count of visible day columns and the field
        // prefix, and builds the query text with its own builder. If no case matches, the prefixes
        // stay empty, the count stays 0 so every day column is hidden, and an empty query is
        // passed on.
        switch (this.historyCombo2.ComboBox.SelectedValue.ToString())
        {
            case "21.00":
                captionPrefix = "21.00";
                console = 24;
                fieldPrefix = "cantidad";
                min = HourlyRecordRepository.BuildDateRangeText(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, startDate, endDate, year, op, hour);
                break;
            case ",4,":
                captionPrefix = ",4,";
                console = 31;
                fieldPrefix = "TE";
                min = MonthlyStats.BuildDateFilter(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, startDate, endDate, year, op, hour);
                break;
            // For example, "Unidades" shows colDia1..colDia12, bound to cantidad1..cantidad12 and
            // captioned Unidades1..Unidades12.
            case "Unidades":
                captionPrefix = "Unidades";
                console = 12;
                fieldPrefix = "cantidad";
                min = BudgetRepository.BuildDateFilter(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, startDate, endDate, year, op, hour);
                break;
        }
        // The day columns take positions one after another, starting at the index gridColumn38
        // holds now, so they stay in day order.
        int find = this.historyGridView.Columns.ColumnByName("gridColumn38").VisibleIndex;
        for (int day = 1; day <= 31; day++)
        {
            string columnName = "colDia" + day.ToString();
            this.historyGridView.Columns.ColumnByName(columnName).FieldName = fieldPrefix + day.ToString();
            this.historyGridView.Columns.ColumnByName(columnName).Caption = captionPrefix + day.ToString();
            this.historyGridView.Columns.ColumnByName(columnName).VisibleIndex = find++;
            // Visible is set after VisibleIndex because giving a column a non-negative index shows
            // it. Days past the count are then hidden again.
            this.historyGridView.Columns.ColumnByName(columnName).Visible = (day <= console);
        }
        // The query runs into a DataSet with table "Table". DataMember is then taken from the
        // first table, so the DataSet must contain at least one table.
        this.historyGrid.DataSource = DataAccess.FillDataSet(min, "Table");
        this.historyGrid.DataMember = ((DataSet)this.historyGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Draws a bar in a day cell only while historyButton is checked. The cell value is read as a
    /// percentage of the frame width. For example, a 44 px cell shrinks to a 40 px frame, so a
    /// value of 75 gives 75 × 0.4 = 30 px, drawn in the 50–90 band as a LightYellow-to-DarkOrange
    /// gradient.
    /// </summary>
    void DrawPercentBar(object sender, RowCellCustomDrawEventArgs e)
    {
        // aplica para las columnas 01 a 31
        if (e.Column.Name.StartsWith("colDia"))
        {
            if (e.CellValue != null && this.historyButton.Checked)
            {
                Rectangle r = e.Bounds;
                // Inflating by -2 trims 2 px from each side, so the width and height each lose 4
                // px.
                r.Inflate(-2, -2);

                double v = TextFormatter.ToDouble(e.CellValue.ToString());
                // obtener el porcentaje de valor para el area del rectangulo
                double v2 = (double)(v * (r.Width / 100.0));

                // The fill starts 1 px inside the frame. Its width is the scaled value cast to
                // int, so fractions are cut off.
                Rectangle fillRect = new Rectangle(r.X + 1, r.Y + 1, (int)v2, r.Height - 1);

                // These starting colors are replaced in every branch below.
                Color start = Color.Green;
                Color end = Color.DarkGreen;

                // The black frame is drawn before the fill.
                e.Graphics.DrawRectangle(e.Cache.GetPen(Color.Black), r);

                // rojo
                if (v <= 50)
                {
                    // At 50 or below, a red fill is painted first and the green gradient is then
                    // painted over the same rectangle.
                    start = Color.LightGreen; end = Color.DarkGreen;
                    e.Appearance.ForeColor = Color.Black;
                    e.Graphics.FillRectangle(Brushes.Red, fillRect);
                }
                // amarillo
                else if (v > 50 && v <= 90)
                {
                    start = Color.LightYellow; end = Color.DarkOrange;
                }
                // cafe
                else
                {
                    start = Color.PeachPuff; end = Color.DarkRed;
                }

                // The text color is black in every band.
                e.Appearance.ForeColor = Color.Black;
                System.Drawing.Brush b = e.Cache.GetGradientBrush(fillRect, start, end, LinearGradientMode.Horizontal);
                e.Graphics.FillRectangle(b, fillRect);
            }
        }
    }

    /// <summary>
    /// The refresh does nothing while historyCombo2 is disabled.
    /// </summary>
    void HandleRefreshClick(object sender, EventArgs e)
    {
        if (!this.historyCombo2.Enabled) return;
        RefreshDayColumns();
    }

    /// <summary>
    /// Each of the 31 day columns, hidden or not, gets 40 px times the zoom. For example, a zoom of
    /// 5 gives 200 px.
    /// </summary>
    void SetDayColumnWidth(int zoom)
    {
        for (int day = 1; day <= 31; day++)
        {
            string columnName = "colDia" + day.ToString();
            this.historyGridView.Columns.ColumnByName(columnName).Width = 40 * zoom;
        }
    }

    /// <summary>
    /// Each zoom handler checks exactly one of the four menu items and then resizes the columns.
    /// Level 1 goes with exportMenuItem1.
    /// </summary>
    void ZoomLevel1Click(object sender, EventArgs e)
    {
        this.exportMenuItem1.Checked = true;
        this.exportMenuItem2.Checked = false;
        this.exportMenuItem3.Checked = false;
        this.exportMenuItem4.Checked = false;
        this.SetDayColumnWidth(1);
    }

    /// <summary>
    /// Level 2 checks exportMenuItem2 only and sets 80 px columns.
    /// </summary>
    void ZoomLevel2Click(object sender, EventArgs e)
    {
        this.exportMenuItem1.Checked = false;
        this.exportMenuItem2.Checked = true;
        this.exportMenuItem3.Checked = false;
        this.exportMenuItem4.Checked = false;
        this.SetDayColumnWidth(2);
    }

    /// <summary>
    /// Level 3 checks exportMenuItem3 only and sets 120 px columns.
    /// </summary>
    void ZoomLevel3Click(object sender, EventArgs e)
    {
        this.exportMenuItem1.Checked = false;
        this.exportMenuItem2.Checked = false;
        this.exportMenuItem3.Checked = true;
        this.exportMenuItem4.Checked = false;
        this.SetDayColumnWidth(3);
    }

    /// <summary>
    /// Level 5 goes with exportMenuItem4, the fourth item.
    /// </summary>
    void ZoomLevel5Click(object sender, EventArgs e)
    {
        this.exportMenuItem1.Checked = false;
        this.exportMenuItem2.Checked = false;
        this.exportMenuItem3.Checked = false;
        this.exportMenuItem4.Checked = true;
        this.SetDayColumnWidth(5);
    }

    /// <summary>
    /// Builds the header text for printing and exporting. The first line is the append text. Next
    /// comes a line with a localized label, ": " and the lowercased preset text, ended with "\n".
    /// The date range is added only when the preset index is above 0, and the filter panel text is
    /// added last. For example, with index 2 and both pickers checked, the result is the append
    /// text, then the label and preset, then "start al end".
    /// </summary>
    string BuildExportHeader(GridHelper.ExportKind direction, string append, GridView view)
    {
        string user = LocalizedResources.GetString029() + ": " + this.dataProvider.GetPresetText().ToLower() + "\n";
        if (this.dataProvider.GetPresetIndex() > 0)
        {
            // Each side of the range shows either its short date or the GetString1842 text when
            // its picker is unchecked. The two sides are joined by " al ".
            if (this.dataProvider.GetStartChecked())
            {
                user += Clock.ToShortDateText(this.dataProvider.GetStartDate()) + " al ";
            }
            else
            {
                user += LocalizedResources.GetString1842() + " al ";
            }
            if (this.dataProvider.GetEndChecked())
            {
                user += Clock.ToShortDateText(this.dataProvider.GetEndDate());
            }
            else
            {
                user += LocalizedResources.GetString1842();
            }
        }
        // FilterPanelText comes from the view passed in, so the header shows that grid's active
        // filter. An empty filter adds no line.
        string filterType = view.FilterPanelText;
        string source = append + Environment.NewLine + user;
        if (filterType != string.Empty)
        {
            source = source + Environment.NewLine + LocalizedResources.GetString0622() + ": " + filterType;
        }
        // Horizontal and vertical return the same text. Any other ExportKind gives an empty
        // string.
        if (direction == GridHelper.ExportKind.horizontal)
        {
            return source;
        }
        if (direction == GridHelper.ExportKind.vertical)
        {
            return source;
        }
        return string.Empty;


    }
    /// <summary>
    /// A fixed 3600 is passed as the last argument to every SettingsTreeForm opened in this class.
    /// </summary>
    long GetHourInSeconds()
    {
        return 3600;
    }

    /// <summary>
    /// The export handlers build a horizontal header from two tab captions joined by " al ". They
    /// then pass the view, the header and a list of names to DataGridFilterForm.PrintGridPreview.
    /// </summary>
    void ExportSummaryClick(object sender, EventArgs e)
    {
        string user = this.BuildExportHeader(GridHelper.ExportKind.horizontal, this.advancedPage.Text + " al " + this.detailPage2.Text, this.summaryGridView);
        string[] percent = new string[4] { "CantidadesPorRango", "Concepto Cantidad", "Suma de Persupuesto Unitario", "Subtotal Rango" };
        DataGridFilterForm.PrintGridPreview(this.summaryGridView, user, percent);
    }

    /// <summary>
    /// The print handlers build a vertical header from a localized string. They then open a modal
    /// SettingsTreeForm with the grid control, not its view, a report title, "Exportacion" and
    /// 3600.
    /// </summary>
    void PrintSummaryClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0082(), this.summaryGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.summaryGrid, "Reporte de cantidades por negocio", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// Works like the summary export, but uses detailGridView, the detailPage1 caption and seven
    /// names.
    /// </summary>
    void ExportDetailClick(object sender, EventArgs e)
    {
        string user = this.BuildExportHeader(GridHelper.ExportKind.horizontal, this.advancedPage.Text + " al " + this.detailPage1.Text, this.detailGridView);
        string[] percent = new string[7] { "Por Tipo de Material", "CantidadesPorRango", "Sin Rango", "Área Constructiva", "Subtotal", "Suma de Persupuesto Unitario", "Subtotal Rango" };
        DataGridFilterForm.PrintGridPreview(this.detailGridView, user, percent);
    }

    /// <summary>
    /// Prints detailGrid under the same title as the summary print.
    /// </summary>
    void PrintDetailClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0082(), this.detailGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.detailGrid, "Reporte de cantidades por negocio", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// Prints detailGrid with the GetString0092 header and the Categorizacion title.
    /// </summary>
    void PrintDetailTotalClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0092(), this.detailGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.detailGrid, "Reporte de cantidades por Categorizacion", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// Exports itemGridView with the detailPage4 caption and three names.
    /// </summary>
    void ExportCategoryClick(object sender, EventArgs e)
    {
        string user = this.BuildExportHeader(GridHelper.ExportKind.horizontal, this.advancedPage.Text + " al " + this.detailPage4.Text, this.itemGridView);
        string[] percent = new string[3] { "Sin Rango", "Área Constructiva", "Subtotal" };
        DataGridFilterForm.PrintGridPreview(this.itemGridView, user, percent);
    }

    /// <summary>
    /// Both category prints use itemGrid. This one uses the GetString0092 header and the
    /// Categorizacion title.
    /// </summary>
    void PrintCategoryClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0092(), this.itemGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.itemGrid, "Reporte de cantidades por Categorizacion", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// This one uses the GetString0102 header and the Subnivel title.
    /// </summary>
    void PrintCategoryTotalClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0102(), this.itemGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.itemGrid, "Reporte de cantidades por Subnivel", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// The region export passes null instead of a list of names.
    /// </summary>
    void ExportRegionClick(object sender, EventArgs e)
    {
        string user = this.BuildExportHeader(GridHelper.ExportKind.horizontal, this.mainTabPage6.Text + " al " + this.filterPage2.Text, this.rightGridView);
        DataGridFilterForm.PrintGridPreview(this.rightGridView, user, null);
    }

    /// <summary>
    /// Prints rightGrid with the GetString0112 header.
    /// </summary>
    void PrintRegionClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0112(), this.rightGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.rightGrid, "Reporte de cantidades Ing. Civil", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// Exports leftGridView with the filterPage1 caption and three names.
    /// </summary>
    void ExportProductClick(object sender, EventArgs e)
    {
        string user = this.BuildExportHeader(GridHelper.ExportKind.horizontal, this.mainTabPage6.Text + " al " + this.filterPage1.Text, this.leftGridView);
        string[] percent = new string[3] { "Sin Rango", "Área Constructiva", "Subtotal" };
        DataGridFilterForm.PrintGridPreview(this.leftGridView, user, percent);
    }

    /// <summary>
    /// Prints leftGrid with the GetString0112 header and the Ing. Civil title.
    /// </summary>
    void PrintProductClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0112(), this.leftGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.leftGrid, "Reporte de cantidades Ing. Civil", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// Prints leftGrid with the GetString0092 header and the Categorizacion title.
    /// </summary>
    void PrintProductTotalClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0092(), this.leftGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.leftGrid, "Reporte de cantidades por Categorizacion", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// Acts only when the mouse is over rightColumn1. It then passes the text of that column's
    /// focused cell to NetworkHelper.OpenInBrowser.
    /// </summary>
    void OpenSummaryFileClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(this.rightGridView, this.rightColumn1))
        {
            string text = GridHelper.GetFocusedCellText(this.rightGridView, this.rightColumn1);
            NetworkHelper.OpenInBrowser(text);
        }
    }
    /// <summary>
    /// Works the same way, using leftGridView and leftColumn1.
    /// </summary>
    void OpenProductFileClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(this.leftGridView, this.leftColumn1))
        {
            string text = GridHelper.GetFocusedCellText(this.leftGridView, this.leftColumn1);
            NetworkHelper.OpenInBrowser(text);
        }
    }

    /// <summary>
    /// Works the same way, using extraGridView and extraColumn7.
    /// </summary>
    void OpenRegionFileClick(object sender, EventArgs e)
    {
        if (GridHelper.IsMouseOnGridColumn(this.extraGridView, this.extraColumn7))
        {
            string text = GridHelper.GetFocusedCellText(this.extraGridView, this.extraColumn7);
            NetworkHelper.OpenInBrowser(text);
        }
    }

    /// <summary>
    /// Binds legacyGrid to table "Table1" of the summary query. The query gets the row limit, the
    /// connection string, the symbol value, the checksum and three empty strings. DataMember is
    /// then taken from the first table.
    /// </summary>
    void LoadDataSource()
    {
        this.legacyGrid.DataSource = DataAccess.FillDataSet(PageStore3.BuildSummaryQuery(this.GetRowLimit(), AppConfig.Settings.AppSettings2.ConnectionString, this.GetSymbolValue(), this.GetChecksum(), string.Empty, string.Empty, string.Empty), "Table1");
        this.legacyGrid.DataMember = ((DataSet)this.legacyGrid.DataSource).Tables[0].TableName;
    }

    /// <summary>
    /// Changes only the text legacyGridView shows, following the same pattern as the memo grid.
    /// Column 5 goes through PageRepository3.ResolveLabel and returns at once.
    /// </summary>
    void OnAltColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == this.legacyColumn5 && e.Value != null)
        {
            e.DisplayText = PageRepository3.ResolveLabel(e.Value.ToString());
            return;
        }

        if (e.Column == this.legacyColumn7)
        {
            // A blank or null column-7 cell shows legacyColumn6's text from the same row.
            if (e.Value == null || e.Value.ToString() == string.Empty)
            {
                e.DisplayText = GridHelper.GetCellText(this.legacyGridView, e.RowHandle, this.legacyColumn6);
            }
        }

        // Non-empty column-11 values are formatted the same way as memoColumn7.
        if (e.Column == this.legacyColumn11 && e.Value != null && e.Value.ToString() != string.Empty)
        {
            e.DisplayText = Clock.gxc(TextFormatter.tns(e.Value.ToString()), 1L);
        }
    }

    /// <summary>
    /// Sorting is passed to GridHelper with legacyColumn9.
    /// </summary>
    void OnAltColumnSort(object sender, CustomColumnSortEventArgs e)
    {
        GridHelper.CompareColumnValues(this.legacyGridView, this.legacyColumn9, e);
    }

    /// <summary>
    /// Exports legacyGridView with the printTabPage caption and three names.
    /// </summary>
    void ExportSalesClick(object sender, EventArgs e)
    {
        string user = this.BuildExportHeader(GridHelper.ExportKind.horizontal, this.mainTabPage6.Text + " al " + this.printTabPage.Text, this.legacyGridView);
        string[] percent = new string[3] { "Sin Rango", "Titulo1", "Subnivel" };
        DataGridFilterForm.PrintGridPreview(this.legacyGridView, user, percent);
    }

    /// <summary>
    /// Prints legacyGrid with the GetString0092 header and the Categorizacion title.
    /// </summary>
    void PrintSalesClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0092(), this.legacyGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.legacyGrid, "Reporte de cantidades por Categorizacion", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }

    /// <summary>
    /// Prints legacyGrid with the GetString0102 header and the Subnivel title.
    /// </summary>
    void PrintSalesTotalClick(object sender, EventArgs e)
    {
        string file = this.BuildExportHeader(GridHelper.ExportKind.vertical, LocalizedResources.GetString0102(), this.legacyGridView);
        SettingsTreeForm dialog = new SettingsTreeForm(file, this.legacyGrid, "Reporte de cantidades por Subnivel", "Exportacion", this.GetHourInSeconds());
        dialog.ShowDialog();
    }
    /// <summary>
    /// Both this handler and ClearFiltersClick simply call BindPrimaryGrid again.
    /// </summary>
    void ResetFiltersClick(object sender, EventArgs e)
    {
        this.BindPrimaryGrid();
    }

    void ClearFiltersClick(object sender, EventArgs e)
    {
        this.BindPrimaryGrid();
    }

    /// <summary>
    /// Both refresh handlers call BindLedgerGrid.
    /// </summary>
    void RefreshSalesClick(object sender, EventArgs e)
    {
        this.BindLedgerGrid();
    }

    void RefreshSalesAltClick(object sender, EventArgs e)
    {
        this.BindLedgerGrid();
    }


    /// <summary>
    /// Establece los valores iniciales en los controles de la ventana 
    /// </summary>
    /// <param name="state">Valores de los parametros de configuracion</param>
    void ApplyReportState(ImportForm3.PageEntry state)
    {
        // The three Flags booleans map straight onto three check boxes.
        this.keepBackupsCheck.Checked = state.Flags.IsRequired;
        this.compressCheck.Checked = state.Flags.IsReadOnly;
        this.optionCheck3.Checked = state.Flags.IsHidden;

        string value = state.Options.Host;
        if (string.IsNullOrEmpty(value))
        {
            // An empty string shows the current time with the picker unchecked. A non-empty one is
            // parsed and the picker is checked. Each picker's Checked state always follows the
            // same value that set its date.
            this.fromDatePicker.Value = DateTime.Now;
        }
        else
        {
            // The two start pickers parse with gxd and the two end pickers parse with ParseTimeOfDay. Keep
            // each pairing when moving fields.
            this.fromDatePicker.Value = Clock.gxc(Clock.gxd(value));
        }
        this.fromDatePicker.Checked = !string.IsNullOrEmpty(value);

        value = state.Options.Catalog;
        if (string.IsNullOrEmpty(value))
        {
            this.rangePicker4.Value = DateTime.Now;
        }
        else
        {
            this.rangePicker4.Value = Clock.gxc(Clock.gxd(value));
        }
        this.rangePicker4.Checked = !string.IsNullOrEmpty(value);

        value = state.Options.Login;
        if (string.IsNullOrEmpty(value))
        {
            this.rangePicker1.Value = DateTime.Now;
        }
        else
        {
            // Login and Secret go to rangePicker1 and endDatePicker through ParseTimeOfDay.
            this.rangePicker1.Value = Clock.gxc(Clock.ParseTimeOfDay(value));
        }
        this.rangePicker1.Checked = !string.IsNullOrEmpty(value);

        value = state.Options.Secret;
        if (string.IsNullOrEmpty(value))
        {
            this.endDatePicker.Value = DateTime.Now;
        }
        else
        {
            this.endDatePicker.Value = Clock.gxc(Clock.ParseTimeOfDay(value));
        }
        this.endDatePicker.Checked = !string.IsNullOrEmpty(value);

        this.dateRangeCheck.Checked = state.Options.IsTrusted;

        // A positive count turns the check on and enables the numeric. The value is clamped to the
        // numeric's range because NumericUpDown rejects out-of-range values. For example, 500 with
        // a Maximum of 100 shows 100, and 0 shows the Minimum.
        int s = state.Options.Timeout;
        this.limitEnabledCheck.Checked = s > 0;
        this.limitCountNumeric.Enabled = this.limitEnabledCheck.Checked;
        this.limitCountNumeric.Value = MathHelper.Clamp((decimal)s, this.limitCountNumeric.Minimum, this.limitCountNumeric.Maximum);
        // The change handler is called with null args so that dependent controls follow the new
        // check state. It must therefore accept a null EventArgs.
        this.OnAutoFillChanged(this, null);

        // BatchSize uses the same positive-check, enable and clamp steps as Timeout.
        int rem = state.Options.BatchSize;
        this.noteCheck1.Checked = rem > 0;
        this.noteNumeric1.Enabled = this.noteCheck1.Checked;
        this.noteNumeric1.Value = MathHelper.Clamp((decimal)rem, this.noteNumeric1.Minimum, this.noteNumeric1.Maximum);
        this.OnFirstOptionChanged(this, null);

        // MaxRetries follows the same steps and then runs OnSecondOptionChanged.
        int code = state.Options.MaxRetries;
        this.delayEnabledCheck.Checked = code > 0;
        this.noteNumeric2.Enabled = this.delayEnabledCheck.Checked;
        this.noteNumeric2.Value = MathHelper.Clamp((decimal)code, this.noteNumeric2.Minimum, this.noteNumeric2.Maximum);
        this.OnSecondOptionChanged(this, null);

        // The ten Behavior booleans are copied one-to-one onto check boxes.
        this.filterCheck2.Checked = state.Behavior.IsExported;
        this.autoRunCheck.Checked = state.Behavior.IsImported;
        this.filterCheck4.Checked = state.Behavior.IsValidated;
        this.filterCheck3.Checked = state.Behavior.IsSkipped;
        this.confirmDeleteCheck.Checked = state.Behavior.IsDirty;
        this.filterCheck8.Checked = state.Behavior.IsLocked;
        this.filterCheck5.Checked = state.Behavior.IsMerged;
        this.commandCheck2.Checked = state.Behavior.IsNew;
        this.commandCheck1.Checked = state.Behavior.IsApproved;
        this.filterCheck7.Checked = state.Behavior.IsArchived;

        // ",2," selects the multi radio, ",3," and ",4," select single, and ",5," selects none.
        // Any other value falls back to multi.
        string mode = state.Pair.Key;
        switch (mode)
        {
            case ",2,":
                this.modeMultiRadio.Checked = true;
                break;
            case ",3,":
                this.modeSingleRadio.Checked = true;
                break;
            case ",4,":
                this.modeSingleRadio.Checked = true;
                break;
            case ",5,":
                this.modeNoneRadio.Checked = true;
                break;
            default:
                this.modeMultiRadio.Checked = true;
                break;
        }

        // ",2," and any unknown value select orderRadio4, ",3," and ",4," select orderRadio3, and
        // ",5," selects orderRadio2. The ",5," defaults from ResetReportState therefore select
        // modeNoneRadio and orderRadio2.
        string order = state.Pair.Value;
        switch (order)
        {
            case ",2,":
                this.orderRadio4.Checked = true;
                break;
            case ",3,":
                this.orderRadio3.Checked = true;
                break;
            case ",4,":
                this.orderRadio3.Checked = true;
                break;
            case ",5,":
                this.orderRadio2.Checked = true;
                break;
            default:
                this.orderRadio4.Checked = true;
                break;
        }

        // These text and number controls read Job.Source, not Source.Resolver.
        this.descriptionText.Text = state.Job.Source.coc;
        // cod must hold a value within noteNumeric3's range, because it is read with .Value and
        // assigned without clamping.
        this.noteNumeric3.Value = (decimal)state.Job.Source.cod.Value;
        this.noteTextBox3.Text = state.Job.Source.coe;
        this.headerText.Text = state.Job.Source.cof;
        this.noteTextBox4.Text = state.Job.Source.coj;
        this.noteTextBox5.Text = state.Job.Source.cok;

        // In each of the four groups, the check is set and its handler run before the numerics are
        // clamped and the texts filled.
        this.limitCheck.Checked = state.Job.Header.IsEnabled;
        this.OnFirstGroupChanged(this, null);
        this.limitMaxNumeric.Value = MathHelper.Clamp((decimal)state.Job.Header.Width, this.limitMaxNumeric.Minimum, this.limitMaxNumeric.Maximum);
        this.limitTimeoutNumeric.Value = MathHelper.Clamp((decimal)state.Job.Header.Order, this.limitTimeoutNumeric.Minimum, this.limitTimeoutNumeric.Maximum);
        this.limitPatternText.Text = state.Job.Header.Expression;
        this.limitNotesText.Text = state.Job.Header.DefaultValue;
        this.ruleEnabledCheck.Checked = state.Job.Body.IsEnabled;
        this.OnSecondGroupChanged(this, null);
        this.ruleTimeoutNumeric.Value = MathHelper.Clamp((decimal)state.Job.Body.Width, this.ruleTimeoutNumeric.Minimum, this.ruleTimeoutNumeric.Maximum);
        this.ruleMaxNumeric.Value = MathHelper.Clamp((decimal)state.Job.Body.Order, this.ruleMaxNumeric.Minimum, this.ruleMaxNumeric.Maximum);
        this.rulePatternText.Text = state.Job.Body.Expression;
        this.ruleNotesText.Text = state.Job.Body.DefaultValue;
        this.exceptionEnabledCheck.Checked = state.Job.Footer.IsEnabled;
        this.OnThirdGroupChanged(this, null);
        this.exceptionTimeoutNumeric.Value = MathHelper.Clamp((decimal)state.Job.Footer.Width, this.exceptionTimeoutNumeric.Minimum, this.exceptionTimeoutNumeric.Maximum);
        this.exceptionMaxNumeric.Value = MathHelper.Clamp((decimal)state.Job.Footer.Order, this.exceptionMaxNumeric.Minimum, this.exceptionMaxNumeric.Maximum);
        this.exceptionPatternText.Text = state.Job.Footer.Expression;
        this.exceptionNotesText.Text = state.Job.Footer.DefaultValue;
        this.pathEnabledCheck.Checked = state.Job.Summary.IsEnabled;
        this.OnFourthGroupChanged(this, null);
        this.pathPatternText.Text = state.Job.Summary.Expression;
        this.pathNotesText.Text = state.Job.Summary.DefaultValue;
        // Caption can hold several markers. Each check box tests for one substring, so the default
        // ",2," checks only pathExcludeCheck.
        string process = state.Job.Summary.Caption;
        this.pathExcludeCheck.Checked = process.Contains(",2,");
        this.pathIncludeCheck.Checked = process.Contains(",1,");
        this.pathSkipCheck.Checked = process.Contains(",4,");
    }

    /// <summary>
    /// Establece los valores por defecto de la configuracion
    /// </summary>
    /// <param name="state">Estructura donde se guardan los parámetros de configuración</param>
    void ResetReportState(out ImportForm3.PageEntry state)
    {
        // Always replaces the caller's variable with a new PageEntry filled with defaults. Passing
        // it to ApplyReportState leaves the date pickers unchecked and the numeric options off.
        state = new ImportForm3.PageEntry();
        state.Key = string.Empty;
        state.Name = string.Empty;
        // The label is TextFormatter.igd applied to a setting in
        // AppConfig.Settings.ValidationState.
        state.Flags.Label = TextFormatter.igd(AppConfig.Settings.ValidationState.srj);
        state.Flags.IsRequired = false;
        state.Flags.IsReadOnly = true;
        state.Flags.IsHidden = true;
        // Empty strings make ApplyReportState show the current time with the pickers unchecked.
        state.Options.Host = string.Empty;
        state.Options.Catalog = string.Empty;
        state.Options.Login = string.Empty;
        state.Options.Secret = string.Empty;
        state.Options.IsTrusted = false;
        // Zero counts leave the matching check boxes off.
        state.Options.Timeout = 0;
        state.Options.BatchSize = 0;
        state.Options.MaxRetries = 0;
        state.Behavior.IsExported = true;
        state.Behavior.IsImported = true;
        state.Behavior.IsValidated = true;
        state.Behavior.IsSkipped = true;
        state.Behavior.IsDirty = false;
        state.Behavior.IsLocked = false;
        state.Behavior.IsMerged = false;
        state.Behavior.IsNew = false;
        state.Behavior.IsApproved = false;
        state.Behavior.IsArchived = true;
        state.Behavior.IsPrinted = false;
        state.Behavior.Notes = string.Empty;
        // ",5," for both keys selects modeNoneRadio and orderRadio2.
        state.Pair.Key = ",5,";
        state.Pair.Value = ",5,";
        // The source path, converter, reader and writer are copied from AppConfig.Settings.seh.
        state.Source.Path = AppConfig.Settings.seh.sjc;
        state.Source.Converter.cnv = AppConfig.Settings.seh.sjd.cnv;
        state.Source.Reader = AppConfig.Settings.seh.sje;
        state.Source.Writer = AppConfig.Settings.seh.sjf;
        // Source.Resolver and Job.Source get identical defaults, with cod 25, cog 20 and empty
        // strings.
        state.Source.Resolver.coc = string.Empty;
        state.Source.Resolver.cod = new int?(25);
        state.Source.Resolver.cog = 20;
        state.Source.Resolver.coe = string.Empty;
        state.Source.Resolver.cof = string.Empty;
        state.Source.Resolver.coj = string.Empty;
        state.Source.Resolver.cok = string.Empty;
        state.Source.Resolver.col = string.Empty;
        state.Source.Resolver.coi = string.Empty;
        state.Source.Resolver.coh = string.Empty;
        state.Job.Source.coc = string.Empty;
        state.Job.Source.cod = new int?(25);
        state.Job.Source.cog = 20;
        state.Job.Source.coe = string.Empty;
        state.Job.Source.cof = string.Empty;
        state.Job.Source.coj = string.Empty;
        state.Job.Source.cok = string.Empty;
        state.Job.Source.col = string.Empty;
        state.Job.Source.coi = string.Empty;
        state.Job.Source.coh = string.Empty;
        // Header, Body, Footer and Summary all start disabled, with Width 80, Order 300 and Format
        // ",1,". Each reads its Expression and DefaultValue from resources.
        state.Job.Header.IsEnabled = false;
        state.Job.Header.Width = 80;
        state.Job.Header.Order = 300;
        state.Job.Header.Caption = string.Empty;
        state.Job.Header.Format = ",1,";
        state.Job.Header.Expression = LocalizedResources.GetString026();
        // Commas in the resource text become line breaks, so "a,b" is stored as two lines.
        state.Job.Header.DefaultValue = LocalizedResources.GetString025().Replace(",", Environment.NewLine);
        state.Job.Body.IsEnabled = false;
        state.Job.Body.Width = 80;
        state.Job.Body.Order = 300;
        state.Job.Body.Caption = string.Empty;
        state.Job.Body.Format = ",1,";
        state.Job.Body.Expression = LocalizedResources.GetString021();
        state.Job.Body.DefaultValue = LocalizedResources.GetString020().Replace(",", Environment.NewLine);
        state.Job.Footer.IsEnabled = false;
        state.Job.Footer.Width = 80;
        state.Job.Footer.Order = 300;
        state.Job.Footer.Caption = string.Empty;
        state.Job.Footer.Format = ",1,";
        state.Job.Footer.Expression = LocalizedResources.GetString019();
        state.Job.Footer.DefaultValue = LocalizedResources.GetString018().Replace(",", Environment.NewLine);
        state.Job.Summary.IsEnabled = false;
        state.Job.Summary.Width = 80;
        state.Job.Summary.Order = 300;
        state.Job.Summary.Format = ",1,";
        state.Job.Summary.Caption = ",2,";
        state.Job.Summary.Expression = LocalizedResources.GetString028();
        state.Job.Summary.DefaultValue = LocalizedResources.GetString027().Replace(",", Environment.NewLine);
        state.Job.Summary.Caption = ",2,";
        // Details starts with an empty list.
        state.Job.Details.Items = new List<ImportForm3.DetailItem>();
    }

}
