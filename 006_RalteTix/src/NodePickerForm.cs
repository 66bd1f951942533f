/*
 * Lets the user pick one record either from a tree grouped by the kind chosen with the radio
 * buttons or from a grid list on a second tab. ReloadTree builds the root groups and their record
 * nodes from one query, then adds the catalog, "all" and favorites groups by calling their check
 * box handlers directly. The key and name columns it stores are reused by LoadList to filter the
 * grid for the selected group. GetSelectedId reads the id from whichever tab is active.
 * Double-click, drop and OK paths close the dialog with OK, and the form disposes the fonts and
 * image list it owns when closing.
 */
using DevExpress.XtraGrid.Views.Base;

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


public sealed partial class NodePickerForm : ButtonDialog {
	/// <summary>
	/// In Restricted mode only reader rows whose checked column holds a fixed value become tree
	/// nodes, a red advice text appears when no root remains, and Load registers under the form
	/// name plus a suffix.
	/// </summary>
	public enum PickerMode {
		Standard = 0,
		Restricted = 1
	}

	#region Class - Declaration of variables
	// --
	private PickerMode mode;
	private bool optionFlag;
	// --
	private System.Windows.Forms.TreeNode favoritesNode;
	/// <summary>
	/// Each optional group node is null while its check box is off; LoadList, AfterSelect and the
	/// drag handlers compare the selected node against these by reference.
	/// </summary>
	private System.Windows.Forms.TreeNode catalogNode;
	/// <summary>
	/// Inserted at index 0 on every reload; when it is selected, LoadList runs the base query with
	/// no filter.
	/// </summary>
	private System.Windows.Forms.TreeNode allNode;
	// --
	private string keyColumn = string.Empty;
	/// <summary>
	/// Both are set by ReloadTree for the checked kind: keyColumn names the root nodes and later
	/// filters the grid to one group, and nameColumn gives root captions and is formatted into the
	/// text appended to the tree query.
	/// </summary>
	private string nameColumn = string.Empty;
	// --
	private ImageList nodeImages = new ImageList();	// tree node imagelist
	/// <summary>
	/// Created lazily by nodeTree_DrawNode from the tree's font, then disposed and nulled in
	/// FormClosing.
	/// </summary>
	private Font groupNodeFont;	// tree group node font
	private Font childNodeFont;	// tree child node font
	#endregion
	#region Class - Constructor
	// --
	public NodePickerForm() : this(PickerMode.Standard, false) {
	}
	// --
	public NodePickerForm(PickerMode mode, bool optionFlag) {
		// --
		this.mode = mode;
		this.optionFlag = optionFlag;
		// Must run before stateControls is built, because the array holds the control references
		// this call creates.
		InitializeComponent();
		// Holds the three kind radio buttons followed by the three tree check boxes.
		this.stateControls = new object[] {
			accountRadio,
			receiverRadio,
			supplierRadio,
			// --
			coverCheckBox,
			favoritesCheckBox,
			catalogCheckBox
		};
		this.aet(this);
	}
	#endregion

