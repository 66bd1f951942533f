/*
 * Shows three read-only DevExpress grids in a dialog and links rows of two of them through a
 * third. On load or refresh, the left grid and the person grid are filled through
 * DataAccess.FillDataSet. The focused person row then chooses which member rows fill the member
 * grid. Adding a link takes the focused ids from the person and left grids and writes a change
 * record through PageStore2. Removing takes the person id and the focused member id. After each
 * change the member grid reloads, and each member button is enabled only when the grids it reads
 * are non-empty.
 */
#pragma warning disable 0109
#pragma warning disable 1591

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// 工作组设置类
/// </summary>
public sealed class MasterDetailForm2 : ButtonDialog
{
	#region 窗体设计
	/// <summary>
	/// 必需的设计器变量
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// 清理所有正在使用的资源
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// The components container is only disposed when it exists and when called from Dispose
		// rather than a finalizer.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Every column is read-only and unfocusable, and each view has Editable off, so rows are
	/// selected but never edited in place. edtFlag shows the mNISACTIVE strings "1" and "0" as
	/// checked or unchecked boxes. mVCCODE sorts by display text, so its order follows the labels
	/// from viewPerson_CustomColumnDisplayText rather than the raw codes. Double-clicks on the left
	/// and member grids are wired to the add and remove handlers.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterDetailForm2));
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.btnMemberAdd = new System.Windows.Forms.ToolStripButton();
		this.btnMemberDel = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.btnGroupAdd = new System.Windows.Forms.ToolStripButton();
		this.btnGroupEdit = new System.Windows.Forms.ToolStripButton();
		this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.btnGroupDel = new System.Windows.Forms.ToolStripButton();
		this.mainPanel = new System.Windows.Forms.Panel();
		this.mainSplit = new System.Windows.Forms.SplitContainer();
		this.grpNormal = new DevExpress.XtraEditors.GroupControl();
		this.gridGroup = new DevExpress.XtraGrid.GridControl();
		this.viewGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.mNGROUPNAME = new DevExpress.XtraGrid.Columns.GridColumn();
		this.mVCCREATEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
		this.mVCMODIFYDATE = new DevExpress.XtraGrid.Columns.GridColumn();
		this.groupColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.groupColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.mNISACTIVE = new DevExpress.XtraGrid.Columns.GridColumn();
		this.edtFlag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.mNPARTNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
		this.mNIID = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grpCustom = new DevExpress.XtraEditors.GroupControl();
		this.gridCustom = new DevExpress.XtraGrid.GridControl();
		this.viewCustom = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.customGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.customModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.customColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.customPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.customIID = new DevExpress.XtraGrid.Columns.GridColumn();
		this.grpPerson = new DevExpress.XtraEditors.GroupControl();
		this.gridPerson = new DevExpress.XtraGrid.GridControl();
		this.viewPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.mVCREALNAME = new DevExpress.XtraGrid.Columns.GridColumn();
		this.mVCCODE = new DevExpress.XtraGrid.Columns.GridColumn();
		this.mVCLOGINNAME = new DevExpress.XtraGrid.Columns.GridColumn();
		this.personModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.personColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.personColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.personPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.personIID = new DevExpress.XtraGrid.Columns.GridColumn();
		this.toolStrip1.SuspendLayout();
		this.mainPanel.SuspendLayout();
		this.mainSplit.Panel1.SuspendLayout();
		this.mainSplit.Panel2.SuspendLayout();
		this.mainSplit.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.grpNormal)).BeginInit();
		((System.Windows.Forms.Control)(this.grpNormal)).SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gridGroup)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.viewGroup)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.edtFlag)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grpCustom)).BeginInit();
		((System.Windows.Forms.Control)(this.grpCustom)).SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gridCustom)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.viewCustom)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grpPerson)).BeginInit();
		((System.Windows.Forms.Control)(this.grpPerson)).SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gridPerson)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.viewPerson)).BeginInit();
		base.SuspendLayout();
		resources.ApplyResources(this.okButton, "btnClose");
		((DevExpress.XtraEditors.BaseButton)this.cancelButton).DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.cancelButton, "btnSave");
		resources.ApplyResources(this.helpButton, "pnlBottom");
		System.Windows.Forms.ToolStripItemCollection items = this.toolStrip1.Items;
		System.Windows.Forms.ToolStripItem[] items2 = new System.Windows.Forms.ToolStripItem[7]
		{
			this.btnMemberAdd,
			this.btnMemberDel,
			this.toolStripSeparator1,
			this.btnGroupAdd,
			this.btnGroupEdit,
			this.toolStripSeparator2,
			this.btnGroupDel
		};
		items.AddRange(items2);
		resources.ApplyResources(this.toolStrip1, "toolStrip1");
		this.toolStrip1.Name = "toolStrip1";
		this.btnMemberAdd.Image = (global::System.Drawing.Image)LocalizedResources.LocalizedBitmap20();
		resources.ApplyResources(this.btnMemberAdd, "btnMemberAdd");
		this.btnMemberAdd.Name = "btnMemberAdd";
		this.btnMemberAdd.Click += new System.EventHandler(btnMemberAdd_Click);
		this.btnMemberDel.BackColor = System.Drawing.Color.Transparent;
		this.btnMemberDel.Image = (global::System.Drawing.Image)LocalizedResources.LocalizedBitmap27();
		resources.ApplyResources(this.btnMemberDel, "btnMemberDel");
		this.btnMemberDel.Name = "btnMemberDel";
		this.btnMemberDel.Click += new System.EventHandler(btnMemberDel_Click);
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
		this.btnGroupAdd.Image = (global::System.Drawing.Image)LocalizedResources.uuu();
		resources.ApplyResources(this.btnGroupAdd, "btnGroupAdd");
		this.btnGroupAdd.Name = "btnGroupAdd";
		this.btnGroupAdd.Click += new System.EventHandler(btnGroupAdd_Click);
		this.btnGroupEdit.Image = (global::System.Drawing.Image)LocalizedResources.uuy();
		resources.ApplyResources(this.btnGroupEdit, "btnGroupEdit");
		this.btnGroupEdit.Name = "btnGroupEdit";
		this.btnGroupEdit.Click += new System.EventHandler(btnGroupEdit_Click);
		this.toolStripSeparator2.Name = "toolStripSeparator2";
		resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
		this.btnGroupDel.Image = (global::System.Drawing.Image)LocalizedResources.LocalizedBitmap25();
		resources.ApplyResources(this.btnGroupDel, "btnGroupDel");
		this.btnGroupDel.Name = "btnGroupDel";
		this.btnGroupDel.Click += new System.EventHandler(btnRefresh_Click);
		this.mainPanel.Controls.Add(this.toolStrip1);
		this.mainPanel.Controls.Add(this.mainSplit);
		resources.ApplyResources(this.mainPanel, "mainPanel");
		this.mainPanel.Name = "mainPanel";
		resources.ApplyResources(this.mainSplit, "mainSplit");
		this.mainSplit.Name = "mainSplit";
		this.mainSplit.Panel1.Controls.Add(this.grpNormal);
		this.mainSplit.Panel2.Controls.Add(this.grpCustom);
		this.mainSplit.Panel2.Controls.Add(this.grpPerson);
		this.grpNormal.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		this.grpNormal.AppearanceCaption.Options.UseFont = true;
		((System.Windows.Forms.Control)(object)this.grpNormal).Controls.Add(this.gridGroup);
		resources.ApplyResources(this.grpNormal, "grpNormal");
		((DevExpress.XtraEditors.XtraScrollableControl)(object)this.grpNormal).FireScrollEventOnMouseWheel = true;
		((System.Windows.Forms.Control)(object)this.grpNormal).Name = "grpNormal";
		resources.ApplyResources(this.gridGroup, "gridGroup");
		this.gridGroup.MainView = this.viewGroup;
		((System.Windows.Forms.Control)(object)this.gridGroup).Name = "gridGroup";
		DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItems = ((DevExpress.XtraEditors.Container.EditorContainer)(object)this.gridGroup).RepositoryItems;
		DevExpress.XtraEditors.Repository.RepositoryItem[] items3 = new DevExpress.XtraEditors.Repository.RepositoryItem[1]
		{
			this.edtFlag
		};
		repositoryItems.AddRange(items3);
		DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection = this.gridGroup.ViewCollection;
		DevExpress.XtraGrid.Views.Base.BaseView[] collectionItems = new DevExpress.XtraGrid.Views.Base.BaseView[1]
		{
			this.viewGroup
		};
		viewCollection.AddRange(collectionItems);
		this.viewGroup.Appearance.FocusedCell.Options.UseBackColor = true;
		this.viewGroup.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.viewGroup.Appearance.FocusedCell.Options.UseFont = true;
		this.viewGroup.Appearance.FocusedCell.Options.UseForeColor = true;
		this.viewGroup.Appearance.FocusedCell.Options.UseImage = true;
		this.viewGroup.Appearance.FocusedCell.Options.UseTextOptions = true;
		DevExpress.XtraGrid.Columns.GridColumnCollection columns = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewGroup).Columns;
		DevExpress.XtraGrid.Columns.GridColumn[] array = new DevExpress.XtraGrid.Columns.GridColumn[8]
		{
			this.mNGROUPNAME,
			this.mVCCREATEDATE,
			this.mVCMODIFYDATE,
			this.groupColumn4,
			this.groupColumn5,
			this.mNISACTIVE,
			this.mNPARTNUMBER,
			this.mNIID
		};
		columns.AddRange(array);
		this.viewGroup.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewGroup).GridControl = this.gridGroup;
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewGroup).Name = "viewGroup";
		((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(object)this.viewGroup.OptionsBehavior).AutoPopulateColumns = false;
		((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(object)this.viewGroup.OptionsBehavior).Editable = false;
		this.viewGroup.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		this.viewGroup.OptionsLayout.Columns.StoreAppearance = true;
		this.viewGroup.OptionsView.ColumnAutoWidth = false;
		this.viewGroup.OptionsView.EnableAppearanceEvenRow = true;
		this.viewGroup.OptionsView.EnableAppearanceOddRow = true;
		this.viewGroup.RowSeparatorHeight = 3;
		DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection sortInfo = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewGroup).SortInfo;
		DevExpress.XtraGrid.Columns.GridColumnSortInfo[] items4 = new DevExpress.XtraGrid.Columns.GridColumnSortInfo[3]
		{
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.mVCCREATEDATE, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.mVCMODIFYDATE, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.groupColumn4, DevExpress.Data.ColumnSortOrder.Ascending)
		};
		sortInfo.AddRange(items4);
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewGroup).DoubleClick += new System.EventHandler(viewGroup_DoubleClick);
		resources.ApplyResources(this.mNGROUPNAME, "mNGROUPNAME");
		this.mNGROUPNAME.FieldName = "mNGROUPNAME";
		this.mNGROUPNAME.Name = "mNGROUPNAME";
		this.mNGROUPNAME.OptionsColumn.AllowEdit = false;
		this.mNGROUPNAME.OptionsColumn.AllowFocus = false;
		this.mNGROUPNAME.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.mVCCREATEDATE, "mVCCREATEDATE");
		this.mVCCREATEDATE.FieldName = "mVCCREATEDATE";
		this.mVCCREATEDATE.Name = "mVCCREATEDATE";
		this.mVCCREATEDATE.OptionsColumn.AllowEdit = false;
		this.mVCCREATEDATE.OptionsColumn.AllowFocus = false;
		this.mVCCREATEDATE.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.mVCMODIFYDATE, "mVCMODIFYDATE");
		this.mVCMODIFYDATE.FieldName = "mVCMODIFYDATE";
		this.mVCMODIFYDATE.Name = "mVCMODIFYDATE";
		this.mVCMODIFYDATE.OptionsColumn.AllowEdit = false;
		this.mVCMODIFYDATE.OptionsColumn.AllowFocus = false;
		this.mVCMODIFYDATE.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.groupColumn4, StringTable.nmb(-1734168547));
		this.groupColumn4.FieldName = StringTable.nmb(-1733909429);
		this.groupColumn4.Name = StringTable.nmb(-1734168547);
		this.groupColumn4.OptionsColumn.AllowEdit = false;
		this.groupColumn4.OptionsColumn.AllowFocus = false;
		this.groupColumn4.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.groupColumn5, StringTable.nmb(-1734156518));
		this.groupColumn5.FieldName = StringTable.nmb(-1733857373);
		this.groupColumn5.Name = StringTable.nmb(-1734156518);
		this.groupColumn5.OptionsColumn.AllowEdit = false;
		this.groupColumn5.OptionsColumn.AllowFocus = false;
		this.groupColumn5.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.mNISACTIVE, "control");
		this.mNISACTIVE.ColumnEdit = this.edtFlag;
		this.mNISACTIVE.FieldName = "mNISACTIVE";
		this.mNISACTIVE.Name = "control";
		this.mNISACTIVE.OptionsColumn.AllowEdit = false;
		this.mNISACTIVE.OptionsColumn.AllowFocus = false;
		this.mNISACTIVE.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.edtFlag, "edtFlag");
		((DevExpress.XtraEditors.Repository.RepositoryItem)(object)this.edtFlag).Name = "edtFlag";
		((DevExpress.XtraEditors.Repository.RepositoryItem)(object)this.edtFlag).ReadOnly = true;
		this.edtFlag.ValueChecked = "1";
		this.edtFlag.ValueUnchecked = "0";
		resources.ApplyResources(this.mNPARTNUMBER, "mNPARTNUMBER");
		this.mNPARTNUMBER.FieldName = "mNPARTNUMBER";
		this.mNPARTNUMBER.Name = "mNPARTNUMBER";
		this.mNPARTNUMBER.OptionsColumn.AllowEdit = false;
		this.mNPARTNUMBER.OptionsColumn.AllowFocus = false;
		this.mNPARTNUMBER.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.mNIID, "mNIID");
		this.mNIID.FieldName = "mNIID";
		this.mNIID.Name = "mNIID";
		this.mNIID.OptionsColumn.AllowEdit = false;
		this.mNIID.OptionsColumn.AllowFocus = false;
		this.mNIID.OptionsColumn.ReadOnly = true;
		this.grpCustom.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		this.grpCustom.AppearanceCaption.Options.UseFont = true;
		((System.Windows.Forms.Control)(object)this.grpCustom).Controls.Add(this.gridCustom);
		resources.ApplyResources(this.grpCustom, "grpCustom");
		((DevExpress.XtraEditors.XtraScrollableControl)(object)this.grpCustom).FireScrollEventOnMouseWheel = true;
		((System.Windows.Forms.Control)(object)this.grpCustom).Name = "grpCustom";
		resources.ApplyResources(this.gridCustom, StringTable.nmb(-1734154446));
		this.gridCustom.MainView = this.viewCustom;
		((System.Windows.Forms.Control)(object)this.gridCustom).Name = StringTable.nmb(-1734154446);
		DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection2 = this.gridCustom.ViewCollection;
		DevExpress.XtraGrid.Views.Base.BaseView[] collectionItems2 = new DevExpress.XtraGrid.Views.Base.BaseView[1]
		{
			this.viewCustom
		};
		viewCollection2.AddRange(collectionItems2);
		this.viewCustom.Appearance.FocusedCell.Options.UseBackColor = true;
		this.viewCustom.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.viewCustom.Appearance.FocusedCell.Options.UseFont = true;
		this.viewCustom.Appearance.FocusedCell.Options.UseForeColor = true;
		this.viewCustom.Appearance.FocusedCell.Options.UseImage = true;
		this.viewCustom.Appearance.FocusedCell.Options.UseTextOptions = true;
		DevExpress.XtraGrid.Columns.GridColumnCollection columns2 = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewCustom).Columns;
		DevExpress.XtraGrid.Columns.GridColumn[] array2 = new DevExpress.XtraGrid.Columns.GridColumn[5]
		{
			this.customGroupName,
			this.customModifyDate,
			this.customColumn3,
			this.customPartNumber,
			this.customIID
		};
		columns2.AddRange(array2);
		this.viewCustom.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewCustom).GridControl = this.gridCustom;
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewCustom).Name = StringTable.nmb(-1734154480);
		((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(object)this.viewCustom.OptionsBehavior).AutoPopulateColumns = false;
		((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(object)this.viewCustom.OptionsBehavior).Editable = false;
		this.viewCustom.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		this.viewCustom.OptionsView.ColumnAutoWidth = false;
		this.viewCustom.OptionsView.EnableAppearanceEvenRow = true;
		this.viewCustom.OptionsView.EnableAppearanceOddRow = true;
		this.viewCustom.RowSeparatorHeight = 3;
		DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection sortInfo2 = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewCustom).SortInfo;
		DevExpress.XtraGrid.Columns.GridColumnSortInfo[] items5 = new DevExpress.XtraGrid.Columns.GridColumnSortInfo[2]
		{
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.customModifyDate, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.customColumn3, DevExpress.Data.ColumnSortOrder.Ascending)
		};
		sortInfo2.AddRange(items5);
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewCustom).DoubleClick += new System.EventHandler(viewCustom_DoubleClick);
		resources.ApplyResources(this.customGroupName, StringTable.nmb(-1734154381));
		this.customGroupName.FieldName = "mNGROUPNAME";
		this.customGroupName.Name = StringTable.nmb(-1734154381);
		this.customGroupName.OptionsColumn.AllowEdit = false;
		this.customGroupName.OptionsColumn.AllowFocus = false;
		this.customGroupName.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.customModifyDate, StringTable.nmb(-1734154590));
		this.customModifyDate.FieldName = "mVCMODIFYDATE";
		this.customModifyDate.Name = StringTable.nmb(-1734154590);
		this.customModifyDate.OptionsColumn.AllowEdit = false;
		this.customModifyDate.OptionsColumn.AllowFocus = false;
		this.customModifyDate.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.customColumn3, StringTable.nmb(-1734154593));
		this.customColumn3.FieldName = StringTable.nmb(-1733909429);
		this.customColumn3.Name = StringTable.nmb(-1734154593);
		this.customColumn3.OptionsColumn.AllowEdit = false;
		this.customColumn3.OptionsColumn.AllowFocus = false;
		this.customColumn3.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.customPartNumber, StringTable.nmb(-1734154545));
		this.customPartNumber.FieldName = "mNPARTNUMBER";
		this.customPartNumber.Name = StringTable.nmb(-1734154545);
		this.customPartNumber.OptionsColumn.AllowEdit = false;
		this.customPartNumber.OptionsColumn.AllowFocus = false;
		this.customPartNumber.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.customIID, StringTable.nmb(-1734154696));
		this.customIID.FieldName = "mNIID";
		this.customIID.Name = StringTable.nmb(-1734154696);
		this.customIID.OptionsColumn.AllowEdit = false;
		this.customIID.OptionsColumn.AllowFocus = false;
		this.customIID.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.grpPerson, StringTable.nmb(-1734156631));
		this.grpPerson.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		this.grpPerson.AppearanceCaption.Options.UseFont = true;
		((System.Windows.Forms.Control)(object)this.grpPerson).Controls.Add(this.gridPerson);
		((DevExpress.XtraEditors.XtraScrollableControl)(object)this.grpPerson).FireScrollEventOnMouseWheel = true;
		((System.Windows.Forms.Control)(object)this.grpPerson).Name = StringTable.nmb(-1734156631);
		resources.ApplyResources(this.gridPerson, "gridPerson");
		this.gridPerson.MainView = this.viewPerson;
		((System.Windows.Forms.Control)(object)this.gridPerson).Name = "gridPerson";
		DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection3 = this.gridPerson.ViewCollection;
		DevExpress.XtraGrid.Views.Base.BaseView[] collectionItems3 = new DevExpress.XtraGrid.Views.Base.BaseView[1]
		{
			this.viewPerson
		};
		viewCollection3.AddRange(collectionItems3);
		this.viewPerson.Appearance.FocusedCell.Options.UseBackColor = true;
		this.viewPerson.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.viewPerson.Appearance.FocusedCell.Options.UseFont = true;
		this.viewPerson.Appearance.FocusedCell.Options.UseForeColor = true;
		this.viewPerson.Appearance.FocusedCell.Options.UseImage = true;
		this.viewPerson.Appearance.FocusedCell.Options.UseTextOptions = true;
		DevExpress.XtraGrid.Columns.GridColumnCollection columns3 = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewPerson).Columns;
		DevExpress.XtraGrid.Columns.GridColumn[] array3 = new DevExpress.XtraGrid.Columns.GridColumn[8]
		{
			this.mVCREALNAME,
			this.mVCCODE,
			this.mVCLOGINNAME,
			this.personModifyDate,
			this.personColumn5,
			this.personColumn6,
			this.personPartNumber,
			this.personIID
		};
		columns3.AddRange(array3);
		this.viewPerson.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewPerson).GridControl = this.gridPerson;
		((DevExpress.XtraGrid.Views.Base.BaseView)(object)this.viewPerson).Name = "viewPerson";
		((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(object)this.viewPerson.OptionsBehavior).AutoPopulateColumns = false;
		((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)(object)this.viewPerson.OptionsBehavior).Editable = false;
		this.viewPerson.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		this.viewPerson.OptionsView.ColumnAutoWidth = false;
		this.viewPerson.OptionsView.EnableAppearanceEvenRow = true;
		this.viewPerson.OptionsView.EnableAppearanceOddRow = true;
		this.viewPerson.RowSeparatorHeight = 3;
		DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection sortInfo3 = ((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewPerson).SortInfo;
		DevExpress.XtraGrid.Columns.GridColumnSortInfo[] items6 = new DevExpress.XtraGrid.Columns.GridColumnSortInfo[3]
		{
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.mVCLOGINNAME, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.personModifyDate, DevExpress.Data.ColumnSortOrder.Ascending),
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.personColumn5, DevExpress.Data.ColumnSortOrder.Ascending)
		};
		sortInfo3.AddRange(items6);
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewPerson).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewPerson_FocusedRowChanged);
		((DevExpress.XtraGrid.Views.Base.ColumnView)(object)this.viewPerson).CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(viewPerson_CustomColumnDisplayText);
		resources.ApplyResources(this.mVCREALNAME, "mVCREALNAME");
		this.mVCREALNAME.FieldName = "mNGROUPNAME";
		this.mVCREALNAME.Name = "mVCREALNAME";
		this.mVCREALNAME.OptionsColumn.AllowEdit = false;
		this.mVCREALNAME.OptionsColumn.AllowFocus = false;
		this.mVCREALNAME.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.mVCCODE, "mVCCODE");
		this.mVCCODE.FieldName = StringTable.nmb(-1733833407);
		this.mVCCODE.Name = "mVCCODE";
		this.mVCCODE.OptionsColumn.AllowEdit = false;
		this.mVCCODE.OptionsColumn.AllowFocus = false;
		this.mVCCODE.OptionsColumn.ReadOnly = true;
		this.mVCCODE.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
		resources.ApplyResources(this.mVCLOGINNAME, "mVCLOGINNAME");
		this.mVCLOGINNAME.FieldName = "mVCCREATEDATE";
		this.mVCLOGINNAME.Name = "mVCLOGINNAME";
		this.mVCLOGINNAME.OptionsColumn.AllowEdit = false;
		this.mVCLOGINNAME.OptionsColumn.AllowFocus = false;
		this.mVCLOGINNAME.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.personModifyDate, StringTable.nmb(-1734156693));
		this.personModifyDate.FieldName = "mVCMODIFYDATE";
		this.personModifyDate.Name = StringTable.nmb(-1734156693);
		this.personModifyDate.OptionsColumn.AllowEdit = false;
		this.personModifyDate.OptionsColumn.AllowFocus = false;
		this.personModifyDate.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.personColumn5, StringTable.nmb(-1734156723));
		this.personColumn5.FieldName = StringTable.nmb(-1733909429);
		this.personColumn5.Name = StringTable.nmb(-1734156723);
		this.personColumn5.OptionsColumn.AllowEdit = false;
		this.personColumn5.OptionsColumn.AllowFocus = false;
		this.personColumn5.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.personColumn6, StringTable.nmb(-1734157894));
		this.personColumn6.FieldName = StringTable.nmb(-1733857373);
		this.personColumn6.Name = StringTable.nmb(-1734157894);
		this.personColumn6.OptionsColumn.AllowEdit = false;
		this.personColumn6.OptionsColumn.AllowFocus = false;
		this.personColumn6.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.personPartNumber, StringTable.nmb(-1734157934));
		this.personPartNumber.FieldName = "mNPARTNUMBER";
		this.personPartNumber.Name = StringTable.nmb(-1734157934);
		this.personPartNumber.OptionsColumn.AllowEdit = false;
		this.personPartNumber.OptionsColumn.AllowFocus = false;
		this.personPartNumber.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this.personIID, StringTable.nmb(-1734157836));
		this.personIID.FieldName = "mNIID";
		this.personIID.Name = StringTable.nmb(-1734157836);
		this.personIID.OptionsColumn.AllowEdit = false;
		this.personIID.OptionsColumn.AllowFocus = false;
		this.personIID.OptionsColumn.ReadOnly = true;
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Controls.Add(this.mainPanel);
		base.Name = StringTable.nmb(-1734158038);
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MasterDetailForm2_FormClosing);
		base.Load += new System.EventHandler(MasterDetailForm2_Load);
		base.Controls.SetChildIndex(this.okButton, 0);
		base.Controls.SetChildIndex(this.cancelButton, 0);
		base.Controls.SetChildIndex(this.helpButton, 0);
		base.Controls.SetChildIndex(this.mainPanel, 0);
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		this.mainPanel.ResumeLayout(false);
		this.mainPanel.PerformLayout();
		this.mainSplit.Panel1.ResumeLayout(false);
		this.mainSplit.Panel2.ResumeLayout(false);
		this.mainSplit.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.grpNormal)).EndInit();
		((System.Windows.Forms.Control)(this.grpNormal)).ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gridGroup)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.viewGroup)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.edtFlag)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grpCustom)).EndInit();
		((System.Windows.Forms.Control)(this.grpCustom)).ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gridCustom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.viewCustom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grpPerson)).EndInit();
		((System.Windows.Forms.Control)(this.grpPerson)).ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gridPerson)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.viewPerson)).EndInit();
		base.ResumeLayout(false);
	}
	#endregion

	#region 控件声明
	private System.Windows.Forms.ToolStrip toolStrip1;
	private System.Windows.Forms.ToolStripButton btnMemberAdd;
	private System.Windows.Forms.ToolStripButton btnMemberDel;
	private System.Windows.Forms.Panel mainPanel;
	private System.Windows.Forms.SplitContainer mainSplit;
	private DevExpress.XtraEditors.GroupControl grpCustom;
	private DevExpress.XtraGrid.GridControl gridCustom;
	private DevExpress.XtraGrid.Views.Grid.GridView viewCustom;
	private DevExpress.XtraGrid.Columns.GridColumn customGroupName;
	private DevExpress.XtraGrid.Columns.GridColumn customModifyDate;
	private DevExpress.XtraGrid.Columns.GridColumn customColumn3;
	private DevExpress.XtraGrid.Columns.GridColumn customPartNumber;
	private DevExpress.XtraEditors.GroupControl grpPerson;
	private DevExpress.XtraGrid.GridControl gridPerson;
	private DevExpress.XtraGrid.Views.Grid.GridView viewPerson;
	/// <summary>
	/// Despite its name, this column is bound to the mNGROUPNAME field, and the handlers read the
	/// person id from it.
	/// </summary>
	private DevExpress.XtraGrid.Columns.GridColumn mVCREALNAME;
	private DevExpress.XtraGrid.Columns.GridColumn mVCLOGINNAME;
	private DevExpress.XtraGrid.Columns.GridColumn personModifyDate;
	private DevExpress.XtraGrid.Columns.GridColumn personColumn5;
	private DevExpress.XtraGrid.Columns.GridColumn personColumn6;
	private DevExpress.XtraGrid.Columns.GridColumn personPartNumber;
	private DevExpress.XtraEditors.GroupControl grpNormal;
	private DevExpress.XtraGrid.GridControl gridGroup;
	private DevExpress.XtraGrid.Views.Grid.GridView viewGroup;
	private DevExpress.XtraGrid.Columns.GridColumn mNGROUPNAME;
	private DevExpress.XtraGrid.Columns.GridColumn mVCCREATEDATE;
	private DevExpress.XtraGrid.Columns.GridColumn mVCMODIFYDATE;
	private DevExpress.XtraGrid.Columns.GridColumn groupColumn4;
	private DevExpress.XtraGrid.Columns.GridColumn groupColumn5;
	private DevExpress.XtraGrid.Columns.GridColumn mNPARTNUMBER;
	private DevExpress.XtraGrid.Columns.GridColumn mNISACTIVE;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edtFlag;
	private DevExpress.XtraGrid.Columns.GridColumn mNIID;
	private DevExpress.XtraGrid.Columns.GridColumn personIID;
	private DevExpress.XtraGrid.Columns.GridColumn customIID;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	private System.Windows.Forms.ToolStripButton btnGroupAdd;
	private System.Windows.Forms.ToolStripButton btnGroupEdit;
	private DevExpress.XtraGrid.Columns.GridColumn mVCCODE;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
	private System.Windows.Forms.ToolStripButton btnGroupDel;
	#endregion

	#region 构造函数
	public MasterDetailForm2()
	{
		// InitializeComponent runs first so every control exists before aet is given the form.
		InitializeComponent();
		this.aet(this);
	}
	#endregion

	#region 窗体事件
	/// <summary>
	/// 窗体加载时，刷新列表
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void MasterDetailForm2_Load(object sender, EventArgs e)
	{
		this.aet(base.Name);
		// Fills all lists once at load; btnRefresh_Click ignores its arguments, so null is passed.
		btnRefresh_Click(this, null);
	}
	private void MasterDetailForm2_FormClosing(object sender, FormClosingEventArgs e) { }
	/// <summary>
	/// 刷新可选数据列表
	/// </summary>
	private void RefreshGroupList()
	{
		// The cast and Tables[0] lookup rely on FillDataSet returning a DataSet with at least one
		// table, whose name becomes DataMember.
		gridGroup.DataSource = DataAccess.FillDataSet(PageStore2.FormatPathSegment(StringTable.nmb(-1733908007), -1, -1), StringTable.nmb(-1734036761));
		gridGroup.DataMember = ((DataSet)gridGroup.DataSource).Tables[0].TableName;
	}
	/// <summary>
	/// 双击选择其余列表中的数据
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void viewGroup_DoubleClick(object sender, EventArgs e)
	{
		btnMemberAdd_Click(this, null);
	}
	/// <summary>
	/// 刷新工作组列表
	/// </summary>
	private void RefreshPersonList()
	{
		gridPerson.DataSource = DataAccess.FillDataSet(PageStore2.FormatPathSegment(StringTable.nmb(-1733909036), -1, -1), StringTable.nmb(-1734036746));
		gridPerson.DataMember = ((DataSet)gridPerson.DataSource).Tables[0].TableName;
	}
	/// <summary>
	/// 工作组列表焦点转移后，刷新成员列表
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void viewPerson_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		// Other handlers call this with null arguments, so it never reads e and only reloads
		// members for the focused person row.
		int num = GridHelper.GetFocusedCellInt(viewPerson, mVCREALNAME);
		RefreshMemberList(num);
	}
	/// <summary>
	/// 显示本地化名称
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void viewPerson_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
	{
		// Only non-null mVCCODE cells are relabelled; other columns keep their default text.
		if (e.Column == mVCCODE && e.Value != null)
		{
			e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());
		}
	}
	/// <summary>
	/// 刷新指定工作组的成员列表
	/// </summary>
	/// <param name="searchvalue"></param>
	private void RefreshMemberList(int searchvalue)
	{
		// Whatever id the caller passes, -1 included, becomes the member query filter through
		// FormatIdClause.
		gridCustom.DataSource = DataAccess.FillDataSet(PageStore2.FormatIdClause(searchvalue), StringTable.nmb(-1734156120));
		gridCustom.DataMember = ((DataSet)gridCustom.DataSource).Tables[0].TableName;
	}
	/// <summary>
	/// 双击移除成员
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void viewCustom_DoubleClick(object sender, EventArgs e)
	{
		btnMemberDel_Click(this, null);
	}
	/// <summary>
	/// 刷新按钮状态
	/// </summary>
	private void RefreshProgram()
	{
		// Add needs rows in both source grids; remove needs a person row and at least one member
		// row. Example: an empty member grid disables remove while add stays enabled.
		btnMemberAdd.Enabled = !viewGroup.IsEmpty && !viewPerson.IsEmpty;
		btnMemberDel.Enabled = !viewPerson.IsEmpty && !viewCustom.IsEmpty;
	}
	/// <summary>
	/// 添加成员
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btnMemberAdd_Click(object sender, EventArgs e)
	{
		int num = GridHelper.GetFocusedCellInt(viewPerson, mVCREALNAME);
		int num2 = GridHelper.GetFocusedCellInt(viewGroup, mNGROUPNAME);
		// A -1 from either lookup means no usable selection, so nothing is written.
		if (num != -1 && num2 != -1)
		{
			PageStore2.ChangeRecord record;
			// ResetChange initialises the out record before its fields are assigned.
			PageStore2.ResetChange(out record);
			record.Revision = -1;
			record.Action = StringTable.nmb(-1733908781);
			record.Target = "1";
			// Bucket carries the person id and Ordinal the left-grid id; person 12 and group 5
			// give Bucket 12, Ordinal 5.
			record.Bucket = num;
			record.Ordinal = num2;
			PageStore2.AddChangeRecord(record);
			// Reloads the member grid so the new link shows, then focuses the row whose
			// customGroupName text equals Ordinal, such as "5".
			viewPerson_FocusedRowChanged(this, null);
			viewCustom.FocusedRowHandle = viewCustom.LocateByDisplayText(0, customGroupName, record.Ordinal.ToString());
			// The member grid may have gone from empty to non-empty, so button state is
			// recomputed.
			RefreshProgram();
		}
	}
	/// <summary>
	/// 移除成员
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btnMemberDel_Click(object sender, EventArgs e)
	{
		int num = GridHelper.GetFocusedCellInt(viewPerson, mVCREALNAME);
		// The member id comes from the member grid's customGroupName column, not from the left
		// grid.
		int num2 = GridHelper.GetFocusedCellInt(viewCustom, customGroupName);
		if (num != -1 && num2 != -1)
		{
			// PageStore2 receives the person id first, then the member id.
			PageStore2.SetPageSortOrder(num, num2);
			viewPerson_FocusedRowChanged(this, null);
			// Reloading may empty the member grid, which would disable remove.
			RefreshProgram();
		}
	}
	/// <summary>
	/// 新增可选数据
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btnGroupAdd_Click(object sender, EventArgs e)
	{
		// Opens the shared editor in Add mode with id -1 for the same key RefreshGroupList
		// queries.
		RecordEditForm4.ShowEditor(DataAccess.EditMode.Add, StringTable.nmb(-1733908007), -1);
	}
	/// <summary>
	/// 新增工作组
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btnGroupEdit_Click(object sender, EventArgs e)
	{
		// Same as group add, but for the key RefreshPersonList queries.
		RecordEditForm4.ShowEditor(DataAccess.EditMode.Add, StringTable.nmb(-1733909036), -1);
	}
	/// <summary>
	/// 刷新全部列表
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void btnRefresh_Click(object sender, EventArgs e)
	{
		// Order matters: both source grids load first, then the member grid follows the focused
		// person row, and only then is button state computed from all three.
		RefreshGroupList();
		RefreshPersonList();
		viewPerson_FocusedRowChanged(this, null);
		RefreshProgram();
	}
	#endregion
}
