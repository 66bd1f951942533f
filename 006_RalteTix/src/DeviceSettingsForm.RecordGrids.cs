/*
 * Fills the dialog's record grids, charts, tree view and detail panels from database queries keyed
 * by SourceId, adding ParentId to the query whenever IsLoaded is false. The load methods fill a
 * DataSet, bind its first table to a grid, and sometimes add derived columns first (file
 * extension, scaled sizes, percentages). CustomColumnDisplayText handlers then turn stored codes
 * and times into display text. Toolbar and context-menu handlers change which tab or category
 * button is checked and call the matching reload or filter method, which reads that checked state
 * to decide what to query or filter. Deletes, status changes and edits write through repository
 * classes and then reload, so the grids show the stored state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class DeviceSettingsForm : ButtonDialog
{
	// ***** Privatni metodi *****

	private void ReloadRecords()
	{
		// Init is the fallback category when none of the five tab buttons is checked; the chain
		// below takes the first checked button and also sets the matching heading text.
		RecordRepository12.RecordCategory category = RecordRepository12.RecordCategory.Init;
		if (ActionButtonOne.Checked)
		{
			ExtraLabelTwo.Text   = LocalizedResources.GetString144();
			category = RecordRepository12.RecordCategory.Init;
		}
		else if (ActionButtonTwo.Checked)
		{
			ExtraLabelTwo.Text   = LocalizedResources.GetString150();
			category = RecordRepository12.RecordCategory.UPripremi;
		}
		else if (ActionButtonThree.Checked)
		{
			ExtraLabelTwo.Text   = LocalizedResources.GetString149();
			category = RecordRepository12.RecordCategory.UToku;
		}
		else if (ActionButtonFour.Checked)
		{
			ExtraLabelTwo.Text   = LocalizedResources.GetString145();
			category = RecordRepository12.RecordCategory.Uspesno;
		}
		else if (ActionButtonFive.Checked)
		{
			ExtraLabelTwo.Text   = LocalizedResources.GetString153();
			category = RecordRepository12.RecordCategory.Neuspelo;
		}
		System.Data.DataSet records = null;
		// IsLoaded chooses the query: true filters by SourceId only, false by SourceId and
		// ParentId. SelectedIndex holds the total count, and it is counted here only while it is
		// -1, so later reloads reuse it, as does the counter text in ApplyFilterSelection.
		if (IsLoaded)
		{
			records = DataAccess.FillDataSet(RecordRepository12.BuildRecordFilter(-1, SourceId, AppConfig.Connections.AppSettings2.ConnectionString, category), StringTable.Get(-1733881468));
			if (SelectedIndex == -1)
			{
				SelectedIndex = RecordRepository12.CountRecordsInCategory(SourceId);
			}
		}
		else
		{
			records = DataAccess.FillDataSet(RecordRepository12.BuildRecordPagingFilter(-1, SourceId, ParentId, AppConfig.Connections.AppSettings2.ConnectionString, category), StringTable.Get(-1733881468));
			if (SelectedIndex == -1)
			{
				SelectedIndex = RecordRepository12.CountRecordsInRange(SourceId, ParentId);
			}
		}
		DataTable table      = records.Tables[0];
		// Adds a derived string column holding the file extension of another column's value, e.g.
		// "scan.pdf" gives ".pdf" and a value without an extension gives an empty string;
		// ApplyFilterSelection filters on this column.
		table.Columns.Add(StringTable.Get(-1733864246), typeof(System.String));
		for (int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++)
		{
			table.Rows[rowIndex][StringTable.Get(-1733864246)]
			   = Path.GetExtension(table.Rows[rowIndex][StringTable.Get(-1733906448)].ToString());
		}
		SummaryGridControl.DataSource = records;
		SummaryGridControl.DataMember = ((DataSet)SummaryGridControl.DataSource).Tables[0].TableName;
		GridHelper.FocusFirstRow(SummaryGridView);
		// The bar shows loaded rows against the total held in SelectedIndex, e.g. 40 of 120; the
		// label repeats the two numbers through a format string.
		NavProgressBar.Maximum        = SelectedIndex;
		NavProgressBar.Value          = table.Rows.Count;
		ExtraLabel.Text           =
			string.Format(StringTable.Get(-1733908976), table.Rows.Count, SelectedIndex);
		// When SourceName is set, focus moves from the first row to the row whose
		// SummaryColumnThree equals it.
		if (SourceName != string.Empty)
		{
			GridHelper.FocusRowByValue(SummaryGridView, SummaryColumnThree,
				   SourceName);
		}
		// Row-level controls are enabled only when the grid has rows. UpdateMoveButtons runs last
		// so its focused-row rule overrides the generic enable of NavButtonThree and
		// NavButtonFour.
		FilterButton.Enabled = !SummaryGridView.IsEmpty;
		NavButtonOne.Enabled = !SummaryGridView.IsEmpty;
		NavButtonThree.Enabled = !SummaryGridView.IsEmpty;
		NavButtonFour.Enabled = !SummaryGridView.IsEmpty;
		NavButtonTwo.Enabled = !SummaryGridView.IsEmpty;
		NavComboBox.Enabled = !SummaryGridView.IsEmpty;
		if (!SummaryGridView.IsEmpty)
		{
			UpdateMoveButtons(this, null);
		}
	}

	private void UpdateMoveButtons(object sender, FocusedRowChangedEventArgs by)
	{
		// NavButtonThree and NavButtonFour are mutually exclusive: a value of -1 in
		// ExtraColumnSeven of the focused row enables Three and disables Four, and any other value
		// does the reverse.
		int value = GridHelper.GetFocusedCellInt(SummaryGridView, ExtraColumnSeven);
		NavButtonThree.Enabled = value == -1;
		NavButtonFour.Enabled = !NavButtonThree.Enabled;
	}

	private void ConfirmSelection(object sender, EventArgs by)
	{
		// Opens items only when GridHelper reports the pointer on a row, so a double click
		// elsewhere in the grid does nothing.
		if (GridHelper.IsMouseOnRow(SummaryGridView))
		{
			OpenSelectedItems(this, null);
		}
	}

	private void ClearGridState(object sender, EventArgs by)
	{
		GridHelper.ResetContextMenu();
	}

	//Svi
	private void ShowAllRecords(object sender, EventArgs by)
	{
		// Clears the previous tab first so the if-chain in ReloadRecords, which takes the first
		// checked button, sees this tab rather than one checked earlier; the other tab handlers
		// keep the same order.
		UncheckAllTabs();
		ActionButtonOne.Checked = true;
		NavButtonOne.Enabled = false;
		ReloadRecords();
	}

	private void ShowOpenRecords(object sender, EventArgs by)
	{
		UncheckAllTabs();
		ActionButtonTwo.Checked = true;
		NavButtonOne.Enabled = false;
		ReloadRecords();
	}

	//U toku
	private void ShowPendingRecords(object sender, EventArgs by)
	{
		UncheckAllTabs();
		ActionButtonThree.Checked = true;
		NavButtonOne.Enabled = true;
		ReloadRecords();
	}

	//Uspesno preuzeti
	private void ShowClosedRecords(object sender, EventArgs by)
	{
		UncheckAllTabs();
		ActionButtonFour.Checked = true;
		NavButtonOne.Enabled = false;
		ReloadRecords();
	}

	//Neuspesno preuzeti
	private void CopyRecordIds(object sender, EventArgs by)
	{
		UncheckAllTabs();
		ActionButtonFive.Checked = true;
		NavButtonOne.Enabled = true;
		ReloadRecords();
		// After reloading the failed tab, collects each SummaryColumnThree value that also appears
		// in LookupKeys; a value whose text already occurs in the report is not appended again, so
		// repeated rows give one line.
		string report = string.Empty;
		List<string> keys = new List<string>(LookupKeys);
		for (int rowIndex = 0; rowIndex < SummaryGridView.RowCount; rowIndex++)
		{
			string value = GridHelper.GetCellText(SummaryGridView, rowIndex, SummaryColumnThree);
			if (keys.Contains(value) && !report.Contains(value))
			{
				report += StringTable.Get(-1734038212) + value + Environment.NewLine;
			}
		}
		// The message is shown only when at least one match was found; two placeholders in the
		// first resource text are replaced before the second line and the match list are appended.
		if (report != string.Empty)
		{
			string message = LocalizedResources.GetString154() + Environment.NewLine + Environment.NewLine;
			message = message.Replace(StringTable.Get(-1733912217), ReportHelper.GetHeader());
			message = message.Replace(StringTable.Get(-1733847253), StringTable.Get(-1733924262));
			message += LocalizedResources.GetString155() + Environment.NewLine;
			message += report;
			Logger.ShowMessage(message);
		}
	}

	//Pogledaj
	private void ShowDetailsDialog(object sender, EventArgs by)
	{
		StringCollection ids = null;
		// A focused group row stands for all its children: their SummaryColumnOne ids are
		// collected, skipping child handles below zero, which DevExpress uses for nested group
		// rows. Otherwise the ids come from the selected rows.
		if (SummaryGridView.IsGroupRow(SummaryGridView.FocusedRowHandle))
		{
			ids = new StringCollection();
			int childCount = SummaryGridView.GetChildRowCount(SummaryGridView.FocusedRowHandle);
			for (int childIndex = 0; childIndex < childCount; childIndex++)
			{
				int rowHandle = SummaryGridView.GetChildRowHandle(SummaryGridView.FocusedRowHandle, childIndex);
				if (rowHandle >= 0)
				{
					ids.Add(GridHelper.GetCellInt(SummaryGridView, rowHandle, SummaryColumnOne).ToString());
				}
			}
		}
		else
		{
			ids = GridHelper.GetSelectedCellTextsByColumn(SummaryGridView, SummaryColumnOne);
		}
		CatalogForm form = new CatalogForm(ids);
		// A form shown with ShowDialog is only hidden when closed, so it is disposed explicitly
		// here.
		form.ShowDialog();
		form.Dispose();
	}

	//Ukloni selektovane fajlove sa liste
	private void DeleteSelectedRecords(object sender, EventArgs by)
	{
		string question = LocalizedResources.GetString156() + Environment.NewLine + LocalizedResources.GetString157();
		// Any answer but Yes returns before a row is touched.
		if (Logger.AskYesNo(question) != DialogResult.Yes)
		{
			return;
		}
		Cursor = Cursors.WaitCursor;
		for (int rowIndex = 0; rowIndex < SummaryGridView.RowCount; rowIndex++)
		{
			if (SummaryGridView.IsRowSelected(rowIndex))
			{
				// ExtraColumnSix holds an optional linked id, read with -1 as the default; the
				// linked record is deleted only when present, while SwapRecordPositions runs for
				// every selected row.
				int linkedId = GridHelper.GetCellIntOrDefault(SummaryGridView, rowIndex, ExtraColumnSix, -1);
				int recordId = GridHelper.GetCellInt(SummaryGridView, rowIndex, SummaryColumnOne);
				if (linkedId != -1)
				{
					RecordRepository18.DeleteRecord(linkedId);
				}
				RecordRepository12.SwapRecordPositions(recordId);
			}
		}
		// One reload after the loop shows all changes together.
		ReloadRecords();
		Cursor = Cursors.Default;
	}

	private void ToggleGrouping(object sender, EventArgs by)
	{
		// The button's checked state is already toggled when this runs: checked groups the grid by
		// that column and swaps the image, unchecked removes the grouping.
		if (NavButtonTwo.Checked)
		{
			NavButtonTwo.Image = LocalizedResources.GetBitmap092();
			SummaryGridView.Columns[StringTable.Get(-1733892332)].Group();
		}
		else
		{
			NavButtonTwo.Image = LocalizedResources.GetBitmap112();
			SummaryGridView.Columns[StringTable.Get(-1733892332)].UnGroup();
		}
	}

	//Filtriranje fajlova po izabranoj ekstenziji
	private void ApplyFilterSelection(object sender, EventArgs by)
	{
		// Nothing is bound before the first ReloadRecords, so there is nothing to filter yet.
		if (SummaryGridControl.DataSource == null)
		{
			return;
		}
		DataTable table = ((DataSet)SummaryGridControl.DataSource).Tables[0];
		// Existing column filters are cleared first so only one extension filter is active; combo
		// index 0 leaves the grid unfiltered, and any later entry filters the extension column by
		// the combo text through a format string.
		SummaryGridView.ClearColumnsFilter();
		if (NavComboBox.SelectedIndex > 0)
		{
			SummaryGridView.Columns[StringTable.Get(-1733864246)].FilterInfo
			   =
				new ColumnFilterInfo(string.Format(StringTable.Get(-1734038261), NavComboBox.Text));
		}
		// The counter uses the filtered row count, e.g. 12 of 120 after choosing one extension,
		// while the total in SelectedIndex stays unchanged.
		NavProgressBar.Value = SummaryGridView.RowCount;
		ExtraLabel.Text  = string.Format(StringTable.Get(-1733908976), SummaryGridView.RowCount, SelectedIndex);
	}

	private void OpenSelectedItems(object sender, EventArgs by)
	{
		List<int> ids = GridHelper.GetSelectedCellIntsByColumn(SummaryGridView, SummaryColumnOne);
		RecordViewerForm.ShowRecords(ids);
	}

	private void ApplyStatusToSelected(object sender, EventArgs by)
	{
		Cursor = Cursors.WaitCursor;
		for (int rowIndex = 0; rowIndex < SummaryGridView.RowCount; rowIndex++)
		{
			if (SummaryGridView.IsRowSelected(rowIndex))
			{
				int recordId = GridHelper.GetCellInt(SummaryGridView, rowIndex, SummaryColumnOne);
				// The value written depends on the open tab: one text for the pending tab, another
				// for the failed tab. On any other tab the loop writes nothing, but the grid is
				// still reloaded.
				if (ActionButtonThree.Checked)
				{
					RecordRepository12.UpdateRecordName(recordId, StringTable.Get(-1733908781));
				}
				if (ActionButtonFive.Checked)
				{
					RecordRepository12.UpdateRecordName(recordId, StringTable.Get(-1733908593));
				}
			}
		}
		ReloadRecords();
		Cursor = Cursors.Default;
	}

	//*****

	//Osluskivanje desnog klika - da se prikaze izbor akcija nad redovima DevExpress grida - umesto ContextMenuStrip kontrole
	private void ShowContextMenu(object sender, MouseEventArgs by)
	{
		//Desni klik
		if (by.Button == MouseButtons.Right)
		{
			// The menu comes from GridHelper and is rebuilt on each right click. RowContextMenu's
			// items are copied rather than moved, because adding a ToolStripItem to another strip
			// removes it from its current owner.
			GridHelper.ResetContextMenu();
			ContextMenuStrip menu = GridHelper.BuildContextMenu();
			int     position = 0;
			//Dodavanje prethodnih stavki
			foreach (ToolStripMenuItem sourceItem in RowContextMenu.Items)
			{
				ToolStripMenuItem item = new ToolStripMenuItem();
				item.Name    = sourceItem.Name;
				item.Text    = sourceItem.Text;
				item.Image   = sourceItem.Image;
				item.Click += HandleContextMenuClick;
				// position keeps the copies in their original order, ahead of the helper's own
				// items.
				menu.Items.Insert(position++, item);
			}
			//Dodavanje Separator-a posle prethodnih stavki
			ToolStripSeparator separator = new ToolStripSeparator();
			// The separator goes at index RowContextMenu.Items.Count, directly after the copied
			// items.
			menu.Items.Insert(RowContextMenu.Items.Count, separator);
		}
	}

	//Akcija nad stavkama menija
	private void HandleContextMenuClick(object sender, EventArgs by)
	{
		// Clicks come from the copies, not the designer items, so they are matched back by Name;
		// only the first match runs.
		if (sender is ToolStripMenuItem)
		{
			if ((sender as ToolStripMenuItem).Name == RowMenuItemOne.Name)
			{
				OpenSelectedItems(this, null);
				return;
			}
			if ((sender as ToolStripMenuItem).Name == RowMenuItemTwo.Name)
			{
				//Pogledaj
				ShowDetailsDialog(this, null);
				return;
			}
			if ((sender as ToolStripMenuItem).Name == RowMenuItemThree.Name)
			{
				//Ukloni selektovane fajlove sa liste
				DeleteSelectedRecords(this, null);
			}
		}
	}

	//*****

	private void LoadChartData()
	{
		// Both tables follow the same IsLoaded rule as ReloadRecords; the accounts table gets the
		// same derived extension column so ApplyCategoryFilter can filter it.
		DataSet accounts = null;
		if (IsLoaded)
		{
			accounts = DataAccess.FillDataSet(Account.BuildFilter(-1, SourceId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1733884888));
		}
		else
		{
			accounts = DataAccess.FillDataSet(Account.BuildFilterWithOrder(-1, SourceId, ParentId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1733884888));
		}
		DataTable accountTable = accounts.Tables[0];
		accountTable.Columns.Add(StringTable.Get(-1733864246), typeof(System.String));
		for (int rowIndex = 0; rowIndex < accountTable.Rows.Count; rowIndex++)
		{
			accountTable.Rows[rowIndex][StringTable.Get(-1733864246)]
			   =
				Path.GetExtension(accountTable.Rows[rowIndex][StringTable.Get(-1733906448)].ToString());
		}
		SideGridControl.DataSource  = accounts;
		SideGridControl.DataMember  = ((System.Data.DataSet)SideGridControl.DataSource).Tables[0].TableName;
		System.Data.DataSet activities = null;
		if (IsLoaded)
		{
			activities = DataAccess.FillDataSet(PageRecords.BuildKindFilter(SourceId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734038166));
		}
		else
		{
			activities = DataAccess.FillDataSet(PageRecords.BuildKindIdFilter(SourceId, ParentId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734038166));
		}
		DataTable activityTable = activities.Tables[0];
		// Two Int64 columns are derived per row: a direct conversion of one value, and another
		// value divided by 1048576 (1024 × 1024) and rounded, e.g. 1572864 gives 1.5, which
		// Math.Round turns into 2 by rounding to even.
		activityTable.Columns.Add(StringTable.Get(-1733866228), typeof(System.Int64));
		activityTable.Columns.Add(StringTable.Get(-1733866455), typeof(System.Int64));
		for (int rowIndex = 0; rowIndex < activityTable.Rows.Count; rowIndex++)
		{
			activityTable.Rows[rowIndex][StringTable.Get(-1733866228)] = Convert.ToInt64(activityTable.Rows[rowIndex][StringTable.Get(-1733898753)]);
			activityTable.Rows[rowIndex][StringTable.Get(-1733866455)] = Math.Round(Convert.ToDecimal(activityTable.Rows[rowIndex][StringTable.Get(-1733898967)]) / 1048576);
		}
		SideGridControlTwo.DataSource = activities;
		SideGridControlTwo.DataMember = ((System.Data.DataSet)SideGridControlTwo.DataSource).Tables[0].TableName;
		// Both charts read the same activity table and the same argument column; they differ only
		// in series title and in which derived column supplies the values.
		ChartHelper.PopulateChartPoints(ChartControlOne, activityTable, LocalizedResources.GetString146(), 3, StringTable.Get(-1733898782), StringTable.Get(-1733866228));
		ChartControlOne.Legend.AlignmentHorizontal     = LegendAlignmentHorizontal.Right;
		ChartControlOne.Legend.AlignmentVertical       = LegendAlignmentVertical.Top;
		ChartHelper.PopulateChartPoints(ChartControlTwo, activityTable, LocalizedResources.GetString147(), 3, StringTable.Get(-1733898782), StringTable.Get(-1733866455));
		ChartControlTwo.Legend.AlignmentHorizontal     = LegendAlignmentHorizontal.Right;
		ChartControlTwo.Legend.AlignmentVertical       = LegendAlignmentVertical.Top;
	}

	private void ApplyCategoryFilter()
	{
		string selection = string.Empty;
		// The first button means no filter: both side grids are cleared and the method returns.
		if (ExportButtonOne.Checked)
		{
			//Svi
			SideGridView.ClearColumnsFilter();
			SideGridViewTwo.ClearColumnsFilter();
			return;
		}
		if (ExportButtonThree.Checked)
		{
			selection = StringTable.Get(-1734038159);
		}
		else if (ExportButtonTwo.Checked)
		{
			selection = StringTable.Get(-1734038378);
		}
		else if (ExportButtonFour.Checked)
		{
			selection = StringTable.Get(-1734038316);
		}
		string      text = selection;
		// The chosen comma-separated list is split, each item gets the same prefix, and the result
		// goes to the exclusion filter on the extension column of SideGridView and on another
		// column of SideGridViewTwo. With no button checked the list is empty; Split then returns
		// one empty string, so the only value is the prefix alone.
		string[]    parts = text.Split(',');
		var values     = TextFormatter.ToStringCollection(parts);
		for (int index = 0; index < values.Count; index++)
		{
			values[index] = StringTable.Get(-1733904540) + values[index];
		}
		if (!ExportButtonOne.Checked)
		{
			GridHelper.FilterByExcludedValues(SideGridView, StringTable.Get(-1733864246), values);
			GridHelper.FilterByExcludedValues(SideGridViewTwo, StringTable.Get(-1733898782), values);
		}
	}

	private void SelectAllCategories(object sender, EventArgs by)
	{
		// Unchecks every item on the strip before checking one, so the buttons act as a single
		// choice that ApplyCategoryFilter reads.
		ControlFactory.SetAllChecked(ExportToolStrip, false);
		ExportButtonOne.Checked = true;
		ApplyCategoryFilter();
	}

	private void SelectCategoryB(object sender, EventArgs by)
	{
		ControlFactory.SetAllChecked(ExportToolStrip, false);
		ExportButtonTwo.Checked = true;
		ApplyCategoryFilter();
	}

	private void SelectCategoryC(object sender, EventArgs by)
	{
		ControlFactory.SetAllChecked(ExportToolStrip, false);
		ExportButtonThree.Checked = true;
		ApplyCategoryFilter();
	}

	private void SelectCategoryD(object sender, EventArgs by)
	{
		ControlFactory.SetAllChecked(ExportToolStrip, false);
		ExportButtonFour.Checked = true;
		ApplyCategoryFilter();
	}

	private void LoadTreeView()
	{
		if (IsLoaded)
		{
			// Same IsLoaded rule for the query, plus the current language index.
			ReportGridControl.DataSource = DataAccess.FillDataSet(ItemRepository.BuildSearchQuery(LanguageInfo.GetCurrentIndex(), SourceId, -1, -1), StringTable.Get(-1734038406));
		}
		else
		{
			ReportGridControl.DataSource = DataAccess.FillDataSet(ItemRepository.BuildRangeQuery(LanguageInfo.GetCurrentIndex(), ParentId, SourceId, -1, -1), StringTable.Get(-1734038406));
		}
		ReportGridControl.DataMember = ((System.Data.DataSet)ReportGridControl.DataSource).Tables[0].TableName;
		DataTable  table = (ReportGridControl.DataSource as DataSet).Tables[0];
		ReportColumnOne.Group();

		// Tag 0 records the collapsed state that ToggleExpandAll reads after the fresh grouping.
		FooterButtonThree.Tag   = 0;
		Font boldFont = new Font(NavigationTreeView.Font, FontStyle.Bold);
		// BeginUpdate suspends repainting while the tree is rebuilt from scratch.
		NavigationTreeView.BeginUpdate();
		NavigationTreeView.Nodes.Clear();
		foreach (DataRow row in table.Rows)
		{
			int first  = DataAccess.GetInt(row, StringTable.Get(-1733823851));
			int second = DataAccess.GetInt(row, StringTable.Get(-1733849678));
			// << binds tighter than |, so the key is (first << 4) | second; e.g. first 3 and
			// second 2 give 48 | 2 = 50. Rows with the same key share one bold top-level node,
			// found again by that key as its Name.
			long key   = first << 4 | second;
			TreeNode node = null;
			if (!NavigationTreeView.Nodes.ContainsKey(key.ToString()))
			{
				node = NavigationTreeView.Nodes.Add(key.ToString(), DataAccess.GetString(row, StringTable.Get(-1733848381)) + StringTable.Get(-1733903347) + second, 0);
				node.NodeFont = boldFont;
			}
			else
			{
				// Find with false searches only the top level, where the key nodes live.
				node = NavigationTreeView.Nodes.Find(key.ToString(), false)[0];
			}
			string text = string.Format(StringTable.Get(-1734038454), DataAccess.GetString(row, StringTable.Get(-1733867140)), DataAccess.GetString(row, StringTable.Get(-1733849640)));
			if (node != null)
			{
				// The child node's name comes from a different id column depending on IsLoaded;
				// its text is built from two other columns through a format string.
				if (IsLoaded)
				{
					node = node.Nodes.Add(DataAccess.GetInt(row, StringTable.Get(-1733823980)).ToString(), text, 0);
				}
				else
				{
					node = node.Nodes.Add(DataAccess.GetInt(row, StringTable.Get(-1734038438)).ToString(), text, 0);
				}
				node.ForeColor = Color.Blue;
			}
		}
		NavigationTreeView.EndUpdate();
		NavigationTreeView.Invalidate();
		// Puts the edit panel back into view mode (edit enabled, save and cancel disabled, boxes
		// read-only) and empties the boxes before they are refilled.
		ThirdButtonOne.Enabled = true;
		ThirdButtonTwo.Enabled = false;
		ThirdButtonThree.Enabled = false;
		ThirdTextBoxFour.Text    = string.Empty;
		ThirdTextBoxFour.ReadOnly     = true;
		ThirdTextBoxThree.Text    = string.Empty;
		ThirdTextBoxThree.ReadOnly     = true;
		FilterTextBox.Text    = string.Empty;
		// Only the first row of the query fills the three boxes, and with no row they stay empty.
		// The finally block passes the connection and reader to CloseReader even if the query
		// throws.
		DbConnection    connection = ConnectionPool.BorrowConnection();
		DbDataReader reader = null;
		try
		{
			string query = IsLoaded ? RecordGateway3.BuildSelectQuery(SourceId) : RecordGateway3.BuildSelectQueryWithLimit(SourceId, ParentId);
			reader = DataAccess.ExecuteReader3(query, connection);
			if (reader.Read())
			{
				ThirdTextBoxFour.Text = reader[StringTable.Get(-1733912303)].ToString();
				ThirdTextBoxThree.Text = reader[StringTable.Get(-1733886080)].ToString();
				FilterTextBox.Text = reader[StringTable.Get(-1734037576)].ToString();
			}
		}
		finally
		{
			DataAccess.CloseReader(connection, reader);
		}
	}

	//Dvoklik - ucitava dijalog pregleda
	private void OnEditRequested(object sender, EventArgs by)
	{
		EditFocusedItem(this, null);
	}

	//Omogući/Onemogući dugmadi
	private void UpdateRowActionButtons(object sender, FocusedRowChangedEventArgs by)
	{
		// Group rows disable the two row-specific buttons; the other three need only a non-empty
		// grid.
		bool isGroup = ReportGridView.IsGroupRow(by.FocusedRowHandle);
		FooterButtonOne.Enabled = !isGroup && !ReportGridView.IsEmpty;
		FooterButtonSeven.Enabled = !isGroup && !ReportGridView.IsEmpty;
		FooterButtonFour.Enabled = !ReportGridView.IsEmpty;
		FooterButtonFive.Enabled = !ReportGridView.IsEmpty;
		FooterButtonSix.Enabled = !ReportGridView.IsEmpty;
	}

	private void SortNumericColumn(object sender, CustomColumnSortEventArgs by)
	{
		// Only ReportColumnOne is sorted here, by another column's value compared as integers,
		// e.g. 9 against 10 gives -1 where a text comparison would put "10" first. A value that
		// fails conversion makes the pair compare equal instead of raising during the sort.
		if (by.Column == ReportColumnOne)
		{
			try
			{
				int firstValue = Convert.ToInt32(ReportGridView.GetListSourceRowCellValue(by.ListSourceRowIndex1, StringTable.Get(-1733866759)));
				int secondValue = Convert.ToInt32(ReportGridView.GetListSourceRowCellValue(by.ListSourceRowIndex2, StringTable.Get(-1733866759)));
				by.Handled = true;
				by.Result  = firstValue > secondValue ? 1 : (firstValue == secondValue ? 0 : -1);
			}
			catch
			{
				by.Handled = true;
				by.Result  = 0;
			}
		}
	}

	private int GetFocusedRowIndex()
	{
		// -1 means no id was found. For a group row the id comes from its first child, so a group
		// with no children stays -1; the callers below return without action on -1.
		int result = -1;
		if (ReportGridView.IsGroupRow(ReportGridView.FocusedRowHandle))
		{
			if (ReportGridView.GetChildRowCount(ReportGridView.FocusedRowHandle) > 0)
			{
				int rowHandle = ReportGridView.GetChildRowHandle(ReportGridView.FocusedRowHandle, 0);
				result = GridHelper.GetCellInt(ReportGridView, rowHandle, FooterColumnThree);
			}
		}
		else
		{
			result = GridHelper.GetFocusedCellInt(ReportGridView, FooterColumnThree);
		}
		return result;
	}

	//Izmena
	private void BeginEditing(object sender, EventArgs by)
	{
		// Switches to edit mode: only save and cancel are active, and two text boxes become
		// writable.
		ThirdButtonOne.Enabled = false;
		ThirdButtonTwo.Enabled = true;
		ThirdButtonThree.Enabled = true;
		ThirdTextBoxFour.ReadOnly     = false;
		ThirdTextBoxThree.ReadOnly     = false;
	}

	//Azuriraj
	private void SaveEdits(object sender, EventArgs by)
	{
		// Values are trimmed before saving; EndEditing then reloads, so the boxes show what was
		// stored.
		RecordGateway3.SaveRecordState(SourceId, ParentId,
			  StringTable.Get(-1733908781),
			  ThirdTextBoxFour.Text.Trim(),
			  ThirdTextBoxThree.Text.Trim());
		EndEditing(this, null);
	}

	//Otkazi
	private void EndEditing(object sender, EventArgs by)
	{
		// Cancel also reloads through LoadTreeView, which rereads the boxes from the database and
		// drops unsaved edits.
		ThirdButtonOne.Enabled = true;
		ThirdButtonTwo.Enabled = false;
		ThirdButtonThree.Enabled = false;
		ThirdTextBoxFour.ReadOnly     = true;
		ThirdTextBoxThree.ReadOnly     = true;
		LoadTreeView();
	}

	private void ToggleActiveFlag(object sender, EventArgs by)
	{
		if (ReportGridView.IsGroupRow(ReportGridView.FocusedRowHandle))
		{
			return;
		}
		// Flips between two stored values, and any other value becomes the first of them. The cell
		// changes only when ItemRepository.ExistsByCode returns true for the item id and the new
		// value.
		string flag = GridHelper.GetFocusedCellText(ReportGridView, ReportColumnFour);
		flag = flag == StringTable.Get(-1733902992) ? StringTable.Get(-1733903097) : StringTable.Get(-1733902992);
		int itemId = GridHelper.GetFocusedCellInt(ReportGridView, FooterColumnOne);
		if (ItemRepository.ExistsByCode(itemId, flag))
		{
			GridHelper.SetFocusedCellText(ReportGridView, ReportColumnFour, flag);
		}
	}

	//Refresh
	private void OnRefreshClicked(object sender, EventArgs by)
	{
		LoadTreeView();
	}

	private void ToggleExpandAll(object sender, EventArgs by)
	{
		ReportGridView.BeginUpdate();
		// Tag 1 means expanded. Convert.ToInt32 returns 0 for a null Tag, so an unset tag counts
		// as collapsed and the first click expands. BeginUpdate and EndUpdate batch the group
		// changes into one repaint.
		if (Convert.ToInt32(FooterButtonThree.Tag) == 1)
		{
			ReportGridView.CollapseAllGroups();
			FooterButtonThree.Text = LocalizedResources.GetString1812();
			FooterButtonThree.Tag  = 0;
		}
		else
		{
			ReportGridView.ExpandAllGroups();
			FooterButtonThree.Text = LocalizedResources.GetString1802();
			FooterButtonThree.Tag  = 1;
		}
		ReportGridView.EndUpdate();
	}

	private void ActivateSelected(object sender, EventArgs by)
	{
		// ActivateSelected and DeactivateSelected open the same editor in different modes and
		// reload only when it returns something other than -1.
		int recordId = GetFocusedRowIndex();
		if (recordId == -1)
		{
			return;
		}
		if (RecordEditForm.ShowEditor(DataAccess.EditMode.Second, -1, recordId) != -1)
		{
			LoadTreeView();
		}
	}

	private void DeactivateSelected(object sender, EventArgs by)
	{
		int recordId = GetFocusedRowIndex();
		if (recordId == -1)
		{
			return;
		}
		if (RecordEditForm.ShowEditor(DataAccess.EditMode.First, -1, recordId) != -1)
		{
			LoadTreeView();
		}
	}

	private void ShowEditDialog(object sender, EventArgs by)
	{
		// The tree is reloaded only after OK, so a cancelled dialog leaves it as it is.
		int recordId = GetFocusedRowIndex();
		if (recordId == -1)
		{
			return;
		}
		PageEditDialog dialog = new PageEditDialog(recordId, -1);
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			LoadTreeView();
		}
	}

	private void EditFocusedItem(object sender, EventArgs by)
	{
		// Both the row id and the focused item id are needed; -1 in either skips the dialog.
		int recordId = GetFocusedRowIndex();
		int itemId = GridHelper.GetFocusedCellInt(ReportGridView, FooterColumnTwo);
		if (recordId == -1 || itemId == -1)
		{
			return;
		}
		PageEditDialog dialog = new PageEditDialog(recordId, itemId);
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			LoadTreeView();
		}
	}

	private void LoadDetailsPanel()
	{
		// The lookup is loaded and an extra all-category row is inserted; index 0, here and in
		// SaveSelectedOption, means no assigned id.
		ComboBoxHelper.LoadLookup(FilterComboBox, RecordRepository16.GetSelectSuffix(), StringTable.Get(-1733824054), StringTable.Get(-1733910448));
		ComboBoxHelper.InsertCategoryRow(FilterComboBox, ComboBoxHelper.ComboCategory.All);
		int assignedId = RecordRepository6.GetAssignedId(SourceId);
		if (assignedId == -1)
		{
			FilterComboBox.SelectedIndex = 0;
		}
		else
		{
			FilterComboBox.SelectedValue = assignedId.ToString();
		}
		PageStore5.PageRecord page;
		PageStore5.Reset(out page);
		page = PageStore5.Find(SourceId);
		// When the page memo equals a specific stored value, the check box is ticked and the combo
		// and its save button are disabled; ToggleOverride applies the same rule on change.
		FilterCheckBox.Checked  = page.Memo == StringTable.Get(-1733902992);
		FilterButtonTwo.Enabled     = !FilterCheckBox.Checked;
		FilterComboBox.Enabled     = !FilterCheckBox.Checked;
		RecordRepository16.RecordData record;
		RecordRepository16.ResetRecord(out record);
		record = RecordRepository16.LoadRecord(assignedId);
		// An Id of -1 is shown as an empty box rather than "-1".
		SecondTextBoxFive.Text   = record.Id != -1 ? record.Id.ToString() : string.Empty;
		SecondTextBoxEight.Text   = record.Code;
		SecondTextBoxSeven.Text   = record.Group;
		SecondTextBoxThree.Text   = record.Region;
		SecondTextBoxSix.Text   = record.Name;
		SecondTextBoxFour.Text   = record.Alias;
		SecondTextBoxTwo.Text   = record.Remarks;
		SecondTextBoxOne.Text   = record.Description;
		DetailTextBoxFour.Text   = record.Department;
		DetailTextBoxThree.Text   = record.Section;
		DetailTextBoxTwo.Text   = record.Team;
		DetailTextBoxOne.Text   = record.Notes;
		ThirdTextBoxTwo.Text   = record.Extra;
		ThirdTextBoxOne.Text   = record.Memo;
	}

	private void SaveSelectedOption(object sender, EventArgs by)
	{
		int selectedId = -1;
		// Index 0 saves -1, so picking the first entry clears the assignment; the panel is then
		// reloaded from storage.
		if (FilterComboBox.SelectedIndex > 0)
		{
			selectedId = ComboBoxHelper.GetSelectedIdOrDefault(FilterComboBox);
		}
		RecordRepository6.SetAssignedId(SourceId, selectedId, true);
		LoadDetailsPanel();
		ReportHelper.GetHeader(SourceId);
	}

	private void ToggleOverride(object sender, EventArgs by)
	{
		// Stores the new check state first, then applies the same enable rule as LoadDetailsPanel.
		PageStore5.UpdateFlag(SourceId, FilterCheckBox.Checked);
		FilterButtonTwo.Enabled = !FilterCheckBox.Checked;
		FilterComboBox.Enabled = !FilterCheckBox.Checked;
	}

	private void LoadLookupData()
	{
		if (IsLoaded)
		{
			ExtraGridControl.DataSource = DataAccess.FillDataSet(PageRecords.BuildSiteFilter(SourceId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734037622));
		}
		else
		{
			ExtraGridControl.DataSource = DataAccess.FillDataSet(PageRecords.BuildSiteIdFilter(SourceId, ParentId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734037622));
		}
		ExtraGridControl.DataMember = ((System.Data.DataSet)ExtraGridControl.DataSource).Tables[0].TableName;
	}

	private void FormatLookupColumns(object sender, CustomColumnDisplayTextEventArgs by)
	{
		// Stored integers in two columns are shown as names; null or empty values keep their
		// default text.
		if (by.Column == ExtraColumnFour && by.Value != null)
		{
			if (by.Value.ToString() != string.Empty)
			{
				by.DisplayText = PageRecords.GetFormatName(Convert.ToInt32(by.Value));
			}
		}
		else if (by.Column == ExtraColumnFive && by.Value != null)
		{
			if (by.Value.ToString() != string.Empty)
			{
				by.DisplayText = PageRecords.GetModeName(Convert.ToInt32(by.Value));
			}
		}
	}

	private void LoadSizeSummary()
	{
		DataSet       summary = null;
		if (IsLoaded)
		{
			summary = DataAccess.FillDataSet(PageRecords.BuildKeyFilter(SourceId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734037609));
		}
		else
		{
			summary = DataAccess.FillDataSet(PageRecords.BuildIdFilter(SourceId, ParentId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734037609));
		}
		DataTable table = summary.Tables[0];
		// Each row gets three values from source columns divided by 1048576 with integer division,
		// so 1572864 becomes 1; running totals are summed alongside.
		long      firstValue = 0;
		long      firstTotal = 0;
		long      secondValue = 0;
		long      secondTotal = 0;
		long      thirdValue = 0;
		long      thirdTotal = 0;
		table.Columns.Add(StringTable.Get(-1734033955), typeof(System.Int64));
		table.Columns.Add(StringTable.Get(-1734034191), typeof(System.Int64));
		table.Columns.Add(StringTable.Get(-1734033427), typeof(System.Int64));
		table.Columns.Add(StringTable.Get(-1734033682), typeof(System.Int64));
		for (int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++)
		{
			firstValue = TextFormatter.ToLong(table.Rows[rowIndex][StringTable.Get(-1734037513)]) / 1048576;
			firstTotal += firstValue;
			table.Rows[rowIndex][StringTable.Get(-1734033955)] = firstValue;
			secondValue = TextFormatter.ToLong(table.Rows[rowIndex][StringTable.Get(-1734037561)]) / 1048576;
			secondTotal += secondValue;
			table.Rows[rowIndex][StringTable.Get(-1734034191)] = secondValue;
			thirdValue = TextFormatter.ToLong(table.Rows[rowIndex][StringTable.Get(-1734037717)]) / 1048576;
			thirdTotal += thirdValue;
			table.Rows[rowIndex][StringTable.Get(-1734033427)] = thirdValue;
			// The fourth column is the second value as a rounded percentage of the first, e.g. 3
			// of 8 gives 37.5, which Math.Round stores as 38 by rounding to even; a first value of
			// 0 stores 0 instead of dividing by zero.
			if (firstValue != 0)
			{
				table.Rows[rowIndex][StringTable.Get(-1734033682)] =
					Math.Round((secondValue * 100) / (decimal)firstValue);
			}
			else
			{
				table.Rows[rowIndex][StringTable.Get(-1734033682)] = 0;
			}
		}
		ChartGridControl.DataSource = summary;
		ChartGridControl.DataMember = ((System.Data.DataSet)ChartGridControl.DataSource).Tables[0].TableName;
		System.Data.DataSet     progress = null;
		if (IsLoaded)
		{
			progress = DataAccess.FillDataSet(PageRecords.BuildPairFilter(SourceId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734037698));
		}
		else
		{
			progress = DataAccess.FillDataSet(PageRecords.BuildIdPairFilter(SourceId, ParentId, AppConfig.Connections.AppSettings2.ConnectionString), StringTable.Get(-1734037698));
		}
		ProgressGridControl.DataSource = progress;
		ProgressGridControl.DataMember = ((System.Data.DataSet)ProgressGridControl.DataSource).Tables[0].TableName;
	}

	private void FormatAmountColumn(object sender, CustomColumnDisplayTextEventArgs by)
	{
		// Appends a fixed suffix to non-null values in ChartColumnOne.
		if (by.Column == ChartColumnOne && by.Value != null)
		{
			by.DisplayText = by.Value + StringTable.Get(-1733910358);
		}
	}

	private void LoadReportData()
	{
		FilterGridControl.DataSource = DataAccess.FillDataSet(RecordRepository14.BuildFilterClause(string.Empty, SourceId, -1, -1), StringTable.Get(-1734037735));
		FilterGridControl.DataMember = ((System.Data.DataSet)FilterGridControl.DataSource).Tables[0].TableName;
	}

	private void FormatNameColumn(object sender, CustomColumnDisplayTextEventArgs by)
	{
		// Field names in FilterColumnFive are shown in the form RecordRepository14 returns for
		// them.
		if (by.Column == FilterColumnFive && by.Value != null)
		{
			by.DisplayText = RecordRepository14.LocalizeFieldName(by.Value.ToString());
		}
	}

	private void LoadListData()
	{
		ListGridControl.DataSource = DataAccess.FillDataSet(RecordRepository8.BuildSelectSingle(SourceId), StringTable.Get(-1734037656));
		ListGridControl.DataMember = ((System.Data.DataSet)ListGridControl.DataSource).Tables[0].TableName;
	}

	private void FormatCodeColumns(object sender, CustomColumnDisplayTextEventArgs by)
	{
		// Two columns are shown as times and one as a duration; the others keep their default
		// text.
		if (by.Column == ListColumnTwo && by.Value != null)
		{
			by.DisplayText = Clock.FormatTime(by.Value.ToString());
			return;
		}
		if (by.Column == ListColumnOne && by.Value != null)
		{
			by.DisplayText = Clock.FormatTime(by.Value.ToString());
			return;
		}
		if (by.Column == ListColumnSeven && by.Value != null)
		{
			by.DisplayText = Clock.FormatDuration(by.Value.ToString());
		}
	}

	private void LoadComboItems()
	{
		SearchTextBox.Text = string.Empty;
		string query = string.Empty;
		// The lookup's value column depends on IsLoaded; the other two column names are shared.
		if (IsLoaded)
		{
			query = RecordRepository12.BuildIdQuery(SourceId);
			ComboBoxHelper.LoadLookup(SearchComboBox, query, StringTable.Get(-1733877519), StringTable.Get(-1733892332), StringTable.Get(-1733906448));
		}
		else
		{
			query = RecordRepository12.BuildRangeQuery(SourceId, ParentId);
			ComboBoxHelper.LoadLookup(SearchComboBox, query, StringTable.Get(-1734037659), StringTable.Get(-1733892332), StringTable.Get(-1733906448));
		}
		// Selects the first entry and fills the text box directly, so it is filled even when
		// setting SelectedIndex raises no change handler.
		if (SearchComboBox.Items.Count > 0)
		{
			SearchComboBox.SelectedIndex = 0;
			UpdateComboText(this, null);
		}
	}

	private void UpdateComboText(object sender, EventArgs by)
	{
		SearchTextBox.Text = string.Empty;
		// A disabled combo leaves the box empty.
		if (!SearchComboBox.Enabled)
		{
			return;
		}
		int selectedId = -1;
		try
		{
			// Convert.ToInt32 returns 0 for a null SelectedValue; only a value that cannot convert
			// is swallowed, leaving -1.
			selectedId = Convert.ToInt32(SearchComboBox.SelectedValue);
		}
		catch
		{
		}
		if (IsLoaded)
		{
			SearchTextBox.Text = DataAccess.GetStringOrDefault(RecordRepository12.BuildCategoryQuery(selectedId), string.Empty);
		}
		else
		{
			SearchTextBox.Text = DataAccess.GetStringOrDefault(RecordRepository12.BuildOrderQuery(selectedId), string.Empty);
		}
	}

	private void ConfigureFilter()
	{
		// Binds the column to a language-specific field named by a prefix plus the current
		// language index, e.g. index 2 gives the prefix followed by "2", before the data is
		// loaded.
		StatusColumnTwo.FieldName = StringTable.Get(-1733824103) + LanguageInfo.GetCurrentIndex();
		StatusGridControl.DataSource = DataAccess.FillDataSet(ProductRepository.BuildOrderedClause(LanguageInfo.GetCurrentIndex(), SourceId, AppConfig.Connections.AppSettings2.ConnectionString, string.Empty), StringTable.Get(-1733873267));
		StatusGridControl.DataMember = ((System.Data.DataSet)StatusGridControl.DataSource).Tables[0].TableName;
		// ExtraButton needs at least one row.
		ExtraButton.Enabled    = !StatusGridView.IsEmpty;
	}

	private void FormatTextColumns(object sender, CustomColumnDisplayTextEventArgs by)
	{
		if (by.Column == StatusColumnFour && by.Value != null)
		{
			by.DisplayText = Clock.FormatTime(by.Value.ToString());
			return;
		}
		if (by.Column == StatusColumnFive && by.Value != null)
		{
			by.DisplayText = Clock.FormatTime(by.Value.ToString());
		}
	}

	private void OnDetailRequested(object sender, EventArgs by)
	{
		// Same pointer check as ConfirmSelection, for the status grid.
		if (GridHelper.IsMouseOnRow(StatusGridView))
		{
			OnEditRowClick(this, null);
		}
	}
}