	#region Class - Form events
	// --
	//
	// Form Load
	// --
	private void NodePickerForm_Load(object Sender, System.EventArgs e) {
		// --
		string gDocName = (mode == PickerMode.Standard) ? base.Name : base.Name + StringTable.nmb(-1734062173);
		aet(gDocName, ButtonDialog.ButtonKind.Ok, ButtonDialog.ButtonKind.Cancel, ButtonDialog.ButtonKind.Help);
		// The tree is filled before focus moves to it; once DrawMode is OwnerDrawAll,
		// nodeTree_DrawNode picks each node's font and color.
		ReloadTree();
		base.ActiveControl = nodeTree;
		nodeTree.DrawMode = TreeViewDrawMode.OwnerDrawAll;	// Enable drawing of every TreeNode
	}
	// --
	//
	// Form Closing
	//
	private void NodePickerForm_FormClosing(object Sender, FormClosingEventArgs e) {
		// Fonts are nulled after disposal, so a draw call arriving during closing would build new
		// ones instead of touching disposed objects.
		nodeImages.Dispose();
		if (groupNodeFont != null) {
			groupNodeFont.Dispose();
			groupNodeFont = null;
		}
		if (childNodeFont != null) {
			childNodeFont.Dispose();
			childNodeFont = null;
		}
	}
	#endregion
	// --
	//
	// Fill the tree
	//
	public void ReloadTree() {
		// --
		string adptSQL = string.Empty;
		// --
		Image nodeImage = null;
		// --
		// accounts
		// --
		if (accountRadio.Checked) {
			// The three blocks are separate ifs, but the radios share kindGroupBox, so only one is
			// checked at a time. Each sets the query, key and name columns, tab caption and root
			// image. With none checked the query stays empty.
			adptSQL = ItemRecords.BuildTextFilterOrdered(StringTable.nmb(-1733906728), AppConfig.Connections.AppSettings2.ConnectionString, coverCheckBox.Checked);
			keyColumn = StringTable.nmb(-1733906736);
			nameColumn = StringTable.nmb(-1733906881);
			treeTabPage.Text = accountRadio.Text;
			nodeImage = LocalizedResources.uwk();
		}
		// --
		// receivers
		// --
		if (receiverRadio.Checked) {
			// Receivers, like accounts, pass coverCheckBox.Checked into the query builder.
			adptSQL = ProfileStore2.BuildGroupClause(AppConfig.Connections.AppSettings2.ConnectionString, coverCheckBox.Checked);
			keyColumn = StringTable.nmb(-1733906918);
			nameColumn = StringTable.nmb(-1733906839);
			treeTabPage.Text = receiverRadio.Text;
			nodeImage = LocalizedResources.BitmapResource015();
		}
		// --
		// suppliers
		// --
		if (supplierRadio.Checked) {
			// The supplier query passes -1 and ignores coverCheckBox, so toggling cover still
			// reloads but builds the same supplier query.
			adptSQL = RecordRepository16.BuildLimitClause(-1, AppConfig.Connections.AppSettings2.ConnectionString);
			keyColumn = StringTable.nmb(-1733824054);
			nameColumn = StringTable.nmb(-1733910448);
			treeTabPage.Text = supplierRadio.Text;
			nodeImage = LocalizedResources.LoadImage090();
		}
		// --
		nodeTree.Nodes.Clear();
		// Suspends repainting while nodes are added; the matching EndUpdate is the last step
		// inside the try block.
		nodeTree.BeginUpdate();
		// --
		treeTabPage.Image = nodeImage;
		// --
		// load imagelist
		// --
		nodeImages.Images.Clear();
		// Index layout relied on by every node added later: 0 is the kind image for roots, 1 and 2
		// are a record's normal and selected images, 3 is the catalog group, 4 favorites and 5 the
		// "all" node. The list is rebuilt on each reload because index 0 changes with the kind.
		nodeImages.ColorDepth = ColorDepth.Depth32Bit;
		nodeImages.Images.Add(nodeImage);
		nodeImages.Images.Add((Image)LocalizedResources.GetBitmap272());
		nodeImages.Images.Add((Image)LocalizedResources.GetBitmap342());
		nodeImages.Images.Add((Image)LocalizedResources.GetImage19());
		nodeImages.Images.Add((Image)LocalizedResources.LoadImage235());
		nodeImages.Images.Add((Image)LocalizedResources.GetBitmap382());
		nodeTree.ImageList = nodeImages;
		// --
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader dr = null;
		try {
			System.Windows.Forms.TreeNode nodeKey = null;
			// --
			adptSQL += string.Format(StringTable.nmb(-1734062146), nameColumn);
			dr = DataAccess.ExecuteReader3(adptSQL, connection);
			// --
			while (dr.Read()) {
				// --
				if (mode != PickerMode.Restricted || dr[StringTable.nmb(-1734062179)].ToString() == StringTable.nmb(-1733902992)) {
					// --
					string nodeKeyText = dr[keyColumn].ToString();
					nodeKey = null;
					// Find with searchAllChildren false searches only root nodes, so rows sharing
					// a key join one root; e.g. three rows with key 7 give one root named "7"
					// holding up to three records.
					if (nodeTree.Nodes.Find(nodeKeyText, false).Length > 0) {
						nodeKey = nodeTree.Nodes.Find(nodeKeyText, false)[0];
					}
					if (nodeKey == null) {
						// --
						// Level 0
						// --
						nodeKey = nodeTree.Nodes.Add(nodeKeyText, dr[nameColumn].ToString(), 0);
					}
					// A row with a null id adds only its root, so a group without records still
					// appears, with a count of 0.
					if (!DataAccess.IsNull(dr, StringTable.nmb(-1733848478))) {
						// --
						// Level 1
						// --
						string nodeName = string.Format(StringTable.nmb(-1733824749), dr[StringTable.nmb(-1733906478)].ToString(), dr[StringTable.nmb(-1733906605)].ToString(), dr[StringTable.nmb(-1733909610)].ToString());
						if (nodeKey != null) {
							// --
							System.Windows.Forms.TreeNode nodeAddress = nodeKey.Nodes.Add(dr[StringTable.nmb(-1733848478)].ToString(), nodeName, 1);
							nodeAddress.SelectedImageIndex = 2;
						}
					}
				}	// -- IF
			}	// -- reader LOOP
			// --
			if (mode == PickerMode.Restricted && nodeTree.Nodes.Count == 0) {
				// --
				adviceLabel.ForeColor = Color.Red;
				// The label's color is set only in this branch, so after a later successful reload
				// the text is cleared but the color stays red.
				adviceLabel.Text = LocalizedResources.GetString237();
			} else {
				adviceLabel.Text = string.Empty;
			}
			// --
			// Display all Nodes.Count to Text
			// --
			int rootCount = 0;
			// Runs before the catalog, all and favorites nodes exist, so rootCount counts only
			// kind groups; a root with 4 records gets 4 formatted onto its caption.
			for (int i = 0; i < nodeTree.Nodes.Count; i++) {
				if (nodeTree.Nodes[i].Parent == null) {
					nodeTree.Nodes[i].Text += string.Format(StringTable.nmb(-1733824711), nodeTree.Nodes[i].GetNodeCount(true));
					rootCount += 1;
				}
			}
			// --
			treeTabPage.Text += string.Format(StringTable.nmb(-1733824711), rootCount);
			//
			// PreLoad ... catalog group
			//
			catalogCheckBox_CheckedChanged(this, null);
			// --
			//
			// PreLoad ... "all" node
			// --
			allNode = nodeTree.Nodes.Insert(0, StringTable.nmb(-1733848495), StringTable.nmb(-1733824758) + LocalizedResources.GetString236() + StringTable.nmb(-1733824766), 5);
			allNode.SelectedImageIndex = 5;
			// --
			//
			// PreLoad ... favorites group
			//
			favoritesCheckBox_CheckedChanged(this, null);
			// --
			// select first node
			// --
			if (nodeTree.Nodes.Count > 0) {
				// Setting SelectedNode fires nodeTree_AfterSelect, which disables OK because this
				// first node has no parent.
				nodeTree.SelectedNode = nodeTree.Nodes[0];
			}
			// --
			nodeTree.EndUpdate();
			// --
		} finally {
			DataAccess.CloseReader(connection, dr);
		}
		//
	}
	// --
	//
	// Show...
	//
	private void showButton_Click(object Sender, System.EventArgs e) {
		// Opens the selected id in PageEditorForm; on the tree tab with nothing selected the id is
		// -1.
		PageEditorForm.OpenForm(GetSelectedId(), true);
	}
	// --
	//
	// Select...
	//
	private void selectButton_Click(object Sender, System.EventArgs e) {
		// Passes the same id as the Show button, with false instead of true.
		MainForm3.Open(GetSelectedId(), false);
	}
	// --
	//
	// nodeTree.DrawNode
	//
	private void nodeTree_DrawNode(object Sender, DrawTreeNodeEventArgs e) {
		// --
		Font nodeFont = null;
		// Nodes without a parent are the groups, including catalog, favorites and "all".
		if (e.Node.Parent == null) {
			if (groupNodeFont == null) {
				groupNodeFont = new Font(nodeTree.Font.Name, nodeTree.Font.Size, FontStyle.Bold);
			}
			nodeFont = groupNodeFont;
		} else if (e.Node.Parent != null) {
			// Child nodes are drawn one point smaller and in blue; group nodes are bold. Each
			// Font is created once and reused on every paint call.
			if (childNodeFont == null) {
				childNodeFont = new Font(nodeTree.Font.Name, nodeTree.Font.Size - 1, FontStyle.Regular);
			}
			nodeFont = childNodeFont;
			e.Node.ForeColor = Color.Blue;
		}
		// --
		e.Node.NodeFont = nodeFont;
		// DrawDefault lets the system paint the node using the font and color just assigned, so
		// only styling is customized.
		e.DrawDefault = true;
	}
	// --
	//
	// nodeTree.AfterSelect
	//
	private void nodeTree_AfterSelect(object Sender, TreeViewEventArgs e) {
		// --
		if (nodeTree.SelectedNode == null) {
			// --
			return;
		}
		// --
		addToFavoritesButton.Enabled = nodeTree.SelectedNode.Parent != null && nodeTree.SelectedNode.Parent != favoritesNode;
		// Add is enabled only for a record outside favorites, Remove only for a record inside it,
		// and OK for any record node.
		removeFromFavoritesButton.Enabled = (favoritesNode != null && nodeTree.SelectedNode.Parent == favoritesNode);

		// --
		okButton.Enabled = (nodeTree.SelectedNode.Parent != null);
		// display details of the selected record
		if (nodeTree.SelectedNode.Parent != null) {
			// Selecting a group leaves the details panel showing the previously loaded record.
			detailsPanel.LoadRecord(GetSelectedId());
		}
		// --
	}
	// --
	//
	// nodeTree.DoubleClick
	//
	private void nodeTree_DoubleClick(object Sender, System.EventArgs e) {
		// --
		if (nodeTree.SelectedNode.Parent != null) {
			// Double-clicking a record accepts the dialog; on a group it switches to the list tab,
			// whose change handler loads that group into the grid.
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
			base.Close();
			return;
		}
		tabControl.SelectedTabPage = listTabPage;
		tabControl.Update();

		// --
	}
	// --
	//
	// nodeTree.ItemDrag
	//
	private void nodeTree_ItemDrag(object Sender, ItemDragEventArgs e) {
		// Start the drag-and-drop operation with the node.
		// --
		if (e.Item == null) {
			return;
		}
		// 
		System.Windows.Forms.TreeNode treeNode = ((System.Windows.Forms.TreeNode)(e.Item));
		if (treeNode.Parent != null) {
			// Only record nodes start a drag; the TreeNode itself is the payload that the
			// DragEnter and DragDrop handlers read back by format name.
			DoDragDrop(e.Item, DragDropEffects.Move);
		}
	}
	// --
	//
	// nodeTree.DragEnter
	//
	private void nodeTree_DragEnter(object Sender, DragEventArgs e) {
		System.Windows.Forms.TreeNode treeNode = (System.Windows.Forms.TreeNode)e.Data.GetData(StringTable.nmb(-1733824685));
		// Accepts a move only for a record not already under favorites; groups and data of other
		// formats get None, so DragDrop is not raised for them.
		if (treeNode != null && treeNode.Parent != null && treeNode.Parent != favoritesNode) {
			e.Effect = DragDropEffects.Move;
			return;
		}
		e.Effect = DragDropEffects.None;
	}
	// --
	//
	// nodeTree.DragDrop - add the dropped node to the favorites
	//
	private void nodeTree_DragDrop(object Sender, DragEventArgs e) {
		if (e.Data.GetDataPresent(StringTable.nmb(-1733824685), false)) {
			System.Windows.Forms.TreeNode treeNode = (System.Windows.Forms.TreeNode)e.Data.GetData(StringTable.nmb(-1733824685));
			// The node name is parsed into the record id with -1 as fallback before going to
			// AddToFavorites.
			int gsmCode = TextFormatter.ify(treeNode.Name, -1);
			AddToFavorites(gsmCode, treeNode);
		}
	}
	// --
	//
	// dropPanel.DragDrop - select the dropped node
	//
	private void dropPanel_DragDrop(object Sender, DragEventArgs e) {
		if (e.Data.GetDataPresent(StringTable.nmb(-1733824685), false)) {
			System.Windows.Forms.TreeNode treeNode = (System.Windows.Forms.TreeNode)e.Data.GetData(StringTable.nmb(-1733824685));
			if (treeNode != null) {
				// Selecting the dropped record before closing lets GetSelectedId return it,
				// matching the double-click path.
				nodeTree.SelectedNode = treeNode;
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				base.Close();
			}
		}
	}
	// --
	//
	// dropPanel.DragEnter
	//
	private void dropPanel_DragEnter(object Sender, DragEventArgs e) {
		System.Windows.Forms.TreeNode treeNode = (System.Windows.Forms.TreeNode)e.Data.GetData(StringTable.nmb(-1733824685));
		// Unlike the tree's DragEnter, records under favorites are accepted here too.
		if (treeNode != null && treeNode.Parent != null) {
			e.Effect = DragDropEffects.Move;
			return;
		}
		e.Effect = DragDropEffects.None;
	}

