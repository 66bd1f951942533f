/*
 * Drives a report dialog in which a navigation tree chooses which tab page and grid are shown. At
 * startup, InitializeNavigationTree registers the node icons and adds the tree nodes. It also
 * fills the period lookup combos and hides the optional toolbars. Each tree selection goes to
 * OnTreeSelectionChanged, which matches the selected node's name, or its parent's name, against
 * StringTable keys. The matching branch switches the tab page and calls a loader, which builds
 * query text through a repository helper, fills a DataSet through DataAccess and binds its first
 * table to a grid. Toolbar buttons act as exclusive groups, and their handlers either re-filter
 * the bound Grid01 or reload the current selection, which rereads the checked buttons and combo
 * ranges.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGauges.Core.Model;
using System.Drawing;
using BarcodeLib;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using System.Security.Principal;
using System.Security.AccessControl;
using System.ServiceModel;
using System.Linq;
using Microsoft.Win32;
using System.Management;
using System.Data;
using DevExpress.XtraCharts.Native;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms.VisualStyles;




public sealed partial class ColumnFilterToolbar : ButtonDialog
{
	/// <summary>
	/// Sets up the whole form before first use. Each IconList image is stored under a StringTable
	/// key, and the fourth argument of every AddNode call below repeats one of those keys. The
	/// images therefore have to be registered before the nodes are added.
	/// </summary>
	private void InitializeNavigationTree(object sender, System.EventArgs e)
	{
		this.ConfigureButtons(string.Empty, ButtonDialog.ButtonKind.Print, ButtonDialog.ButtonKind.None, ButtonDialog.ButtonKind.Close);

		IconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
		IconList.Images.Add(StringTable.Get(-1734071221), LocalizedResources.GetNodeImage1());
		IconList.Images.Add(StringTable.Get(-1734071227), LocalizedResources.GetNodeImage2());
		IconList.Images.Add(StringTable.Get(-1733908800), LocalizedResources.GetBitmap322());
		IconList.Images.Add(StringTable.Get(-1734071209), LocalizedResources.LocalizedBitmap42());
		IconList.Images.Add(StringTable.Get(-1734070366), LocalizedResources.BitmapResource001());
		IconList.Images.Add(StringTable.Get(-1734070339), LocalizedResources.GetBitmap48());
		IconList.Images.Add(StringTable.Get(-1734070398), LocalizedResources.GetBitmap50());
		IconList.Images.Add(StringTable.Get(-1733931777), LocalizedResources.BitmapResource102());
		IconList.Images.Add(StringTable.Get(-1734070371), LocalizedResources.LoadImage098());
		IconList.Images.Add(StringTable.Get(-1733931854), LocalizedResources.GetNodeImage3());
		IconList.Images.Add(StringTable.Get(-1734070295), LocalizedResources.GetImage35());
		IconList.Images.Add(StringTable.Get(-1734070300), LocalizedResources.GetImage45());
		IconList.Images.Add(StringTable.Get(-1734070287), LocalizedResources.GetImage39());
		IconList.Images.Add(StringTable.Get(-1733931697), LocalizedResources.LocalizedBitmap12());
		IconList.Images.Add(StringTable.Get(-1734070333), LocalizedResources.GetBitmap362());
		IconList.Images.Add(StringTable.Get(-1734070487), LocalizedResources.GetNodeImage4());
		IconList.Images.Add(StringTable.Get(-1734070465), LocalizedResources.GetImage74());
		IconList.Images.Add(StringTable.Get(-1734070526), LocalizedResources.GetNodeImage5());
		IconList.Images.Add(StringTable.Get(-1734070503), LocalizedResources.GetImage138());
		IconList.Images.Add(StringTable.Get(-1734070423), LocalizedResources.LoadImage013());

		// The ImageIndex and SelectedImageIndex values of 0 are only the tree-wide defaults; each
		// added node picks its own icon by key.
		NavigationTree.ImageList = IconList;

		NavigationTree.ImageIndex = 0;
		NavigationTree.SelectedImageIndex = 0;
		NavigationTree.ExpandAll();
		// Runs before any AddNode call, so the tree must already hold at least one node at this
		// point, or indexing Nodes[0] throws.
		NavigationTree.SelectedNode = NavigationTree.Nodes[0];

		// The first argument of each call is the node name that OnTreeSelectionChanged compares,
		// the second is the text shown, and the third is the icon key. The names added at the
		// group calls further down are the ones the handler tests as parent names.
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070427), LocalizedResources.GetString1622(), StringTable.Get(-1734070339));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070461), LocalizedResources.GetString1402(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070622), LocalizedResources.GetString1712(), StringTable.Get(-1734071227));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070643), LocalizedResources.GetString0612(), StringTable.Get(-1734071209));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070551), LocalizedResources.GetString0352(), StringTable.Get(-1734070366));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070583), LocalizedResources.GetString0152(), StringTable.Get(-1734070398));

		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070742), LocalizedResources.GetString1462(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070731), LocalizedResources.GetString1002(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070761), LocalizedResources.GetString1052(), StringTable.Get(-1733931697));

		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070667), LocalizedResources.GetString0612(), StringTable.Get(-1734071209));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734070690), LocalizedResources.GetString0352(), StringTable.Get(-1734070366));

		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071899), LocalizedResources.GetString1402(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071923), LocalizedResources.GetString160(), StringTable.Get(-1733908800));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071825), LocalizedResources.GetString163(), StringTable.Get(-1733908800));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071860), LocalizedResources.GetString165(), StringTable.Get(-1734070371));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072017), LocalizedResources.GetString166(), StringTable.Get(-1734071227));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072056), LocalizedResources.GetString1952(), StringTable.Get(-1733931854));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072043), LocalizedResources.GetString0402(), StringTable.Get(-1734070503));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071951), LocalizedResources.GetString1712(), StringTable.Get(-1734071227));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071975), LocalizedResources.GetString160(), StringTable.Get(-1733908800));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072133), LocalizedResources.GetString163(), StringTable.Get(-1733908800));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072168), LocalizedResources.GetString167(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072091), LocalizedResources.GetString1952(), StringTable.Get(-1733931854));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072122), LocalizedResources.GetString0402(), StringTable.Get(-1734070503));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072286), LocalizedResources.GetString0852(), StringTable.Get(-1733931854));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072310), LocalizedResources.GetString161(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072209), LocalizedResources.GetString162(), StringTable.Get(-1734071227));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072256), LocalizedResources.GetString169(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071365), LocalizedResources.GetString170(), StringTable.Get(-1734071227));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071406), LocalizedResources.GetString0402(), StringTable.Get(-1734070503));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071298), LocalizedResources.GetString0302(), StringTable.Get(-1733908800));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071353), LocalizedResources.GetString1492(), StringTable.Get(-1734070526));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071520), LocalizedResources.GetString0152(), StringTable.Get(-1734070398));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071542), LocalizedResources.GetString0302(), StringTable.Get(-1733908800));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1733905913), LocalizedResources.GetString0682(), StringTable.Get(-1734070295));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071530), LocalizedResources.GetString0272(), StringTable.Get(-1734070300));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071439), LocalizedResources.GetString159(), StringTable.Get(-1734070300));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071640), LocalizedResources.GetString164(), StringTable.Get(-1734070465));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071667), LocalizedResources.GetString1162(), StringTable.Get(-1734070487));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071566), LocalizedResources.GetString1462(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071768), LocalizedResources.GetString1002(), StringTable.Get(-1734071221));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071807), LocalizedResources.GetString168(), StringTable.Get(-1734070333));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071706), LocalizedResources.GetString0912(), StringTable.Get(-1734070287));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734071716), LocalizedResources.GetString1062(), StringTable.Get(-1733931697));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072907), LocalizedResources.GetString1562(), StringTable.Get(-1733931777));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072849), LocalizedResources.GetString009(), StringTable.Get(-1734070423));
		TreeNodeBinder.AddNode(NavigationTree, StringTable.Get(-1734072847), LocalizedResources.GetString1492(), StringTable.Get(-1734070526));

		MainTabControl.ShowTabHeader = DefaultBoolean.False;
		// Only the first "from" combo queries the lookup. The three copies share its data source,
		// so the Toolbar09, Toolbar10 and Toolbar11 range pickers offer the same entries without
		// running further queries.
		ComboBoxHelper.LoadLookup(Toolbar08Combo1.ComboBox, ItemRecords.BuildTextClause(StringTable.Get(-1733906728)), StringTable.Get(-1733906736), StringTable.Get(-1733906881), string.Empty, ComboBoxHelper.ComboCategory.All);
		ComboBoxHelper.CopyDataSourceTo(Toolbar08Combo1.ComboBox, Toolbar10Combo1.ComboBox);
		ComboBoxHelper.CopyDataSourceTo(Toolbar08Combo1.ComboBox, Toolbar09Combo1.ComboBox);
		ComboBoxHelper.CopyDataSourceTo(Toolbar08Combo1.ComboBox, Toolbar11Combo1.ComboBox);

		// The "to" combos follow the same pattern, with one lookup built from a paging clause with
		// -1 and then copied into the other three combos.
		ComboBoxHelper.LoadLookup(Toolbar08Combo2.ComboBox, ProfileStore2.BuildPagingClause(-1), StringTable.Get(-1733906918), StringTable.Get(-1733906839), string.Empty, ComboBoxHelper.ComboCategory.All);
		ComboBoxHelper.CopyDataSourceTo(Toolbar08Combo2.ComboBox, Toolbar10Combo2.ComboBox);
		ComboBoxHelper.CopyDataSourceTo(Toolbar08Combo2.ComboBox, Toolbar09Combo2.ComboBox);
		ComboBoxHelper.CopyDataSourceTo(Toolbar08Combo2.ComboBox, Toolbar11Combo2.ComboBox);

		// Index 0 holds the combined text and index 1 holds the plain text. LoadReportPage maps
		// index 0 to false and index 1 to true for the report query flag, and ToggleDetailPanel
		// shows Grid01Column4 only at index 0.
		Toolbar15Combo3.ComboBox.Items.Clear();
		Toolbar15Combo3.ComboBox.Items.Add(LocalizedResources.GetString1662() + " " + LocalizedResources.GetString1892().ToLower());
        Toolbar15Combo3.ComboBox.Items.Add(LocalizedResources.GetString1662());
		Toolbar15Combo3.ComboBox.SelectedIndex = 0;

		// Grid01Column1 is hidden but keeps its values, and OpenSelectedItem still reads the
		// record id from it.
		Grid01Column1.Visible = false;
		Toolbar13.Visible = false;
		Toolbar14.Visible = false;
		Toolbar13.Visible = false;
		Toolbar15.Visible = false;
		Toolbar10.Visible = false;
		Toolbar09.Visible = false;
		Toolbar11.Visible = false;
		Toolbar12.Visible = false;
        if (!(AppConfig.Connections.ValidationState.IsVerified))
        {
            AppConfig.Connections.SessionState.Current.Guard.Verify();
        }
    }

	/// <summary>
	/// Reruns the selection handler for the node that is already selected. OnTreeSelectionChanged
	/// ignores both sender and args, so this reloads the current page with the present toolbar and
	/// combo state.
	/// </summary>
	private void RequestSelectionReload(object sender, System.EventArgs e)
	{
		this.OnTreeSelectionChanged(this, null);
	}

	/// <summary>
	/// Always passes Grid07 to GridHelper.PrintGrid, whichever tab page is showing.
	/// </summary>
	private void ResetTargetGrid(object sender, System.EventArgs e)
	{
		GridHelper.PrintGrid(Grid07, string.Empty);
	}

	private void ExpandTreeNodes(object sender, System.EventArgs e)
	{
		NavigationTree.ExpandAll();
	}

	private void CollapseTreeNodes(object sender, System.EventArgs e)
	{
		// After collapsing, the first root node is selected again. The Count check keeps Nodes[0]
		// from being read on an empty tree.
		NavigationTree.CollapseAll();
		if (NavigationTree.Nodes.Count > 0)
		{
			NavigationTree.SelectedNode = NavigationTree.Nodes[0];
		}
	}

	/// <summary>
	/// Works as a single dispatch chain. Node names are tested first, and parent group names later,
	/// so a node whose own name matches an earlier branch never reaches the parent checks. A node
	/// that matches no branch leaves the tab page unchanged and only toggles the cursor.
	/// </summary>
	private void OnTreeSelectionChanged(object sender, System.EventArgs e)
	{
		System.Windows.Forms.TreeNode node = NavigationTree.SelectedNode;

		if (node == null)
		{
			// Returns before the wait cursor is set, so a cleared selection leaves the cursor
			// untouched.
			return;
		}

		this.Cursor = Cursors.WaitCursor;

		if (node.Name == StringTable.Get(-1734070461))
		{
			// Both report nodes use MainTabPage01 and LoadReportPage. They differ only in the
			// tense key passed in and in the caption given to Grid01Column3.
			MainTabControl.SelectedTabPage = MainTabPage01;
			this.LoadReportPage(StringTable.Get(-1733908007));
            Grid01Column3.Caption = LocalizedResources.GetString1392();
		}
		else if (node.Name == StringTable.Get(-1734070622))
		{
			MainTabControl.SelectedTabPage = MainTabPage01;
			this.LoadReportPage(StringTable.Get(-1733909036));
            Grid01Column3.Caption = LocalizedResources.GetString1692();
		}
		else if (node.Name == StringTable.Get(-1734070643))
		{
			MainTabControl.SelectedTabPage = MainTabPage02;
			this.LoadSummaryGrid();
		}
		else if (node.Name == StringTable.Get(-1734070551))
		{
			MainTabControl.SelectedTabPage = MainTabPage03;
			this.LoadRegionGrid();
		}
		else if (node.Name == StringTable.Get(-1734070583))
		{
			MainTabControl.SelectedTabPage = MainTabPage04;
			this.LoadCategoryGrid();
		}
		else if (node.Name == StringTable.Get(-1734070742))
		{
			MainTabControl.SelectedTabPage = MainTabPage05;
			this.LoadExtraGrid();
		}
		else if (node.Name == StringTable.Get(-1734070731))
		{
			MainTabControl.SelectedTabPage = MainTabPage06;
			this.LoadQueueGrid();
		}
		else if (node.Name == StringTable.Get(-1734070761))
		{
			MainTabControl.SelectedTabPage = MainTabPage07;
			this.LoadBatchGrid();
		}
		else if (node.Name == StringTable.Get(-1734070690))
		{
			MainTabControl.SelectedTabPage = MainTabPage14;
			this.LoadTotalsGrid();
		}
		else if (node.Parent != null && (node.Parent.Name == StringTable.Get(-1734071899) || node.Parent.Name == StringTable.Get(-1734071951)))
		{
			MainTabControl.SelectedTabPage = MainTabPage15;

			string query = string.Empty;
			string tense = string.Empty;
			string caption = string.Empty;

			Grid15.Visible = true;
			// Shows Grid15 in the top half of the splitter. The branch that binds Grid25 reverses
			// this by hiding Grid15 and setting the distance to 0.
			ContentSplitter.SplitterDistance = ContentSplitter.Height / 2;

			if (node.Parent.Name == StringTable.Get(-1734071899) || node.Parent.Name == StringTable.Get(-1734071951))
			{
				if (node.Parent.Name == StringTable.Get(-1734071899))
				{
					tense = StringTable.Get(-1733908007);
					caption = LocalizedResources.GetString1392();
				}
				else if (node.Parent.Name == StringTable.Get(-1734071951))
				{
					tense = StringTable.Get(-1733909036);
					caption = LocalizedResources.GetString1692();
				}

				// The caption chosen from the parent becomes both the tab text and the
				// Grid15Column3 header, so the two always match.
				MainTabPage15.Text = caption;
				Grid15Column3.Caption = caption;
			}

			// Each condition pairs one child of the first group with its counterpart in the second
			// group. Only the first group's child replaces the parent's tense with a different
			// key, while the second group's child keeps its parent's tense.
			if (node.Name == StringTable.Get(-1734071923) || node.Name == StringTable.Get(-1734071975))
			{
				NestedTabControl.SelectedTabPage = NestedTabPage01;
				if (node.Name == StringTable.Get(-1734071923))
				{
					tense = StringTable.Get(-1734036754);
				}

				// The range comes from the Toolbar11 combos, which share the lookup data copied
				// during initialization.
				int fromPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar11Combo1.ComboBox);
				int toPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar11Combo2.ComboBox);

				query = PageStore2.FormatRangeLabel(tense, -1, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);
			}
			else if (node.Name == StringTable.Get(-1734071825) || node.Name == StringTable.Get(-1734072133))
			{
				NestedTabControl.SelectedTabPage = NestedTabPage02;
				if (node.Name == StringTable.Get(-1734071825))
				{
					tense = StringTable.Get(-1734036754);
				}

				int fromPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar11Combo1.ComboBox);
				int toPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar11Combo2.ComboBox);

				query = PageStore2.FormatRangeLabel(tense, -1, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);
			}
			else if (node.Name == StringTable.Get(-1734071860))
			{
				NestedTabControl.SelectedTabPage = NestedTabPage03;
				// Uses the parent's tense unchanged, because no per-child override applies to this
				// node.
				query = PageStore2.FormatPairName(tense);
			}
			else if (node.Name == StringTable.Get(-1734072017))
			{
				NestedTabControl.SelectedTabPage = NestedTabPage04;
				// Passes -1 and does not use the tense at all.
				query = PageStore2.FormatStatusOrder(-1);
			}
			else if (node.Name == StringTable.Get(-1734072056) || node.Name == StringTable.Get(-1734072091))
			{
				NestedTabControl.SelectedTabPage = NestedTabPage05;
				query = PageStore2.FormatQuotedName(tense);
			}
			else if (node.Name == StringTable.Get(-1734072043) || node.Name == StringTable.Get(-1734072122))
			{
				// Binds Grid25 directly and returns early. As a result it skips LoadGridFromQuery,
				// gets no ResT column and skips OnNodeFocusChanged. The cursor has to be reset
				// here because the reset at the end of the method is never reached.
				Grid15.Visible = false;
				ContentSplitter.SplitterDistance = 0;
				NestedTabControl.SelectedTabPage = MainTabPage21;

				query = PageStore2.FormatLabelWithSuffix(tense, -1, AppConfig.Connections.AppSettings2.ConnectionString);
				Grid25.DataSource = DataAccess.FillDataSet(query, StringTable.Get(-1734072865));
				Grid25.DataMember = ((DataSet)Grid25.DataSource).Tables[0].TableName;

				this.Cursor = Cursors.Default;
				return;
			}
			else if (node.Name == StringTable.Get(-1734072168))
			{
				NestedTabControl.SelectedTabPage = MainTabPage20;
				// Passes -1 for both range ends instead of reading the Toolbar11 combos.
				query = PageStore2.FormatRangeLabel(tense, -1, AppConfig.Connections.AppSettings2.ConnectionString, -1, -1);
			}

			// LoadGridFromQuery needs the query result to contain tenseCount and
			// CountPosTransactionNumbers. OnNodeFocusChanged runs after the grid is bound.
			this.LoadGridFromQuery(query, tense);

			OnNodeFocusChanged(this, null);
		}
		else if (node.Parent != null && node.Parent.Name == StringTable.Get(-1734072286))
		{
			MainTabControl.SelectedTabPage = MainTabPage16;

			string qry = string.Empty;

			if (node.Name == StringTable.Get(-1734072310))
			{
				FourthTabControl.SelectedTabPage = FourthTabPage01;
				qry = RecordRepository14.BuildCharacterFilter(StringTable.Get(-1734036754), -1);
				BindGrid(qry);
			}
			else if (node.Name == StringTable.Get(-1734072209))
			{
				FourthTabControl.SelectedTabPage = FourthTabPage01;
				qry = RecordRepository14.BuildCharacterFilter(StringTable.Get(-1733909036), -1);
				BindGrid(qry);
			}
			else if (node.Name == StringTable.Get(-1734072256))
			{
				FourthTabControl.SelectedTabPage = FourthTabPage01;
				qry = RecordRepository14.BuildSpacedFilter(StringTable.Get(-1734036754), -1);
				BindGrid(qry);
			}
			else if (node.Name == StringTable.Get(-1734071365))
			{
				FourthTabControl.SelectedTabPage = FourthTabPage01;
				qry = RecordRepository14.BuildSpacedFilter(StringTable.Get(-1733909036), -1);
				BindGrid(qry);
			}
			else if (node.Name == StringTable.Get(-1734071406))
			{
				FourthTabControl.SelectedTabPage = FourthTabPage02;
				qry = RecordRepository14.BuildFilterClause(string.Empty, -1, -1, -1);
				BindSecondaryGrid(qry);
			}
		}
		else if (node.Name == StringTable.Get(-1734071353))
		{
			MainTabControl.SelectedTabPage = MainTabPage18;
			this.LoadMainGrid();
		}
		else if (node.Name == StringTable.Get(-1734071542))
		{
			MainTabControl.SelectedTabPage = MainTabPage17;
			this.RefreshCaptionAndGrid();
		}
		else if (node.Name == StringTable.Get(-1734071530))
		{
			MainTabControl.SelectedTabPage = MainTabPage19;
			ThirdTabControl.SelectedTabPage = ThirdTabPage02;
			this.LoadPeriodFilter();
		}
		else if (node.Name == StringTable.Get(-1734071439))
		{
			MainTabControl.SelectedTabPage = MainTabPage19;
			ThirdTabControl.SelectedTabPage = ThirdTabPage01;
			this.BuildDynamicColumns();
		}
		else if (node.Name == StringTable.Get(-1734071667))
		{
			MainTabControl.SelectedTabPage = MainTabPage08;
			this.LoadSummaryGrid2();
		}
		else if (node.Name == StringTable.Get(-1734071566))
		{
			MainTabControl.SelectedTabPage = MainTabPage09;
			this.LoadDetailGrid();
		}
		else if (node.Name == StringTable.Get(-1734071768))
		{
			MainTabControl.SelectedTabPage = MainTabPage10;
			this.LoadListGrid();
		}
		else if (node.Name == StringTable.Get(-1734071706))
		{
			MainTabControl.SelectedTabPage = MainTabPage11;
			this.LoadMonthlyUsage();
		}
		else if (node.Name == StringTable.Get(-1734071716))
		{
			MainTabControl.SelectedTabPage = MainTabPage12;
			this.LoadUsageSummary();
		}
		else if (node.Name == StringTable.Get(-1734072907))
		{
			MainTabControl.SelectedTabPage = MainTabPage13;
			this.LoadAuxSummary();
		}
		else if (node.Name == StringTable.Get(-1734072847))
		{
			MainTabControl.SelectedTabPage = MainTabPage22;
			this.LoadFieldGrid();
		}

		this.Cursor = Cursors.Default;

	}

    /// <summary>
    /// Loads Grid01 for one of the two report nodes and adds a computed ResT column, which the
    /// filter buttons and ColorRowCellByValue depend on.
    /// </summary>
    private void LoadReportPage(string optionTense)
    {
        if (optionTense == StringTable.Get(-1733908007))
		{
			LocalizedResources.GetNodeImage1();
		}
		else if (optionTense == StringTable.Get(-1733909036))
		{
			LocalizedResources.GetNodeImage2();
		}

		// Swaps in a different key when the first report is requested and Toolbar07Button1 is
		// checked. Both the report query and the PrTr lookup below use the swapped key.
		if (optionTense == StringTable.Get(-1733908007) && Toolbar07Button1.Checked)
		{
			optionTense = StringTable.Get(-1734036754);
		}

		int fromPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar08Combo1.ComboBox);
		int toPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar08Combo2.ComboBox);

		string q = string.Empty;
		// The checked state of Toolbar01Button3 is passed straight into the report query.
		// ToggleCheckedImage reloads the selection so that a change to it takes effect.
		bool GrpNode = Toolbar01Button3.Checked;
		if (Toolbar15Combo3.ComboBox.SelectedIndex == 0)
		{
			q = RecordRepository6.BuildReportQuery(optionTense, GrpNode, false, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);
		}
		else if (Toolbar15Combo3.ComboBox.SelectedIndex == 1)
		{
			q = RecordRepository6.BuildReportQuery(optionTense, GrpNode, true, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);
		}

		// PrTr is a lookup table with TransactionTense and Count columns. For every report row,
		// its DefaultView is filtered to the row's PosTransactionNumbers value.
		DataTable PrTr = DataAccess.FillTable(PageStore2.FormatNameClause(optionTense));
		DataSet rs = DataAccess.FillDataSet(q, StringTable.Get(-1734072865));
		DataTable dt = rs.Tables[0];

		// tenseCount is added only when the query does not already return it, so the per-row
		// assignment below always has a column to write into.
		if (!dt.Columns.Contains("tenseCount"))
		{
			dt.Columns.Add("tenseCount", typeof(int));
		}

		// ResT is added without a check, so the report query must not already return a column of
		// that name. DataColumnCollection.Add throws on a duplicate name.
		dt.Columns.Add("ResT", typeof(int));
		foreach (DataRow dr in dt.Rows)
		{
			string name = dr["PosTransactionNumbers"].ToString();
			// The filter is replaced on every pass, so each row is matched on its own and earlier
			// rows do not affect later ones.
			PrTr.DefaultView.RowFilter = string.Format("TransactionTense = N'{0}' ", name);

			if (PrTr.DefaultView.Count > 0)
			{
				// The first matching lookup row wins. When nothing matches, tenseCount keeps the
				// value the query supplied, or DBNull if the column was added above.
				dr["tenseCount"] = PrTr.DefaultView[0]["Count"];
			}

			// Both values go through TextFormatter.ToInt with 0 as the default. For example, a
			// tenseCount of 10 and a CountPosTransactionNumbers of 7 give a ResT of 3, which the
			// "[ResT] > 0" filter keeps.
			dr["ResT"] = TextFormatter.ToInt(dr["tenseCount"].ToString(), 0) - TextFormatter.ToInt(dr["CountPosTransactionNumbers"].ToString(), 0);
		}

		// Binding happens after ResT has been filled, so the grid sees the computed values from
		// the start.
		Grid01.DataSource = rs;
		Grid01.DataMember = ((DataSet)Grid01.DataSource).Tables[0].TableName;
    }

	/// <summary>
	/// Colors Grid01Column7 green for values of 0 or more and red for negative values, so a value
	/// of 0 is green. Negative row handles do not belong to data rows and are skipped before
	/// GetRowCellValue is called.
	/// </summary>
	private void ColorRowCellByValue(object sender, RowCellStyleEventArgs e)
	{
		if (e.Column == Grid01Column7)
		{
			if (e.RowHandle < 0)
			{
				return;
			}

			if (TextFormatter.ToInt(Grid01View.GetRowCellValue(e.RowHandle, e.Column).ToString(), 0) >= 0)
			{
				e.Appearance.ForeColor = Color.Green;
			}
			else
			{
				e.Appearance.ForeColor = Color.Red;
			}
		}
	}

	/// <summary>
	/// Acts only when GridHelper reports the mouse over one of two columns. Column 3 opens
	/// RecordEditForm4 with the id from the hidden Grid01Column1, and column 2 opens
	/// RecordEditorForm with the id from Toolbar04Column.
	/// </summary>
	private void OpenSelectedItem(object sender, System.EventArgs e)
	{
		if (GridHelper.IsMouseOnGridColumn(Grid01View, Grid01Column3))
		{
			int id = GridHelper.GetFocusedCellInt(Grid01View, Grid01Column1);
			RecordEditForm4.ShowEditor(DataAccess.EditMode.New, StringTable.Get(-1733908007), id);
		}
		else if (GridHelper.IsMouseOnGridColumn(Grid01View, Grid01Column2))
		{
			int recordId = GridHelper.GetFocusedCellInt(Grid01View, Toolbar04Column);
			RecordEditorForm.ShowEditor(DataAccess.EditMode.New, recordId);
		}
	}

	/// <summary>
	/// Resets the exclusive filter group for Grid01. Toolbar01Button3 is left out because it is the
	/// separate flag that LoadReportPage reads.
	/// </summary>
	private void ClearCheckedFilters() 
	{
		Toolbar01Button1.Checked = false;
		Toolbar01Button2.Checked = false;
		Toolbar01Button4.Checked = false;
		Toolbar01Button5.Checked = false;
		Toolbar01Button6.Checked = false;
		Toolbar06Button3.Checked = false;
	}

	/// <summary>
	/// Each filter handler follows the same steps: clear the group, check its own button, clear
	/// every column filter, then set at most one filter. The data already loaded is filtered in
	/// place, and nothing is reloaded.
	/// </summary>
	private void ShowUnfilteredRows(object sender, System.EventArgs e)
	{
		ClearCheckedFilters();
		Toolbar01Button1.Checked = true;
		Grid01View.ClearColumnsFilter();
	}

	private void ApplyAmountFilter(object sender, System.EventArgs e)
	{
		ClearCheckedFilters();
		Toolbar01Button2.Checked = true;
		Grid01View.ClearColumnsFilter();
		// Needs Grid01View to have a column with the field name TransactionType.
		Grid01View.Columns["TransactionType"].FilterInfo = new ColumnFilterInfo("[TransactionType] = 0");
	}

	private void ToggleCheckedImage(object sender, System.EventArgs e)
	{
		if (Toolbar01Button3.Checked)
		{
			Toolbar01Button3.Image = LocalizedResources.GetBitmap092();
		}
		else
		{
			Toolbar01Button3.Image = LocalizedResources.GetBitmap112();
		}

		// Reloads the current selection so that LoadReportPage reads the new state of
		// Toolbar01Button3.
		RequestSelectionReload(this, null);
	}

	private void ToggleOptionImage(object sender, System.EventArgs e)
	{
		if (Toolbar07Button1.Checked)
		{
			Toolbar07Button1.Image = LocalizedResources.GetBitmap092();
		}
		else
		{
			Toolbar07Button1.Image = LocalizedResources.GetBitmap112();
		}

		// Reloads Grid01 as the first report directly, without going through the tree. The tab
		// page and the Grid01Column3 caption stay as they were.
		this.LoadReportPage(StringTable.Get(-1733908007));
	}

	private void ApplyDifferenceFilter(object sender, System.EventArgs e)
	{
		ClearCheckedFilters();
		Toolbar01Button4.Checked = true;
		Grid01View.ClearColumnsFilter();
		// The three ResT filters split rows by sign. For example, a ResT of -2 is kept by "<> 0"
		// and "< 0", a ResT of 0 is hidden by all three, and every row is shown again by
		// ShowUnfilteredRows.
		Grid01View.Columns["ResT"].FilterInfo = new ColumnFilterInfo("[ResT] > 0");
	}

	private void ApplyDeviationFilter(object sender, System.EventArgs e)
	{
		ClearCheckedFilters();
		Toolbar01Button5.Checked = true;
		Grid01View.ClearColumnsFilter();
		Grid01View.Columns["ResT"].FilterInfo = new ColumnFilterInfo("[ResT] <> 0");
	}

	private void ApplyVarianceFilter(object sender, System.EventArgs e)
	{
		ClearCheckedFilters();
		Toolbar01Button6.Checked = true;
		Grid01View.ClearColumnsFilter();
		Grid01View.Columns["ResT"].FilterInfo = new ColumnFilterInfo("[ResT] < 0");
	}

	private void ApplyStatusFilter(object sender, System.EventArgs e)
	{
		ClearCheckedFilters();
		Toolbar06Button3.Checked = true;
		Grid01View.ClearColumnsFilter();
		// Matches the literal text NoSerial in the BaseSerials column.
		Grid01View.Columns["BaseSerials"].FilterInfo = new ColumnFilterInfo("[BaseSerials] = 'NoSerial'");
	}

	private void ClearFirstComboFilter(object sender, System.EventArgs e)
	{
		// A disabled combo leaves the grid as it is. When the combo is enabled, the current node
		// is reloaded with the new range.
		if (Toolbar08Combo1.Enabled == false)
		{
			return;
		}

		RequestSelectionReload(this, null);
	}

	private void ClearSecondComboFilter(object sender, System.EventArgs e)
	{
		if (Toolbar08Combo2.Enabled == false)
		{
			return;
		}

		RequestSelectionReload(this, null);
	}

	private void ToggleDetailPanel(object sender, System.EventArgs e)
	{
		// The column is visible only at index 0, and a VisibleIndex of 2 places it third among the
		// visible columns. The reload afterwards rebuilds the query with the matching flag.
		Grid01Column4.Visible = Toolbar15Combo3.SelectedIndex == 0;
		if (Grid01Column4.Visible)
		{
			Grid01Column4.VisibleIndex = 2;
		}

		RequestSelectionReload(this, null);
	}

	/// <summary>
	/// Toolbar02 buttons 1 to 4 select the All, Open, Closed or Pending category, tested in that
	/// order, with the range taken from the Toolbar10 combos.
	/// </summary>
	private void LoadSummaryGrid() 
	{
		int fromPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar10Combo1.ComboBox);
		int toPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar10Combo2.ComboBox);

		string query = string.Empty;

		if (Toolbar02Button1.Checked)
		{
			query = RecordRepository12.BuildCategoryFilter(RecordRepository12.RecordCategory.All, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);
		}
		else if (Toolbar02Button2.Checked)
		{
			query = RecordRepository12.BuildCategoryFilter(RecordRepository12.RecordCategory.Open, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);

		}
		else if (Toolbar02Button3.Checked)
		{
			query = RecordRepository12.BuildCategoryFilter(RecordRepository12.RecordCategory.Closed, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);
		}
		else if (Toolbar02Button4.Checked)
		{
			query = RecordRepository12.BuildCategoryFilter(RecordRepository12.RecordCategory.Pending, AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod);
		}

		Grid02.DataSource = DataAccess.FillDataSet(query, "UserRform");
		Grid02.DataMember = ((DataSet)Grid02.DataSource).Tables[0].TableName;

		// Evaluates the action buttons against row handle 0, the first data row, once the grid has
		// been rebound.
		this.UpdateActionButtons(0);
	}

	private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		this.UpdateActionButtons(e.FocusedRowHandle);
	}

	private void OpenSelectedRecord(object sender, System.EventArgs e)
	{
		if (GridHelper.IsMouseOnGridColumn(Grid02View, Grid02Column1))
		{
			this.OpenItemView(this, null);
		}
	}

	private void UpdateActionButtons(int rowHandle)
	{
		// The two buttons are always opposite. Button5 is enabled when the Grid02Column5 cell has
		// a value, and Button7 is enabled when it is empty; OpenRecordDetail reads that same
		// column.
		Toolbar02Button5.Enabled = !(GridHelper.IsCellEmpty(Grid02View, rowHandle, Grid02Column5));
		Toolbar02Button7.Enabled = GridHelper.IsCellEmpty(Grid02View, rowHandle, Grid02Column5);
	}

	/// <summary>
	/// Clears the exclusive category group that LoadSummaryGrid reads.
	/// </summary>
	private void ClearPeriodChecks()
	{
		Toolbar02Button1.Checked = false;
		Toolbar02Button2.Checked = false;
		Toolbar02Button3.Checked = false;
		Toolbar02Button4.Checked = false;
	}

	private void SelectFirstPeriod(object sender, System.EventArgs e)
	{
		ClearPeriodChecks();
		Toolbar02Button1.Checked = true;
		this.LoadSummaryGrid();
	}

	private void SelectSecondPeriod(object sender, System.EventArgs e)
	{
		ClearPeriodChecks();
		Toolbar02Button2.Checked = true;
		this.LoadSummaryGrid();
	}

	private void SelectThirdPeriod(object sender, System.EventArgs e)
	{
		ClearPeriodChecks();
		Toolbar02Button3.Checked = true;
		this.LoadSummaryGrid();
	}

	private void SelectFourthPeriod(object sender, System.EventArgs e)
	{
		ClearPeriodChecks();
		Toolbar02Button4.Checked = true;
		this.LoadSummaryGrid();
	}

	private void OpenRecordDetail(object sender, System.EventArgs e)
	{
		int id = GridHelper.GetFocusedCellInt(Grid02View, Grid02Column5);
		// A value of -1 is treated as "no record", and no editor is opened.
		if (id == -1)
		{
			return;
		}
		RecordEditForm4.ShowEditor(DataAccess.EditMode.New, StringTable.Get(-1733908007), id);
	}

	/// <summary>
	/// Declaring state without new compiles only because FilterState is a struct whose every field
	/// is assigned here. Any field added to FilterState must be assigned here as well.
	/// </summary>
	private FilterState BuildSelectionState()
	{
		FilterState state;
		state.Caption = GridHelper.GetFocusedCellText(Grid02View, Grid02Column1);
		state.LowerBound = GridHelper.GetFocusedCellLong(Grid02View, Grid02Column2);
		state.UpperBound = GridHelper.GetFocusedCellLong(Grid02View, Grid02Column3);
		return state;
	}

	private void OpenItemView(object sender, System.EventArgs e)
	{
		FilterState state = BuildSelectionState();
		// The caption and the two bounds from the focused Grid02 row are turned into an id by
		// RecordRepository12, and RecordViewerForm then opens that id.
		int id = RecordRepository12.CountRecordsByName(state.Caption, state.LowerBound, state.UpperBound);
		RecordViewerForm.ShowRecord(id);
	}

	private void ShowEditDialog(object sender, System.EventArgs e)
	{
		FilterState state = BuildSelectionState();
		int id = RecordRepository12.CountRecordsByName(state.Caption, state.LowerBound, state.UpperBound);
		CatalogForm form = new CatalogForm(id);
		// ShowDialog blocks until the form closes. A form shown this way is not disposed when it
		// closes, so it is disposed explicitly afterwards.
		form.ShowDialog();
		form.Dispose();
	}

	private void ExportRecord(object sender, System.EventArgs e)
	{
		FilterState state = BuildSelectionState();
		// Uses the Like variant of the lookup, unlike the view and edit handlers, and passes the
		// caption on as well.
		int id = RecordRepository12.CountRecordsByNameLike(state.Caption, state.LowerBound, state.UpperBound);
		DeviceSettingsForm.OpenRecord(id, state.Caption);
	}

	private void LoadRegionGrid() 
	{
		// The range comes from the Toolbar09 combos.
		int fromPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar09Combo1.ComboBox);
		int toPeriod = ComboBoxHelper.GetSelectedIdOrDefault(Toolbar09Combo2.ComboBox);
		Grid03.DataSource = DataAccess.FillDataSet(PageRecords.BuildKindRangeClause(AppConfig.Connections.AppSettings2.ConnectionString, fromPeriod, toPeriod), "PrQuantities");
		Grid03.DataMember = ((DataSet)Grid03.DataSource).Tables[0].TableName;
	}

	private void SortCustomColumn(object sender, CustomColumnSortEventArgs e)
	{
		// GridHelper.CompareColumnValues decides the sort order of Grid14Column4.
		GridHelper.CompareColumnValues(Grid14View, Grid14Column4, e);
	}

	/// <summary>
	/// Toolbar03 buttons 1 and 2 choose the query builder. The chosen button's text becomes the
	/// WarehouseMinLimit caption.
	/// </summary>
	private void LoadCategoryGrid()
	{
		string q = string.Empty;
        string name = string.Empty;

		if (Toolbar03Button1.Checked)
		{
			q = RecordRepository8.BuildWhereClause(AppConfig.Connections.AppSettings2.ConnectionString);
			name = Toolbar03Button1.Text;
		}
		else if (Toolbar03Button2.Checked)
		{
			q = RecordRepository8.BuildOrWhereClause(AppConfig.Connections.AppSettings2.ConnectionString);
			name = Toolbar03Button2.Text;
		}

        // Removes the ampersand used as a WinForms mnemonic marker, so a button text of "&Stock"
        // becomes the caption "Stock".
        name=  name.Replace("&", string.Empty);

		Grid04View.Columns["WarehouseMinLimit"].Caption = name;
		Grid04.DataSource = DataAccess.FillDataSet(q, "ProductStores");
		Grid04.DataMember = ((DataSet)Grid04.DataSource).Tables[0].TableName;
    }

	private void FormatDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
	{
		if (e.Column == Grid04Column1)
		{
			// A null value leaves the grid's default text in place. Any other value is shown as
			// Clock.FormatDate applied to its string form.
			if (e.Value != null)
			{
				e.DisplayText = Clock.FormatDate(e.Value.ToString());
			}
		}
	}

	private void ClearTypeChecks()
	{
		Toolbar03Button1.Checked = false;
		Toolbar03Button2.Checked = false;
	}

	private void SelectPrimaryType(object sender, System.EventArgs e)
	{
		ClearTypeChecks();
		Toolbar03Button1.Checked = true;
		LoadCategoryGrid();
	}

	private void SelectSecondaryType(object sender, EventArgs e)
	{
		ClearTypeChecks();
		Toolbar03Button2.Checked = true;
        LoadCategoryGrid();
	}

	private void LoadExtraGrid()
	{
        // Each of these loaders fills a DataSet under its own table name and binds that set's
        // first table as the DataMember.
        Grid05.DataSource = DataAccess.FillDataSet(RecordRepository19.BuildOrderClause(AppConfig.Connections.AppSettings2.ConnectionString), "ProductAt");
        Grid05.DataMember = ((DataSet)Grid05.DataSource).Tables[0].TableName;
    }

	private void LoadQueueGrid()
	{
		Grid06.DataSource = DataAccess.FillDataSet(ProfileStore3.BuildOrderClause(AppConfig.Connections.AppSettings2.ConnectionString), "UserAt");
		Grid06.DataMember = ((DataSet)Grid06.DataSource).Tables[0].TableName;
    }

	private void LoadBatchGrid()
	{
		Grid07.DataSource = DataAccess.FillDataSet(PageRecords.BuildLinkClause(AppConfig.Connections.AppSettings2.ConnectionString), "Products");
		Grid07.DataMember = ((DataSet)Grid07.DataSource).Tables[0].TableName;
	}

	private void LoadTotalsGrid()
	{
		Grid14.DataSource = DataAccess.FillDataSet(PageRecords.BuildKindLinkClause(AppConfig.Connections.AppSettings2.ConnectionString), "PrQuantities");
		Grid14.DataMember = ((DataSet)Grid14.DataSource).Tables[0].TableName;
    }

	private void ExportSelectedRows(object sender, System.EventArgs e)
	{
		// Acts only when the mouse is over Grid14Column3. It opens the product record whose id is
		// read from Grid14Column9.
		if (GridHelper.IsMouseOnGridColumn(Grid14View, Grid14Column3))
		{
			int recordId = GridHelper.GetFocusedCellInt(Grid14View, Grid14Column9);
			DeviceSettingsForm.OpenRecord(DeviceSettingsForm.ItemRecord.Product, recordId);
		}
	}

	/// <summary>
	/// Binds Grid15 first and then adds and fills ResT on the bound table. Unlike LoadReportPage,
	/// it does not add tenseCount, so the query itself must return both tenseCount and
	/// CountPosTransactionNumbers.
	/// </summary>
	private void LoadGridFromQuery(string q, string sql)
	{
		DataSet rs = DataAccess.FillDataSet(q, StringTable.Get(-1734072865));
		Grid15.DataSource = rs;
		Grid15.DataMember = ((DataSet)Grid15.DataSource).Tables[0].TableName;

		DataTable dt = rs.Tables[0];
		dt.Columns.Add("ResT", typeof(int));
		foreach (DataRow dr in dt.Rows)
		{
			dr["ResT"] = TextFormatter.ToInt(dr["tenseCount"].ToString(), 0) - TextFormatter.ToInt(dr["CountPosTransactionNumbers"].ToString(), 0);
		}
	}

	/// <summary>
	/// Follows the same rule as ColorRowCellByValue, applied to Grid27Column42 with values read
	/// from Grid15View: green for 0 or more, red for negative values, and negative row handles
	/// skipped.
	/// </summary>
	private void ColorSecondRowCellByValue(object sender, RowCellStyleEventArgs e)
	{
		if (e.Column == Grid27Column42)
		{
			if (e.RowHandle < 0)
			{
				return;
			}

			if (TextFormatter.ToInt(Grid15View.GetRowCellValue(e.RowHandle, e.Column).ToString(), 0) >= 0)
			{
				e.Appearance.ForeColor = Color.Green;
			}
			else
			{
				e.Appearance.ForeColor = Color.Red;
			}
		}
	}
}
