/*
 * Builds and drives the main window's ribbon: a group of user-defined buttons read from a data
 * table, handlers that open child forms, help pages and reports, and visibility rules set first
 * from permission checks and then from product-edition settings. PopulateToolbarButtons stores
 * each row's id in a button's Tag, and RunToolbarItem later reads that id back to load the record
 * and run it with a temporarily changed working directory. UpdateMenuVisibility,
 * ApplyProductEditionLimits and HideRestrictedItems write many of the same Visible and Visibility
 * properties, so the order they are called in decides the outcome for any item they share.
 * HandleWindowMessage paints the window it is handed messages for: a gradient or bitmap
 * background, version and status text, and a bitmap while secondTimer runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;

public sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm, IMainView
{
	#region Custom Menu
	/// <summary>
	/// Rebuilds ribbonPageGroup30 from scratch: one button per qualifying row, each wired to
	/// RunToolbarItem, with the row id kept in Tag so the shared handler can tell buttons apart.
	/// </summary>
	private void PopulateToolbarButtons()
	{
		// Clearing first means a repeated call, such as from RefreshToolbar, replaces the buttons
		// instead of adding a second copy of each.
		ribbonPageGroup30.ItemLinks.Clear();

		// Any failure while loading the table or reading a column ends the rebuild quietly, and
		// buttons added before the failure stay in the group.
		try
		{
			DataTable t = DataAccess.FillTable(ExtendedRecordStore.BuildExtendedCaption(-1), StringTable.nmb(-1733927898));

			foreach (DataRow row in t.Rows)
			{
				// Only rows whose column value, as text, equals the fixed string become buttons; a
				// DBNull value turns into an empty string through ToString and is compared like
				// any other text.
				if (row[StringTable.nmb(-1733907962)].ToString() != StringTable.nmb(-1733902992)) continue;

				DevExpress.XtraBars.BarButtonItem btn = new DevExpress.XtraBars.BarButtonItem();

				btn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;
				btn.Caption = row[StringTable.nmb(-1733926540)].ToString();
				btn.Hint = row[StringTable.nmb(-1733925895)].ToString();

				// A null icon column falls back to the built-in image, while a path that does not
				// exist or fails to load leaves the button with no glyph, because that exception
				// is swallowed just below.
				if (row.IsNull(StringTable.nmb(-1733926004)))
				{
					btn.Glyph = LocalizedResources.LoadImage158();
				}
				else
				{
					try
					{
						string __iconPath = row[StringTable.nmb(-1733926004)].ToString();
						if (System.IO.File.Exists(__iconPath))
						{
							System.Drawing.Image img = System.Drawing.Image.FromFile(__iconPath);
							btn.Glyph = img;
						}
					}
					catch { }
				}

				// RunToolbarItem passes this value to Convert.ToInt32, so the column must hold
				// something convertible to an int.
				btn.Tag = row[StringTable.nmb(-1733926454)];
				// Every generated button shares this one handler, which works out which record to
				// run from the button's Tag.
				btn.ItemClick += new ItemClickEventHandler(RunToolbarItem);

				ribbonPageGroup30.ItemLinks.Add(btn);
			}

		}
		catch 
		{ 
		}
	}

	/// <summary>
	/// Loads the record whose id is in the clicked button's Tag, optionally switches the working
	/// directory to record.Note, then passes the processed Title and the Summary to FileChecks.igl
	/// and logs igl's message when it returns false.
	/// </summary>
	private void RunToolbarItem(object Sender, ItemClickEventArgs e)
	{
		DevExpress.XtraBars.BarButtonItem btn = (DevExpress.XtraBars.BarButtonItem)e.Item;
		// A null Tag converts to 0, and a non-numeric Tag throws here, before anything else runs.
		int ID = Convert.ToInt32(btn.Tag);
		ExtendedRecordStore.ExtendedRecord record = ExtendedRecordStore.LoadExtendedRecord(ID);
		// Saved before the try so the finally block can put it back even when igl or the logging
		// throws.
		string CurrentDir = System.IO.Directory.GetCurrentDirectory();

		try
		{
			// An empty Note keeps the current directory; a null Note is not equal to string.Empty,
			// so it reaches SetCurrentDirectory and the exception that raises is swallowed.
			if (record.Note != string.Empty)
			{
				try
				{
					// When the directory cannot be set, the command still runs, and relative paths
					// in Title or Summary resolve against the previous working directory.
					System.IO.Directory.SetCurrentDirectory(record.Note);
				}
				catch { };
			}

			string __Message = string.Empty;

			// Only this processed copy of Title goes to igl; the unprocessed Title is what appears
			// in the log entry.
			string __s = RecordForm.QPurgePreText(record.Title);

			// A true result logs nothing; on false, the out message is logged under the record's
			// Title.
			if (!FileChecks.igl(__s, record.Summary, out __Message))
			{
				Logger.nky(record.Title, __Message);
			}
		}
		finally
		{
			// Restores the saved directory so later relative file access elsewhere in the
			// application is unaffected by a record's Note.
			System.IO.Directory.SetCurrentDirectory(CurrentDir);
		}
	}

	#endregion Custom Menu

	/// <summary>
	/// Each click creates a separate RecordForm instance inside this MDI parent; earlier instances
	/// stay open.
	/// </summary>
	private void OpenDocumentsForm(object sender, ItemClickEventArgs e)
	{
		RecordForm MDIChild = new RecordForm();
		MDIChild.MdiParent = this;
		MDIChild.Show();
	}

	/// <summary>
	/// Lets the custom button group be rebuilt from the data table on demand.
	/// </summary>
	private void RefreshToolbar(object sender, ItemClickEventArgs e)
	{
		PopulateToolbarButtons();
	}

	/// <summary>
	/// Shows page sName from the file formed by joining AppConfig.Settings.sdu.soc with a fixed
	/// file name.
	/// </summary>
	private void OpenDocument(string sName)
	{
		HelpLauncher.ShowHelpPage(this, Path.Combine(AppConfig.Settings.sdu.soc, StringTable.nmb(-1733962751)), sName);
	}

	/// <summary>
	/// OpenDocumentOne through OpenDocumentSeven differ only in the fixed page name each passes to
	/// OpenDocument.
	/// </summary>
	private void OpenDocumentOne(object sender, ItemClickEventArgs e)
	{
		OpenDocument(StringTable.nmb(-1733962498));
	}

	private void OpenDocumentTwo(object sender, ItemClickEventArgs e)
	{
		OpenDocument(StringTable.nmb(-1733962731));
	}

	private void OpenDocumentThree(object sender, ItemClickEventArgs e)
	{
		OpenDocument(StringTable.nmb(-1733962651));
	}

	private void OpenDocumentFour(object sender, ItemClickEventArgs e)
	{
		OpenDocument(StringTable.nmb(-1733962636));
	}

	private void OpenDocumentFive(object sender, ItemClickEventArgs e)
	{
		OpenDocument(StringTable.nmb(-1733962664));
	}

	private void OpenDocumentSix(object sender, ItemClickEventArgs e)
	{
		OpenDocument(StringTable.nmb(-1733961824));
	}

	private void OpenDocumentSeven(object sender, ItemClickEventArgs e)
	{
		OpenDocument(StringTable.nmb(-1733961804));
	}

	/// <summary>
	/// Shows or hides ribbon pages and items depending upon the permissions
	/// of the currently logged in user.
	/// </summary>
	private void UpdateMenuVisibility()
	{
		// When this check passes, the method returns before any assignment below, so every page
		// and item keeps whatever visibility it already had.
		if (RecordRepository16.CanOpenMainForm())
		{
			return;
		}

		// The page appears when any one of six checks passes, and group 35 copies the page's
		// result on the next line.
		ribbonPage13.Visible = (
			RecordRepository16.CanManageUsers() || RecordRepository16.CanApproveRecords() ||
			RecordRepository16.CanOpenMainForm() || RecordRepository16.CanEditSettings() ||
			RecordRepository16.CanDeleteRecords() || RecordRepository16.CanPrintReports()
		);
		ribbonPageGroup35.Visible = ribbonPage13.Visible;

		// Each item is set to Always or Never from its checks, so calling the method again after
		// permissions change recomputes every listed item.
		barButton117.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton121.Visibility = (RecordRepository16.CanManageUsers() || RecordRepository16.CanApproveRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton118.Visibility = (RecordRepository16.CanExportData() || RecordRepository16.CanDeleteRecords() || RecordRepository16.CanEditSettings()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton119.Visibility = (RecordRepository16.CanManageUsers() || RecordRepository16.CanApproveRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton120.Visibility = RecordRepository16.CanPrintReports() ? BarItemVisibility.Always : BarItemVisibility.Never;

		// ribbonPage2, its three groups and all six of its buttons follow the same pair of checks,
		// CanEditSettings or CanDeleteRecords.
		ribbonPage2.Visible = RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords();
		ribbonPageGroup4.Visible = RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords();
		barButton7.Visibility = (RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton12.Visibility = (RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton48.Visibility = (RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton31.Visibility = (RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		ribbonPageGroup17.Visible = RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords();
		barButton52.Visibility = (RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
		ribbonPageGroup20.Visible = RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords();
		barButton56.Visibility = (RecordRepository16.CanEditSettings() || RecordRepository16.CanDeleteRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPage12.Visible = RecordRepository16.CanOpenMainForm();
		ribbonPage1.Visible = RecordRepository16.CanViewOrManage() || RecordRepository16.CanEditSettings();
		ribbonPageGroup23.Visible = RecordRepository16.CanOpenMainForm();
		barButton25.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton10.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		ribbonPageGroup3.Visible = RecordRepository16.CanOpenMainForm();
		barButton40.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton5.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton37.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		ribbonPageGroup18.Visible = RecordRepository16.CanOpenMainForm();
		barButton53.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPageGroup7.Visible = RecordRepository16.CanViewOrManage();
		barButton11.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton23.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPageGroup21.Visible = RecordRepository16.CanEditSettings();
		barButton57.Visibility = RecordRepository16.CanEditSettings() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton58.Visibility = RecordRepository16.CanEditSettings() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton59.Visibility = RecordRepository16.CanEditSettings() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton60.Visibility = RecordRepository16.CanEditSettings() ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPage4.Visible = RecordRepository16.CanViewOrManage() || RecordRepository16.CanEditSettings();
		ribbonPageGroup2.Visible = RecordRepository16.CanViewOrManage();
		// Within ribbonPage4, most buttons follow CanOpenMainForm even though their group follows
		// CanViewOrManage, and barButton49 needs either CanOpenMainForm or CanEditSettings.
		barButton13.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton14.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton16.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton21.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton20.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton18.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton19.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton24.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton49.Visibility = (RecordRepository16.CanOpenMainForm() || RecordRepository16.CanEditSettings()) ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPageGroup8.Visible = RecordRepository16.CanViewOrManage();
		barButton1.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton95.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton96.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton97.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPageGroup27.Visible = RecordRepository16.CanViewOrManage();
		barButton72.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton102.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton103.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton104.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPageGroup9.Visible = RecordRepository16.CanViewOrManage();
		barButton17.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton41.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton42.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton43.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPageGroup15.Visible = RecordRepository16.CanOpenMainForm() || RecordRepository16.CanEditSettings();
		barButton47.Visibility = (RecordRepository16.CanEditSettings() || RecordRepository16.CanExportData()) ? BarItemVisibility.Always : BarItemVisibility.Never;

		ribbonPageGroup14.Visible = RecordRepository16.CanOpenMainForm();
		barButton38.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton39.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;

		// ribbonPage3, its group and all nine of its buttons follow CanExportData alone.
		ribbonPage3.Visible = RecordRepository16.CanExportData();
		ribbonPageGroup13.Visible = RecordRepository16.CanExportData();
		barButton32.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton33.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton34.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton35.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton68.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton69.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton44.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton36.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton46.Visibility = RecordRepository16.CanExportData() ? BarItemVisibility.Always : BarItemVisibility.Never;

		MainPage.Visible = RecordRepository16.CanViewOrManage();
		ribbonPageGroup10.Visible = RecordRepository16.CanViewOrManage();
		barButton26.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton74.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;

		// The three list groups and ribbonPage11 all follow CanOpenMainForm.
		ListOneGroup.Visible = RecordRepository16.CanOpenMainForm();
		ListTwoGroup.Visible = RecordRepository16.CanOpenMainForm();
		ListThreeGroup.Visible = RecordRepository16.CanOpenMainForm();
		ribbonPage11.Visible = RecordRepository16.CanOpenMainForm();

		ribbonPageGroup6.Visible = RecordRepository16.CanViewOrManage();
		barButton9.Visibility = RecordRepository16.CanOpenMainForm() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton50.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton71.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;

		// This group is shown for every user; only its two buttons depend on CanViewOrManage.
		ribbonPageGroup31.Visible = true;
		barButton22.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		barButton67.Visibility = RecordRepository16.CanViewOrManage() ? BarItemVisibility.Always : BarItemVisibility.Never;
		ribbonPageGroup29.Visible = RecordRepository16.CanViewOrManage();

		ribbonPage7.Visible = RecordRepository16.CanPrintReports();
		ribbonPageGroup16.Visible = RecordRepository16.CanPrintReports();
		// Reads the page visibility assigned two lines up, so barButton51 ends up following
		// CanPrintReports.
		barButton51.Visibility = ribbonPage7.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;

		// The page shows for either check, but groups 26 and 33 require CanManageUsers on its own.
		ribbonPage8.Visible = RecordRepository16.CanManageUsers() || RecordRepository16.CanApproveRecords();
		ribbonPageGroup34.Visible = RecordRepository16.CanManageUsers() || RecordRepository16.CanApproveRecords();
		ribbonPageGroup26.Visible = RecordRepository16.CanManageUsers();
		ribbonPageGroup33.Visible = RecordRepository16.CanManageUsers();
		barButton93.Visibility = (RecordRepository16.CanManageUsers() || RecordRepository16.CanApproveRecords()) ? BarItemVisibility.Always : BarItemVisibility.Never;
	}

	/// <summary>
	/// Restricts the ribbon to what the licensed product edition allows.
	/// </summary>
	private void ApplyProductEditionLimits()
	{
		// Basic and Standard editions lose ribbonPage3 and barButton32, whatever a permission
		// check set for them before.
		if (AppConfig.Settings.sdy.sra == AppConfig.ProductTypeEnumType.Basic || AppConfig.Settings.sdy.sra == AppConfig.ProductTypeEnumType.Standard)
		{
			ribbonPage3.Visible = false;
			barButton32.Visibility = BarItemVisibility.Never;
		}

		// Either the Basic edition or a true sdx.srr disables FirstListEdit and barButton27, and
		// swaps ListOneGroup's glyph and caption suffix.
		if (AppConfig.Settings.sdy.sra == AppConfig.ProductTypeEnumType.Basic || AppConfig.Settings.sdx.srr)
		{
			FirstListEdit.Enabled = false;
			barButton27.Enabled = false;
			ListOneGroup.Glyph = LocalizedResources.LoadImage237();
			ListOneGroup.Text = ListOneGroup.Text + StringTable.nmb(-1733961128) + LocalizedResources.GetText54() + StringTable.nmb(-1733961135);
		}

		// A zero in sdx.srl hides this fixed set of pages, groups and buttons; a nonzero value
		// leaves them as set elsewhere, since this method never shows them.
		if (AppConfig.Settings.sdx.srl == 0)
		{
			barButton117.Visibility = BarItemVisibility.Never;
			barButton118.Visibility = BarItemVisibility.Never;
			barButton120.Visibility = BarItemVisibility.Never;
			ribbonPage2.Visible = false;
			barButton7.Visibility = BarItemVisibility.Never;
			barButton12.Visibility = BarItemVisibility.Never;
			barButton56.Visibility = BarItemVisibility.Never;
			barButton52.Visibility = BarItemVisibility.Never;
			barButton48.Visibility = BarItemVisibility.Never;
			barButton31.Visibility = BarItemVisibility.Never;
			ribbonPage12.Visible = false;
			barButton25.Visibility = BarItemVisibility.Never;
			barButton37.Visibility = BarItemVisibility.Never;
			ribbonPageGroup23.Visible = false;
			ribbonPageGroup3.Visible = false;
			ribbonPageGroup18.Visible = false;
			ribbonPageGroup21.Visible = false;
			barButton10.Visibility = BarItemVisibility.Never;
			barButton53.Visibility = BarItemVisibility.Never;
			barButton13.Visibility = BarItemVisibility.Never;
			barButton14.Visibility = BarItemVisibility.Never;
			barButton16.Visibility = BarItemVisibility.Never;
			barButton20.Visibility = BarItemVisibility.Never;
			barButton18.Visibility = BarItemVisibility.Never;
			barButton19.Visibility = BarItemVisibility.Never;
			barButton24.Visibility = BarItemVisibility.Never;
			barButton49.Visibility = BarItemVisibility.Never;
			ribbonPageGroup15.Visible = false;
			ribbonPageGroup14.Visible = false;
			ribbonPage3.Visible = false;
			barButton32.Visibility = BarItemVisibility.Never;
			barButton44.Visibility = BarItemVisibility.Never;
			barButton36.Visibility = BarItemVisibility.Never;
			barButton74.Visibility = BarItemVisibility.Never;
			ListOneGroup.Visible = false;
			ListTwoGroup.Visible = false;
			ListThreeGroup.Visible = false;
		}

		// Assigned from the edition alone, replacing any earlier permission result: Enterprise or
		// Ultimate shows ribbonPage7, and any other edition hides it.
		ribbonPage7.Visible = AppConfig.Settings.sdy.sra == AppConfig.ProductTypeEnumType.Enterprise || AppConfig.Settings.sdy.sra == AppConfig.ProductTypeEnumType.Ultimate;
		// A zero in sdx.srm hides the page and barButton51 regardless of edition.
		if (AppConfig.Settings.sdx.srm == 0)
		{
			ribbonPage7.Visible = false;
			barButton51.Visibility = BarItemVisibility.Never;
		}

		// Likewise assigned outright: Professional or Ultimate shows ribbonPage8, any other
		// edition hides it, and a zero in sdx.srn then hides it together with barButton93.
		ribbonPage8.Visible = AppConfig.Settings.sdy.sra == AppConfig.ProductTypeEnumType.Professional || AppConfig.Settings.sdy.sra == AppConfig.ProductTypeEnumType.Ultimate;
		if (AppConfig.Settings.sdx.srn == 0)
		{
			ribbonPage8.Visible = false;
			barButton93.Visibility = BarItemVisibility.Never;
		}
	}

	/// <summary>
	/// When sds.sfg is true nothing changes; otherwise a false sek.stc.ssj hides barButton10 and
	/// ImportButton, and this method never makes them visible again.
	/// </summary>
	private void HideRestrictedItems()
	{
		if (AppConfig.Settings.sds.sfg) return;

		if (!AppConfig.Settings.sek.stc.ssj)
		{
			barButton10.Visibility = BarItemVisibility.Never;
			ImportButton.Visibility = BarItemVisibility.Never;
		}
	}

	/// <summary>
	/// Each click opens a new ReportForm3 inside this MDI parent.
	/// </summary>
	private void OpenReportsForm(object sender, ItemClickEventArgs e)
	{
		ReportForm3 frm = new ReportForm3();
		frm.MdiParent = this;
		frm.Show();
	}

	/// <summary>
	/// Each click opens a new ReportForm4 inside this MDI parent.
	/// </summary>
	private void OpenSettingsForm(object sender, ItemClickEventArgs e)
	{
		ReportForm4 frm = new ReportForm4();
		frm.MdiParent = this;
		frm.Show();
	}

	/// <summary>
	/// Handles paint, erase-background and size messages for the window in m.HWnd; the caller
	/// passes DefW in, and only the erase branch sets it to false, telling the caller to skip
	/// default processing.
	/// </summary>
	public void HandleWindowMessage(ref Message m, ref bool DefW)
	{
		// While the form is minimized, every message passes through with m and DefW left
		// unchanged.
		if (this.WindowState == FormWindowState.Minimized)
		{
			return;
		}
		// BeginPaint supplies the device context and update area that EndPaint releases at the end
		// of this branch, and all drawing here goes through a Graphics built on that context.
		if (m.Msg == WM_PAINT)
		{
			NativeWindowMethods.PaintStruct Rct;
			Rct = new NativeWindowMethods.PaintStruct();
			NativeWindowMethods.BeginPaint(m.HWnd, ref Rct);
			NativeWindowMethods.Rect winRct;
			winRct = new NativeWindowMethods.Rect();
			NativeWindowMethods.GetClientRect(m.HWnd, ref winRct);
			Graphics grp = Graphics.FromHdc(Rct.Hdc);
			// rectf spans the whole client area and is used to place text, while rct covers only
			// the area being repainted; for an 800 by 600 client, rectf is (0, 0, 800, 600).
			RectangleF rectf = new RectangleF(winRct.Left, winRct.Top, winRct.Right - winRct.Left, winRct.Bottom - winRct.Top);
			Rectangle rct = new Rectangle(Rct.PaintRect.Left, Rct.PaintRect.Top, Rct.PaintRect.Right - Rct.PaintRect.Left, Rct.PaintRect.Bottom - Rct.PaintRect.Top);

			// The bitmap is drawn at x = 5, at the top of the repainted area, and only while
			// secondTimer is enabled.
			if (secondTimer.Enabled)
			{
				PictureBox pct = new PictureBox();
				pct.Image = LocalizedResources.GetBitmap31();
				grp.DrawImage(pct.Image, new Point(5, rct.Top));
			}

			// The version line is drawn in white, 20-point bold, running vertically without
			// wrapping.
			Font fnt = new Font(this.Font.FontFamily, 20, FontStyle.Bold);
			StringFormat sft = new StringFormat();
			sft.Alignment = StringAlignment.Near;
			sft.FormatFlags = (StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap);
			sft.LineAlignment = StringAlignment.Far;
			grp.DrawString(StringTable.nmb(-1733961830) + ActivationValidator.GetVersionString(), fnt, Brushes.White, rectf, sft);
			fnt.Dispose();
			// The same StringFormat is reused for the second line, now horizontal and aligned to
			// the far end, with LineAlignment still Far from the settings above.
			sft.Alignment = StringAlignment.Far;
			sft.FormatFlags = StringFormatFlags.NoWrap;
			grp.DrawString(LocalizedResources.GetText59() + StringTable.nmb(-1733903151) + AppConfig.Settings.sdq.ssm.sdb, this.Font, Brushes.Gray, rectf, sft);
			sft.Dispose();
			grp.Dispose();
			NativeWindowMethods.EndPaint(m.HWnd, ref Rct);
			return;
		}
		// The Graphics is built on the device context that arrives in WParam; setting Result to 1
		// reports the background as erased, and DefW = false keeps default erasing from painting
		// over it.
		if (m.Msg == WM_ERASEBKGND)
		{
			NativeWindowMethods.Rect Rct;
			Rct = new NativeWindowMethods.Rect();
			NativeWindowMethods.GetClientRect(m.HWnd, ref Rct);
			Graphics grp = Graphics.FromHdc(m.WParam);
			Rectangle rct = new Rectangle(Rct.Left, Rct.Top, Rct.Right - Rct.Left, Rct.Bottom - Rct.Top);

			// A zero-width or zero-height client area skips all drawing, and LinearGradientBrush
			// would throw on an empty rectangle.
			if (rct.Width > 0 && rct.Height > 0)
			{
				// With no bitmap in sdz.smw.snh, the area is filled with a 45-degree gradient from
				// the AdjustBrightness result of snf to snf itself; otherwise the bitmap is
				// stretched over the whole client area.
				if (AppConfig.Settings.sdz.smw.snh == null)
				{
					int angle = 45;
					Color color = AppConfig.Settings.sdz.smw.snf;

					// The second color is derived from the first.
					Color color2 = NativeWindowMethods.AdjustBrightness(color, (short)220);

					// Create the gradientBrush
					System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rct, color2, color, angle);
					grp.FillRectangle(gradientBrush, rct);
					gradientBrush.Dispose();
				}
				else
				{
					// Use custom border/background bitmap.
					grp.DrawImage(AppConfig.Settings.sdz.smw.snh, rct);
				}
			}
			grp.Dispose();
			m.Result = (IntPtr)1;
			DefW = false;
			return;
		}
		// LParam carries the new width in its low 16 bits and the height in its high 16 bits;
		// 0x01E00320 gives width 800 and height 480.
		if (m.Msg == WM_SIZE)
		{
			NativeWindowMethods.Rect Rct;
			Rct = new NativeWindowMethods.Rect();
			Rct.Left = 0;
			Rct.Top = 0;
			Rct.Right = (int)m.LParam & 65535;
			// The cast to uint makes the shift logical, so a set top bit cannot spread into the
			// height value.
			Rct.Bottom = (int)((uint)((int)m.LParam & -65536) >> 16);

			// Redraw window.
			NativeWindowMethods.InvalidateRect(m.HWnd, ref Rct, 1);
		}
	}

	/// <summary>
	/// Each click opens a new RecordEditForm2 inside this MDI parent.
	/// </summary>
	private void OpenOptionsForm(object sender, ItemClickEventArgs e)
	{
		RecordEditForm2 frm = new RecordEditForm2();
		frm.MdiParent = this;
		frm.Show();
	}

	/// <summary>
	/// Each click opens a new PageEditForm in View mode inside this MDI parent.
	/// </summary>
	private void OpenViewerForm(object sender, ItemClickEventArgs e)
	{
		PageEditForm frm = new PageEditForm(PageEditForm.EditMode.View);
		frm.MdiParent = this;
		frm.Show();
	}

	/// <summary>
	/// RunCommandOne through RunCommandFive differ only in the fixed name each passes to
	/// ReportForm.Open.
	/// </summary>
	private void RunCommandOne(object sender, ItemClickEventArgs args)
	{
		ReportForm.Open(StringTable.nmb(-1734037576));
	}

	private void RunCommandTwo(object sender, ItemClickEventArgs args)
	{
		ReportForm.Open(StringTable.nmb(-1733961752));
	}

	private void RunCommandThree(object sender, ItemClickEventArgs args)
	{
		ReportForm.Open(StringTable.nmb(-1733961736));
	}

	private void RunCommandFour(object sender, ItemClickEventArgs args)
	{
		ReportForm.Open(StringTable.nmb(-1733961783));
	}

	private void RunCommandFive(object sender, ItemClickEventArgs args)
	{
		ReportForm.Open(StringTable.nmb(-1733961768));
	}
}