	private void accountRadio_Click(System.Object Sender, System.EventArgs e) {
		// Each kind radio and the cover box rebuild the whole tree unless aet() returns true.
		if (!this.aet()) {
			ReloadTree();
		}
	}

	private void receiverRadio_Click(System.Object Sender, System.EventArgs e) {
		if (!this.aet()) {
			ReloadTree();
		}
	}

	private void supplierRadio_Click(System.Object Sender, System.EventArgs e) {
		if (!this.aet()) {
			ReloadTree();
		}
	}

	private void coverCheckBox_CheckedChanged(System.Object Sender, System.EventArgs e) {
		if (!this.aet()) {
			ReloadTree();
		}
	}

	private void favoritesCheckBox_CheckedChanged(System.Object Sender, System.EventArgs e) {
		// ReloadTree calls this directly with null args after clearing the tree, so a checked box
		// appends a fresh group each reload; unchecking removes the group and clears the field.
		if (this.aet()) {
			return;
		}

		if (favoritesCheckBox.Checked) {
			System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
			System.Data.Common.DbDataReader dr = null;
			try {
				// The favorites group is appended after all other roots with image 4; its records
				// use images 1 and 2 like every other record.
				nodeTree.BeginUpdate();

				// -- favorites group

				favoritesNode = nodeTree.Nodes.Add(StringTable.nmb(-1733824742), StringTable.nmb(-1733824758) + LocalizedResources.GetString0552() + StringTable.nmb(-1733824766), 4);
				favoritesNode.SelectedImageIndex = favoritesNode.ImageIndex;
				dr = DataAccess.ExecuteReader3(PageStore5.BuildFilterClause(AppConfig.Connections.AppSettings2.ConnectionString), connection);

				while (dr.Read()) {
					string nodeName = string.Format(StringTable.nmb(-1733824749), dr[StringTable.nmb(-1733906478)].ToString(), dr[StringTable.nmb(-1733906605)].ToString(), dr[StringTable.nmb(-1733909610)].ToString());
					System.Windows.Forms.TreeNode nodeAddress = favoritesNode.Nodes.Add(dr[StringTable.nmb(-1733848478)].ToString(), nodeName, 1);
					nodeAddress.SelectedImageIndex = 2;
				}

				// --
				favoritesNode.Text += string.Format(StringTable.nmb(-1733824711), favoritesNode.GetNodeCount(true));

				// The count is formatted onto the caption before EndUpdate; UpdateFavoritesCaption
				// later rewrites the whole caption instead of appending.
				nodeTree.EndUpdate();
				// --
			} finally {
				DataAccess.CloseReader(connection, dr);
			}
		} else {
			if (favoritesNode != null) {
				nodeTree.Nodes.Remove(favoritesNode);
			}
			favoritesNode = null;
		}
	}

