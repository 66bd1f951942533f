/*
 * Runs four jobs behind one window: downloading and importing update packages, importing exchange
 * files, exporting the database to an exchange file, and showing the import history. The
 * constructor's LoadMode picks one page in OnFormLoad, and the tab headers are hidden so the other
 * pages can't be reached. Synchronize fills statusTable row by row while it downloads. It can then
 * pass each downloaded file to ImportFile, the same parser the import button uses. ImportFile
 * writes a summary row for each file that LoadHistory later shows. The loops pump
 * Application.DoEvents between steps, so the cancelled and stopRequested flags set by button
 * clicks or by closing the form are seen mid-run.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

/// <summary>
/// Window that downloads update packages, imports exchange files, exports data and shows the import history.
/// </summary>
public sealed partial class ImportForm2 : ButtonDialog
{
	/// <summary>
	/// Fixed by the constructor and read once in OnFormLoad to choose the visible page and caption.
	/// </summary>
	private LoadMode loadMode;
	/// <summary>
	/// When true, Synchronize skips its opening check of DataAccess.GetObjectId and downloads
	/// anyway; ShowAndRun always passes true.
	/// </summary>
	private bool ignorePending;
	/// <summary>
	/// Set by the cancel button or by closing the form; only the download loop in Synchronize polls
	/// it, and Synchronize clears it at the start of each run.
	/// </summary>
	private bool cancelled;
	/// <summary>
	/// Separate from cancelled: the stop button, and closing the form, set it to end an import or
	/// export loop; ImportFile and ExportData reset it to false when they start.
	/// </summary>
	private bool stopRequested;
	/// <summary>
	/// Only OnFormLoad's Update branch creates this table, so Synchronize works only on a form
	/// opened in LoadMode.Update. Rows 0 to 2 are fixed steps, and each downloaded file adds a row
	/// from 3 up.
	/// </summary>
	private DataTable statusTable;
	/// <summary>
	/// Tried in this order; the second server is used only when fetching or reading the first one's
	/// listing throws.
	/// </summary>
	private string[] serverUrls = new string[] { AppConfig.Connections.Network.Updates.PrimaryServer, AppConfig.Connections.Network.Updates.SecondaryServer };

	/// <summary>
	/// ignorePendingCheck is stored before InitializeComponent so it is already in place when Load
	/// later runs.
	/// </summary>
	public ImportForm2(LoadMode mode, bool ignorePendingCheck)
	{
		loadMode = mode;
		ignorePending = ignorePendingCheck;
		// Controls must exist before RestoreWindowState sizes and places the window.
		InitializeComponent();
		RestoreWindowState(this);
	}

	/// <summary>
	/// Runs when the form is first shown, so it runs before any toolbar click and, in ShowAndRun,
	/// before Synchronize is called.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		Configure(Name);
		// With headers hidden, the page selected below is the only one the user can reach, which
		// keeps each mode's controls apart.
		dmainTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

		// Update mode shows the time of the last check and the installed version, then binds an
		// empty four-column table whose column names match the c1 to c4 FieldNames of the status
		// grid.
		if (loadMode == LoadMode.Update)
		{
			dmainTabControl.SelectedTabPage = dimpMainXtraTabPage;
			SetCaption(StringTable.Get(-1733999259));
			diCountRows.Text = Clock.FormatDateTime(AppConfig.Connections.Network.Updates.LastCheck.ToString());
			diTableName.Text = AppConfig.Connections.Network.Updates.InstalledVersion.ToString();
			diCountRecords.Text = string.Empty;
			statusTable = new DataTable();
			statusTable.Columns.Add("c1", typeof(string));
			statusTable.Columns.Add("c2", typeof(string));
			statusTable.Columns.Add("c3", typeof(string));
			statusTable.Columns.Add("c4", typeof(string));
			dispGridControl.DataSource = statusTable;
			return;
		}
		// Import mode clears every counter and current-item label, so nothing shows until a run
		// fills them; dfiFileNameLabel is cleared twice, with the same result.
		if (loadMode == LoadMode.Import)
		{
			dmainTabControl.SelectedTabPage = dimpTabPage;
			dimpXtraTabControl.SelectedTabPage = importResultsTabPage;
			SetCaption(StringTable.Get(-1733999272));
			// The stop button stays off until ImportFile or ExportData turns it on for the length
			// of a run.
			dimpToolStripButton4.Enabled = false;
			dfiFileNameLabel.Text = string.Empty;
			insertedRecordsLabel.Text = string.Empty;
			updatedRecordsLabel.Text = string.Empty;
			insertedPagesLabel.Text = string.Empty;
			updatedPagesLabel.Text = string.Empty;
			insertedSubpagesLabel.Text = string.Empty;
			updatedSubpagesLabel.Text = string.Empty;
			insertedDetailsLabel.Text = string.Empty;
			updatedDetailsLabel.Text = string.Empty;
			dfiFileNameLabel.Text = string.Empty;
			currentItemLabel.Text = string.Empty;
			currentPageLabel.Text = string.Empty;
			currentDetailLabel.Text = string.Empty;
			currentReferenceLabel.Text = string.Empty;
			exportedRecordsLabel.Text = string.Empty;
			exportedPagesLabel.Text = string.Empty;
			exportedSubpagesLabel.Text = string.Empty;
			exportedDetailsLabel.Text = string.Empty;
			return;
		}
		// History mode only loads the grid once; nothing refreshes it while the form stays open.
		if (loadMode == LoadMode.History)
		{
			dmainTabControl.SelectedTabPage = dispMainTabPage;
			SetCaption(StringTable.Get(-1733999438));
			LoadHistory();
		}
	}

	/// <summary>
	/// Setting both flags lets any running download loop or import/export loop, which call
	/// DoEvents, notice the close and leave on their next pass.
	/// </summary>
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		// The flags do not cancel the close; they only make the running loop end after this
		// handler returns.
		stopRequested = true;
		cancelled = true;
	}

	/// <summary>
	/// Runs an update without user input: it opens an Update-mode form as an MDI child, runs
	/// Synchronize on the calling thread and closes the form whatever the result.
	/// </summary>
	public static bool ShowAndRun(Form parent)
	{
		ImportForm2 form = new ImportForm2(LoadMode.Update, true);
		// Checking the module box makes Synchronize import the downloaded files after they arrive.
		// Synchronize re-checks syncAfterImportCheckBox before importing, so the unchecked state
		// set on the next line does not last until the import.
		form.dimpModuleCheckBox.Checked = true;
		form.syncAfterImportCheckBox.Checked = false;
		form.MdiParent = parent;
		form.Show();
		// Show has already raised Load, so statusTable exists here; Synchronize returns only when
		// downloads and any imports finish.
		bool result = form.Synchronize();
		form.Close();
		return result;
	}

	// Check updates period
	public static bool IsTrialExpired()
	{
		// The next due check is the stored last-check day plus CheckIntervalDays.
		DateTime nextCheck = Clock.ToDate(AppConfig.Connections.Network.Updates.LastCheck);
		nextCheck = nextCheck.AddDays(AppConfig.Connections.Network.Updates.CheckIntervalDays);

		// Strictly greater, so with a last check on day 10 and an interval of 7 the due day is 17,
		// and the method returns true from day 18 on, assuming ToDate yields a date with no time
		// part.
		return (DateTime.Now.Date > nextCheck);
	}

	/// <summary>
	/// Writes the status key into column c2, which OnStatusCustomDrawCell turns into an icon, then
	/// repaints the grid at once, because the calling loops run on the UI thread.
	/// </summary>
	private void SetRowStatus(int row, string status)
	{
		statusTable.Rows[row]["c2"] = status;
		dispGridControl.Update();
	}

	/// <summary>
	/// Writes into c4 of whichever row has focus, so callers move FocusedRowHandle to the right row
	/// first.
	/// </summary>
	private void SetStatusText(string text)
	{
		GridHelper.SetFocusedCellTextByName(dispGridView, "c4", text);
	}

	/// <summary>
	/// Paints column c2 as an icon chosen by comparing the cell text with four status keys. The
	/// first is set when a step starts, the second when it ends, the third on failure and the
	/// fourth on cancel.
	/// </summary>
	private void OnStatusCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
	{
		if (e.Column == dispColumn2 && e.Cell != null && e.CellValue != null)
		{
			System.Drawing.Image image = null;

			// Values are compared as strings, so a c2 value that matches none of the four keys
			// draws no icon.
			if (e.CellValue.ToString() == StringTable.Get(-1733909036))
			{
				image = LocalizedResources.GetBitmap22();
			}
			else if (e.CellValue.ToString() == StringTable.Get(-1733906728))
			{
				image = LocalizedResources.GetBitmap042();
			}
			else if (e.CellValue.ToString() == StringTable.Get(-1733847138))
			{
				image = LocalizedResources.BitmapResource030();
			}
			else if (e.CellValue.ToString() == StringTable.Get(-1733847146))
			{
				image = LocalizedResources.LoadImage237();
			}
			// cellInfo comes from a cast with as; the code assumes the cell is a GridCellInfo
			// whenever an image was found.
			if (image != null)
			{
				GridCellInfo cellInfo = e.Cell as GridCellInfo;
				// Centres the icon across the column: with CellValueRect.X 100, column width 60
				// and an image 16 wide, x = 100 + 30 - 8 = 122. The top edge is aligned with the
				// cell value area.
				int x = cellInfo.CellValueRect.X + e.Column.Width / 2 - image.Width / 2;
				e.Graphics.DrawImage(image, x, cellInfo.CellValueRect.Y);
			}
			// Set for every c2 cell with a value, matched or not, so the grid never draws the raw
			// status text in this column.
			e.Handled = true;
		}
	}

	/// <summary>
	/// Row handles 0 to 2 are the fixed steps; from 3 on are the per-file rows added in
	/// Synchronize, whose description column is drawn in blue.
	/// </summary>
	private void OnStatusRowCellStyle(object sender, RowCellStyleEventArgs e)
	{
		if (e.Column == dispColumn3 && e.RowHandle > 2)
		{
			e.Appearance.ForeColor = System.Drawing.Color.Blue;
		}
	}

	/// <summary>
	/// Raised by the WebClient during DownloadFileAsync; it rewrites the focused row's c4 with the
	/// current percentage, so that row must stay focused while the file downloads.
	/// </summary>
	private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
	{
		SetStatusText(LocalizedResources.GetString0472() + StringTable.Get(-1733903347) + e.ProgressPercentage + StringTable.Get(-1733937237));
	}

	private void OnStartClick(object sender, EventArgs e)
	{
		Synchronize();
	}

	/// <summary>
	/// Checks connectivity, fetches the package listing, downloads the chosen files to the download
	/// folder and can then import them. It returns false when blocked by the pending check, when no
	/// connection is possible, or when no server answers, and true otherwise, including when
	/// nothing was new or the run was cancelled.
	/// </summary>
	public bool Synchronize()
	{
		// A positive result for this key blocks the run unless the form was built with
		// ignorePendingCheck; ShowAndRun always sets it.
		if (DataAccess.GetObjectId(StringTable.Get(-1733875552)) > 0 && !ignorePending)
		{
			Logger.ShowError(LocalizedResources.LoadText175());
			return false;
		}

		// Rebuilds the three fixed step rows each run, so a second click starts from a clean grid;
		// c1 is left null in every row.
		statusTable.Rows.Clear();
		statusTable.Rows.Add(new object[] { null, string.Empty, LocalizedResources.LoadText173(), string.Empty });
		statusTable.Rows.Add(new object[] { null, string.Empty, LocalizedResources.LoadText167(), string.Empty });
		statusTable.Rows.Add(new object[] { null, string.Empty, LocalizedResources.LoadText176(), string.Empty });

		// Resets the flag so a cancel from an earlier run does not stop this one; the start and OK
		// buttons are off until the finally block turns them back on.
		cancelled = false;
		dimpToolStripButton2.Enabled = false;
		dimpToolStripButton3.Enabled = true;
		okButton.Enabled = false;

		// -1 means no listing line had a version above the installed one, and it keeps
		// InstalledVersion unchanged after the run.
		int newestVersion = -1;
		int row = 0;
		StringCollection files = new StringCollection();

		try
		{
			// One client serves the listing and every file; the handler reports progress of
			// whichever file is in flight.
			WebClient client = NetworkHelper.CreateWebClient(AppConfig.Connections.Network.Proxy);
			client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);

			// Step 0 is the connectivity test; if it fails the method ends with that row marked
			// failed and the error text beside it.
			dispGridView.FocusedRowHandle = 0;
			SetRowStatus(row, StringTable.Get(-1733909036));

			string connectError = string.Empty;
			if (!NetworkHelper.TryConnect(out connectError, WebRequest.DefaultWebProxy))
			{
				SetRowStatus(row, StringTable.Get(-1733847138));
				SetStatusText(connectError);
				return false;
			}

			SetRowStatus(row, StringTable.Get(-1733906728));
			SetStatusText(LocalizedResources.GetString1072());

			// Step 1 is reading the listing, tried on each server in turn by the loop below.
			row = 1;
			dispGridView.FocusedRowHandle = 1;
			string[] lines = null;
			SetRowStatus(row, StringTable.Get(-1733909036));

			// Becomes true as soon as any server returns a listing, even if later work on that
			// server throws.
			bool serverReached = false;
			foreach (string server in serverUrls)
			{
				try
				{
					string listing = client.DownloadString(server + StringTable.Get(-1733999367));
					serverReached = true;
					// Empty entries are dropped, so blank lines in the listing produce no files.
					lines = listing.Split(StringTable.Get(-1733999422).ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

					SetRowStatus(row, StringTable.Get(-1733906728));
					SetStatusText(LocalizedResources.GetString1072());

					int version = -1;
					foreach (string line in lines)
					{
						// With this box checked every listing line is downloaded regardless of its
						// version, and newestVersion stays -1.
						if (dimpBromatCheckBox.Checked)
						{
							files.Add(line);
						}
						else
						{
							// The version is the integer between two markers in the line, and -1
							// when none is found. With InstalledVersion 41 and lines carrying 40,
							// 42 and 43, only the last two are kept and newestVersion ends at 43.
							version = TextFormatter.ToInt(TextFormatter.Between(line, StringTable.Get(-1734073298), StringTable.Get(-1733904540), false), -1);
							if (version > 0 && version > AppConfig.Connections.Network.Updates.InstalledVersion)
							{
								files.Add(line);
								if (version > newestVersion)
								{
									newestVersion = version;
								}
							}
						}
					}

					// The progress bar counts files, not bytes; the byte progress goes to the
					// status text.
					dimpToolStripProgressBar1.Maximum = files.Count;
					dimpToolStripProgressBar1.Value = 0;
					diCountRecords.Text = files.Count.ToString();

					// Nothing to fetch: step 2 is marked done and the method returns true before
					// LastCheck is stamped or any import runs.
					if (files.Count == 0)
					{
						dispGridView.FocusedRowHandle = 2;
						SetRowStatus(dispGridView.FocusedRowHandle, StringTable.Get(-1733906728));
						SetStatusText(LocalizedResources.LoadText174());
						return true;
					}

					// Per-file rows start at 3, right after the fixed steps; each gets a new
					// status row before its download.
					row = 3;
					foreach (string file in files)
					{
						dimpToolStripProgressBar1.Value += 1;
						statusTable.Rows.Add(new object[] { null, string.Empty, StringTable.Get(-1733999397) + LocalizedResources.LoadText168() + StringTable.Get(-1733903347) + file, string.Empty });
						dispGridView.FocusedRowHandle = row;
						dispGridControl.Update();
						SetRowStatus(row, StringTable.Get(-1733909036));
						try
						{
							// GetDownloadPath throws for names that leave the download folder;
							// that throw lands in the catch below and marks only this file's row
							// as failed.
							client.DownloadFileAsync(new Uri(server + StringTable.Get(-1733952531) + file), GetDownloadPath(file));
							bool downloadAborted = false;
							// Waits for the asynchronous download while pumping messages, so
							// progress events and the cancel button are handled. On cancel it asks
							// the client to stop and leaves the file loop.
							while (client.IsBusy)
							{
								Application.DoEvents();
								if (cancelled)
								{
									client.CancelAsync();
									downloadAborted = true;
									break;
								}
							}
							// After an abort the row counter is not advanced; the focused row is
							// the one the cancel branch below marks.
							if (downloadAborted)
							{
								break;
							}
							SetStatusText(LocalizedResources.GetString0472() + StringTable.Get(-1733999408));
							// Marks the row done and moves to the next row, which the next
							// iteration adds.
							SetRowStatus(row++, StringTable.Get(-1733906728));
							dispGridControl.Update();
						}
						catch (Exception downloadError)
						{
							// A failure with one file records its message and moves on; the rest
							// of the listing still downloads.
							statusTable.Rows[row]["c4"] = downloadError.Message;
							SetRowStatus(row++, StringTable.Get(-1733847138));
						}
					}
					// Once a server's listing was handled, the second server is not tried, even if
					// some of its files failed.
					break;
				}
				catch (Exception serverError)
				{
					// A throw while fetching or handling a listing writes the error on the current
					// row and the loop goes on to the next server.
					statusTable.Rows[row]["c4"] = serverError.Message;
					SetRowStatus(row, StringTable.Get(-1733847138));
				}
			}

			// Both servers failed: steps 1 and 2 are marked failed and nothing is saved or
			// imported.
			if (!serverReached)
			{
				SetRowStatus(1, StringTable.Get(-1733847138));
				SetRowStatus(2, StringTable.Get(-1733847138));
				return false;
			}

			// On cancel, both the row that was downloading and the final step 2 get the cancel
			// icon; no version, timestamp or import is written.
			if (cancelled)
			{
				SetRowStatus(dispGridView.FocusedRowHandle, StringTable.Get(-1733847146));
				SetStatusText(LocalizedResources.GetString1322());
				dispGridView.FocusedRowHandle = 2;
				SetRowStatus(dispGridView.FocusedRowHandle, StringTable.Get(-1733847146));
				SetStatusText(LocalizedResources.GetString1322());
				dispGridControl.Update();
			}
			else
			{
				// Step 2 marks the download phase complete before the settings are updated.
				dispGridView.FocusedRowHandle = 2;
				SetRowStatus(dispGridView.FocusedRowHandle, StringTable.Get(-1733906728));
				SetStatusText(LocalizedResources.GetString1072());

				// Only ever raises the installed version; a listing whose files are all older
				// leaves it alone.
				if (newestVersion > -1 && newestVersion > AppConfig.Connections.Network.Updates.InstalledVersion)
				{
					AppConfig.Connections.Network.Updates.InstalledVersion = newestVersion;
				}
				// The check time is stamped and saved only on this non-cancelled path, which is
				// what IsTrialExpired later reads.
				AppConfig.Connections.Network.Updates.LastCheck = Clock.Stamp();
				AppConfig.Instance().Save();

				// When the module box is checked, the downloaded files are imported here, with the
				// sync setting turned off and the lookup cache cleared first, as OnImportClick
				// also does.
				if (dimpModuleCheckBox.Checked)
				{
					AppConfig.Connections.SyncSettings.Enabled = false;
					AppConfig.Connections.SessionState.Cache.Lookups.Clear();
					dmainTabControl.SelectedTabPage = dimpTabPage;
					dimpXtraTabControl.SelectedTabPage = importResultsTabPage;
					// Forces the import rules for this run: existing items whose stored flag is No
					// may be overwritten, and the sync dialog is wanted afterwards.
					overwriteNoCheckBox.Checked = true;
					syncAfterImportCheckBox.Checked = true;

					int fileIndex = 0;
					bool importFailed = false;
					foreach (string file in files)
					{
						try
						{
							fileIndex++;
							dimpResultGroupControl.Text = LocalizedResources.LoadText172() + string.Format(StringTable.Get(-1733999572), fileIndex, files.Count);
							dimpResultGroupControl.Update();
							string path = GetDownloadPath(file);
							// A file is deleted only after ImportFile returns true; files it
							// stopped on, failed to read or rejected for a bad line remain in the
							// download folder.
							if (ImportFile(path))
							{
								File.Delete(path);
							}
							// ImportFile clears stopRequested on entry, so this only sees a stop
							// pressed during the file just imported.
							if (stopRequested)
							{
								break;
							}
						}
						catch (Exception importError)
						{
							// An exception from one file is shown and the loop goes on to the next
							// file, but the final sync is then skipped.
							importFailed = true;
							Logger.ShowError(importError.Message);
						}
					}

					// The sync dialog runs only if every file imported without an exception,
					// nothing was stopped or cancelled, the box is checked and the session options
					// do not skip sync.
					if (!importFailed && !stopRequested && !cancelled && syncAfterImportCheckBox.Checked && !AppConfig.Connections.SessionState.Options.SkipSync)
					{
						SyncDialog.RunModal(MdiParent);
					}
				}
			}

			// lines is filled as soon as a listing is split, so this only catches a run where no
			// listing was split.
			if (lines == null)
			{
				SetRowStatus(1, StringTable.Get(-1733847138));
				return false;
			}
			return true;
		}
		finally
		{
			// Runs on every exit, early returns included, so the toolbar and OK button come back
			// even after a failure.
			AppConfig.Connections.SessionState.Cache.Lookups.Clear();
			dimpToolStripButton2.Enabled = true;
			dimpToolStripButton3.Enabled = false;
			okButton.Enabled = true;
		}
	}

	/// <summary>
	/// Maps a listing entry to its place in the configured download folder. It throws
	/// ArgumentException when the name, once resolved, falls outside that folder.
	/// </summary>
	private static string GetDownloadPath(string file)
	{
		string folder = AppConfig.Connections.Folders.Downloads;
		// An empty setting means the current directory. The trailing separator keeps a sibling
		// such as "dl2" from passing the prefix test meant for "dl".
		string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
		if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
		{
			baseFolder += Path.DirectorySeparatorChar;
		}
		// For a folder "C:\dl" the base is "C:\dl\"; the file "a.txt" resolves to "C:\dl\a.txt"
		// and passes, while "..\x" resolves to "C:\x" and is rejected. The comparison ignores
		// case.
		string fullPath = Path.GetFullPath(Path.Combine(baseFolder, file));
		if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
		{
			throw new ArgumentException(file);
		}
		// The returned path is built from the setting as written, so with an empty setting it is
		// the bare file name, relative to the current directory.
		return Path.Combine(folder, file);
	}

	/// <summary>
	/// Only sets the flag and writes the cancel text; the download loop in Synchronize notices it
	/// on its next pass and stops the client.
	/// </summary>
	private void OnCancelClick(object sender, EventArgs e)
	{
		cancelled = true;
		GridHelper.SetFocusedCellTextByName(dispGridView, "c4", LocalizedResources.GetString1322());
		dispGridControl.Update();
	}

	/// <summary>
	/// Lets the user pick one or more exchange files and imports them one by one in the order the
	/// dialog returns them.
	/// </summary>
	private void OnImportClick(object sender, EventArgs e)
	{
		dimpXtraTabControl.SelectedTabPage = importResultsTabPage;
		dimpResultGroupControl.Text = LocalizedResources.LoadText172();

		OpenFileDialog dialog = new OpenFileDialog();
		dialog.Title = LocalizedResources.LoadText171();
		dialog.InitialDirectory = AppConfig.Connections.Folders.Exchange;
		dialog.Multiselect = true;
		dialog.FileName = StringTable.Get(-1733999555);
		dialog.Filter = LocalizedResources.GetString1092() + StringTable.Get(-1733999616) + LocalizedResources.GetString1102() + StringTable.Get(-1733999594);

		if (dialog.ShowDialog() == DialogResult.OK)
		{
			// Sync is turned off and the lookup cache emptied before any file is read, matching
			// the setup Synchronize does before its own imports.
			AppConfig.Connections.SyncSettings.Enabled = false;
			AppConfig.Connections.SessionState.Cache.Lookups.Clear();
			Application.DoEvents();

			// ImportFile's return value is ignored here, so a rejected file does not stop the next
			// one; only a stop request does.
			foreach (string fileName in dialog.FileNames)
			{
				ImportFile(fileName);
				if (stopRequested)
				{
					break;
				}
			}

			// Unlike the path in Synchronize, the sync dialog here gets no parent window.
			if (!stopRequested && syncAfterImportCheckBox.Checked && !AppConfig.Connections.SessionState.Options.SkipSync)
			{
				SyncDialog.RunModal(null);
			}
		}
	}

	/// <summary>
	/// Parses one exchange file line by line and writes each item to the database, inserting new
	/// items and overwriting existing ones as the overwrite boxes allow. It returns true only after
	/// a full pass, when it also saves a history summary row. An unreadable file, a line with the
	/// wrong field count, or a stop request returns false with no summary row; rows written before
	/// that point stay.
	/// </summary>
	private bool ImportFile(string fileName)
	{
		insertedRecordsLabel.Text = StringTable.Get(-1733902872);
		updatedRecordsLabel.Text = StringTable.Get(-1733902872);
		insertedPagesLabel.Text = StringTable.Get(-1733902872);
		updatedPagesLabel.Text = StringTable.Get(-1733902872);
		insertedSubpagesLabel.Text = StringTable.Get(-1733902872);
		updatedSubpagesLabel.Text = StringTable.Get(-1733902872);
		insertedDetailsLabel.Text = StringTable.Get(-1733902872);
		updatedDetailsLabel.Text = StringTable.Get(-1733902872);
		dfiFileNameLabel.Text = fileName;
		currentItemLabel.Text = string.Empty;
		currentPageLabel.Text = string.Empty;
		dimpPictureBox1.Image = null;
		currentDetailLabel.Text = string.Empty;
		currentReferenceLabel.Text = string.Empty;

		// Toolbar and option boxes are locked for the run, so the overwrite choices cannot change
		// partway through a file; the finally block unlocks them.
		importToolStripButton.Enabled = false;
		exportToolStripButton.Enabled = false;
		dimpToolStripButton4.Enabled = true;
		overwriteYesCheckBox.Enabled = false;
		overwriteNoCheckBox.Enabled = false;
		syncAfterImportCheckBox.Enabled = false;

		SetButtonsEnabled(false);
		Update();

		// Cleared on entry, so a stop pressed before this call has no effect on this file.
		stopRequested = false;
		string[] lines = null;
		try
		{
			try
			{
				// Read with code page 1250. Any read error returns false, but the finally block
				// still restores the controls.
				lines = File.ReadAllLines(fileName, Encoding.GetEncoding(1250));
			}
			catch
			{
				return false;
			}

			// The progress bar moves one step per line, blank ones included.
			dimpToolStripProgressBar2.Value = 0;
			dimpToolStripProgressBar2.Maximum = lines.Length;
			dimpToolStripProgressBar2.Step = 1;

			int insertedRecords = 0;
			int updatedRecords = 0;
			int insertedPages = 0;
			int updatedPages = 0;
			int insertedSubpages = 0;
			int updatedSubpages = 0;
			int insertedDetails = 0;
			int updatedDetails = 0;

			// These records are set up once and reused for every line; fields not overwritten by a
			// line keep the value from earlier lines.
			RecordGateway2.RecordData reference;
			RecordGateway2.ResetData(out reference);
			reference.Category = "No";
			reference.Flag = StringTable.Get(-1733902992);

			RecordStore.RecordData record;
			RecordStore.Reset(out record);
			record.Code = "No";
			record.Priority = StringTable.Get(-1733902992);

			PageStore2.PageRecord page;
			PageStore2.ResetPage(out page);
			page.Region = StringTable.Get(-1733907806);
			page.Locale = StringTable.Get(-1733907806);
			page.Zone = StringTable.Get(-1733907806);
			page.Group = StringTable.Get(-1733907806);
			page.Template = StringTable.Get(-1733903097);
			page.ModifiedBy = StringTable.Get(-1733902992);

			ProfileStore.ProfileRecord firstProfile;
			ProfileStore.ResetRecord(out firstProfile);
			firstProfile.Priority = 1;
			firstProfile.Title = "No";
			firstProfile.Enabled = StringTable.Get(-1733902992);

			ProfileStore.ProfileRecord secondProfile;
			ProfileStore.ResetRecord(out secondProfile);
			secondProfile.Priority = 1;
			secondProfile.Title = "No";
			secondProfile.Enabled = StringTable.Get(-1733902992);

			ProfileStore.ProfileRecord thirdProfile;
			ProfileStore.ResetRecord(out thirdProfile);
			thirdProfile.Priority = 1;
			thirdProfile.Title = "No";
			thirdProfile.Enabled = StringTable.Get(-1733902992);

			ProfileStore.ProfileRecord fourthProfile;
			ProfileStore.ResetRecord(out fourthProfile);
			fourthProfile.Priority = 1;
			fourthProfile.Title = "No";
			fourthProfile.Enabled = StringTable.Get(-1733902992);

			PageStore2.ChangeRecord change;
			PageStore2.ResetChange(out change);
			change.Module = StringTable.Get(-1733909036);
			change.Action = "No";
			change.Target = StringTable.Get(-1733902992);

			RecordRepository18.RecordData detail;

			// Lines are order-dependent: a '&' line's record id is carried into the pages after
			// it, and a page's id into the '^' and detail lines after it. Parents must therefore
			// come before their children in the file.
			char kind = '\0';
			string sourceName = string.Empty;
			string exportDate = string.Empty;
			string line;
			string[] fields;
			int shift;
			string linkedName, linkedSubtitle;

			// Each line pumps messages so the stop button and form close are handled; a stop
			// abandons the file at once without a summary.
			for (int index = 0; index < lines.Length; index++)
			{
				dimpToolStripProgressBar2.PerformStep();
				Application.DoEvents();
				if (stopRequested)
				{
					return false;
				}

				// Lines are trimmed first, so blank and whitespace-only lines are skipped.
				line = lines[index].Trim();
				if (line == string.Empty)
				{
					continue;
				}

				// Two header prefixes carry the source name and export date used in the summary
				// row; the first prefix is matched without regard to case, the second is not.
				if (line.StartsWith(StringTable.Get(-1733999525), StringComparison.CurrentCultureIgnoreCase))
				{
					sourceName = TextFormatter.ValueAfter(line, StringTable.Get(-1733939609), false);
				}
				else if (line.StartsWith(StringTable.Get(-1733998677)))
				{
					exportDate = TextFormatter.ValueAfter(line, StringTable.Get(-1733939609), false);
				}
				else
				{
					// One substring is replaced before splitting on '|', so it never takes part in
					// the split.
					line = line.Replace(StringTable.Get(-1733998663), StringTable.Get(-1733998671));
					fields = line.Split(new char[] { '|' });

					// Lines with fewer than three fields or an empty first field are skipped
					// silently; the first character of field 0 picks the line kind.
					if (fields.Length >= 3 && fields[0].Length != 0)
					{
						kind = fields[0][0];

						// '@' lines need exactly 8 fields; fields 2 to 5 become numbers, with -1
						// when a field does not parse.
						if (kind == '@')
						{
							if (fields.Length != 8)
							{
								return false;
							}
							reference.Title = fields[1];
							reference.FirstValue = TextFormatter.ToLong(fields[2], -1L);
							reference.SecondValue = TextFormatter.ToLong(fields[3], -1L);
							reference.ThirdValue = TextFormatter.ToLong(fields[4], -1L);
							reference.FourthValue = TextFormatter.ToLong(fields[5], -1L);
							reference.Tier = fields[6];

							// A reference with an empty tier is read but not written.
							if (reference.Tier != string.Empty)
							{
								currentReferenceLabel.Text = reference.Title;
								currentReferenceLabel.Update();

								// Three tier values go to CheckCondition; any other tier is looked
								// up, and the reference is inserted when the lookup returns -1.
								if (reference.Tier == StringTable.Get(-1733924144) || reference.Tier == StringTable.Get(-1733924312) || reference.Tier == StringTable.Get(-1733907806))
								{
									RecordGateway2.CheckCondition(reference.Tier, reference.Title, reference.FirstValue, reference.ThirdValue);
								}
								else
								{
									reference.Id = RecordGateway2.ExecuteScalarQuery(DataAccess.EditMode.Insert, -1, reference.Tier, reference.Title, reference.FirstValue, reference.ThirdValue);
									if (reference.Id == -1)
									{
										RecordGateway2.Insert(reference);
									}
								}
							}
						}
						else if (kind == '&')
						{
							// '&' lines take 18 or 19 fields. Field 17 is never read, and field 18
							// sets Status only when present, so an 18-field line keeps the Status
							// from an earlier line.
							if (fields.Length < 18 || fields.Length > 19)
							{
								return false;
							}
							record.Code = fields[1];
							record.Notes = fields[2];
							record.Description = fields[3];
							record.Address = fields[4];
							record.Contact = fields[5];
							record.Phone = fields[6];
							record.Zone = fields[7];
							record.Street = fields[8];
							record.Postal = fields[9];
							record.Reference = fields[10];
							record.Origin = fields[11];
							record.Source = fields[12];
							record.Owner = fields[13];
							record.Manager = fields[14];
							record.Department = fields[15];
							record.Group = fields[16];
							// Without field 18, Status keeps the value from the last 19-field '&'
							// line, or its reset value if there was none.
							if (fields.Length > 18)
							{
								record.Status = fields[18];
							}
							record.Label = StringTable.Get(-1733902992);
							record.Category = StringTable.Get(-1733902992);
							record.Subcategory = StringTable.Get(-1733902992);
							record.Priority = StringTable.Get(-1733902992);

							currentItemLabel.Text = record.Notes;
							currentItemLabel.Update();
							currentPageLabel.Text = string.Empty;
							currentPageLabel.Update();

							// -1 is taken as no existing record with these notes, which leads to
							// an insert; any other value is the existing record's id.
							record.Id = RecordStore.WriteAudit(DataAccess.EditMode.Insert, -1, record.Notes);
							if (record.Id == -1)
							{
								insertedRecords++;
								insertedRecordsLabel.Text = insertedRecords.ToString();
								insertedRecordsLabel.Update();
								if (record.Code == StringTable.Get(-1733849738))
								{
									record.Code = "No";
								}
								record.Id = RecordStore.Insert(record);
							}
							else
							{
								// For an existing record, the flag tested below comes from
								// BuildQueryText for that id unless the line carries the special
								// code. So the existing item's value, not the file's, chooses
								// which checkbox applies.
								if (record.Code != StringTable.Get(-1733849738))
								{
									record.Code = RecordStore.BuildQueryText(record.Id);
								}
								// Overwrite when the value is Yes with overwriteYes checked, or No
								// with overwriteNo checked, or always for the special code, which
								// is then stored as No. With Yes and only overwriteNo checked, the
								// record is left as it is.
								if (record.Code == "Yes" && overwriteYesCheckBox.Checked || record.Code == "No" && overwriteNoCheckBox.Checked || record.Code == StringTable.Get(-1733849738))
								{
									if (record.Code == StringTable.Get(-1733849738))
									{
										record.Code = "No";
									}
									RecordStore.Remove(record);
									updatedRecords++;
									updatedRecordsLabel.Text = updatedRecords.ToString();
									updatedRecordsLabel.Update();
								}
							}
						}
						else if (kind == '#' || kind == '*')
						{
							// '#' pages need 13 fields and '*' subpages 14; shift moves every
							// later index up by one for the subpage's extra field.
							shift = 0;
							if (kind == '#')
							{
								if (fields.Length != 13)
								{
									return false;
								}
								dimpPictureBox1.Image = LocalizedResources.GetPageImage();
								dimpPictureBox1.Update();
								page.Kind = StringTable.Get(-1733908007);
							}
							else if (kind == '*')
							{
								// A subpage's field 4 names its parent record, which is looked up
								// by notes and inserted when missing. This replaces record.Id for
								// this line and for the lines after it.
								if (fields.Length != 14)
								{
									return false;
								}
								dimpPictureBox1.Image = LocalizedResources.GetSubpageImage();
								dimpPictureBox1.Update();
								page.Kind = StringTable.Get(-1733909036);
								shift = 1;
								// Only Notes changes here, so a record inserted for a subpage gets
								// every other value from the last '&' line.
								record.Notes = fields[4];
								record.Id = RecordStore.WriteAudit(DataAccess.EditMode.Insert, -1, record.Notes);
								if (record.Id == -1)
								{
									record.Id = RecordStore.Insert(record);
									insertedRecords++;
									insertedRecordsLabel.Text = insertedRecords.ToString();
									insertedRecordsLabel.Update();
								}
							}

							// With shift 1, the four profile descriptions come from fields 5 to 8
							// and Rank from field 9 instead of 4 to 7 and 8.
							page.Code = fields[1];
							page.Name = fields[2];
							page.Subtitle = fields[3];
							firstProfile.Description = fields[4 + shift];
							secondProfile.Description = fields[5 + shift];
							thirdProfile.Description = fields[6 + shift];
							fourthProfile.Description = fields[7 + shift];
							page.Rank = new int?(TextFormatter.ToInt(fields[8 + shift], -1));
							page.Headline = fields[9 + shift];
							page.Description = fields[10 + shift];
							page.Comment = fields[11 + shift];
							page.Note = fields[12 + shift];
							// Links the page to the current record id, which is -1 for a new
							// insert until a '&' line supplies one.
							page.Flags = record.Id;

							currentPageLabel.Text = page.Name;
							currentPageLabel.Update();

							// Each of the four profile lookups first sets a different profile
							// name, so the four descriptions are resolved in separate profile sets
							// and this order of calls must be kept.
							ProfileStore.SetProfileName(StringTable.Get(-1733993633));
							firstProfile.Id = -1;
							if (firstProfile.Description != string.Empty)
							{
								firstProfile.Id = ProfileStore.RunSqlCommand(DataAccess.EditMode.Insert, -1, firstProfile.Description);
								if (firstProfile.Id == -1)
								{
									ProfileStore.SaveRecord(firstProfile);
								}
							}

							ProfileStore.SetProfileName(StringTable.Get(-1733993809));
							secondProfile.Id = -1;
							if (secondProfile.Description != string.Empty)
							{
								secondProfile.Id = ProfileStore.RunSqlCommand(DataAccess.EditMode.Insert, -1, secondProfile.Description);
								if (secondProfile.Id == -1)
								{
									ProfileStore.SaveRecord(secondProfile);
								}
							}

							ProfileStore.SetProfileName(StringTable.Get(-1733993793));
							thirdProfile.Id = -1;
							if (thirdProfile.Description != string.Empty)
							{
								thirdProfile.Id = ProfileStore.RunSqlCommand(DataAccess.EditMode.Insert, -1, thirdProfile.Description);
								if (thirdProfile.Id == -1)
								{
									ProfileStore.SaveRecord(thirdProfile);
								}
							}

							ProfileStore.SetProfileName(StringTable.Get(-1733939669));
							fourthProfile.Id = -1;
							if (fourthProfile.Description != string.Empty)
							{
								fourthProfile.Id = ProfileStore.RunSqlCommand(DataAccess.EditMode.Insert, -1, fourthProfile.Description);
								if (fourthProfile.Id == -1)
								{
									ProfileStore.SaveRecord(fourthProfile);
								}
							}

							// The page stores the four profile ids; an id is -1 when its
							// description is empty or no existing profile matched.
							page.Order = firstProfile.Id;
							page.Level = secondProfile.Id;
							page.Depth = thirdProfile.Id;
							page.Score = fourthProfile.Id;

							// The page is matched by kind, name and subtitle; -1 leads to an
							// insert counted as a page or subpage by kind.
							page.PageId = PageStore2.FindPageId(DataAccess.EditMode.Insert, -1, page.Kind, page.Name, page.Subtitle);
							if (page.PageId == -1)
							{
								if (page.Code == StringTable.Get(-1733849738))
								{
									page.Code = "No";
								}
								page.PageId = PageStore2.SavePage(page);
								if (page.Kind == StringTable.Get(-1733908007))
								{
									insertedPages++;
								}
								else if (page.Kind == StringTable.Get(-1733909036))
								{
									insertedSubpages++;
								}
							}
							else
							{
								// Same rule as for records: the existing page's value picks which
								// overwrite box applies, and the special code always overwrites
								// and is stored as No.
								if (page.Code != StringTable.Get(-1733849738))
								{
									page.Code = PageStore2.BuildPageQuery(page.PageId);
								}
								if (page.Code == "Yes" && overwriteYesCheckBox.Checked || page.Code == "No" && overwriteNoCheckBox.Checked || page.Code == StringTable.Get(-1733849738))
								{
									if (page.Code == StringTable.Get(-1733849738))
									{
										page.Code = "No";
									}
									PageStore2.InsertPageHistory(page);
									if (page.Kind == StringTable.Get(-1733908007))
									{
										updatedPages++;
									}
									else if (page.Kind == StringTable.Get(-1733909036))
									{
										updatedSubpages++;
									}
								}
							}

							insertedPagesLabel.Text = insertedPages.ToString();
							insertedPagesLabel.Update();
							updatedPagesLabel.Text = updatedPages.ToString();
							updatedPagesLabel.Update();
							insertedSubpagesLabel.Text = insertedSubpages.ToString();
							insertedSubpagesLabel.Update();
							updatedSubpagesLabel.Text = updatedSubpages.ToString();
							updatedSubpagesLabel.Update();
						}
						else if (kind == '^')
						{
							// '^' lines need exactly 4 fields and link the current page to another
							// page of the '#' kind found by name and subtitle.
							if (fields.Length != 4)
							{
								return false;
							}
							change.Action = fields[1];
							linkedName = fields[2];
							linkedSubtitle = fields[3];
							// Bucket is the last page read, or -1 if none came before this line.
							change.Bucket = page.PageId;
							change.Ordinal = PageStore2.FindPageId(DataAccess.EditMode.Insert, -1, StringTable.Get(-1733908007), linkedName, linkedSubtitle);
							if (change.Ordinal != -1)
							{
								PageStore2.AddChangeRecord(change);
							}
						}
						else
						{
							// Any other leading character is a detail line, which must have
							// exactly 43 fields.
							if (fields.Length != 43)
							{
								return false;
							}
							RecordRepository18.ClearRecord(out detail);
							detail.Reference = fields[1];
							detail.Email = fields[2];
							detail.MinValue = TextFormatter.ToNullable(fields[3]);
							detail.MaxValue = TextFormatter.ToNullable(fields[4]);
							detail.LimitValue = TextFormatter.ToNullable(fields[5]);
							detail.Title = fields[6];
							detail.Prefix = fields[7];
							detail.Suffix = fields[8];
							detail.Category = fields[9];
							detail.Grade = fields[10];
							detail.Status = fields[11];
							// Parse fallbacks differ: Sequence defaults to 1, Rank to 2, and the
							// three limits become null through ToNullable.
							detail.Sequence = TextFormatter.ToInt(fields[12], 1);
							detail.Locale = fields[13];
							detail.Region = fields[14];
							detail.Contact = fields[15];
							detail.SecondaryContact = fields[16];
							detail.LicenseNumber = fields[17];
							detail.RegistrationCode = fields[18];
							detail.Department = fields[19];
							detail.Position = fields[20];
							detail.Organization = fields[21];
							detail.Division = fields[22];
							detail.Section = fields[23];
							detail.Unit = fields[24];
							detail.Remarks = fields[25];
							detail.Address = fields[26];
							detail.City = fields[27];
							detail.Street = fields[28];
							detail.State = fields[29];
							detail.PostalCode = fields[30];
							detail.Country = fields[31];
							detail.Phone = fields[32];
							detail.Fax = fields[33];
							detail.Website = fields[34];
							detail.Notes = fields[35];
							detail.Tag = fields[36];
							detail.Alias = fields[37];
							detail.Flag = fields[38];
							detail.Rank = TextFormatter.ToInt(fields[39], 2);
							detail.Token = fields[40];
							detail.Comment = fields[41];
							detail.Signature = fields[42];
							detail.Priority = page.PageId;

							// The detail is matched by its Suffix within the current page; -1
							// leads to an insert.
							detail.Id = RecordRepository18.CountMatching(DataAccess.EditMode.Insert, -1, detail.Suffix, string.Empty, detail.Priority);
							if (detail.Id == -1)
							{
								if (detail.Reference == StringTable.Get(-1733849738))
								{
									detail.Reference = "No";
								}
								RecordRepository18.SaveRecord(detail);
								insertedDetails++;
							}
							else
							{
								// Same overwrite rule as records and pages, decided by the value
								// GetRecordName returns for the existing detail.
								if (detail.Reference != StringTable.Get(-1733849738))
								{
									detail.Reference = RecordRepository18.GetRecordName(detail.Id);
								}
								if (detail.Reference == "Yes" && overwriteYesCheckBox.Checked || detail.Reference == "No" && overwriteNoCheckBox.Checked || detail.Reference == StringTable.Get(-1733849738))
								{
									if (detail.Reference == StringTable.Get(-1733849738))
									{
										detail.Reference = "No";
									}
									RecordRepository18.RecordExists(detail);
									updatedDetails++;
								}
							}

							currentDetailLabel.Text = detail.Email;
							currentDetailLabel.Update();
							insertedDetailsLabel.Text = insertedDetails.ToString();
							insertedDetailsLabel.Update();
							updatedDetailsLabel.Text = updatedDetails.ToString();
							updatedDetailsLabel.Update();
						}
					}
				}
			}

			// Reached only after every line was handled; it writes the row that LoadHistory lists,
			// with the file's name, size, the counts of inserted items and the header values.
			PageRecordGateway.PageRecord summary;
			PageRecordGateway.ResetRecord(out summary);
			summary.Status = "No";
			summary.Title = Path.GetFileName(fileName);
			summary.Sequence = FileHelper.GetFileSize(fileName);
			// The section number is read from the file name with the same markers Synchronize uses
			// for versions, so a downloaded package records its version here.
			string sectionText = TextFormatter.Between(summary.Title, StringTable.Get(-1734073298), StringTable.Get(-1733904540), false);
			summary.Section = new int?(TextFormatter.ToInt(sectionText, -1));
			// A name without that number stores null rather than -1.
			if (summary.Section == -1)
			{
				summary.Section = null;
			}
			// Only inserted counts go into the summary; updated counts are shown on screen but not
			// stored.
			summary.Position = new int?(insertedRecords);
			summary.Revision = new int?(insertedPages);
			summary.Weight = new int?(insertedSubpages);
			summary.Depth = new int?(insertedDetails);
			summary.Amount = new long?(Clock.ToTimestamp(exportDate));
			summary.Locale = sourceName;
			summary.Kind = StringTable.Get(-1733902992);
			PageRecordGateway.InsertRecord(summary);
		}
		finally
		{
			// Runs after the summary and after every early return, clearing the per-item labels
			// and unlocking the controls, so the form stays usable after a rejected file.
			currentItemLabel.Text = string.Empty;
			currentPageLabel.Text = string.Empty;
			dimpPictureBox1.Image = null;
			currentReferenceLabel.Text = string.Empty;
			currentDetailLabel.Text = string.Empty;
			importToolStripButton.Enabled = true;
			exportToolStripButton.Enabled = true;
			dimpToolStripButton4.Enabled = false;
			overwriteYesCheckBox.Enabled = true;
			overwriteNoCheckBox.Enabled = true;
			syncAfterImportCheckBox.Enabled = true;
			SetButtonsEnabled(true);
		}
		// Reached only when the try block ends normally; every early return inside it yields
		// false.
		return true;
	}

	/// <summary>
	/// Switches to the export results page before the long run, so the counters update there.
	/// </summary>
	private void OnExportClick(object sender, EventArgs e)
	{
		dimpXtraTabControl.SelectedTabPage = exportTabPage;
		dimpResultGroupControl.Text = LocalizedResources.LoadText170();

		ExportData();
	}

	/// <summary>
	/// Writes the whole database, or only rows whose mark is Yes, to a fixed file in the exchange
	/// folder. It writes references, then each record with its pages and their details, then
	/// subpages with their links. Lines are collected in memory and written only after every reader
	/// finishes, so a stop or a refused overwrite leaves any existing file untouched.
	/// </summary>
	private bool ExportData()
	{
		exportedRecordsLabel.Text = StringTable.Get(-1733902872);
		exportedPagesLabel.Text = StringTable.Get(-1733902872);
		exportedSubpagesLabel.Text = StringTable.Get(-1733902872);
		exportedDetailsLabel.Text = StringTable.Get(-1733902872);
		dfiFileNameLabel.Text = string.Empty;
		currentItemLabel.Text = string.Empty;
		currentPageLabel.Text = string.Empty;
		dimpPictureBox1.Image = null;
		currentDetailLabel.Text = string.Empty;
		currentReferenceLabel.Text = string.Empty;

		// The file name is fixed, so each export replaces the last one once the user confirms.
		string fileName = Path.Combine(AppConfig.Connections.Folders.Exchange, StringTable.Get(-1733998874));
		if (File.Exists(fileName) && Logger.ConfirmOverwrite(fileName, string.Empty) == DialogResult.No)
		{
			return false;
		}

		dfiFileNameLabel.Text = fileName;
		// Cleared only after the overwrite prompt, so a stop pressed earlier does not end this
		// run.
		stopRequested = false;

		importToolStripButton.Enabled = false;
		exportToolStripButton.Enabled = false;
		dimpToolStripButton4.Enabled = true;
		includeOrderCheckBox.Enabled = false;
		onlyMarkedCheckBox.Enabled = false;

		SetButtonsEnabled(false);
		Update();

		int records = 0;
		int pages = 0;
		int subpages = 0;
		int details = 0;
		StringCollection output = new StringCollection();

		currentReferenceLabel.Text = string.Empty;

		// The progress maximum is a count from GetObjectId for the same key Synchronize checks.
		int total = DataAccess.GetObjectId(StringTable.Get(-1733875552));
		dimpToolStripProgressBar2.Value = 0;
		dimpToolStripProgressBar2.Maximum = total;
		dimpToolStripProgressBar2.Step = 1;

		// Each reader gets its own pooled connection, because the outer readers stay open while
		// the nested queries run.
		DbConnection referenceConnection = ConnectionPool.BorrowConnection();
		DbDataReader referenceReader = null;
		try
		{
			referenceReader = DataAccess.ExecuteReader3(RecordGateway2.BuildBaseQuery(), referenceConnection);
			while (referenceReader.Read())
			{
				dimpToolStripProgressBar2.PerformStep();
				string referenceLine = string.Format(StringTable.Get(-1733998702), new object[] {
					referenceReader[StringTable.Get(-1733906448)],
					referenceReader[StringTable.Get(-1733875705)],
					referenceReader[StringTable.Get(-1733875691)],
					referenceReader[StringTable.Get(-1733875589)],
					referenceReader[StringTable.Get(-1733875640)],
					referenceReader[StringTable.Get(-1733875661)],
					referenceReader[StringTable.Get(-1733971328)] });
				// With onlyMarkedCheckBox unchecked every row is written; with it checked only
				// rows whose mark column reads Yes.
				if (DataAccess.GetString(referenceReader, StringTable.Get(-1733833407)) == "Yes" || !onlyMarkedCheckBox.Checked)
				{
					output.Add(referenceLine);
				}
				currentReferenceLabel.Text = referenceReader[StringTable.Get(-1733906448)].ToString();
				currentReferenceLabel.Update();
				Application.DoEvents();
				if (stopRequested)
				{
					return false;
				}
			}
		}
		finally
		{
			DataAccess.CloseReader(referenceConnection, referenceReader);
			currentReferenceLabel.Text = string.Empty;
		}

		// recordLine holds the current record's line until it is written; it is cleared once
		// written, so it appears at most once.
		string recordLine = string.Empty;
		DbConnection recordConnection = ConnectionPool.BorrowConnection();
		DbDataReader recordReader = null;
		try
		{
			// The progress bar is reset to count records for this phase and does not step for
			// pages or details.
			total = DataAccess.GetObjectId(StringTable.Get(-1733927158));
			dimpToolStripProgressBar2.Value = 0;
			dimpToolStripProgressBar2.Maximum = total;
			dimpToolStripProgressBar2.Step = 1;
			dimpPictureBox1.Image = LocalizedResources.GetPageImage();
			dimpPictureBox1.Update();

			recordReader = DataAccess.ExecuteReader3(RecordStore.BuildFilterClause(string.Empty), recordConnection);
			while (recordReader.Read())
			{
				dimpToolStripProgressBar2.PerformStep();

				// A null or blank mark is written as No, so every exported line carries an
				// explicit Yes or No flag.
				string mark = string.Empty;
				if (recordReader[StringTable.Get(-1733833407)] == null || recordReader[StringTable.Get(-1733833407)].ToString().Trim() == string.Empty)
				{
					mark = "No";
				}
				else
				{
					mark = recordReader[StringTable.Get(-1733833407)].ToString();
				}

				recordLine = string.Format(StringTable.Get(-1733998904), new object[] {
					mark,
					recordReader[StringTable.Get(-1733928519)],
					recordReader[StringTable.Get(-1733928037)],
					recordReader[StringTable.Get(-1733927988)],
					recordReader[StringTable.Get(-1733928131)],
					recordReader[StringTable.Get(-1733928083)],
					recordReader[StringTable.Get(-1733928302)],
					recordReader[StringTable.Get(-1733928238)],
					recordReader[StringTable.Get(-1733927050)],
					recordReader[StringTable.Get(-1733927079)],
					recordReader[StringTable.Get(-1733927255)],
					recordReader[StringTable.Get(-1733927245)],
					recordReader[StringTable.Get(-1733927293)],
					recordReader[StringTable.Get(-1733927278)],
					recordReader[StringTable.Get(-1733927198)],
					recordReader[StringTable.Get(-1733927180)],
					recordReader[StringTable.Get(-1733998841)],
					recordReader[StringTable.Get(-1733896284)] });
				// If the record is not marked, its line stays pending and is written just ahead of
				// the first marked page or detail below it. This keeps the parent in the file,
				// since the importer attaches children to the last record read.
				if (DataAccess.GetString(recordReader, StringTable.Get(-1733833407)) == "Yes" || !onlyMarkedCheckBox.Checked)
				{
					output.Add(recordLine);
					records++;
					recordLine = string.Empty;
				}

				string pageLine = string.Empty;
				// The record id selects its pages; pageLine is reset for every page read.
				int recordId = DataAccess.GetInt(recordReader, StringTable.Get(-1733927298));
				DbConnection pageConnection = ConnectionPool.BorrowConnection();
				DbDataReader pageReader = null;
				try
				{
					pageReader = DataAccess.ExecuteReader3(PageStore2.FormatCodeSuffix(-1, StringTable.Get(-1733908007), recordId), pageConnection);
					while (pageReader.Read())
					{
						Application.DoEvents();
						if (stopRequested)
						{
							return false;
						}

						int pageId = DataAccess.GetInt(pageReader, StringTable.Get(-1733877263));
						int order = -1;
						// When the order box is unchecked, the order field is written empty.
						if (includeOrderCheckBox.Checked)
						{
							order = DataAccess.GetInt(pageReader, StringTable.Get(-1733857373));
						}

						mark = string.Empty;
						if (pageReader[StringTable.Get(-1733833407)] == null || pageReader[StringTable.Get(-1733833407)].ToString().Trim() == string.Empty)
						{
							mark = "No";
						}
						else
						{
							mark = pageReader[StringTable.Get(-1733833407)].ToString();
						}

						pageLine = string.Format(StringTable.Get(-1733999088), new object[] {
							mark,
							pageReader[StringTable.Get(-1733909403)],
							pageReader[StringTable.Get(-1733909429)],
							pageReader[StringTable.Get(-1733858199)],
							pageReader[StringTable.Get(-1733858133)],
							pageReader[StringTable.Get(-1733858077)],
							pageReader[StringTable.Get(-1733910451)],
							order == -1 ? string.Empty : order.ToString(),
							pageReader[StringTable.Get(-1733896284)],
							pageReader[StringTable.Get(-1733999010)],
							pageReader[StringTable.Get(-1733912303)],
							pageReader[StringTable.Get(-1733886080)] });
						// Worked case with onlyMarked on: the record is unmarked and this page is
						// marked, so one entry holding the record line and the page line is added,
						// and records and pages each go up by 1.
						if (DataAccess.GetString(pageReader, StringTable.Get(-1733833407)) == "Yes" || !onlyMarkedCheckBox.Checked)
						{
							if (recordLine != string.Empty)
							{
								records++;
								recordLine += Environment.NewLine;
							}
							if (pageLine != string.Empty)
							{
								pages++;
							}
							output.Add(recordLine + pageLine);
							recordLine = string.Empty;
							pageLine = string.Empty;
						}

						currentItemLabel.Text = recordReader[StringTable.Get(-1733928519)].ToString();
						currentItemLabel.Update();
						currentPageLabel.Text = pageReader[StringTable.Get(-1733909403)].ToString();
						currentPageLabel.Update();
						exportedRecordsLabel.Text = records.ToString();
						exportedRecordsLabel.Update();
						exportedPagesLabel.Text = pages.ToString();
						exportedPagesLabel.Update();

						// Details are read per page; an unmarked page's line waits to be prepended
						// to its first marked detail.
						string detailLine = string.Empty;
						DbConnection detailConnection = ConnectionPool.BorrowConnection();
						DbDataReader detailReader = null;
						try
						{
							detailReader = DataAccess.ExecuteReader3(RecordRepository18.BuildDefaultFilter(pageId), detailConnection);
							while (detailReader.Read())
							{
								Application.DoEvents();
								if (stopRequested)
								{
									return false;
								}

								mark = string.Empty;
								if (detailReader[StringTable.Get(-1733833407)] == null || detailReader[StringTable.Get(-1733833407)].ToString().Trim() == string.Empty)
								{
									mark = "No";
								}
								else
								{
									mark = detailReader[StringTable.Get(-1733833407)].ToString();
								}

								detailLine = string.Format(StringTable.Get(-1734000223), new object[] {
									mark,
									detailReader[StringTable.Get(-1733906448)],
									DataAccess.GetLong(detailReader, StringTable.Get(-1733906493)),
									DataAccess.GetLong(detailReader, StringTable.Get(-1733937849)),
									DataAccess.GetInt(detailReader, StringTable.Get(-1733973451)),
									detailReader[StringTable.Get(-1733907962)],
									detailReader[StringTable.Get(-1734000363)],
									detailReader[StringTable.Get(-1734000262)],
									detailReader[StringTable.Get(-1734000317)],
									detailReader[StringTable.Get(-1734000469)],
									detailReader[StringTable.Get(-1734000462)],
									detailReader[StringTable.Get(-1734000484)],
									detailReader[StringTable.Get(-1733882080)],
									detailReader[StringTable.Get(-1734000410)],
									detailReader[StringTable.Get(-1733909473)],
									detailReader[StringTable.Get(-1733886769)],
									detailReader[StringTable.Get(-1733886967)],
									detailReader[StringTable.Get(-1733909412)],
									detailReader[StringTable.Get(-1733973472)],
									detailReader[StringTable.Get(-1733973287)],
									detailReader[StringTable.Get(-1733909403)],
									detailReader[StringTable.Get(-1733909429)],
									detailReader[StringTable.Get(-1734000396)],
									detailReader[StringTable.Get(-1734000441)],
									detailReader[StringTable.Get(-1734000427)],
									detailReader[StringTable.Get(-1733892332)],
									detailReader[StringTable.Get(-1734000579)],
									detailReader[StringTable.Get(-1734000632)],
									detailReader[StringTable.Get(-1734000609)],
									detailReader[StringTable.Get(-1734000531)],
									detailReader[StringTable.Get(-1734000527)],
									detailReader[StringTable.Get(-1734000550)],
									detailReader[StringTable.Get(-1733999699)],
									detailReader[StringTable.Get(-1733999733)],
									detailReader[StringTable.Get(-1733999717)],
									detailReader[StringTable.Get(-1733999642)],
									detailReader[StringTable.Get(-1733999669)],
									detailReader[StringTable.Get(-1733999652)],
									detailReader[StringTable.Get(-1733999833)],
									detailReader[StringTable.Get(-1733999862)],
									detailReader[StringTable.Get(-1733912303)],
									detailReader[StringTable.Get(-1733886080)] });
								// With an unmarked record, an unmarked page and a marked detail,
								// one three-line entry is added and the record, page and detail
								// counters each rise by 1.
								if (DataAccess.GetString(detailReader, StringTable.Get(-1733833407)) == "Yes" || !onlyMarkedCheckBox.Checked)
								{
									if (recordLine != string.Empty)
									{
										records++;
										recordLine += Environment.NewLine;
									}
									if (pageLine != string.Empty)
									{
										pages++;
										pageLine += Environment.NewLine;
									}
									if (detailLine != string.Empty)
									{
										details++;
									}
									output.Add(recordLine + pageLine + detailLine);
									recordLine = string.Empty;
									pageLine = string.Empty;
									detailLine = string.Empty;
								}

								currentDetailLabel.Text = detailReader[StringTable.Get(-1733906448)].ToString();
								currentDetailLabel.Update();
								exportedDetailsLabel.Text = details.ToString();
								exportedDetailsLabel.Update();
							}
						}
						finally
						{
							DataAccess.CloseReader(detailConnection, detailReader);
						}
					}
				}
				finally
				{
					DataAccess.CloseReader(pageConnection, pageReader);
				}
			}

			// Subpages are exported after all records, so on import their parent records, named
			// inside each subpage line, already exist or are created from that name.
			currentItemLabel.Text = string.Empty;
			dimpPictureBox1.Image = LocalizedResources.GetSubpageImage();
			dimpPictureBox1.Update();
			currentPageLabel.Text = string.Empty;
			currentDetailLabel.Text = string.Empty;

			// The subpage query passes -1 where the record query passed an id.
			DbConnection subpageConnection = ConnectionPool.BorrowConnection();
			DbDataReader subpageReader = null;
			try
			{
				subpageReader = DataAccess.ExecuteReader3(PageStore2.FormatCodeSuffix(-1, StringTable.Get(-1733909036), -1), subpageConnection);
				while (subpageReader.Read())
				{
					Application.DoEvents();
					if (stopRequested)
					{
						return false;
					}

					// Subpages follow the same order and mark rules as pages.
					int subpageOrder = -1;
					if (includeOrderCheckBox.Checked)
					{
						subpageOrder = DataAccess.GetInt(subpageReader, StringTable.Get(-1733857373));
					}

					string subpageMark = string.Empty;
					if (subpageReader[StringTable.Get(-1733833407)] == null || subpageReader[StringTable.Get(-1733833407)].ToString().Trim() == string.Empty)
					{
						subpageMark = "No";
					}
					else
					{
						subpageMark = subpageReader[StringTable.Get(-1733833407)].ToString();
					}

					string subpageLine = string.Format(StringTable.Get(-1733999854), new object[] {
						subpageMark,
						subpageReader[StringTable.Get(-1733909403)],
						subpageReader[StringTable.Get(-1733909429)],
						subpageReader[StringTable.Get(-1733928519)],
						subpageReader[StringTable.Get(-1733858199)],
						subpageReader[StringTable.Get(-1733858133)],
						subpageReader[StringTable.Get(-1733858077)],
						subpageReader[StringTable.Get(-1733910451)],
						subpageOrder == -1 ? string.Empty : subpageOrder.ToString(),
						subpageReader[StringTable.Get(-1733896284)],
						subpageReader[StringTable.Get(-1733999010)],
						subpageReader[StringTable.Get(-1733912303)],
						subpageReader[StringTable.Get(-1733886080)] });
					// A marked subpage is written at once; an unmarked one waits to be prepended
					// to its first marked link.
					if (DataAccess.GetString(subpageReader, StringTable.Get(-1733833407)) == "Yes" || !onlyMarkedCheckBox.Checked)
					{
						output.Add(subpageLine);
						if (subpageLine != string.Empty)
						{
							subpages++;
						}
						subpageLine = string.Empty;
					}

					currentItemLabel.Text = subpageReader[StringTable.Get(-1733928519)].ToString();
					currentItemLabel.Update();
					currentPageLabel.Text = subpageReader[StringTable.Get(-1733909403)].ToString();
					currentPageLabel.Update();
					exportedSubpagesLabel.Text = subpages.ToString();
					exportedSubpagesLabel.Update();

					// Links for each subpage are read on their own connection while the subpage
					// reader stays open.
					int subpageId = DataAccess.GetInt(subpageReader, StringTable.Get(-1733877263));
					DbConnection linkConnection = ConnectionPool.BorrowConnection();
					DbDataReader linkReader = null;
					try
					{
						linkReader = DataAccess.ExecuteReader3(PageStore2.FormatIdClause(subpageId), linkConnection);
						while (linkReader.Read())
						{
							Application.DoEvents();
							if (stopRequested)
							{
								return false;
							}

							subpageMark = string.Empty;
							if (linkReader[StringTable.Get(-1733833407)] == null || linkReader[StringTable.Get(-1733833407)].ToString().Trim() == string.Empty)
							{
								subpageMark = "No";
							}
							else
							{
								subpageMark = linkReader[StringTable.Get(-1733833407)].ToString();
							}

							string linkLine = string.Format(StringTable.Get(-1733999779), subpageMark, linkReader[StringTable.Get(-1733909403)], linkReader[StringTable.Get(-1733909429)]);
							// A link line is added only when marked, or when the filter is off; a
							// pending subpage line is prepended once and counted.
							if (DataAccess.GetString(linkReader, StringTable.Get(-1733833407)) == "Yes" || !onlyMarkedCheckBox.Checked)
							{
								if (subpageLine != string.Empty)
								{
									subpages++;
									subpageLine += Environment.NewLine;
								}
								output.Add(subpageLine + linkLine);
								subpageLine = string.Empty;
								linkLine = string.Empty;
							}

							currentItemLabel.Text = subpageReader[StringTable.Get(-1733928519)].ToString();
							currentItemLabel.Update();
							currentPageLabel.Text = subpageReader[StringTable.Get(-1733909403)].ToString();
							currentPageLabel.Update();
							exportedSubpagesLabel.Text = subpages.ToString();
							exportedSubpagesLabel.Update();
						}
					}
					finally
					{
						DataAccess.CloseReader(linkConnection, linkReader);
					}
				}
			}
			finally
			{
				DataAccess.CloseReader(subpageConnection, subpageReader);
			}
		}
		finally
		{
			// The outermost finally closes the record reader and restores the controls on every
			// path, stop-returns included.
			DataAccess.CloseReader(recordConnection, recordReader);
			currentItemLabel.Text = string.Empty;
			dimpPictureBox1.Image = null;
			currentPageLabel.Text = string.Empty;
			currentDetailLabel.Text = string.Empty;
			currentReferenceLabel.Text = string.Empty;
			importToolStripButton.Enabled = true;
			exportToolStripButton.Enabled = true;
			dimpToolStripButton4.Enabled = false;
			includeOrderCheckBox.Enabled = true;
			onlyMarkedCheckBox.Enabled = true;
			SetButtonsEnabled(true);
		}

		// Only a run that read every reader to the end gets here; WriteLinesCollection then writes
		// the collected lines.
		FileHelper.WriteLinesCollection(fileName, output);
		return true;
	}

	/// <summary>
	/// The window title names the page the mode opened on.
	/// </summary>
	private void SetCaption(string caption)
	{
		Text = caption;
	}

	/// <summary>
	/// The dialog's own buttons follow the toolbar: off while an import or export runs, so the
	/// form cannot be left in the middle of a run, and on again when it ends.
	/// </summary>
	private void SetButtonsEnabled(bool enabled)
	{
		SetFirstButtonEnabled(enabled);
		SetSecondButtonEnabled(enabled);
		SetThirdButtonEnabled(enabled);
	}

	/// <summary>
	/// Only sets the flag; the running ImportFile or ExportData loop checks it after its next
	/// DoEvents.
	/// </summary>
	private void OnStopClick(object sender, EventArgs e)
	{
		stopRequested = true;
	}

	/// <summary>
	/// Loads the history rows into a DataSet and binds the grid to its first table by name, since a
	/// DataSet source needs a DataMember to pick the table.
	/// </summary>
	private void LoadHistory()
	{
		dfwUpdGridControl.DataSource = DataAccess.FillDataSet(PageRecordGateway.BuildFilterClause(-1), StringTable.Get(-1733999967));

		dfwUpdGridControl.DataMember = ((DataSet)dfwUpdGridControl.DataSource).Tables[0].TableName;
	}

	/// <summary>
	/// The two columns used for the descending sort hold raw values and are sorted by value; only
	/// their displayed text is formatted, as a date and as a date with time.
	/// </summary>
	private void OnHistoryCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
	{
		if (e.Column == dispColumn5 && e.Value != null)
		{
			e.DisplayText = Clock.FormatDate(e.Value.ToString());
		}
		else if (e.Column == dispColumn14 && e.Value != null)
		{
			e.DisplayText = Clock.FormatDateTime(e.Value.ToString());
		}
	}
}
