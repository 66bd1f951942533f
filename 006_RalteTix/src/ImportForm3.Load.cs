/*
 * Prepares the dialog on load and saves its settings on close. OnFormLoad hides every page of the
 * main tab control and then shows only the one that fits the context the form was built with. It
 * also fills the image list, the navigation tree and a typed data table bound to the main grid. In
 * the settings context, LoadSettings copies INI values into the controls. OnFormClosing writes
 * them back only when the dialog closes with OK. OpenInMdi opens the form in the export context,
 * runs a session, optionally starts an import, writes the grid to a timestamped file and closes
 * the form.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;

#pragma warning disable 0108, 0028, 0115, 0116, 0111

public sealed partial class ImportForm3 : ButtonDialog
{
	/// <summary>
	/// Runs once per form instance. Adding columns and attaching columnTable to a new DataSet would
	/// throw the second time: DuplicateNameException for the columns, ArgumentException for the
	/// table. If the context matches none of the four branches, every main page stays hidden.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		this.aet(string.Empty, ButtonKind.Close, ButtonKind.None, ButtonKind.Help);
		// The first call runs for every context; in the settings context it is repeated with Ok
		// and Cancel in place of None and Help.
		if (context == ReportContext.Settings)
		{
			this.aet(string.Empty, ButtonKind.Close, ButtonKind.Ok, ButtonKind.Cancel);
		}
		// With the header hidden, pages can only be switched from code. Only the cleanup branch
		// turns the header back on.
		mainTabs.ShowTabHeader = DefaultBoolean.False;
		generalPage.PageVisible = false;
		mainTabPage2.PageVisible = false;
		lookupPage.PageVisible = false;
		cleanupPage.PageVisible = false;
		advancedPage.PageVisible = false;
		mainTabPage6.PageVisible = false;
		extraPage.PageVisible = false;
		mainTabPage8.PageVisible = false;
		mainTabPage9.PageVisible = false;
		logPage.PageVisible = false;
		// The colour depth is set before any image is added. Each image gets a key, and the same
		// eight keys come back as the last argument of the TreeNodeBinder.nlr calls below.
		imageList.ColorDepth = ColorDepth.Depth24Bit;
		imageList.Images.Add(StringTable.nmb(-1733906334), LocalizedResources.uuu());
		imageList.Images.Add(StringTable.nmb(-1733906320), LocalizedResources.BitmapResource015());
		imageList.Images.Add(StringTable.nmb(-1733906354), LocalizedResources.GetBitmap322());
		imageList.Images.Add(StringTable.nmb(-1733906343), LocalizedResources.GetImage34());
		imageList.Images.Add(StringTable.nmb(-1733905495), LocalizedResources.GetImage35());
		imageList.Images.Add(StringTable.nmb(-1733905478), LocalizedResources.GetImage50());
		imageList.Images.Add(StringTable.nmb(-1733905484), LocalizedResources.GetBitmap172());
		imageList.Images.Add(StringTable.nmb(-1733905531), LocalizedResources.GetImage66());
		// Index 0 serves as both the normal and the selected image. Nodes[0] requires the tree to
		// hold at least one node here, otherwise it throws ArgumentOutOfRangeException.
		navTree.ImageList = imageList;
		navTree.ImageIndex = 0;
		navTree.SelectedImageIndex = 0;
		navTree.ExpandAll();
		navTree.SelectedNode = navTree.Nodes[0];
		// Both keys looked up for removal come back among the four-argument calls below.
		navTree.Nodes.Remove(TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905429)));
		navTree.Nodes.Remove(TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905423)));
		// Thirty-one calls grouped by image key: six with the first key, six with the second, one
		// with the third, four each with the fourth, fifth and sixth, two with the seventh and
		// four with the eighth. Several localized texts repeat across groups.
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905452), LocalizedResources.GetString008(), StringTable.nmb(-1733906334));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905616), LocalizedResources.GetString1642(), StringTable.nmb(-1733906334));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905648), LocalizedResources.GetString1862(), StringTable.nmb(-1733906334));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905547), LocalizedResources.GetString0402(), StringTable.nmb(-1733906334));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905579), LocalizedResources.GetString1442(), StringTable.nmb(-1733906334));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905423), LocalizedResources.GetString0212(), StringTable.nmb(-1733906334));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905786), LocalizedResources.GetString1962(), StringTable.nmb(-1733906320));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905771), LocalizedResources.GetString1642(), StringTable.nmb(-1733906320));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905668), LocalizedResources.GetString1862(), StringTable.nmb(-1733906320));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905704), LocalizedResources.GetString0402(), StringTable.nmb(-1733906320));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905885), LocalizedResources.GetString1442(), StringTable.nmb(-1733906320));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905429), LocalizedResources.GetString0212(), StringTable.nmb(-1733906320));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905913), LocalizedResources.GetString0682(), StringTable.nmb(-1733906354));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905809), LocalizedResources.GetString1352(), StringTable.nmb(-1733906343));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733905842), LocalizedResources.GetString016(), StringTable.nmb(-1733906343));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907016), LocalizedResources.GetString013(), StringTable.nmb(-1733906343));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907051), LocalizedResources.GetString023(), StringTable.nmb(-1733906343));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907004), LocalizedResources.GetString0952(), StringTable.nmb(-1733905495));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907167), LocalizedResources.GetString016(), StringTable.nmb(-1733905495));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907171), LocalizedResources.GetString013(), StringTable.nmb(-1733905495));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907128), LocalizedResources.GetString023(), StringTable.nmb(-1733905495));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907291), LocalizedResources.GetString1312(), StringTable.nmb(-1733905478));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907315), LocalizedResources.GetString1642(), StringTable.nmb(-1733905478));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907223), LocalizedResources.GetString1862(), StringTable.nmb(-1733905478));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907250), LocalizedResources.GetString0402(), StringTable.nmb(-1733905478));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907414), LocalizedResources.GetString031(), StringTable.nmb(-1733905484));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907408), LocalizedResources.GetString0402(), StringTable.nmb(-1733905484));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907438), LocalizedResources.GetString030(), StringTable.nmb(-1733905531));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907335), LocalizedResources.GetString1642(), StringTable.nmb(-1733905531));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733907368), LocalizedResources.GetString1862(), StringTable.nmb(-1733905531));
		TreeNodeBinder.nlr(navTree, StringTable.nmb(-1733906500), LocalizedResources.GetString0402(), StringTable.nmb(-1733905531));
		// Sixteen columns in this order: int, bool, string, long, two strings, long, six strings,
		// three ints. Code that reads cells by position depends on this order.
		columnTable.Columns.Add(StringTable.nmb(-1733906529), typeof(int));
		columnTable.Columns.Add(StringTable.nmb(-1733906451), typeof(bool));
		columnTable.Columns.Add(StringTable.nmb(-1733906448), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906493), typeof(long));
		columnTable.Columns.Add(StringTable.nmb(-1733906478), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906655), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906634), typeof(long));
		columnTable.Columns.Add(StringTable.nmb(-1733906661), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906577), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906573), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906624), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906605), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906781), typeof(string));
		columnTable.Columns.Add(StringTable.nmb(-1733906803), typeof(int));
		columnTable.Columns.Add(StringTable.nmb(-1733906710), typeof(int));
		columnTable.Columns.Add(StringTable.nmb(-1733906701), typeof(int));
		// The set is new, so Tables[0] is columnTable itself.
		DataSet dataSet = new DataSet();
		dataSet.Tables.Add(columnTable);
		mainGrid.DataSource = dataSet.Tables[0];
		// The two buttons are disabled after UpdateButtonStates, so they start disabled whatever
		// that call decided.
		UpdateButtonStates(this, null);
		actionButton5.Enabled = false;
		actionButton6.Enabled = false;
		loadHandler = new LoadHandler(this.ReportProgress);
		statusLabel.Text = string.Empty;
		// Order matters here. A failed file lookup is only logged and loading carries on. Settings
		// and profiles load before the page list is rebuilt. selectedFilterText is captured before
		// OnProfileSelected runs, so it holds the combo text as the loading steps left it.
		if (context == ReportContext.Settings)
		{
			generalPage.PageVisible = true;
			mainTabs.SelectedTabPage = generalPage;
			ruleTabs.SelectedTabPage = defaultPage;
			string errorText = string.Empty;
			if (!DocumentLoader.TryLocateFile(out errorText))
			{
				Logger.nkz(errorText);
			}
			LoadSettings();
			LoadProfiles();
			RebuildPageList();
			selectedFilterText = filterCombo.Text;
			OnProfileSelected(this, null);
			BindSourceGrid();
			UpdateButtonStates();
		}
		else if (context == ReportContext.Export)
		{
			mainTabPage2.PageVisible = true;
			mainTabs.SelectedTabPage = mainTabPage2;
		}
		else if (context == ReportContext.Lookup)
		{
			lookupPage.PageVisible = true;
			mainTabs.SelectedTabPage = lookupPage;
		}
		else if (context == ReportContext.Cleanup)
		{
			// Headers come back and close buttons appear only on the active tab. cleanupPage gets
			// no close button, so it is the one page that stays open. Every other page gets a
			// close button but starts hidden.
			mainTabs.ShowTabHeader = DefaultBoolean.True;
			mainTabs.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
			cleanupPage.PageVisible = true;
			cleanupPage.ShowCloseButton = DefaultBoolean.False;
			advancedPage.ShowCloseButton = DefaultBoolean.True;
			detailTabs.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
			detailPage2.PageVisible = false;
			detailPage2.ShowCloseButton = DefaultBoolean.True;
			detailPage1.PageVisible = false;
			detailPage1.ShowCloseButton = DefaultBoolean.True;
			detailPage3.PageVisible = false;
			detailPage3.ShowCloseButton = DefaultBoolean.True;
			detailPage4.PageVisible = false;
			detailPage4.ShowCloseButton = DefaultBoolean.True;
			mainTabPage6.ShowCloseButton = DefaultBoolean.True;
			filterTabs.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
			filterPage2.PageVisible = false;
			filterPage2.ShowCloseButton = DefaultBoolean.True;
			filterPage1.PageVisible = false;
			filterPage1.ShowCloseButton = DefaultBoolean.True;
			extraTabPage.PageVisible = false;
			extraTabPage.ShowCloseButton = DefaultBoolean.True;
			printTabPage.PageVisible = false;
			printTabPage.ShowCloseButton = DefaultBoolean.True;
			extraPage.ShowCloseButton = DefaultBoolean.True;
			extraPage.PageVisible = false;
			extraPage.ShowCloseButton = DefaultBoolean.True;
			mainTabPage8.ShowCloseButton = DefaultBoolean.True;
			actionTabs.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
			actionPage2.PageVisible = false;
			actionPage2.ShowCloseButton = DefaultBoolean.True;
			actionPage1.PageVisible = false;
			actionPage1.ShowCloseButton = DefaultBoolean.True;
			actionPage3.PageVisible = false;
			actionPage3.ShowCloseButton = DefaultBoolean.True;
			mainTabPage9.ShowCloseButton = DefaultBoolean.True;
			mainTabPage9.PageVisible = false;
			mainTabPage9.ShowCloseButton = DefaultBoolean.True;
			logPage.ShowCloseButton = DefaultBoolean.True;
			logTabs.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
			logPage2.PageVisible = false;
			logPage2.ShowCloseButton = DefaultBoolean.True;
			logPage1.PageVisible = false;
			logPage1.ShowCloseButton = DefaultBoolean.True;
			logPage3.PageVisible = false;
			logPage3.ShowCloseButton = DefaultBoolean.True;
			mainTabs.SelectedTabPage = cleanupPage;
			dataProvider.SetPreset(3);
			ComboBoxHelper.SetItemsFromArray(historyCombo2.ComboBox, RecordRepository5.GetAllLabels());
			// Each source combo is loaded first and its data source then copied, so combos 1 and 3
			// show the same list, as do 2 and 4. Copying before loading would copy an empty
			// source.
			ComboBoxHelper.LoadLookup(commandCombo1.ComboBox, ItemRecords.BuildTextClause(StringTable.nmb(-1733906728)), StringTable.nmb(-1733906736), StringTable.nmb(-1733906881), string.Empty, ComboBoxHelper.ComboCategory.All);
			ComboBoxHelper.CopyDataSourceTo(commandCombo1.ComboBox, commandCombo3.ComboBox);
			ComboBoxHelper.LoadLookup(commandCombo2.ComboBox, ProfileStore2.BuildPagingClause(-1), StringTable.nmb(-1733906918), StringTable.nmb(-1733906839), string.Empty, ComboBoxHelper.ComboCategory.All);
			ComboBoxHelper.CopyDataSourceTo(commandCombo2.ComboBox, commandCombo4.ComboBox);
			OnGridLeave(this, null);
		}
		// Runs after whichever context branch was taken.
		if (!AppConfig.Connections.ValidationState.srq)
		{
			AppConfig.Connections.SessionState.ssn.sna.jvp();
		}
	}

	/// <summary>
	/// Settings reach disk only in the settings context and only on OK. Cancel or any other result
	/// discards what was changed in the controls. The image list is disposed on every close,
	/// whatever the context.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		if (context == ReportContext.Settings && base.DialogResult == DialogResult.OK)
		{
			WriteConfiguration();
			SaveProfiles();
		}
		imageList.Dispose();
	}

	/// <summary>
	/// A selected page outside these four leaves topic as string.Empty, and that is still passed to
	/// ShowHelpTopicIn.
	/// </summary>
	protected override void ShowHelp()
	{
		string topic = string.Empty;
		if (mainTabs.SelectedTabPage == generalPage)
		{
			topic = StringTable.nmb(-1733906820);
		}
		else if (mainTabs.SelectedTabPage == mainTabPage2)
		{
			topic = StringTable.nmb(-1733906853);
		}
		else if (mainTabs.SelectedTabPage == lookupPage)
		{
			topic = StringTable.nmb(-1733908049);
		}
		else if (mainTabs.SelectedTabPage == cleanupPage)
		{
			topic = StringTable.nmb(-1733908046);
		}
		HelpLauncher.ShowHelpTopicIn(this, topic);
	}

	/// <summary>
	/// Setting MdiParent requires owner to be an MDI container, otherwise WinForms throws
	/// ArgumentException. The form is shown before the session calls run.
	/// </summary>
	public static bool OpenInMdi(Form owner)
	{
		ImportForm3 form = new ImportForm3(ReportContext.Export);
		form.SetBusy(true);
		form.MdiParent = owner;
		form.Show();
		ModuleInstaller.InstallSession session = new ModuleInstaller.InstallSession(true);
		// The first result is ignored and only the second call decides whether to continue. On
		// failure the method closes the form and returns.
		session.crn(false);
		if (!session.crn(false, false))
		{
			form.Close();
			return false;
		}
		// Set only when the third session call returns true and the file list has been handed to
		// ImportInBackground.
		bool imported = false;
		StringCollection files = new StringCollection();
		if (session.crn(StringTable.nmb(-1733908089), false, files))
		{
			form.ImportInBackground(TextFormatter.toh(files));
			imported = true;
		}
		// The grid is written to a timestamped file under a configured directory whether or not an
		// import started. The return value reports only whether one did.
		string exportPath = Path.Combine(AppConfig.Connections.sdu.sod, FileHelper.BuildTimestampedFilePath(StringTable.nmb(-1733907999), true, false));
		GridHelper.WriteGridToFile(form.mainGridView, exportPath, StringTable.nmb(-1733908031), false, true);
		form.Close();
		return imported;
	}

	/// <summary>
	/// Replays a tree selection change so the page for the current node is refreshed once the form
	/// is shown.
	/// </summary>
	private void OnShownRefresh(object sender, EventArgs e)
	{
		OnTreeSelectionChanged(this, null);
	}

	/// <summary>
	/// The cast and Tables[0] require FillDataSet to return a DataSet with at least one table.
	/// DataMember is set to that first table's name.
	/// </summary>
	private void BindSourceGrid()
	{
		printGrid.DataSource = DataAccess.FillDataSet(RecordRepository4.BuildFilter(-1, StringTable.nmb(-1733908007)), StringTable.nmb(-1733908015));
		printGrid.DataMember = ((DataSet)printGrid.DataSource).Tables[0].TableName;
	}

	/// <summary>
	/// Only non-null cells of pathColumn get a localized name. Every other column keeps its default
	/// text.
	/// </summary>
	private void FormatColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
	{
		if (e.Column == pathColumn && e.Value != null)
		{
			e.DisplayText = RecordRepository4.GetLocalizedName(e.Value.ToString());
		}
	}

	/// <summary>
	/// Forwards to OnSelectTypeClick with no sender data.
	/// </summary>
	private void ReloadSettingsHandler(object sender, EventArgs e)
	{
		OnSelectTypeClick(this, null);
	}

	/// <summary>
	/// Returns true only if every step completes. A missing file is reported but does not stop the
	/// attempt. Any exception inside the try jumps to the catch: controls already filled keep their
	/// new values, later ones keep their previous state, and the method returns false.
	/// </summary>
	private bool LoadSettings()
	{
		string settingsPath = Path.Combine(AppConfig.Connections.sdu.snz, StringTable.nmb(-1733908186));
		if (!File.Exists(settingsPath))
		{
			Logger.ShowFileNotFound(settingsPath, string.Empty);
		}
		bool loaded;
		try
		{
			IniFile ini = new IniFile(settingsPath);
			// If the expected section is absent, the file is treated as encrypted. It is
			// decrypted, split on Environment.NewLine and fed back into the same IniFile. A plain
			// file that has the section is read as it is.
			if (!ini.HasSection(StringTable.nmb(-1733908172)))
			{
				string content = CryptoHelper.ReadEncryptedFileWithDefaults(settingsPath);
				ini.SetLines(TextFormatter.Split(content, Environment.NewLine));
			}
			// Defaults when a key is missing: false, true, true.
			keepBackupsCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908172), StringTable.nmb(-1733908218), false);
			compressCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908172), StringTable.nmb(-1733908203), true);
			optionCheck3.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908172), StringTable.nmb(-1733908104), true);

			// An empty value leaves the picker unchecked and shows the current time. The Checked
			// state records whether a value was stored.
			string dateText = ini.GetValueTrimmed(StringTable.nmb(-1733908158), StringTable.nmb(-1733908141));
			if (dateText != string.Empty)
			{
				fromDatePicker.Value = Clock.gxc(Clock.gxd(dateText));
			}
			else
			{
				fromDatePicker.Value = DateTime.Now;
			}
			fromDatePicker.Checked = dateText != string.Empty;

			// The fallback is derived from fromDatePicker, so that picker must be filled first.
			// Example: if the start falls on 31 January, AddMonths(1) gives the last day of
			// February.
			dateText = ini.GetValueTrimmed(StringTable.nmb(-1733908158), StringTable.nmb(-1733908294));
			if (dateText != string.Empty)
			{
				rangePicker4.Value = Clock.gxc(Clock.gxd(dateText));
			}
			else
			{
				rangePicker4.Value = fromDatePicker.Value.AddMonths(1);
			}
			rangePicker4.Checked = dateText != string.Empty;

			// Time-of-day values go through ParseTimeOfDay instead of the date parser. An empty
			// value falls back to now and leaves the picker unchecked.
			string timeText = ini.GetValueTrimmed(StringTable.nmb(-1733908158), StringTable.nmb(-1733908340));
			if (timeText != string.Empty)
			{
				rangePicker1.Value = Clock.gxc(Clock.ParseTimeOfDay(timeText));
			}
			else
			{
				rangePicker1.Value = DateTime.Now;
			}
			rangePicker1.Checked = timeText != string.Empty;

			timeText = ini.GetValueTrimmed(StringTable.nmb(-1733908158), StringTable.nmb(-1733908329));
			if (timeText != string.Empty)
			{
				endDatePicker.Value = Clock.gxc(Clock.ParseTimeOfDay(timeText));
			}
			else
			{
				endDatePicker.Value = DateTime.Now;
			}
			endDatePicker.Checked = timeText != string.Empty;

			dateRangeCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908158), StringTable.nmb(-1733908231), false);

			// A stored 0 or a missing key leaves the box unchecked and the numeric disabled. The
			// value is clamped to the control's Minimum and Maximum because NumericUpDown.Value
			// throws outside that range. The change handler then runs so dependent controls match.
			int limitCount = ini.GetIntOrDefault(StringTable.nmb(-1733908158), StringTable.nmb(-1733908285), 0);
			limitEnabledCheck.Checked = limitCount > 0;
			limitCountNumeric.Enabled = limitEnabledCheck.Checked;
			limitCountNumeric.Value = MathHelper.Clamp(limitCount, limitCountNumeric.Minimum, limitCountNumeric.Maximum);
			OnAutoFillChanged(this, null);

			// The default is 2, so a missing key checks this box. The delay below defaults to 0,
			// which leaves its box unchecked.
			int firstOption = ini.GetIntOrDefault(StringTable.nmb(-1733908158), StringTable.nmb(-1733908422), 2);
			noteCheck1.Checked = firstOption > 0;
			noteNumeric1.Enabled = noteCheck1.Checked;
			noteNumeric1.Value = MathHelper.Clamp(firstOption, noteNumeric1.Minimum, noteNumeric1.Maximum);
			OnFirstOptionChanged(this, null);

			int delay = ini.GetIntOrDefault(StringTable.nmb(-1733908158), StringTable.nmb(-1733908449), 0);
			delayEnabledCheck.Checked = delay > 0;
			noteNumeric2.Enabled = delayEnabledCheck.Checked;
			noteNumeric2.Value = MathHelper.Clamp(delay, noteNumeric2.Minimum, noteNumeric2.Maximum);
			OnSecondOptionChanged(this, null);

			// Ten flags from one section, each with its own default.
			filterCheck2.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733908412), true);
			autoRunCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907540), true);
			filterCheck4.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907536), true);
			filterCheck3.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907559), true);
			confirmDeleteCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907485), false);
			filterCheck8.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907466), false);
			filterCheck5.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907496), false);
			filterCheck7.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907680), true);
			commandCheck2.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907702), false);
			commandCheck1.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733908354), StringTable.nmb(-1733907684), false);

			// Two different stored values select the single-mode radio. A value matching none of
			// the three tests leaves all three radios as they were.
			string mode = ini.GetStringOrDefault(StringTable.nmb(-1733907616), StringTable.nmb(-1733907638), StringTable.nmb(-1733907622));
			if (mode == StringTable.nmb(-1733907630))
			{
				modeMultiRadio.Checked = true;
			}
			else if (mode == StringTable.nmb(-1733907798) || mode == StringTable.nmb(-1733907806))
			{
				modeSingleRadio.Checked = true;
			}
			else if (mode == StringTable.nmb(-1733907622))
			{
				modeNoneRadio.Checked = true;
			}

			// Same mapping as the mode above, applied to the order radios.
			string order = ini.GetStringOrDefault(StringTable.nmb(-1733907616), StringTable.nmb(-1733907782), StringTable.nmb(-1733907622));
			if (order == StringTable.nmb(-1733907630))
			{
				orderRadio4.Checked = true;
			}
			else if (order == StringTable.nmb(-1733907798) || order == StringTable.nmb(-1733907806))
			{
				orderRadio3.Checked = true;
			}
			else if (order == StringTable.nmb(-1733907622))
			{
				orderRadio2.Checked = true;
			}

			descriptionText.Text = ini.GetValueTrimmed(StringTable.nmb(-1733907830), StringTable.nmb(-1733907816));
			// Unlike the clamped counts above, these numerics are assigned directly. A stored
			// value outside the control's range throws, and LoadSettings then returns false.
			noteNumeric3.Value = ini.GetIntOrDefault(StringTable.nmb(-1733907830), StringTable.nmb(-1733907735), 25);
			// Only these two values are stored encrypted. The neighbouring ones are read as plain
			// text.
			noteTextBox3.Text = CryptoHelper.DecryptWithDefaults(ini.GetValueTrimmed(StringTable.nmb(-1733907830), StringTable.nmb(-1733907714)));
			headerText.Text = CryptoHelper.DecryptWithDefaults(ini.GetValueTrimmed(StringTable.nmb(-1733907830), StringTable.nmb(-1733907767)));
			noteTextBox4.Text = ini.GetValueTrimmed(StringTable.nmb(-1733907830), StringTable.nmb(-1733907752));
			noteTextBox5.Text = ini.GetValueTrimmed(StringTable.nmb(-1733907830), StringTable.nmb(-1733907922));

			// Four groups share one pattern: an enabled flag, its change handler, values with
			// defaults and a localized default pattern and notes. Each group uses the same key
			// names under its own section.
			limitCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733907906), StringTable.nmb(-1733907962), false);
			OnFirstGroupChanged(this, null);
			limitMaxNumeric.Value = ini.GetIntOrDefault(StringTable.nmb(-1733907906), StringTable.nmb(-1733907952), 80);
			limitTimeoutNumeric.Value = ini.GetIntOrDefault(StringTable.nmb(-1733907906), StringTable.nmb(-1733907867), 300);
			string defaultPattern = LocalizedResources.GetString026();
			limitPatternText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733907906), StringTable.nmb(-1733907897), defaultPattern);
			string defaultNotes = LocalizedResources.GetString025();
			limitNotesText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733907906), StringTable.nmb(-1733907884), defaultNotes);
			// Turns every stored marker into Environment.NewLine, so notes kept on a single INI
			// line show with line breaks.
			limitNotesText.Text = limitNotesText.Text.Replace(StringTable.nmb(-1733909084), Environment.NewLine);

			ruleEnabledCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733909071), StringTable.nmb(-1733907962), false);
			OnSecondGroupChanged(this, null);
			// Same keys and defaults, 80 and 300, as the group above.
			ruleTimeoutNumeric.Value = ini.GetIntOrDefault(StringTable.nmb(-1733909071), StringTable.nmb(-1733907952), 80);
			ruleMaxNumeric.Value = ini.GetIntOrDefault(StringTable.nmb(-1733909071), StringTable.nmb(-1733907867), 300);
			defaultPattern = LocalizedResources.GetString021();
			rulePatternText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733909071), StringTable.nmb(-1733907897), defaultPattern);
			defaultNotes = LocalizedResources.GetString020();
			ruleNotesText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733909071), StringTable.nmb(-1733907884), defaultNotes);
			ruleNotesText.Text = ruleNotesText.Text.Replace(StringTable.nmb(-1733909084), Environment.NewLine);

			exceptionEnabledCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733909094), StringTable.nmb(-1733907962), false);
			OnThirdGroupChanged(this, null);
			exceptionTimeoutNumeric.Value = ini.GetIntOrDefault(StringTable.nmb(-1733909094), StringTable.nmb(-1733907952), 80);
			exceptionMaxNumeric.Value = ini.GetIntOrDefault(StringTable.nmb(-1733909094), StringTable.nmb(-1733907867), 300);
			defaultPattern = LocalizedResources.GetString019();
			exceptionPatternText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733909094), StringTable.nmb(-1733907897), defaultPattern);
			defaultNotes = LocalizedResources.GetString018();
			exceptionNotesText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733909094), StringTable.nmb(-1733907884), defaultNotes);
			exceptionNotesText.Text = exceptionNotesText.Text.Replace(StringTable.nmb(-1733909084), Environment.NewLine);

			// This group has no numerics. Its extra value is a flag string checked by substring.
			pathEnabledCheck.Checked = ini.GetBoolOrDefault(StringTable.nmb(-1733909018), StringTable.nmb(-1733907962), false);
			OnFourthGroupChanged(this, null);
			defaultPattern = LocalizedResources.GetString028();
			pathPatternText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733909018), StringTable.nmb(-1733907897), defaultPattern);
			defaultNotes = LocalizedResources.GetString027();
			pathNotesText.Text = ini.GetStringOrDefault(StringTable.nmb(-1733909018), StringTable.nmb(-1733907884), defaultNotes);
			pathNotesText.Text = pathNotesText.Text.Replace(StringTable.nmb(-1733909084), Environment.NewLine);
			// The default is the same string tested for pathExcludeCheck, so a missing key always
			// checks that box. The other two boxes depend on whether their tokens occur inside the
			// stored string.
			string pathFlags = ini.GetStringOrDefault(StringTable.nmb(-1733909018), StringTable.nmb(-1733909043), StringTable.nmb(-1733907630));
			pathExcludeCheck.Checked = pathFlags.Contains(StringTable.nmb(-1733907630));
			pathIncludeCheck.Checked = pathFlags.Contains(StringTable.nmb(-1733909036));
			pathSkipCheck.Checked = pathFlags.Contains(StringTable.nmb(-1733907806));
			loaded = true;
		}
		catch
		{
			loaded = false;
		}
		return loaded;
	}
}
