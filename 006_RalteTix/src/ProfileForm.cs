/*
 * Implements a record editor over ItemRecords rows, plus pages for directory connection settings,
 * a directory search into a grid, a delimited-file import into a second grid, and a bulk save of
 * either grid's rows as item records. s_Load registers CanAdd, EditRecord, SaveRecord and
 * DeleteRecord with the base form, which calls them. CanAdd or EditRecord must run before
 * SaveRecord, because all three share the pending record in myStationData. SetFieldValues loads
 * the directory settings into controls when the form loads, and GetSetting writes them back when
 * it closes. During a search, the DirectoryQuery progress callback reads the _INT_EXIT_THREAD
 * flag; a toolbar click or closing the form sets that flag to stop the search.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
public sealed partial class ProfileForm : RecordEditForm5
{
	/// <summary>
	/// Edit, Copy and View are aliases with the same values as CardModels, Centers and Directory,
	/// so a comparison against either name matches the same mode.
	/// </summary>
	public enum EditMode { Default, CardModels, Centers, Directory, Edit = CardModels, Copy = Centers, View = Directory }

	/// <summary>
	/// Picks which tab pages s_Load shows. Only the constructors set it.
	/// </summary>
	private EditMode _showMode;

	/// <summary>
	/// Stop flag. Progress hands it back to the running DirectoryQuery; btnRead_Click and
	/// s_FormClosing set it, and btnMgdChk_Click clears it before a search.
	/// </summary>
	private bool _INT_EXIT_THREAD;

	/// <summary>
	/// The pending record. CanAdd or EditRecord fills it, SaveRecord writes it, and SaveRecord then
	/// resets its Id to -1.
	/// </summary>
	private ItemRecords.ItemRow myStationData;

	private IContainer components;

	private GridControl grdStationList;

	private GridView gridView2;

	private GridColumn colStationID;

	private GridColumn colStationName;

	private GridColumn colGwIP;

	private GridColumn colLaneId;

	private GridColumn colUrl;

	private GridColumn colStatus;

	private GridColumn colPlateReadPause;

	private GridColumn colMaterial;

	private GroupControl gcData;

	private TextBox txtLaneID;

	private Label lblLaneID;

	private TextBox txtStationID;

	private Label lblStationID;

	private ComboBox cboStatus;

	private Label lblGateType;

	private Label lblPlateReadPause;

	private Label lblStatus;

	private Label lblShowEn;

	private GroupControl gcReadSetting;

	private Label lblReadOption_Month;

	private Label lblReadOption_Day;

	private TextBox txtReadOption_Format;

	private TextBox txtReadOption_Extent;

	private TextBox txtReadOption_Option;

	private TextBox txtCategory;

	private TextBox txtWidth;

	private XtraTabPage xtoStation;

	private XtraTabControl xtbMgdSetting;

	private XtraTabPage xtoCardModel;

	private GridControl grdMgdCardModel;

	private GridView gridView1;

	private GridColumn colFixImage;

	private RepositoryItemPictureEdit repositoryItemPictureEdit1;

	private GridColumn colModelName;

	private GridColumn colDefaultImage;

	private GridColumn colCount1;

	private GridColumn colCount2;

	private GridColumn colCount3;

	private GridColumn colCount4;

	private ToolStrip toolDefImage;

	private ToolStripButton btnCleanDefImage;

	private ToolStripButton btnProcessDefImage;

	private XtraTabPage xtoCenter;

	private GridControl grdDefImageList;

	private GridView grdViewDefImage;

	private GridColumn colImage;

	private RepositoryItemPictureEdit repositoryItemPictureEdit2;

	private GridColumn colConCode;

	private GridColumn colSTN_exit_cd;

	private GridColumn colSTN_code;

	private GridColumn colIP;

	private GridColumn colPORT;

	private GridColumn colDefImageCount;

	private ToolStrip toolDefImageCard;

	private ToolStripButton btnDelCardModel;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripLabel toolStripLabel1;

	private ToolStripComboBox cboAddCardModelType;

	private XtraTabPage xtraTabPage1;

	private GroupControl gcMgdStation;

	private GridControl grdMgdStation;

	private GridView gridView3;

	private GridColumn colConID;

	private GridColumn colConValue;

	private GridColumn colConLabel;

	private GroupControl groupControl1;

	private Button btnLaneIP;

	private TextBox txtIP;

	private Label label2;

	private Label label1;

	/// <summary>
	/// Port value for the directory settings, limited to 1 through 65535 in InitializeComponent, so
	/// the Convert.ToInt32 in GetSetting stays in range.
	/// </summary>
	private NumericUpDown numPort;

	/// <summary>
	/// Directory settings map to controls as follows: txtOPT is Host, numPort is Port, txtPTH is
	/// UserName, txtIDX is Password (shown decrypted, stored encrypted), txtIP is BasePath and
	/// txt_delay is Delay.
	/// </summary>
	private TextBox txtOPT;

	private Label label3;

	private TextBox txtIDX;

	private Label label4;

	private TextBox txtPTH;

	private Label label5;

	private GridColumn colConCount;

	private ToolStrip toolMgdStationToolBar;

	private ToolStripButton btnMgdCancel;

	private ToolStripButton btnMgdChk;

	private ToolStripSeparator toolStripSeparator3;

	private ToolStripButton btnMgdRead;

	private ToolStripSeparator toolStripSeparator4;

	private ToolStripButton btnMgdChange;

	private ToolStripSeparator toolStripSeparator5;

	private ToolStripProgressBar toolProgressBar;

	private TextBox txt_delay;

	private Label label6;

	private ComboBox cboOption;

	private Label label7;

	/// <summary>
	/// Opens in browse mode with no current row (-1).
	/// </summary>
	public ProfileForm()
		: this(DataAccess.EditMode.Browse, -1)
	{
	}

	/// <summary>
	/// Mode and row are applied after InitializeComponent, so the designer-built controls exist
	/// before the base form uses them.
	/// </summary>
	public ProfileForm(DataAccess.EditMode m, int seq)
	{
		InitializeComponent();
		CurrentMode = m;
		SetCurrentRowId(seq);
		_showMode = EditMode.Default;
		RestoreWindowState(this);
	}

	/// <summary>
	/// Only _showMode and the designer layout are set here. CurrentMode, the current row id and the
	/// saved window state are left untouched.
	/// </summary>
	public ProfileForm(EditMode m)
	{
		_showMode = m;
		InitializeComponent();
	}

	/// <summary>
	/// Returns the id of the focused row after any close other than Cancel; on Cancel it returns
	/// -1. The form is disposed before returning.
	/// </summary>
	public static int ShowEditor(DataAccess.EditMode m, int seq)
	{
		int result = -1;
		ProfileForm profileForm = new ProfileForm(m, seq);
		if (profileForm.ShowDialog() != DialogResult.Cancel)
		{
			result = profileForm.GetFocusedRowId();
		}
		profileForm.Dispose();
		return result;
	}

	/// <summary>
	/// Loads settings first, then shapes the tabs for _showMode. Default hides the two settings
	/// pages; CardModels, Centers and Directory each hide the browse and edit pages and every page
	/// not needed for that mode.
	/// </summary>
	private void s_Load(object sender, EventArgs e)
	{
		Configure(Name);
		SetFieldValues();
		if (_showMode == EditMode.Default)
		{
			xtoStation.PageVisible = false;
			xtraTabPage1.PageVisible = false;
		}
		else if (_showMode == EditMode.CardModels)
		{
			ActiveControl = grdMgdCardModel;
			TabControl.ShowTabHeader = DefaultBoolean.True;
			xtbMgdSetting.ShowTabHeader = DefaultBoolean.False;
			BrowsePage.PageVisible = false;
			EditPage.PageVisible = false;
			xtoCenter.PageVisible = false;
			xtraTabPage1.PageVisible = true;
		}
		else if (_showMode == EditMode.Centers)
		{
			ActiveControl = grdDefImageList;
			TabControl.ShowTabHeader = DefaultBoolean.False;
			xtbMgdSetting.ShowTabHeader = DefaultBoolean.False;
			BrowsePage.PageVisible = false;
			EditPage.PageVisible = false;
			xtoCardModel.PageVisible = false;
			xtraTabPage1.PageVisible = false;
		}
		else if (_showMode == EditMode.Directory)
		{
			ActiveControl = txtOPT;
			TabControl.ShowTabHeader = DefaultBoolean.False;
			xtbMgdSetting.ShowTabHeader = DefaultBoolean.False;
			BrowsePage.PageVisible = false;
			EditPage.PageVisible = false;
			xtoStation.PageVisible = false;
		}
		SetSearchText(StringTable.Get(-1734054013));
		BindMainGrid(gridView2);
		GridHelper.SetMultiSelect(gridView2, true);
		SetRefreshHandler(new RefreshCallback(LoadGrid));
		SetFocusControl(cboStatus);
		// Fills ItemTree from a queried table, linking nodes through the id and parent-id columns
		// and showing the text column.
		DataTable source = DataAccess.FillTable(StringTable.Get(-1734010792));
		DataTreeBinder treeBinder = new DataTreeBinder(ItemTree, source);
		treeBinder.TableName = StringTable.Get(-1734054013);
		treeBinder.TextColumn = StringTable.Get(-1733906881);
		treeBinder.IdColumn = StringTable.Get(-1733906736);
		treeBinder.ParentIdColumn = StringTable.Get(-1734009956);
		treeBinder.LoadTree();
		SetCanAddHandler(new CanAddValidator(CanAdd));
		SetEditHandler(new EditCallback(EditRecord));
		SetDeleteHandler(new DeleteValidator(DeleteRecord));
		SetSaveHandler(new SaveValidator(SaveRecord));
		GridHelper.SetMultiSelect(gridView2, true);
		GridHelper.SetMultiSelect(gridView1, true);
		GridHelper.SetMultiSelect(grdViewDefImage, true);
		// txtStationID and txtCategory must be filled, and txtWidth must hold an integer, before
		// the base form accepts a save.
		RegisterRequiredControls(new Control[2] { txtStationID, txtCategory });
		RegisterIntegerControls(new Control[1] { txtWidth });
		ComboBoxHelper.SetItemsFromArray(cboStatus, ItemRecords.GetPartLabels());
		// Index 0 is valid because InitializeComponent adds four items to this combo.
		cboAddCardModelType.SelectedIndex = 0;
		// Both picture columns and their editors use the same text as caption and as placeholder
		// for a null image.
		colImage.Caption = StringTable.Get(-1733903347);
		repositoryItemPictureEdit2.NullText = StringTable.Get(-1733903347);
		colFixImage.Caption = StringTable.Get(-1733903347);
		repositoryItemPictureEdit1.NullText = StringTable.Get(-1733903347);
		ShowEditor2();
	}

	private void s_FormClosing(object sender, FormClosingEventArgs e)
	{
		_INT_EXIT_THREAD = true;
		GetSetting();
		AppConfig.GetInstance().Save();
	}

	/// <summary>
	/// Builds the grid of six column-mapping rows. Each row holds a key, the configured value and a
	/// localized label.
	/// </summary>
	private void SetFieldValues()
	{
		txtOPT.Text = AppConfig.Settings.Directory.Host;
		numPort.Value = AppConfig.Settings.Directory.Port;
		txtPTH.Text = AppConfig.Settings.Directory.UserName;
		txtIDX.Text = CryptoHelper.DecryptWithDefaults(AppConfig.Settings.Directory.Password);
		txtIP.Text = AppConfig.Settings.Directory.BasePath;
		txt_delay.Text = AppConfig.Settings.Directory.Delay;
		DataSet dataSet = new DataSet();
		DataTable dataTable = new DataTable(StringTable.Get(-1734063037));
		dataSet.Tables.Add(dataTable);
		dataTable.Columns.Add(StringTable.Get(-1733951633), typeof(string));
		dataTable.Columns.Add(StringTable.Get(-1733951750), typeof(string));
		dataTable.Columns.Add(StringTable.Get(-1733951839), typeof(string));
		DataRowCollection rows = dataTable.Rows;
		// The first cell is null here and is filled in by the loop below.
		object[] obj = new object[3]
		{
			null,
			AppConfig.Settings.Columns.Field1,
			LocalizedResources.GetString1142()
		};
		rows.Add(obj);
		DataRowCollection rows2 = dataTable.Rows;
		object[] obj2 = new object[3]
		{
			null,
			AppConfig.Settings.Columns.Field2,
			LocalizedResources.GetString1152()
		};
		rows2.Add(obj2);
		DataRowCollection rows3 = dataTable.Rows;
		object[] obj3 = new object[3]
		{
			null,
			AppConfig.Settings.Columns.Field3,
			LocalizedResources.GetString0032()
		};
		rows3.Add(obj3);
		DataRowCollection rows4 = dataTable.Rows;
		object[] obj4 = new object[3]
		{
			null,
			AppConfig.Settings.Columns.Field4,
			LocalizedResources.GetString0492()
		};
		rows4.Add(obj4);
		DataRowCollection rows5 = dataTable.Rows;
		object[] obj5 = new object[3]
		{
			null,
			AppConfig.Settings.Columns.Field5,
			LocalizedResources.GetString0382()
		};
		rows5.Add(obj5);
		DataRowCollection rows6 = dataTable.Rows;
		object[] obj6 = new object[3]
		{
			null,
			AppConfig.Settings.Columns.Field6,
			LocalizedResources.GetString1472()
		};
		rows6.Add(obj6);
		// Row i takes its key from DirectoryQuery.ComputerMap[i, 0], so that map needs at least
		// six rows.
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			dataTable.Rows[i][StringTable.Get(-1733951633)] = DirectoryQuery.ComputerMap[i, 0];
		}
		grdMgdStation.DataSource = dataSet;
		grdMgdStation.DataMember = ((DataSet)grdMgdStation.DataSource).Tables[0].TableName;
	}

	/// <summary>
	/// Reads view rows 0 through 5 by position. This matches the table order because sorting,
	/// grouping and filtering are switched off on gridView3. The value column is the only one left
	/// open to edits.
	/// </summary>
	private void GetSetting()
	{
		AppConfig.Settings.Directory.Host = txtOPT.Text;
		AppConfig.Settings.Directory.Port = Convert.ToInt32(numPort.Value);
		AppConfig.Settings.Directory.UserName = txtPTH.Text;
		// The password is encrypted before it is stored; SetFieldValues decrypts it for display.
		AppConfig.Settings.Directory.Password = CryptoHelper.EncryptWithDefaults(txtIDX.Text);
		AppConfig.Settings.Directory.BasePath = txtIP.Text;
		AppConfig.Settings.Directory.Delay = txt_delay.Text;
		AppConfig.Settings.Columns.Field1 = GridHelper.GetCellTextByName(gridView3, 0, StringTable.Get(-1733951750));
		AppConfig.Settings.Columns.Field2 = GridHelper.GetCellTextByName(gridView3, 1, StringTable.Get(-1733951750));
		AppConfig.Settings.Columns.Field3 = GridHelper.GetCellTextByName(gridView3, 2, StringTable.Get(-1733951750));
		AppConfig.Settings.Columns.Field4 = GridHelper.GetCellTextByName(gridView3, 3, StringTable.Get(-1733951750));
		AppConfig.Settings.Columns.Field5 = GridHelper.GetCellTextByName(gridView3, 4, StringTable.Get(-1733951750));
		AppConfig.Settings.Columns.Field6 = GridHelper.GetCellTextByName(gridView3, 5, StringTable.Get(-1733951750));
	}

	/// <summary>
	/// Wired to TabControl.SelectedPageChanged in InitializeComponent. It persists the settings
	/// when the page in the event is either of the two inner pages.
	/// </summary>
	private void xtbMgdSetting_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
	{
		if (e.Page == xtoCardModel || e.Page == xtoCenter)
		{
			GetSetting();
			AppConfig.GetInstance().Save();
		}
	}

	/// <summary>
	/// Refresh callback registered in s_Load. It reloads all item rows into the main grid using the
	/// filter arguments -1 and an empty string.
	/// </summary>
	private void LoadGrid()
	{
		gridView2.GridControl.DataSource = DataAccess.FillDataSet(ItemRecords.BuildItemFilter(-1, string.Empty), StringTable.Get(-1734054013));
		gridView2.GridControl.DataMember = ((DataSet)gridView2.GridControl.DataSource).Tables[0].TableName;
	}

	/// <summary>
	/// Replaces the stored codes with their labels in two columns. Other columns, and null values,
	/// keep the default text.
	/// </summary>
	private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
	{
		if (e.Column == colPlateReadPause && e.Value != null)
		{
			e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());
		}
		else if (e.Column == colStatus && e.Value != null)
		{
			e.DisplayText = ItemRecords.GetPartLabel(e.Value.ToString());
		}
	}

	/// <summary>
	/// Starts a blank record with Id -1 and the default status, and always allows the add.
	/// </summary>
	private bool CanAdd()
	{
		ItemRecords.InitItemRow(out myStationData);
		myStationData.Id = -1;
		cboStatus.SelectedValue = StringTable.Get(-1733906728);
		return true;
	}

	/// <summary>
	/// Copies the focused record into the editors. In multi-row edit gcData is disabled, so only
	/// the gcReadSetting fields, which SaveRecord applies to every selected row, can change.
	/// </summary>
	private void EditRecord()
	{
		ItemRecords.InitItemRow(out myStationData);
		myStationData = ItemRecords.LoadItemRow(GetFocusedRowId());
		txtLaneID.Text = myStationData.Id.ToString();
		cboStatus.SelectedValue = myStationData.Status;
		txtStationID.Text = myStationData.Title;
		txtCategory.Text = myStationData.Category;
		txtReadOption_Option.Text = myStationData.Material;
		txtWidth.Text = myStationData.Width.ToString();
		txtReadOption_Extent.Text = myStationData.Notes;
		txtReadOption_Format.Text = myStationData.Remarks;
		gcData.Enabled = !MultiRowEdit;
	}

	private bool DeleteRecord()
	{
		return ItemRecords.DeleteItemLinks(GetFocusedRowId());
	}

	/// <summary>
	/// Returns false and leaves the stored records unchanged when FindItemId reports a clash on
	/// category and title for the current mode. In that case it only logs the category through
	/// UpdateStatusLog.
	/// </summary>
	private bool SaveRecord()
	{
		myStationData.Code = StringTable.Get(-1733908781);
		myStationData.Status = cboStatus.SelectedValue.ToString();
		myStationData.Title = txtStationID.Text;
		myStationData.Category = txtCategory.Text;
		myStationData.Material = txtReadOption_Option.Text;
		// Text that does not parse as an integer is stored as -1.
		myStationData.Width = TextFormatter.ToInt(txtWidth.Text, -1);
		myStationData.Notes = txtReadOption_Extent.Text;
		myStationData.Remarks = txtReadOption_Format.Text;
		if (ItemRecords.FindItemId(GetCurrentMode(), myStationData.Id, myStationData.Category, myStationData.Title) != -1)
		{
			ItemRecords.UpdateStatusLog(0, myStationData.Category);
			return false;
		}
		if (GetCurrentMode() == DataAccess.EditMode.Add)
		{
			// The id returned by SaveItemRow becomes the record's id; SetCurrentRowId below then
			// focuses it.
			myStationData.Id = ItemRecords.SaveItemRow(myStationData);
		}
		else if (GetCurrentMode() == DataAccess.EditMode.Edit)
		{
			// In multi-row edit, each selected row is reloaded from storage and gets only Code,
			// Notes and Remarks from this form. Notes and Remarks are trimmed in this branch,
			// unlike in the single-row path.
			if (MultiRowEdit)
			{
				for (int i = 0; i < gridView2.RowCount; i++)
				{
					if (gridView2.IsRowSelected(i))
					{
						int rowValue = GridHelper.GetCellInt(gridView2, i, colStationID);
						ItemRecords.ItemRow itemRow = ItemRecords.LoadItemRow(rowValue);
						itemRow.Code = StringTable.Get(-1733908781);
						itemRow.Notes = txtReadOption_Extent.Text.Trim();
						itemRow.Remarks = txtReadOption_Format.Text.Trim();
						// Rows are passed to ItemRecords.ItemRowExists, the same call
						// emg_process_defimage_proc makes for existing rows.
						ItemRecords.ItemRowExists(itemRow);
					}
				}
			}
			else
			{
				ItemRecords.ItemRowExists(myStationData);
			}
		}
		SetCurrentRowId(myStationData.Id);
		myStationData.Id = -1;
		return true;
	}

	/// <summary>
	/// DirectoryQuery calls this with the rows found so far. It rebinds grdMgdCardModel, returns
	/// the stop flag through isExitTask, and pumps messages so clicks that set the flag are handled
	/// while the search runs.
	/// </summary>
	private void Progress(int position, int max, DataTable dataSource, ref bool isExitTask)
	{
		toolProgressBar.Maximum = max;
		toolProgressBar.Value = position;
		toolDefImage.Update();
		grdMgdCardModel.DataSource = dataSource;
		grdMgdCardModel.Update();
		isExitTask = _INT_EXIT_THREAD;
		Application.DoEvents();
	}

	/// <summary>
	/// Wired to btnCleanDefImage. Only the stop button stays usable during the search, and the
	/// controls are restored when SearchAll returns.
	/// </summary>
	private void btnMgdChk_Click(object sender, EventArgs e)
	{
		_INT_EXIT_THREAD = false;
		toolMgdStationToolBar.Enabled = false;
		btnCleanDefImage.Enabled = false;
		btnProcessDefImage.Enabled = true;
		okButton.Enabled = false;
		toolProgressBar.Value = 0;
		toolProgressBar.Maximum = 100;
		toolProgressBar.Step = 1;
		DirectoryQuery query = new DirectoryQuery(DirectoryQuery.SearchKind.Computer);
		query.SetHost(txtOPT.Text.Trim());
		query.SetPort((int)numPort.Value);
		query.SetBasePath(txtIP.Text.Trim());
		query.SetUserName(txtPTH.Text.Trim());
		// The password is taken as typed in txtIDX, not in its encrypted stored form.
		query.SetPassword(txtIDX.Text.Trim());
		query.SetMatchFirst(true);
		query.SetProgressCallback(new DirectoryQuery.ProgressHandler(Progress));
		DataTable dataTable = ((DataSet)grdMgdStation.DataSource).Tables[0];
		foreach (DataRow row in dataTable.Rows)
		{
			// Each mapping row pairs its key column with the value the user may have edited in
			// gridView3.
			query.SetColumnMap(row[StringTable.Get(-1733951633)].ToString(), row[StringTable.Get(-1733951750)].ToString());
		}
		string text = string.Empty;
		if (!query.SearchAll(out text))
		{
			string text2 = LocalizedResources.LoadText107();
			// The placeholder in the message is replaced with the host, a separator and the base
			// path. The error text from SearchAll goes on a new line after it.
			text2 = text2.Replace(StringTable.Get(-1733912217), query.GetHost() + StringTable.Get(-1733952531) + query.GetBasePath());
			text2 = text2 + Environment.NewLine + text;
			Logger.ShowMessage(text2);
		}
		toolMgdStationToolBar.Enabled = true;
		btnCleanDefImage.Enabled = true;
		btnProcessDefImage.Enabled = false;
		okButton.Enabled = true;
		GridHelper.FocusFirstRow(gridView1);
	}

	/// <summary>
	/// Wired to btnProcessDefImage. It sets the flag that Progress returns to the running search.
	/// </summary>
	private void btnRead_Click(object sender, EventArgs e)
	{
		_INT_EXIT_THREAD = true;
	}

	/// <summary>
	/// Wired to btnDelCardModel. It imports a delimited text file into grdDefImageList, making one
	/// string column per grdViewDefImage field and typing the first column as Image.
	/// </summary>
	private void btnChgState_Click(object sender, EventArgs e)
	{
		toolDefImageCard.Enabled = false;
		OpenFileDialog openFileDialog = new OpenFileDialog();
		openFileDialog.Title = LocalizedResources.LoadText171();
		openFileDialog.FileName = StringTable.Get(-1733824565);
		openFileDialog.Filter = StringTable.Get(-1733825419);
		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			StringCollection cardData = FileHelper.ReadFileLinesCollection(openFileDialog.FileName);
			string oTBase = FileHelper.GetListSeparator(cardData);
			// If no separator is detected, a default one is used. Only its first character splits
			// the lines.
			if (oTBase == string.Empty)
			{
				oTBase = StringTable.Get(-1733908031);
			}
			cboAddCardModelType.ComboBox.Text = oTBase;
			if (cardData.Count == 0)
			{
				toolDefImageCard.Enabled = true;
				return;
			}
			DataTable dataTable = new DataTable(StringTable.Get(-1734053967));
			for (int i = 0; i < grdViewDefImage.Columns.Count; i++)
			{
				dataTable.Columns.Add(grdViewDefImage.Columns[i].FieldName, typeof(string));
			}
			dataTable.Columns[0].DataType = typeof(Image);
			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(dataTable);
			grdDefImageList.DataSource = dataSet;
			grdDefImageList.DataMember = ((DataSet)grdDefImageList.DataSource).Tables[0].TableName;
			// The grid is finally bound to the DataTable itself, which emg_process_defimage_proc
			// casts back to DataTable.
			grdDefImageList.DataSource = dataTable;
			int num = 0;
			foreach (string item in cardData)
			{
				// num counts every line, including blank ones, so messages report the line's
				// position in the file.
				num++;
				if (item.Trim() == string.Empty)
				{
					continue;
				}
				// The separator is prepended so the split yields an empty first element for the
				// image slot. For example, with ';' the line "a;b" becomes ";a;b" and splits into
				// three parts; with seven grid columns, a line needs six fields.
				string[] array = (oTBase[0] + item).Split(oTBase[0]);
				if (array.Length != grdViewDefImage.Columns.Count)
				{
					string text = LocalizedResources.GetString0732();
					text = text.Replace(StringTable.Get(-1733912217), num.ToString());
					text = text.Replace(StringTable.Get(-1733847253), grdViewDefImage.Columns.Count.ToString());
					text = text.Replace(StringTable.Get(-1733824621), array.Length.ToString());
					// Answering No stops the import; any other answer skips only this line.
					if (Logger.ShowMessage(text, MessageBoxButtons.YesNo) != DialogResult.No)
					{
						continue;
					}
					break;
				}
				for (int j = 0; j < array.Length; j++)
				{
					array[j] = array[j].Trim();
				}
				array[0] = null;
				dataTable.Rows.Add(array);
			}
			GridHelper.FocusFirstRow(grdViewDefImage);
		}
		toolDefImageCard.Enabled = true;
	}

	/// <summary>
	/// Wired to btnMgdCancel. It deletes the selected rows in the grid on the active inner page.
	/// </summary>
	private void btnDelDefImageCard_Click(object sender, EventArgs e)
	{
		GridView gridView = null;
		if (xtbMgdSetting.SelectedTabPage == xtoCardModel)
		{
			gridView = gridView1;
		}
		else if (xtbMgdSetting.SelectedTabPage == xtoCenter)
		{
			gridView = grdViewDefImage;
		}
		if (gridView != null)
		{
			gridView.DeleteSelectedRows();
		}
	}

	/// <summary>
	/// Wired to the check button btnMgdChk. It makes the active inner grid editable only while the
	/// button is checked.
	/// </summary>
	private void btnSelectedDefImageCard_Click(object sender, EventArgs e)
	{
		GridView gridView = null;
		if (xtbMgdSetting.SelectedTabPage == xtoCardModel)
		{
			gridView = gridView1;
		}
		else if (xtbMgdSetting.SelectedTabPage == xtoCenter)
		{
			gridView = grdViewDefImage;
		}
		if (gridView != null)
		{
			GridHelper.SetEditable(gridView, btnMgdChk.Checked);
		}
	}

	/// <summary>
	/// Wired to btnMgdRead. It saves the rows of the active inner grid with a wait cursor shown.
	/// </summary>
	private void btnImageRange_Click(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		if (xtbMgdSetting.SelectedTabPage == xtoCardModel)
		{
			emg_process_defimage_proc(DataAccess.GridSource.CardModel);
		}
		else if (xtbMgdSetting.SelectedTabPage == xtoCenter)
		{
			emg_process_defimage_proc(DataAccess.GridSource.Center);
		}
		Cursor = Cursors.Default;
	}

	/// <summary>
	/// Wired to btnMgdChange. That check button works only through its Checked state, which
	/// emg_process_defimage_proc reads.
	/// </summary>
	private void btnDeleteAfterSearch_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Returns false only for an unknown source and true otherwise, including for a missing or
	/// empty table. Each row becomes a new record whose Width is its 1-based position in the table
	/// (rows 1, 2, 3 get Width 1, 2, 3).
	/// </summary>
	private bool emg_process_defimage_proc(DataAccess.GridSource m)
	{
		ItemRecords.ItemRow sData;
		DataTable dataTable = null;
		if (m == DataAccess.GridSource.Center)
		{
			dataTable = (DataTable)grdDefImageList.DataSource;
		}
		else
		{
			if (m != DataAccess.GridSource.CardModel)
			{
				return false;
			}
			dataTable = (DataTable)grdMgdCardModel.DataSource;
		}
		if (dataTable == null || dataTable.Rows.Count == 0)
		{
			return true;
		}
		toolProgressBar.Value = 0;
		toolProgressBar.Maximum = dataTable.Rows.Count;
		toolProgressBar.Step = 1;
		int num = 1;
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			toolProgressBar.PerformStep();
			ItemRecords.InitItemRow(out sData);
			DataRow dataRow = dataTable.Rows[i];
			sData.Id = -1;
			sData.Code = StringTable.Get(-1733907622);
			sData.Status = StringTable.Get(-1733906728);
			sData.Title = dataRow[StringTable.Get(-1734009875)].ToString();
			sData.Category = dataRow[StringTable.Get(-1733906881)].ToString();
			sData.Material = dataRow[StringTable.Get(-1733824841)].ToString();
			sData.Finish = dataRow[StringTable.Get(-1734009912)].ToString();
			sData.Width = num++;
			sData.Origin = StringTable.Get(-1733902992);
			sData.Notes = dataRow[StringTable.Get(-1733912303)].ToString();
			sData.Remarks = dataRow[StringTable.Get(-1733886080)].ToString();
			Image value = null;
			// A result of -1 means no record has this category and title yet, so the row is
			// inserted. A matched row is rewritten only while btnMgdChange is checked; otherwise
			// its image stays null.
			sData.Id = ItemRecords.FindItemId(DataAccess.EditMode.Add, -1, sData.Category, sData.Title);
			if (sData.Id == -1)
			{
				sData.Id = ItemRecords.SaveItemRow(sData);
				if (sData.Id != -1)
				{
					value = LocalizedResources.GetBitmap042();
				}
				else
				{
					value = LocalizedResources.LoadImage237();
				}
			}
			else if (btnMgdChange.Checked)
			{
				if (ItemRecords.ItemRowExists(sData))
				{
					value = LocalizedResources.GetBitmap042();
				}
				else
				{
					value = LocalizedResources.LoadImage237();
				}
			}
			// The result image goes into the field that both picture columns display.
			dataRow[StringTable.Get(-1733873137)] = value;
			grdDefImageList.Update();
		}
		return true;
	}

	/// <summary>
	/// Wired to btnLaneIP. It cleans the host text in place with TextTool.Clean.
	/// </summary>
	private void btnLaneIP_Click(object sender, EventArgs e)
	{
		txtOPT.Text = TextTool.Clean(txtOPT.Text);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. TabControl gets five pages; xtoStation holds the inner tab xtbMgdSetting
	/// with xtoCardModel and xtoCenter, and xtraTabPage1 holds the settings. Several toolbar
	/// buttons are wired to handlers with unrelated names, so check the Click wiring before
	/// changing a handler.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileForm));
		grdStationList = new GridControl();
		gridView2 = new GridView();
		colStationID = new GridColumn();
		colUrl = new GridColumn();
		colStatus = new GridColumn();
		colStationName = new GridColumn();
		colMaterial = new GridColumn();
		colPlateReadPause = new GridColumn();
		colGwIP = new GridColumn();
		colLaneId = new GridColumn();
		gcData = new GroupControl();
		txtWidth = new TextBox();
		txtReadOption_Option = new TextBox();
		txtCategory = new TextBox();
		lblStatus = new Label();
		lblShowEn = new Label();
		lblGateType = new Label();
		lblPlateReadPause = new Label();
		cboStatus = new ComboBox();
		txtLaneID = new TextBox();
		lblLaneID = new Label();
		txtStationID = new TextBox();
		lblStationID = new Label();
		gcReadSetting = new GroupControl();
		lblReadOption_Month = new Label();
		lblReadOption_Day = new Label();
		txtReadOption_Format = new TextBox();
		txtReadOption_Extent = new TextBox();
		xtoStation = new XtraTabPage();
		xtbMgdSetting = new XtraTabControl();
		xtoCardModel = new XtraTabPage();
		grdMgdCardModel = new GridControl();
		gridView1 = new GridView();
		colFixImage = new GridColumn();
		repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
		colModelName = new GridColumn();
		colDefaultImage = new GridColumn();
		colCount1 = new GridColumn();
		colConCount = new GridColumn();
		colCount2 = new GridColumn();
		colCount3 = new GridColumn();
		colCount4 = new GridColumn();
		toolDefImage = new ToolStrip();
		btnCleanDefImage = new ToolStripButton();
		btnProcessDefImage = new ToolStripButton();
		xtoCenter = new XtraTabPage();
		grdDefImageList = new GridControl();
		grdViewDefImage = new GridView();
		colImage = new GridColumn();
		repositoryItemPictureEdit2 = new RepositoryItemPictureEdit();
		colConCode = new GridColumn();
		colSTN_exit_cd = new GridColumn();
		colSTN_code = new GridColumn();
		colIP = new GridColumn();
		colPORT = new GridColumn();
		colDefImageCount = new GridColumn();
		toolDefImageCard = new ToolStrip();
		btnDelCardModel = new ToolStripButton();
		toolStripSeparator1 = new ToolStripSeparator();
		toolStripLabel1 = new ToolStripLabel();
		cboAddCardModelType = new ToolStripComboBox();
		toolMgdStationToolBar = new ToolStrip();
		btnMgdCancel = new ToolStripButton();
		btnMgdChk = new ToolStripButton();
		toolStripSeparator3 = new ToolStripSeparator();
		btnMgdRead = new ToolStripButton();
		toolStripSeparator4 = new ToolStripSeparator();
		btnMgdChange = new ToolStripButton();
		toolStripSeparator5 = new ToolStripSeparator();
		toolProgressBar = new ToolStripProgressBar();
		xtraTabPage1 = new XtraTabPage();
		gcMgdStation = new GroupControl();
		grdMgdStation = new GridControl();
		gridView3 = new GridView();
		colConID = new GridColumn();
		colConLabel = new GridColumn();
		colConValue = new GridColumn();
		groupControl1 = new GroupControl();
		cboOption = new ComboBox();
		label7 = new Label();
		txt_delay = new TextBox();
		label6 = new Label();
		btnLaneIP = new Button();
		txtIP = new TextBox();
		label2 = new Label();
		label1 = new Label();
		numPort = new NumericUpDown();
		txtOPT = new TextBox();
		label3 = new Label();
		txtIDX = new TextBox();
		label4 = new Label();
		txtPTH = new TextBox();
		label5 = new Label();
		ContentPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)TabControl).BeginInit();
		TabControl.SuspendLayout();
		BrowsePage.SuspendLayout();
		EditPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grdStationList).BeginInit();
		((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
		((System.ComponentModel.ISupportInitialize)gcData).BeginInit();
		gcData.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)gcReadSetting).BeginInit();
		gcReadSetting.SuspendLayout();
		xtoStation.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)xtbMgdSetting).BeginInit();
		xtbMgdSetting.SuspendLayout();
		xtoCardModel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grdMgdCardModel).BeginInit();
		((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
		toolDefImage.SuspendLayout();
		xtoCenter.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grdDefImageList).BeginInit();
		((System.ComponentModel.ISupportInitialize)grdViewDefImage).BeginInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
		toolDefImageCard.SuspendLayout();
		toolMgdStationToolBar.SuspendLayout();
		xtraTabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)gcMgdStation).BeginInit();
		gcMgdStation.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grdMgdStation).BeginInit();
		((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
		((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
		groupControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)numPort).BeginInit();
		base.SuspendLayout();
		ContentPanel.Controls.Add(TabControl);
		resources.ApplyResources(ContentPanel, StringTable.Get(-1733911858));
		TabControl.AppearancePage.Header.Image = (Image)resources.GetObject(StringTable.Get(-1733939585));
		TabControl.AppearancePage.Header.Options.UseImage = true;
		resources.ApplyResources(TabControl, StringTable.Get(-1733911841));
		TabControl.SelectedTabPage = BrowsePage;
		XtraTabPageCollection tabPages = TabControl.TabPages;
		XtraTabPage[] value = new XtraTabPage[5] { BrowsePage, EditPage, TreePage, xtoStation, xtraTabPage1 };
		tabPages.AddRange(value);
		TabControl.SelectedPageChanged += new TabPageChangedEventHandler(xtbMgdSetting_SelectedPageChanged);
		TabControl.Controls.SetChildIndex(TreePage, 0);
		TabControl.Controls.SetChildIndex(xtraTabPage1, 0);
		TabControl.Controls.SetChildIndex(xtoStation, 0);
		TabControl.Controls.SetChildIndex(EditPage, 0);
		TabControl.Controls.SetChildIndex(BrowsePage, 0);
		BrowsePage.Controls.Add(grdStationList);
		resources.ApplyResources(BrowsePage, StringTable.Get(-1733940831));
		BrowsePage.Controls.SetChildIndex(grdStationList, 0);
		EditPage.Controls.Add(gcReadSetting);
		EditPage.Controls.Add(gcData);
		EditPage.PageVisible = false;
		resources.ApplyResources(EditPage, StringTable.Get(-1733940855));
		EditPage.Controls.SetChildIndex(gcData, 0);
		EditPage.Controls.SetChildIndex(gcReadSetting, 0);
		resources.ApplyResources(TreePage, StringTable.Get(-1733940848));
		TreePage.PageVisible = false;
		resources.ApplyResources(okButton, StringTable.Get(-1733912195));
		resources.ApplyResources(cancelButton, StringTable.Get(-1733912228));
		resources.ApplyResources(helpButton, StringTable.Get(-1733912385));
		resources.ApplyResources(grdStationList, StringTable.Get(-1734060028));
		grdStationList.MainView = gridView2;
		grdStationList.Name = StringTable.Get(-1734060028);
		DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection = grdStationList.ViewCollection;
		DevExpress.XtraGrid.Views.Base.BaseView[] value2 = new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView2 };
		viewCollection.AddRange(value2);
		gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
		gridView2.Appearance.FocusedCell.Options.UseBorderColor = true;
		gridView2.Appearance.FocusedCell.Options.UseFont = true;
		gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
		gridView2.Appearance.FocusedCell.Options.UseImage = true;
		gridView2.Appearance.FocusedCell.Options.UseTextOptions = true;
		GridColumnCollection columns = gridView2.Columns;
		GridColumn[] array = new GridColumn[8]
		{
			colStationID,
			colUrl,
			colStatus,
			colStationName,
			colMaterial,
			colPlateReadPause,
			colGwIP,
			colLaneId
		};
		columns.AddRange(array);
		gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		gridView2.GridControl = grdStationList;
		gridView2.Name = StringTable.Get(-1734059912);
		gridView2.OptionsBehavior.AutoPopulateColumns = false;
		gridView2.OptionsBehavior.Editable = false;
		gridView2.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		gridView2.OptionsLayout.Columns.StoreAppearance = true;
		gridView2.OptionsView.ColumnAutoWidth = false;
		gridView2.OptionsView.EnableAppearanceEvenRow = true;
		gridView2.OptionsView.EnableAppearanceOddRow = true;
		gridView2.RowSeparatorHeight = 3;
		GridColumnSortInfoCollection sortInfo = gridView2.SortInfo;
		GridColumnSortInfo[] items = new GridColumnSortInfo[2]
		{
			new GridColumnSortInfo(colStatus, DevExpress.Data.ColumnSortOrder.Ascending),
			new GridColumnSortInfo(colStationName, DevExpress.Data.ColumnSortOrder.Ascending)
		};
		sortInfo.AddRange(items);
		gridView2.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView2_CustomColumnDisplayText);
		resources.ApplyResources(colStationID, StringTable.Get(-1734009894));
		colStationID.FieldName = StringTable.Get(-1733906736);
		colStationID.Name = StringTable.Get(-1734009894);
		colStationID.OptionsColumn.AllowEdit = false;
		colStationID.OptionsColumn.AllowFocus = false;
		colStationID.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colUrl, StringTable.Get(-1734010099));
		colUrl.FieldName = StringTable.Get(-1734009875);
		colUrl.Name = StringTable.Get(-1734010099);
		colUrl.OptionsColumn.AllowEdit = false;
		colUrl.OptionsColumn.AllowFocus = false;
		colUrl.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colStatus, StringTable.Get(-1734009996));
		colStatus.FieldName = StringTable.Get(-1734010177);
		colStatus.Name = StringTable.Get(-1734009996);
		colStatus.OptionsColumn.AllowEdit = false;
		colStatus.OptionsColumn.AllowFocus = false;
		colStatus.OptionsColumn.ReadOnly = true;
		colStatus.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		resources.ApplyResources(colStationName, StringTable.Get(-1734010214));
		colStationName.FieldName = StringTable.Get(-1733906881);
		colStationName.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
		colStationName.Name = StringTable.Get(-1734010214);
		colStationName.OptionsColumn.AllowEdit = false;
		colStationName.OptionsColumn.AllowFocus = false;
		colStationName.OptionsColumn.ReadOnly = true;
		colStationName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		resources.ApplyResources(colMaterial, StringTable.Get(-1734010163));
		colMaterial.FieldName = StringTable.Get(-1733824841);
		colMaterial.Name = StringTable.Get(-1734010163);
		colMaterial.OptionsColumn.AllowEdit = false;
		colMaterial.OptionsColumn.AllowFocus = false;
		colMaterial.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colPlateReadPause, StringTable.Get(-1734010307));
		colPlateReadPause.FieldName = StringTable.Get(-1733833407);
		colPlateReadPause.Name = StringTable.Get(-1734010307);
		colPlateReadPause.OptionsColumn.AllowEdit = false;
		colPlateReadPause.OptionsColumn.AllowFocus = false;
		colPlateReadPause.OptionsColumn.ReadOnly = true;
		colPlateReadPause.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		resources.ApplyResources(colGwIP, StringTable.Get(-1734010262));
		colGwIP.FieldName = StringTable.Get(-1733912303);
		colGwIP.Name = StringTable.Get(-1734010262);
		colGwIP.OptionsColumn.AllowEdit = false;
		colGwIP.OptionsColumn.AllowFocus = false;
		colGwIP.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colLaneId, StringTable.Get(-1734010300));
		colLaneId.FieldName = StringTable.Get(-1733886080);
		colLaneId.Name = StringTable.Get(-1734010300);
		colLaneId.OptionsColumn.AllowEdit = false;
		colLaneId.OptionsColumn.AllowFocus = false;
		colLaneId.OptionsColumn.ReadOnly = true;
		gcData.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1734011470));
		gcData.AppearanceCaption.Options.UseFont = true;
		gcData.Controls.Add(txtWidth);
		gcData.Controls.Add(txtReadOption_Option);
		gcData.Controls.Add(txtCategory);
		gcData.Controls.Add(lblStatus);
		gcData.Controls.Add(lblShowEn);
		gcData.Controls.Add(lblGateType);
		gcData.Controls.Add(lblPlateReadPause);
		gcData.Controls.Add(cboStatus);
		gcData.Controls.Add(txtLaneID);
		gcData.Controls.Add(lblLaneID);
		gcData.Controls.Add(txtStationID);
		gcData.Controls.Add(lblStationID);
		resources.ApplyResources(gcData, StringTable.Get(-1734011404));
		gcData.Name = StringTable.Get(-1734011404);
		resources.ApplyResources(txtWidth, StringTable.Get(-1733870413));
		txtWidth.Name = StringTable.Get(-1733870413);
		resources.ApplyResources(txtReadOption_Option, StringTable.Get(-1733834714));
		txtReadOption_Option.Name = StringTable.Get(-1733834714);
		resources.ApplyResources(txtCategory, StringTable.Get(-1734011609));
		txtCategory.Name = StringTable.Get(-1734011609);
		resources.ApplyResources(lblStatus, StringTable.Get(-1733870251));
		lblStatus.Name = StringTable.Get(-1733870251);
		resources.ApplyResources(lblShowEn, StringTable.Get(-1733834750));
		lblShowEn.Name = StringTable.Get(-1733834750);
		resources.ApplyResources(lblGateType, StringTable.Get(-1734011622));
		lblGateType.Name = StringTable.Get(-1734011622);
		resources.ApplyResources(lblPlateReadPause, StringTable.Get(-1734011524));
		lblPlateReadPause.Name = StringTable.Get(-1734011524);
		cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
		cboStatus.FormattingEnabled = true;
		resources.ApplyResources(cboStatus, StringTable.Get(-1734011562));
		cboStatus.Name = StringTable.Get(-1734011562);
		resources.ApplyResources(txtLaneID, StringTable.Get(-1734011766));
		txtLaneID.Name = StringTable.Get(-1734011766);
		txtLaneID.ReadOnly = true;
		txtLaneID.TabStop = false;
		resources.ApplyResources(lblLaneID, StringTable.Get(-1734011671));
		lblLaneID.Name = StringTable.Get(-1734011671);
		resources.ApplyResources(txtStationID, StringTable.Get(-1734011709));
		txtStationID.Name = StringTable.Get(-1734011709);
		resources.ApplyResources(lblStationID, StringTable.Get(-1734011866));
		lblStationID.Name = StringTable.Get(-1734011866);
		gcReadSetting.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733940741));
		gcReadSetting.AppearanceCaption.Options.UseFont = true;
		gcReadSetting.Controls.Add(lblReadOption_Month);
		gcReadSetting.Controls.Add(lblReadOption_Day);
		gcReadSetting.Controls.Add(txtReadOption_Format);
		gcReadSetting.Controls.Add(txtReadOption_Extent);
		resources.ApplyResources(gcReadSetting, StringTable.Get(-1733940953));
		gcReadSetting.Name = StringTable.Get(-1733940953);
		resources.ApplyResources(lblReadOption_Month, StringTable.Get(-1733940968));
		lblReadOption_Month.Name = StringTable.Get(-1733940968);
		resources.ApplyResources(lblReadOption_Day, StringTable.Get(-1733940895));
		lblReadOption_Day.Name = StringTable.Get(-1733940895);
		txtReadOption_Format.AcceptsReturn = true;
		resources.ApplyResources(txtReadOption_Format, StringTable.Get(-1733940926));
		txtReadOption_Format.Name = StringTable.Get(-1733940926);
		txtReadOption_Extent.AcceptsReturn = true;
		resources.ApplyResources(txtReadOption_Extent, StringTable.Get(-1733940908));
		txtReadOption_Extent.Name = StringTable.Get(-1733940908);
		xtoStation.Controls.Add(xtbMgdSetting);
		xtoStation.Controls.Add(toolMgdStationToolBar);
		xtoStation.Image = LocalizedResources.BitmapResource090();
		xtoStation.Name = StringTable.Get(-1733887512);
		resources.ApplyResources(xtoStation, StringTable.Get(-1733887512));
		resources.ApplyResources(xtbMgdSetting, StringTable.Get(-1733982941));
		xtbMgdSetting.Name = StringTable.Get(-1733982941);
		xtbMgdSetting.SelectedTabPage = xtoCardModel;
		XtraTabPageCollection tabPages2 = xtbMgdSetting.TabPages;
		XtraTabPage[] value3 = new XtraTabPage[2] { xtoCardModel, xtoCenter };
		tabPages2.AddRange(value3);
		xtoCardModel.Controls.Add(grdMgdCardModel);
		xtoCardModel.Controls.Add(toolDefImage);
		xtoCardModel.Name = StringTable.Get(-1733982961);
		resources.ApplyResources(xtoCardModel, StringTable.Get(-1733982961));
		resources.ApplyResources(grdMgdCardModel, StringTable.Get(-1733982853));
		grdMgdCardModel.MainView = gridView1;
		grdMgdCardModel.Name = StringTable.Get(-1733982853);
		DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems = grdMgdCardModel.RepositoryItems;
		DevExpress.XtraEditors.Repository.RepositoryItem[] value4 = new DevExpress.XtraEditors.Repository.RepositoryItem[1] { repositoryItemPictureEdit1 };
		repositoryItems.AddRange(value4);
		DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection2 = grdMgdCardModel.ViewCollection;
		DevExpress.XtraGrid.Views.Base.BaseView[] value5 = new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView1 };
		viewCollection2.AddRange(value5);
		gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
		gridView1.Appearance.FocusedCell.Options.UseBorderColor = true;
		gridView1.Appearance.FocusedCell.Options.UseFont = true;
		gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
		gridView1.Appearance.FocusedCell.Options.UseImage = true;
		gridView1.Appearance.FocusedCell.Options.UseTextOptions = true;
		GridColumnCollection columns2 = gridView1.Columns;
		GridColumn[] array2 = new GridColumn[8] { colFixImage, colModelName, colDefaultImage, colCount1, colConCount, colCount2, colCount3, colCount4 };
		columns2.AddRange(array2);
		gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		gridView1.GridControl = grdMgdCardModel;
		gridView1.Name = StringTable.Get(-1733982889);
		gridView1.OptionsBehavior.AutoPopulateColumns = false;
		gridView1.OptionsBehavior.Editable = false;
		gridView1.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		gridView1.OptionsLayout.Columns.StoreAppearance = true;
		gridView1.OptionsSelection.MultiSelect = true;
		gridView1.OptionsView.ColumnAutoWidth = false;
		gridView1.OptionsView.EnableAppearanceEvenRow = true;
		gridView1.OptionsView.EnableAppearanceOddRow = true;
		GridColumnSortInfoCollection sortInfo2 = gridView1.SortInfo;
		GridColumnSortInfo[] items2 = new GridColumnSortInfo[1]
		{
			new GridColumnSortInfo(colDefaultImage, DevExpress.Data.ColumnSortOrder.Ascending)
		};
		sortInfo2.AddRange(items2);
		colFixImage.ColumnEdit = repositoryItemPictureEdit1;
		colFixImage.FieldName = StringTable.Get(-1733873137);
		colFixImage.Name = StringTable.Get(-1733983092);
		colFixImage.OptionsColumn.AllowEdit = false;
		colFixImage.OptionsColumn.AllowFocus = false;
		colFixImage.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colFixImage, StringTable.Get(-1733983092));
		repositoryItemPictureEdit1.Name = StringTable.Get(-1733982991);
		resources.ApplyResources(colModelName, StringTable.Get(-1734011880));
		colModelName.FieldName = StringTable.Get(-1734009875);
		colModelName.Name = StringTable.Get(-1734011880);
		colModelName.OptionsColumn.AllowEdit = false;
		colModelName.OptionsColumn.AllowFocus = false;
		colModelName.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colDefaultImage, StringTable.Get(-1734011836));
		colDefaultImage.FieldName = StringTable.Get(-1733906881);
		colDefaultImage.Name = StringTable.Get(-1734011836);
		colDefaultImage.OptionsColumn.AllowEdit = false;
		colDefaultImage.OptionsColumn.AllowFocus = false;
		colDefaultImage.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colCount1, StringTable.Get(-1734011008));
		colCount1.FieldName = StringTable.Get(-1733824841);
		colCount1.Name = StringTable.Get(-1734011008);
		colCount1.OptionsColumn.AllowEdit = false;
		colCount1.OptionsColumn.AllowFocus = false;
		colCount1.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colConCount, StringTable.Get(-1734010891));
		colConCount.FieldName = StringTable.Get(-1734009912);
		colConCount.Name = StringTable.Get(-1734010891);
		colConCount.OptionsColumn.AllowEdit = false;
		colConCount.OptionsColumn.AllowFocus = false;
		colConCount.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colCount2, StringTable.Get(-1733982520));
		colCount2.FieldName = StringTable.Get(-1733912303);
		colCount2.Name = StringTable.Get(-1733982520);
		colCount2.OptionsColumn.AllowEdit = false;
		colCount2.OptionsColumn.AllowFocus = false;
		colCount2.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colCount3, StringTable.Get(-1733982657));
		colCount3.FieldName = StringTable.Get(-1733886080);
		colCount3.Name = StringTable.Get(-1733982657);
		colCount3.OptionsColumn.AllowEdit = false;
		colCount3.OptionsColumn.AllowFocus = false;
		colCount3.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colCount4, StringTable.Get(-1733982610));
		colCount4.FieldName = StringTable.Get(-1733982632);
		colCount4.Name = StringTable.Get(-1733982610);
		colCount4.OptionsColumn.AllowEdit = false;
		colCount4.OptionsColumn.AllowFocus = false;
		colCount4.OptionsColumn.ReadOnly = true;
		ToolStripItemCollection items3 = toolDefImage.Items;
		ToolStripItem[] value6 = new ToolStripItem[2] { btnCleanDefImage, btnProcessDefImage };
		items3.AddRange(value6);
		resources.ApplyResources(toolDefImage, StringTable.Get(-1733982635));
		toolDefImage.Name = StringTable.Get(-1733982635);
		btnCleanDefImage.Image = LocalizedResources.BitmapResource090();
		resources.ApplyResources(btnCleanDefImage, StringTable.Get(-1733983869));
		btnCleanDefImage.Name = StringTable.Get(-1733983869);
		btnCleanDefImage.Click += new System.EventHandler(btnMgdChk_Click);
		resources.ApplyResources(btnProcessDefImage, StringTable.Get(-1733983745));
		btnProcessDefImage.Image = LocalizedResources.LoadImage237();
		btnProcessDefImage.Name = StringTable.Get(-1733983745);
		btnProcessDefImage.Click += new System.EventHandler(btnRead_Click);
		xtoCenter.Controls.Add(grdDefImageList);
		xtoCenter.Controls.Add(toolDefImageCard);
		xtoCenter.Name = StringTable.Get(-1733983956);
		resources.ApplyResources(xtoCenter, StringTable.Get(-1733983956));
		resources.ApplyResources(grdDefImageList, StringTable.Get(-1733983988));
		grdDefImageList.MainView = grdViewDefImage;
		grdDefImageList.Name = StringTable.Get(-1733983988);
		DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems2 = grdDefImageList.RepositoryItems;
		DevExpress.XtraEditors.Repository.RepositoryItem[] value7 = new DevExpress.XtraEditors.Repository.RepositoryItem[1] { repositoryItemPictureEdit2 };
		repositoryItems2.AddRange(value7);
		DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection3 = grdDefImageList.ViewCollection;
		DevExpress.XtraGrid.Views.Base.BaseView[] value8 = new DevExpress.XtraGrid.Views.Base.BaseView[1] { grdViewDefImage };
		viewCollection3.AddRange(value8);
		grdViewDefImage.Appearance.FocusedCell.Options.UseBackColor = true;
		grdViewDefImage.Appearance.FocusedCell.Options.UseBorderColor = true;
		grdViewDefImage.Appearance.FocusedCell.Options.UseFont = true;
		grdViewDefImage.Appearance.FocusedCell.Options.UseForeColor = true;
		grdViewDefImage.Appearance.FocusedCell.Options.UseImage = true;
		grdViewDefImage.Appearance.FocusedCell.Options.UseTextOptions = true;
		GridColumnCollection columns3 = grdViewDefImage.Columns;
		GridColumn[] array3 = new GridColumn[7] { colImage, colConCode, colSTN_exit_cd, colSTN_code, colIP, colPORT, colDefImageCount };
		columns3.AddRange(array3);
		grdViewDefImage.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		grdViewDefImage.GridControl = grdDefImageList;
		grdViewDefImage.Name = StringTable.Get(-1733983892);
		grdViewDefImage.OptionsBehavior.AutoPopulateColumns = false;
		grdViewDefImage.OptionsBehavior.Editable = false;
		grdViewDefImage.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		grdViewDefImage.OptionsLayout.Columns.StoreAppearance = true;
		grdViewDefImage.OptionsSelection.MultiSelect = true;
		grdViewDefImage.OptionsView.ColumnAutoWidth = false;
		grdViewDefImage.OptionsView.EnableAppearanceEvenRow = true;
		grdViewDefImage.OptionsView.EnableAppearanceOddRow = true;
		GridColumnSortInfoCollection sortInfo3 = grdViewDefImage.SortInfo;
		GridColumnSortInfo[] items4 = new GridColumnSortInfo[1]
		{
			new GridColumnSortInfo(colSTN_exit_cd, DevExpress.Data.ColumnSortOrder.Ascending)
		};
		sortInfo3.AddRange(items4);
		colImage.ColumnEdit = repositoryItemPictureEdit2;
		colImage.FieldName = StringTable.Get(-1733873137);
		colImage.Name = StringTable.Get(-1733983927);
		colImage.OptionsColumn.AllowEdit = false;
		colImage.OptionsColumn.AllowFocus = false;
		colImage.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colImage, StringTable.Get(-1733983927));
		repositoryItemPictureEdit2.Name = StringTable.Get(-1733984090);
		resources.ApplyResources(colConCode, StringTable.Get(-1734011100));
		colConCode.FieldName = StringTable.Get(-1734009875);
		colConCode.Name = StringTable.Get(-1734011100);
		colConCode.OptionsColumn.AllowEdit = false;
		colConCode.OptionsColumn.AllowFocus = false;
		colConCode.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colSTN_exit_cd, StringTable.Get(-1734011116));
		colSTN_exit_cd.FieldName = StringTable.Get(-1733906881);
		colSTN_exit_cd.Name = StringTable.Get(-1734011116);
		colSTN_exit_cd.OptionsColumn.AllowEdit = false;
		colSTN_exit_cd.OptionsColumn.AllowFocus = false;
		colSTN_exit_cd.OptionsColumn.ReadOnly = true;
		colSTN_exit_cd.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
		resources.ApplyResources(colSTN_code, StringTable.Get(-1734011068));
		colSTN_code.FieldName = StringTable.Get(-1733824841);
		colSTN_code.Name = StringTable.Get(-1734011068);
		colSTN_code.OptionsColumn.AllowEdit = false;
		colSTN_code.OptionsColumn.AllowFocus = false;
		colSTN_code.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colIP, StringTable.Get(-1734011203));
		colIP.FieldName = StringTable.Get(-1734009912);
		colIP.Name = StringTable.Get(-1734011203);
		colIP.OptionsColumn.AllowEdit = false;
		colIP.OptionsColumn.AllowFocus = false;
		colIP.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colPORT, StringTable.Get(-1733983373));
		colPORT.FieldName = StringTable.Get(-1733912303);
		colPORT.Name = StringTable.Get(-1733983373);
		colPORT.OptionsColumn.AllowEdit = false;
		colPORT.OptionsColumn.AllowFocus = false;
		colPORT.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colDefImageCount, StringTable.Get(-1733983574));
		colDefImageCount.FieldName = StringTable.Get(-1733886080);
		colDefImageCount.Name = StringTable.Get(-1733983574);
		colDefImageCount.OptionsColumn.AllowEdit = false;
		colDefImageCount.OptionsColumn.AllowFocus = false;
		colDefImageCount.OptionsColumn.ReadOnly = true;
		ToolStripItemCollection items5 = toolDefImageCard.Items;
		ToolStripItem[] value9 = new ToolStripItem[4] { btnDelCardModel, toolStripSeparator1, toolStripLabel1, cboAddCardModelType };
		items5.AddRange(value9);
		resources.ApplyResources(toolDefImageCard, StringTable.Get(-1733983607));
		toolDefImageCard.Name = StringTable.Get(-1733983607);
		btnDelCardModel.Image = LocalizedResources.BitmapResource096();
		resources.ApplyResources(btnDelCardModel, StringTable.Get(-1733983509));
		btnDelCardModel.Name = StringTable.Get(-1733983509);
		btnDelCardModel.Click += new System.EventHandler(btnChgState_Click);
		toolStripSeparator1.Name = StringTable.Get(-1733983549);
		resources.ApplyResources(toolStripSeparator1, StringTable.Get(-1733983549));
		toolStripLabel1.Name = StringTable.Get(-1733983685);
		resources.ApplyResources(toolStripLabel1, StringTable.Get(-1733983685));
		resources.ApplyResources(cboAddCardModelType, StringTable.Get(-1733983725));
		cboAddCardModelType.DropDownStyle = ComboBoxStyle.DropDownList;
		cboAddCardModelType.DropDownWidth = 40;
		ComboBox.ObjectCollection items6 = cboAddCardModelType.Items;
		object[] array4 = new object[4]
		{
			resources.GetString(StringTable.Get(-1733983666)),
			resources.GetString(StringTable.Get(-1733952065)),
			resources.GetString(StringTable.Get(-1733952019)),
			resources.GetString(StringTable.Get(-1733952045))
		};
		items6.AddRange(array4);
		cboAddCardModelType.Name = StringTable.Get(-1733983725);
		ToolStripItemCollection items7 = toolMgdStationToolBar.Items;
		ToolStripItem[] value10 = new ToolStripItem[8] { btnMgdCancel, btnMgdChk, toolStripSeparator3, btnMgdRead, toolStripSeparator4, btnMgdChange, toolStripSeparator5, toolProgressBar };
		items7.AddRange(value10);
		resources.ApplyResources(toolMgdStationToolBar, StringTable.Get(-1733887875));
		toolMgdStationToolBar.Name = StringTable.Get(-1733887875);
		btnMgdCancel.Image = LocalizedResources.LocalizedBitmap27();
		resources.ApplyResources(btnMgdCancel, StringTable.Get(-1733952255));
		btnMgdCancel.Name = StringTable.Get(-1733952255);
		btnMgdCancel.Click += new System.EventHandler(btnDelDefImageCard_Click);
		btnMgdChk.CheckOnClick = true;
		btnMgdChk.Image = LocalizedResources.LocalizedBitmap17();
		resources.ApplyResources(btnMgdChk, StringTable.Get(-1733952142));
		btnMgdChk.Name = StringTable.Get(-1733952142);
		btnMgdChk.Click += new System.EventHandler(btnSelectedDefImageCard_Click);
		toolStripSeparator3.Name = StringTable.Get(-1733952163);
		resources.ApplyResources(toolStripSeparator3, StringTable.Get(-1733952163));
		btnMgdRead.Image = LocalizedResources.LoadImage211();
		resources.ApplyResources(btnMgdRead, StringTable.Get(-1733952334));
		btnMgdRead.Name = StringTable.Get(-1733952334);
		btnMgdRead.Click += new System.EventHandler(btnImageRange_Click);
		toolStripSeparator4.Name = StringTable.Get(-1733952361);
		resources.ApplyResources(toolStripSeparator4, StringTable.Get(-1733952361));
		btnMgdChange.CheckOnClick = true;
		btnMgdChange.Image = LocalizedResources.BitmapResource088();
		resources.ApplyResources(btnMgdChange, StringTable.Get(-1733952268));
		btnMgdChange.Name = StringTable.Get(-1733952268);
		btnMgdChange.Click += new System.EventHandler(btnDeleteAfterSearch_Click);
		toolStripSeparator5.Name = StringTable.Get(-1733952480);
		resources.ApplyResources(toolStripSeparator5, StringTable.Get(-1733952480));
		toolProgressBar.Name = StringTable.Get(-1733952511);
		resources.ApplyResources(toolProgressBar, StringTable.Get(-1733952511));
		xtraTabPage1.Controls.Add(gcMgdStation);
		xtraTabPage1.Controls.Add(groupControl1);
		xtraTabPage1.Image = LocalizedResources.GetBitmap102();
		xtraTabPage1.Name = StringTable.Get(-1733912038);
		resources.ApplyResources(xtraTabPage1, StringTable.Get(-1733912038));
		gcMgdStation.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733952386));
		gcMgdStation.AppearanceCaption.Options.UseFont = true;
		gcMgdStation.Controls.Add(grdMgdStation);
		resources.ApplyResources(gcMgdStation, StringTable.Get(-1733951566));
		gcMgdStation.Name = StringTable.Get(-1733951566);
		resources.ApplyResources(grdMgdStation, StringTable.Get(-1733951505));
		grdMgdStation.MainView = gridView3;
		grdMgdStation.Name = StringTable.Get(-1733951505);
		DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection4 = grdMgdStation.ViewCollection;
		DevExpress.XtraGrid.Views.Base.BaseView[] value11 = new DevExpress.XtraGrid.Views.Base.BaseView[1] { gridView3 };
		viewCollection4.AddRange(value11);
		gridView3.Appearance.FocusedCell.Options.UseBackColor = true;
		gridView3.Appearance.FocusedCell.Options.UseBorderColor = true;
		gridView3.Appearance.FocusedCell.Options.UseFont = true;
		gridView3.Appearance.FocusedCell.Options.UseForeColor = true;
		gridView3.Appearance.FocusedCell.Options.UseImage = true;
		gridView3.Appearance.FocusedCell.Options.UseTextOptions = true;
		GridColumnCollection columns4 = gridView3.Columns;
		GridColumn[] array5 = new GridColumn[3] { colConID, colConLabel, colConValue };
		columns4.AddRange(array5);
		gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		gridView3.GridControl = grdMgdStation;
		gridView3.Name = StringTable.Get(-1733951525);
		gridView3.OptionsBehavior.AutoPopulateColumns = false;
		gridView3.OptionsCustomization.AllowFilter = false;
		gridView3.OptionsCustomization.AllowGroup = false;
		gridView3.OptionsCustomization.AllowSort = false;
		gridView3.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		gridView3.OptionsLayout.Columns.StoreAppearance = true;
		gridView3.OptionsView.ColumnAutoWidth = false;
		gridView3.OptionsView.EnableAppearanceEvenRow = true;
		gridView3.OptionsView.EnableAppearanceOddRow = true;
		gridView3.OptionsView.ShowGroupPanel = false;
		resources.ApplyResources(colConID, StringTable.Get(-1733951696));
		colConID.FieldName = StringTable.Get(-1733951633);
		colConID.Name = StringTable.Get(-1733951696);
		colConID.OptionsColumn.AllowEdit = false;
		colConID.OptionsColumn.AllowFocus = false;
		colConID.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colConLabel, StringTable.Get(-1733951632));
		colConLabel.FieldName = StringTable.Get(-1733951839);
		colConLabel.Name = StringTable.Get(-1733951632);
		colConLabel.OptionsColumn.AllowEdit = false;
		colConLabel.OptionsColumn.AllowFocus = false;
		colConLabel.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(colConValue, StringTable.Get(-1733951860));
		colConValue.FieldName = StringTable.Get(-1733951750);
		colConValue.Name = StringTable.Get(-1733951860);
		groupControl1.AppearanceCaption.Font = (Font)resources.GetObject(StringTable.Get(-1733951794));
		groupControl1.AppearanceCaption.Options.UseFont = true;
		groupControl1.Controls.Add(cboOption);
		groupControl1.Controls.Add(label7);
		groupControl1.Controls.Add(txt_delay);
		groupControl1.Controls.Add(label6);
		groupControl1.Controls.Add(btnLaneIP);
		groupControl1.Controls.Add(txtIP);
		groupControl1.Controls.Add(label2);
		groupControl1.Controls.Add(label1);
		groupControl1.Controls.Add(numPort);
		groupControl1.Controls.Add(txtOPT);
		groupControl1.Controls.Add(label3);
		groupControl1.Controls.Add(txtIDX);
		groupControl1.Controls.Add(label4);
		groupControl1.Controls.Add(txtPTH);
		groupControl1.Controls.Add(label5);
		resources.ApplyResources(groupControl1, StringTable.Get(-1733951998));
		groupControl1.Name = StringTable.Get(-1733951998);
		cboOption.DropDownStyle = ComboBoxStyle.DropDownList;
		cboOption.FormattingEnabled = true;
		resources.ApplyResources(cboOption, StringTable.Get(-1733951873));
		cboOption.Name = StringTable.Get(-1733951873);
		resources.ApplyResources(label7, StringTable.Get(-1733953108));
		label7.Name = StringTable.Get(-1733953108);
		resources.ApplyResources(txt_delay, StringTable.Get(-1734011248));
		txt_delay.Name = StringTable.Get(-1734011248);
		resources.ApplyResources(label6, StringTable.Get(-1734011196));
		label6.Name = StringTable.Get(-1734011196);
		btnLaneIP.Image = LocalizedResources.GetImage61();
		resources.ApplyResources(btnLaneIP, StringTable.Get(-1733953218));
		btnLaneIP.Name = StringTable.Get(-1733953218);
		btnLaneIP.UseVisualStyleBackColor = true;
		btnLaneIP.Click += new System.EventHandler(btnLaneIP_Click);
		resources.ApplyResources(txtIP, StringTable.Get(-1733953251));
		txtIP.Name = StringTable.Get(-1733953251);
		resources.ApplyResources(label2, StringTable.Get(-1733953167));
		label2.Name = StringTable.Get(-1733953167);
		resources.ApplyResources(label1, StringTable.Get(-1733953368));
		label1.Name = StringTable.Get(-1733953368);
		resources.ApplyResources(numPort, StringTable.Get(-1733953400));
		NumericUpDown numericUpDown = numPort;
		int[] array6 = new int[4];
		array6[0] = 65535;
		numericUpDown.Maximum = new decimal(array6);
		NumericUpDown numericUpDown2 = numPort;
		int[] array7 = new int[4];
		array7[0] = 1;
		numericUpDown2.Minimum = new decimal(array7);
		numPort.Name = StringTable.Get(-1733953400);
		NumericUpDown numericUpDown3 = numPort;
		int[] array8 = new int[4];
		array8[0] = 1;
		numericUpDown3.Value = new decimal(array8);
		resources.ApplyResources(txtOPT, StringTable.Get(-1733953312));
		txtOPT.Name = StringTable.Get(-1733953312);
		resources.ApplyResources(label3, StringTable.Get(-1733953340));
		label3.Name = StringTable.Get(-1733953340);
		resources.ApplyResources(txtIDX, StringTable.Get(-1733953473));
		txtIDX.Name = StringTable.Get(-1733953473);
		resources.ApplyResources(label4, StringTable.Get(-1733953519));
		label4.Name = StringTable.Get(-1733953519);
		resources.ApplyResources(txtPTH, StringTable.Get(-1733953458));
		txtPTH.Name = StringTable.Get(-1733953458);
		resources.ApplyResources(label5, StringTable.Get(-1733952608));
		label5.Name = StringTable.Get(-1733952608);
		resources.ApplyResources(this, StringTable.Get(-1733937936));
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(ContentPanel);
		base.KeyPreview = true;
		base.Name = StringTable.Get(-1734011377);
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(s_FormClosing);
		Load += new System.EventHandler(s_Load);
		ContentPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)TabControl).EndInit();
		TabControl.ResumeLayout(false);
		BrowsePage.ResumeLayout(false);
		BrowsePage.PerformLayout();
		EditPage.ResumeLayout(false);
		EditPage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)grdStationList).EndInit();
		((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
		((System.ComponentModel.ISupportInitialize)gcData).EndInit();
		gcData.ResumeLayout(false);
		gcData.PerformLayout();
		((System.ComponentModel.ISupportInitialize)gcReadSetting).EndInit();
		gcReadSetting.ResumeLayout(false);
		gcReadSetting.PerformLayout();
		xtoStation.ResumeLayout(false);
		xtoStation.PerformLayout();
		((System.ComponentModel.ISupportInitialize)xtbMgdSetting).EndInit();
		xtbMgdSetting.ResumeLayout(false);
		xtoCardModel.ResumeLayout(false);
		xtoCardModel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)grdMgdCardModel).EndInit();
		((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
		toolDefImage.ResumeLayout(false);
		toolDefImage.PerformLayout();
		xtoCenter.ResumeLayout(false);
		xtoCenter.PerformLayout();
		((System.ComponentModel.ISupportInitialize)grdDefImageList).EndInit();
		((System.ComponentModel.ISupportInitialize)grdViewDefImage).EndInit();
		((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
		toolDefImageCard.ResumeLayout(false);
		toolDefImageCard.PerformLayout();
		toolMgdStationToolBar.ResumeLayout(false);
		toolMgdStationToolBar.PerformLayout();
		xtraTabPage1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)gcMgdStation).EndInit();
		gcMgdStation.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)grdMgdStation).EndInit();
		((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
		((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
		groupControl1.ResumeLayout(false);
		groupControl1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)numPort).EndInit();
		base.ResumeLayout(false);
	}
}