	private void catalogCheckBox_CheckedChanged(System.Object Sender, System.EventArgs e) {
		if (this.aet()) {
			return;
		}

		// The catalog query depends on the checked kind radio; with none checked the empty text is
		// executed.
		if (catalogCheckBox.Checked) {
			string SQL_CatalogKeyRows = string.Empty;

			if (accountRadio.Checked) {
				SQL_CatalogKeyRows = PageStore5.BuildNameFilter(AppConfig.Connections.AppSettings2.ConnectionString);
			} else if (receiverRadio.Checked) {
				SQL_CatalogKeyRows = PageStore5.BuildCodeFilter(AppConfig.Connections.AppSettings2.ConnectionString);
			} else if (supplierRadio.Checked) {
				SQL_CatalogKeyRows = PageStore5.BuildTitleFilter(AppConfig.Connections.AppSettings2.ConnectionString);
			}

			System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
			System.Data.Common.DbDataReader dr = null;
			try {
				nodeTree.BeginUpdate();

				// --
				catalogNode = nodeTree.Nodes.Add(StringTable.nmb(-1733824668), StringTable.nmb(-1733824758) + LocalizedResources.GetString1832() + StringTable.nmb(-1733824766), 3);
				catalogNode.SelectedImageIndex = catalogNode.ImageIndex;
				dr = DataAccess.ExecuteReader3(SQL_CatalogKeyRows, connection);

				while (dr.Read()) {
					string nodeName = string.Format(StringTable.nmb(-1733824749), dr[StringTable.nmb(-1733906478)].ToString(), dr[StringTable.nmb(-1733906605)].ToString(), dr[StringTable.nmb(-1733909610)].ToString());
					System.Windows.Forms.TreeNode nodeAddress = catalogNode.Nodes.Add(dr[StringTable.nmb(-1733848478)].ToString(), nodeName, 1);
					nodeAddress.SelectedImageIndex = 2;
				}

				// --
				catalogNode.Text += string.Format(StringTable.nmb(-1733824711), catalogNode.GetNodeCount(true));

				nodeTree.EndUpdate();
				// --
			} finally {
				DataAccess.CloseReader(connection, dr);
			}
		} else {
			if (catalogNode != null) {
				nodeTree.Nodes.Remove(catalogNode);
			}
			catalogNode = null;
		}
	}
	// --
	//
	// ExpandAll...
	//
	private void expandAllButton_Click(object Sender, System.EventArgs e) {
		nodeTree.ExpandAll();
	}
	// --
	//
	// CollapseAll...
	//
	private void collapseAllButton_Click(object Sender, System.EventArgs e) {
		nodeTree.CollapseAll();
		// After collapsing, the first root is reselected, which after a reload is the "all" node.
		if (nodeTree.Nodes.Count > 0) {
			nodeTree.SelectedNode = nodeTree.Nodes[0];
		}
	}
	// --
	//
	// Add a node to the favorites
	//
	private void AddToFavorites(System.Int32 gsmCode, System.Windows.Forms.TreeNode Node) {
		// --
		if (Node == null) {
			return;
		}
		// --
		DetailGateway.DetailData detail;
		// ResetDetail fills a blank record before these fields are set, with Id -1 and the
		// favorite id stored in Priority.
		DetailGateway.ResetDetail(out detail);
		// --
		detail.Id = -1;
		detail.Code = StringTable.nmb(-1733824643);
		detail.Title = StringTable.nmb(-1733848478);
		detail.Tier = StringTable.nmb(-1733902992);
		detail.Priority = gsmCode;
		detail.Group = AppConfig.Connections.AppSettings2.ConnectionString;
		// --
		if (DetailGateway.ExecuteDetailScalarQuery(DataAccess.EditMode.View, -1, StringTable.nmb(-1733824643), gsmCode, AppConfig.Connections.AppSettings2.ConnectionString) == -1) {
			DetailGateway.InsertDetail(detail);
			if (favoritesNode != null) {
				// The node is copied by name and text, not moved, so the original stays in its own
				// group.
				System.Windows.Forms.TreeNode Node_sorted = favoritesNode.Nodes.Add(Node.Name, Node.Text, 1);
				Node_sorted.SelectedImageIndex = 2;
			}
			// --
			UpdateFavoritesCaption();
			//
		}
		// --
	}
	// --
	//
	// Add the selected node to the favorites
	//
	private void addToFavoritesButton_Click(object Sender, EventArgs e) {
		// --
		favoritesCheckBox.Checked = true;
		// --
		if (nodeTree.SelectedNode != null && nodeTree.SelectedNode.Level > 0) {
			// - Node.Name
			int gsmCode = TextFormatter.ify(nodeTree.SelectedNode.Name, -1);
			AddToFavorites(gsmCode, nodeTree.SelectedNode);
		}
		// Setting the check box above runs favoritesCheckBox_CheckedChanged, which creates the
		// group when it was off; expanding it shows the record just added.
		favoritesNode.ExpandAll();
		// --
	}
	// --
	//
	// Remove the selected node from the favorites
	//
	private void removeFromFavoritesButton_Click(object Sender, System.EventArgs e) {
		// Level > 0 means a record node; AfterSelect enables this button only for records under
		// favorites.
		if (nodeTree.SelectedNode != null && nodeTree.SelectedNode.Level > 0) {
			// -------------------------------------------------------------------
			DetailGateway.CheckDetailCondition(StringTable.nmb(-1733824643), TextFormatter.ify(nodeTree.SelectedNode.Name, -1), AppConfig.Connections.AppSettings2.ConnectionString);
			// -------------------------------------------------------------------
			nodeTree.Nodes.Remove(nodeTree.SelectedNode);
			// Recounts the favorites caption after the node leaves the tree.
			UpdateFavoritesCaption();
		}

	}
	// --
	//
	// Show all in the list
	//
	private void showAllButton_Click(object Sender, System.EventArgs e) {
		// Selecting allNode first makes LoadList run unfiltered when the tab change triggers it.
		nodeTree.SelectedNode = allNode;
		tabControl.SelectedTabPage = listTabPage;
	}
	// --
	//
	// Update the favorites caption
	//
	private void UpdateFavoritesCaption() {
		// --
		if (favoritesNode != null) {
			// The caption is rebuilt from the localized name and recursive child count, and only
			// while the group node is visible.
			if (favoritesNode.IsVisible) {
				favoritesNode.Text = string.Format(StringTable.nmb(-1733824691), LocalizedResources.GetString0552(), favoritesNode.GetNodeCount(true));
			}
		}
		// --
	}
	// --
	//
	// Load the grid list
	//

