/*
 * Keeps a list of named import profiles in an XML file named after the form, in the data
 * directory, and lets the user add, edit, delete and pick them. LoadProfiles fills the shared
 * catalog, and RebuildPageList then copies it into the profile combo and the grid. The add, edit,
 * delete and save handlers change catalog.Rows and then rebuild both views. Changes reach disk
 * only through SaveProfiles. SaveAllPages does the whole load, update and save without showing the
 * form.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class ImportForm3 : ButtonDialog
{
	/// <summary>
	/// The key the profile combo showed when the settings page was loaded.
	/// </summary>
	private string selectedFilterText = string.Empty ;

	/// <summary>
	/// The profiles are kept beside the window settings, in the form's own file. No file, or one
	/// that cannot be read, gives an empty list.
	/// </summary>
	void LoadProfiles ()
	{
		// Starts as an empty list titled with the form name, so a missing or unreadable file still
		// leaves catalog usable.
		FilterState myList ;
		myList.Title = Name ;
		myList.Rows  = new List<PageEntry> () ;
		string sFile = Path.Combine ( AppConfig.Connections.Paths.DataDirectory, Name + ".xml" ) ;
		if ( File.Exists ( sFile ) )
		{
			try
			{
				XmlSerializer mySerializer = new XmlSerializer ( typeof ( FilterState ) ) ;
				using ( StreamReader myReader = new StreamReader ( sFile ) )
				{
					// A successful read replaces the whole value, title included.
					myList = (FilterState)mySerializer.Deserialize ( myReader ) ;
				}
				// The file may hold no rows element, and the rest of the file's code loops over
				// Rows.
				if ( myList.Rows == null )
				{
					myList.Rows = new List<PageEntry> () ;
				}
			}
			catch ( Exception ex )
			{
				Logger.Error ( ex.Message ) ;
			}
		}
		catalog = myList ;
	}

	/// <summary>
	/// Writes the profile list to the form's file; false when it cannot be written.
	/// </summary>
	bool SaveProfiles ()
	{
		string sFile = Path.Combine ( AppConfig.Connections.Paths.DataDirectory, Name + ".xml" ) ;
		try
		{
			XmlSerializer mySerializer = new XmlSerializer ( typeof ( FilterState ) ) ;
			using ( StreamWriter myWriter = new StreamWriter ( sFile ) )
			{
				mySerializer.Serialize ( myWriter, catalog ) ;
			}
			return true ;
		}
		catch ( Exception ex )
		{
			Logger.Error ( ex.Message ) ;
			return false ;
		}
	}

	StringCollection GetProfileNames ()
	{
		StringCollection myArray = new StringCollection () ;
		// Gives an empty collection when there are no rows.
		if ( catalog.Rows == null ) return myArray ;
		foreach ( PageEntry myUser in catalog.Rows )
		{
			myArray.Add ( myUser.Key ) ;
		}
		return myArray ;
	}

	/// <summary>
	/// The profile named in the combo sets the settings controls, and its row gets the focus in the
	/// profile grid. A name with no profile changes nothing.
	/// </summary>
	private void OnProfileSelected ( object sender, EventArgs e )
	{
		if ( catalog.Rows == null ) return ;
		// Only the first entry whose key equals the combo text is applied. The loop index is used
		// as the grid row handle, which works because RebuildPageList adds grid rows in list
		// order.
		for ( int k = 0;k<catalog.Rows.Count;k++)
		{
			if ( catalog.Rows[k].Key == filterCombo.Text )
			{
				ApplyReportState ( catalog.Rows[k] ) ;
				bottomGridView.FocusedRowHandle = k ;
				return ;
			}
		}
	}

	void RebuildPageList ()
	{
		filterCombo.Items.Clear () ;
		// With no row list, the combo stays cleared and the grid keeps its old data source.
		if ( catalog.Rows == null ) return ;
		
		DataTable myTable = new DataTable () ;
		{
			myTable.Columns.Add ( StringTable.Get(-1733912307), typeof(int) ) ;
			myTable.Columns.Add ( StringTable.Get(-1733912294), typeof(string) ) ;
			myTable.Columns.Add ( StringTable.Get(-1733912303), typeof(string) ) ;
		}
		DataSet myDataSet = new DataSet () ;
		myDataSet.Tables.Add ( myTable ) ;
		// The numbers start at 1 and follow the list order, so for three profiles the first column
		// holds 1, 2 and 3.
		int    iSeq = 1 ;
		foreach ( PageEntry myUser in catalog.Rows )
		{
			filterCombo.Items.Add ( myUser.Key ) ;
			DataRow ar = myTable.NewRow () ;
			{
				ar[StringTable.Get(-1733912307)] = iSeq ++ ;
				ar[StringTable.Get(-1733912294)] = myUser.Key ;
				ar[StringTable.Get(-1733912303)] = myUser.Name;
			}
			myTable.Rows.Add ( ar );
		}
		if ( filterCombo.Items.Count > 0 )
		{
			// Preselects the first profile whenever one exists.
			filterCombo.SelectedIndex = 0 ;
		}
		bottomGrid.DataSource = myDataSet.Tables [ 0 ] ;
	}			

	private void OnAddClicked(object sender, EventArgs e)
	{
		editMode = DataAccess.EditMode.eAdd ;
		// Clears both boxes so the save handler takes its key and note from fresh input.
		nameBox.Text = string.Empty ;
		noteTextBox2.Text = string.Empty ;
		bottomTabs.SelectedTabPage = bottomTabPage2  ;
	}

	private void OnEditClicked(object sender, EventArgs e)
	{
		editMode = DataAccess.EditMode.eEdit ;
		// The focused row's bottomColumn1 cell is treated as the profile key, as the delete and
		// save handlers also do.
		nameBox.Text = GridHelper.GetFocusedCellText(bottomGridView,bottomColumn1) ;
		noteTextBox2.Text = GridHelper.GetFocusedCellText(bottomGridView,bottomColumn2) ;
		bottomTabs.SelectedTabPage = bottomTabPage2  ;
	}

	private void OnDeleteClicked(object sender, EventArgs e)
	{
		string   sCode    = GridHelper.GetFocusedCellText(bottomGridView,bottomColumn1) ;
		// Only the first entry with a matching key is removed. The loop breaks at once because
		// enumerating a List after changing it throws.
		foreach ( PageEntry My in catalog.Rows )
		{
			if ( My.Key == sCode )
			{
				catalog.Rows.Remove(My);
				break;
			}
		}
		RebuildPageList ()  ;
		UpdateButtonStates () ;
	}

	private void OnSaveClicked ( object sender, EventArgs e )
	{
		PageEntry    My ;
		// The new entry's settings come from ResetReportState, and only its key and name come from
		// the two text boxes.
		ResetReportState ( out My ) ;
		
		My.Key        = nameBox.Text.Trim() ;
		My.Name       = noteTextBox2.Text.Trim();

		StringCollection myArray = GetProfileNames () ;
		// Checks the trimmed key against every existing key, so " A " clashes with "A".
		bool bHave = ( myArray.IndexOf(My.Key)>=0) ;
		
		if ( editMode == DataAccess.EditMode.eAdd )
		{
			if ( bHave == true )
			{
				string sMessage = LocalizedResources.GetString012() ;
				// The name that clashed is put into the localized warning, and the save stops
				// without changing the list.
				sMessage = sMessage.Replace (StringTable.Get(-1733912217), My.Key ) ;
				Logger.Warn ( sMessage );
				return ;
			}
			
			catalog.Rows.Add ( My ) ;
		}
		else if ( editMode == DataAccess.EditMode.eEdit)
		{
			string eCode   = GridHelper.GetFocusedCellText(bottomGridView,bottomColumn1) ;
			// Keeping the edited entry's own key passes this check. For example, editing "A" and
			// leaving it "A" saves, while renaming "A" to an existing "B" only warns.
			if( bHave == true && eCode != My.Key )
			{
				string sMessage = LocalizedResources.GetString012() ;
				sMessage = sMessage.Replace (StringTable.Get(-1733912217), My.Key ) ;
				Logger.Warn ( sMessage );
				return ;
			}
			
			for ( int k = 0;k<catalog.Rows.Count;k++)
			{
				PageEntry eUser = catalog.Rows[k];
				if ( eUser.Key == eCode )
				{
					eUser.Key  = nameBox.Text.Trim();
					eUser.Name = noteTextBox2.Text.Trim();
					// The changed copy is written back so the edit holds even when rows are held
					// by value. Only the key and name change here; other settings of the entry
					// stay as they were.
					catalog.Rows[k] = eUser ;
					break;
				}
			}
		}

		// The form returns to the first tab only after a save succeeds. Both warning paths leave
		// the edit tab open.
		bottomTabs.SelectedTabPage = bottomTabPage1  ;
		RebuildPageList () ;
		UpdateButtonStates () ;
	}

	private void OnCancelClicked  ( object sender, EventArgs e )
	{
		bottomTabs.SelectedTabPage = bottomTabPage1  ;
	}

	private void OnGridDoubleClicked(object sender, EventArgs e)
	{
		OnEditClicked(bottomGridView,null) ;
	}

	void UpdateButtonStates()
	{
		DataTable myTable  = (DataTable)bottomGrid.DataSource ;
		if ( myTable == null )
		{
			bottomButton2.Enabled = false ;
			bottomButton3.Enabled = false ;
			return ;
		}
		// bottomButton2 needs at least one row and bottomButton3 at least two.
		bottomButton2.Enabled = myTable.Rows.Count > 0 ;
		bottomButton3.Enabled = myTable.Rows.Count > 1 ;
	}

	private void OnCloseClicked(object sender, EventArgs e)
	{
		MainForm3.Open(false) ;
	}

	public static System.Collections.Generic.List<ImportForm3.DetailItem> LoadProfileRecords()
	{
		System.Collections.Generic.List<ImportForm3.DetailItem> mtArray = new System.Collections.Generic.List<ImportForm3.DetailItem>();
		// Each call runs a new query, so each caller gets its own list.
		DataTable uDataTe     = DataAccess.FillTable(RecordRepository4.BuildFilter(-1,StringTable.Get(-1733908007)),StringTable.Get(-1733908015));
		foreach(DataRow uRow in uDataTe.Rows)
		{
			DetailItem myISO = new DetailItem() ; 
			myISO.Code   = uRow[StringTable.Get(-1733909473)].ToString();
			myISO.Name   = uRow[StringTable.Get(-1733909403)].ToString();
			myISO.Category = uRow[StringTable.Get(-1733909429)].ToString();
			myISO.Unit   = uRow[StringTable.Get(-1733909412)].ToString();
			myISO.Remark = uRow[StringTable.Get(-1733908573)].ToString();
			mtArray.Add ( myISO ); 
		}
		return mtArray;
	}
	
	public static bool SaveAllPages ()
	{
		ImportForm3 crForm= new ImportForm3 ( ReportContext.Default ) ;
		// LoadProfiles always leaves Rows non-null, so the loop below needs no null check.
		crForm.LoadProfiles () ;
		crForm.RebuildPageList() ;

		FilterState myConfigKo = crForm.catalog ;
		for(int i = 0;i<myConfigKo.Rows.Count;i++)
		{
			PageEntry myUser = myConfigKo.Rows[i];
			// Every profile gets the current import source settings and a freshly loaded detail
			// list, replacing whatever was stored.
			myUser.Source.Path      = AppConfig.Settings.Import.Path      ;
			myUser.Source.Converter = AppConfig.Settings.Import.Converter ;
			myUser.Source.Reader    = AppConfig.Settings.Import.Reader    ;
			myUser.Source.Writer    = AppConfig.Settings.Import.Writer    ;
			myUser.Job.Details.Items = LoadProfileRecords()        ;
			myConfigKo.Rows[i] = myUser ;
		}
		crForm.catalog = myConfigKo;
		
		// True only if the file was written.
		return crForm.SaveProfiles() ;
	}

	void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		// Copies the key of the newly focused row into the combo text.
		string   sCode   = GridHelper.GetCellText (bottomGridView,e.FocusedRowHandle,bottomColumn1) ;
		filterCombo.Text = sCode ;
	}

	protected override void Dispose( bool disposing )
	{
		// Only the explicit dispose path releases components46. The base dispose runs in both
		// cases.
		if( disposing && (components46 != null) )
		{
			components46.Dispose();
		}
		base.Dispose( disposing );
	}
}