	private void LoadList() {
		// --
		this.Cursor = Cursors.WaitCursor;
		string SQL_FE_Address_Filter = string.Empty;
		// Filter choice: the all node gives none, the catalog node a filter formatted with
		// keyColumn, favorites a fixed filter, and a root group a filter on keyColumn equal to its
		// node name; record nodes or no selection give none.
		bool RejectAllSelected = (nodeTree.SelectedNode != null && (nodeTree.SelectedNode == allNode));
		if (!RejectAllSelected) {
			//
			if (nodeTree.SelectedNode == catalogNode) {
				SQL_FE_Address_Filter = string.Format(StringTable.nmb(-1734062112), keyColumn);
			} else if (nodeTree.SelectedNode == favoritesNode) {
				SQL_FE_Address_Filter = StringTable.nmb(-1734062092);
			} else {
				// 
				string FocusedStr = string.Empty;
				if (nodeTree.SelectedNode != null) {
					if (nodeTree.SelectedNode.Level == 0) {
						FocusedStr = nodeTree.SelectedNode.Name;
						// 
						if (!FocusedStr.Equals(string.Empty)) {
							// --
							SQL_FE_Address_Filter = string.Format(StringTable.nmb(-1734062297), keyColumn, FocusedStr);
							// --
						}
					}
				}
			}
		}
		// --
		string SQL_FE_VisuGrDat = PageStore5.BuildOrderClause(-1, AppConfig.Connections.AppSettings2.ConnectionString, false);

		if (!SQL_FE_Address_Filter.Equals(string.Empty)) {
			// The filter is joined to the base query with a fixed separator only when one was
			// chosen.
			SQL_FE_VisuGrDat = SQL_FE_VisuGrDat + StringTable.nmb(-1734062284) + SQL_FE_Address_Filter;
		}

		listGrid.DataSource = DataAccess.FillDataSet(SQL_FE_VisuGrDat, StringTable.nmb(-1733824643));
		// The grid binds to the first table of the filled DataSet by name.
		listGrid.DataMember = ((DataSet)listGrid.DataSource).Tables[0].TableName;
		this.Cursor = Cursors.Default;
		// --
	}
	// --
	//
	// listView.DoubleClick
	//
	private void listView_DoubleClick(object Sender, EventArgs e) {
		// Double-clicking a row accepts the dialog; GetSelectedId then reads the focused row's id.
		base.DialogResult = System.Windows.Forms.DialogResult.OK;
		base.Close();
	}
	// --
	//
	// listView.FocusedRowChanged
	//
	private void listView_FocusedRowChanged(object Sender, FocusedRowChangedEventArgs e) {
		// --
		detailsPanel.LoadRecord(GetSelectedId());
		// --
		okButton.Enabled = (!listView.IsEmpty && listView.GetSelectedRows().Length > 0);
		// --
	}
	// --
	//
	// listView.Click
	//
	private void listView_Click(object Sender, System.EventArgs e) {
		// The first matching column wins: the code column opens the record in DeviceSettingsForm
		// and closes the picker, while the supplier, account and receiver name columns open an
		// editor for the matching key column and keep the picker open.
		if (GridHelper.IsMouseOnColumn(listView, StringTable.nmb(-1733906478))) {
			int gsmCode = GridHelper.GetFocusedCellIntByName(listView, StringTable.nmb(-1733848478));
			DeviceSettingsForm.OpenRecord(default(DeviceSettingsForm.ItemRecord), gsmCode);
			base.Close();
			return;
		}
		if (GridHelper.IsMouseOnColumn(listView, StringTable.nmb(-1733910448))) {
			int gsmCode = GridHelper.GetFocusedCellIntByName(listView, StringTable.nmb(-1733824054));
			RecordEditorDialog.ShowEditor(DataAccess.EditMode.Edit, gsmCode);
			return;
		}
		if (GridHelper.IsMouseOnColumn(listView, StringTable.nmb(-1733906881))) {
			int gsmCode = GridHelper.GetFocusedCellIntByName(listView, StringTable.nmb(-1733906736));
			ProfileForm.ShowEditor(DataAccess.EditMode.Edit, gsmCode);
			return;
		}
		if (GridHelper.IsMouseOnColumn(listView, StringTable.nmb(-1733906839))) {
			int gsmCode = GridHelper.GetFocusedCellIntByName(listView, StringTable.nmb(-1733906918));
			ImportEditorForm.ShowEditor(DataAccess.EditMode.Edit, gsmCode);
		}
	}
	// --
	//
	// Id of the selected record
	//
	public int GetSelectedId() {
		// --
		if (tabControl.SelectedTabPage == treeTabPage) {
			// --
			int gsmCode = -1;
			if (nodeTree.SelectedNode != null) {
				// On the tree tab the id comes from the selected node's name, or -1 when nothing
				// is selected.
				gsmCode = TextFormatter.tnq(nodeTree.SelectedNode.Name);
			}
			return gsmCode;
			// --
		}
		if (tabControl.SelectedTabPage == listTabPage) {
			// On the list tab the id column of the focused row is converted to an int.
			return global::System.Convert.ToInt32(listView.GetRowCellValue(listView.FocusedRowHandle, listView.Columns[StringTable.nmb(-1733848478)]));
		}
		// Returned when neither tab is selected.
		return -1;
		//
	}
	// --
	//
	// tabControl.SelectedPageChanged
	//
	private void tabControl_SelectedPageChanged(object Sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
		// Runs on every tab switch; afterwards the list caption is rebuilt with the grid's current
		// row count.
		if (tabControl.SelectedTabPage == listTabPage) {
			// --
			if (nodeTree.SelectedNode != null && nodeTree.SelectedNode.Parent == null) {
				// The grid reloads only when a group is selected; with a record selected, the
				// previous grid contents remain.
				base.ActiveControl = listGrid;
				// --
				LoadList();
				// Called directly so the details panel and OK button follow the newly loaded data.
				listView_FocusedRowChanged(this, null);
			}
			// --
			okButton.Enabled = (!listView.IsEmpty && listView.GetSelectedRows().Length > 0);
			// --
		} else if (tabControl.SelectedTabPage == treeTabPage) {
			// On the tree tab OK follows the same rule as AfterSelect: enabled only for a record
			// node.
			okButton.Enabled = (nodeTree.SelectedNode != null && nodeTree.SelectedNode.Parent != null);
		}

		// --
		// Display row count in the list caption
		listTabPage.Text = TextFormatter.ify(listTabPage.Text, StringTable.nmb(-1734062336), true).Trim() + string.Format(StringTable.nmb(-1733824711), listView.RowCount);
	}
	// --
	//
	// listView.CustomColumnDisplayText
	//
	private void listView_CustomColumnDisplayText(object Sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
		if (e.Column == colElapsed) {
			// --
			if (e.Value != null) {
				// Elapsed values are formatted through Clock.tlj; null values keep the grid's
				// default text.
				e.DisplayText = Clock.tlj(e.Value.ToString());
			}
			// --
		}
		//
	}
	// --
	//
	// listView.CustomColumnSort
	//
	private void listView_CustomColumnSort(object Sender, CustomColumnSortEventArgs e) {
		// colName has SortMode Custom, so the grid raises this event for it and GridHelper does
		// the comparison.
		GridHelper.CompareColumnValues(listView, colName, e);
	}
}
