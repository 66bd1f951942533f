/*
 * A record editor built on RecordEditForm5: a read-only grid on the browse page lists rows of
 * "cm_slot", and the edit page's text boxes and check boxes edit one
 * ExtendedRecordStore.ExtendedRecord held in dr. OnLoad hands callbacks to the base form, which
 * runs them for refresh, add, edit, delete and save. Editing copies the focused record into the
 * controls, and saving copies them back, rejects a duplicate, then inserts or updates according to
 * the current mode. Grid drawing greys some rows and puts a status icon in the image column. A
 * toolbar button passes the focused row's texts to FileChecks.igl.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

/// <summary>
/// TabControl, BrowsePage, EditPage, TreePage, ContentPanel, BrowseToolbar and the handler setters
/// used below come from RecordEditForm5.
/// </summary>
public sealed class RecordForm : RecordEditForm5
{
	private System.ComponentModel.IContainer components = null;

	#region Windows Form Designer generated code
	private DevExpress.XtraGrid.GridControl gcMain;
	private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
	private DevExpress.XtraGrid.Columns.GridColumn lcSlotID;
	private DevExpress.XtraGrid.Columns.GridColumn lcIsValid;
	private DevExpress.XtraGrid.Columns.GridColumn lcRemark;
	private DevExpress.XtraGrid.Columns.GridColumn lcNo;
	private DevExpress.XtraGrid.Columns.GridColumn lcFieldName;
	private DevExpress.XtraGrid.Columns.GridColumn lcMinLength;
	private DevExpress.XtraEditors.GroupControl gboxDetail;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox tbxFieldName;
	private System.Windows.Forms.TextBox tbxMinLength;
	private DevExpress.XtraGrid.Columns.GridColumn lcOwnerType;
	private DevExpress.XtraGrid.Columns.GridColumn lcInpulsePort;
	private DevExpress.XtraGrid.Columns.GridColumn lcInputType;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cmbIsValid;
	private DevExpress.XtraEditors.GroupControl gbxCar;
	private System.Windows.Forms.Button btnOpen1;
	private System.Windows.Forms.TextBox txtInterface1;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox txtLocalPath1;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox txtImage1;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.TextBox txtDiagram1;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.TextBox txtLocalBat1;
	private System.Windows.Forms.CheckBox ckIsValid1;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.TextBox txtHelpFile1;
	private System.Windows.Forms.TextBox txtRemark1;
	private System.Windows.Forms.CheckBox ckSuspend1;
	private DevExpress.XtraGrid.Columns.GridColumn lcSuspend;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkUSELocal12;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Button btnSave;
	private DevExpress.XtraGrid.Columns.GridColumn lcCarImage;
	private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.ToolStripButton btnAddSlot;
	/// <summary>
	/// Shared by the add, edit and save callbacks: reset on add, replaced on edit, filled from the
	/// controls on save, and its Id set back to -1 once a save has recorded it.
	/// </summary>
	private ExtendedRecordStore.ExtendedRecord dr;
	private DevExpress.XtraGrid.Columns.GridColumn lcHelpName;
	#endregion

	/// <summary>
	/// Passes mode NONE and row id -1.
	/// </summary>
	public RecordForm() : this(DataAccess.EditMode.NONE, -1) { }
	public RecordForm(DataAccess.EditMode OpMode, int SlotID) {
		// Must run first, because the following lines use the designer-created column and
		// repository item.
		InitializeComponent();
		CurrentMode = DataAccess.EditMode.NONE;
		this.SetCurrentRowId(SlotID);
		
		// The column caption and the picture editor's NullText use the same StringTable entry.
		lcCarImage.Caption = StringTable.nmb(-1733903347);
		repositoryItemPictureEdit1.NullText = StringTable.nmb(-1733903347);

		this.aet((Form)this);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordForm));
        this.gcMain = new DevExpress.XtraGrid.GridControl();
        this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.lcSlotID = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcSuspend = new DevExpress.XtraGrid.Columns.GridColumn();
        this.chkUSELocal12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.lcFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcCarImage = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        this.lcHelpName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcMinLength = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcOwnerType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcInpulsePort = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcInputType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcIsValid = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cmbIsValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.lcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lcNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gboxDetail = new DevExpress.XtraEditors.GroupControl();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.tbxFieldName = new System.Windows.Forms.TextBox();
        this.tbxMinLength = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.txtImage1 = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.txtLocalPath1 = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.txtInterface1 = new System.Windows.Forms.TextBox();
        this.btnOpen1 = new System.Windows.Forms.Button();
        this.gbxCar = new DevExpress.XtraEditors.GroupControl();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.ckSuspend1 = new System.Windows.Forms.CheckBox();
        this.ckIsValid1 = new System.Windows.Forms.CheckBox();
        this.label8 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.txtHelpFile1 = new System.Windows.Forms.TextBox();
        this.txtRemark1 = new System.Windows.Forms.TextBox();
        this.txtLocalBat1 = new System.Windows.Forms.TextBox();
        this.txtDiagram1 = new System.Windows.Forms.TextBox();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUSELocal12)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbIsValid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gboxDetail)).BeginInit();
        this.gboxDetail.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gbxCar)).BeginInit();
        this.gbxCar.SuspendLayout();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(this.ContentPanel, "tbcMain");
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject("tbcMain.AppearancePage.Header.Image")));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, "tbcMain.AppearancePage.Header1");
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.BrowsePage,
        this.EditPage,
        this.TreePage});
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.gcMain);
        resources.ApplyResources(this.BrowsePage, "xtpView");
        this.BrowsePage.Controls.SetChildIndex(this.gcMain, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.gbxCar);
        this.EditPage.Controls.Add(this.gboxDetail);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, "xtpSet");
        this.EditPage.Controls.SetChildIndex(this.gboxDetail, 0);
        this.EditPage.Controls.SetChildIndex(this.gbxCar, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(this.TreePage, "xtpInfo");
        this.TreePage.PageVisible = false;
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, "iconList1");
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, "flowLayout1");
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, "flowLayout2");
        // 
        // gcMain
        // 
        resources.ApplyResources(this.gcMain, "gcMain");
        this.gcMain.MainView = this.gvMain;
        this.gcMain.Name = "gcMain";
        this.gcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.cmbIsValid,
        this.chkUSELocal12,
        this.repositoryItemPictureEdit1});
        this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvMain});
        // 
        // gvMain
        // 
        this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gvMain.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gvMain.Appearance.FocusedCell.Options.UseFont = true;
        this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gvMain.Appearance.FocusedCell.Options.UseImage = true;
        this.gvMain.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.lcSlotID,
        this.lcSuspend,
        this.lcFieldName,
        this.lcCarImage,
        this.lcHelpName,
        this.lcMinLength,
        this.lcOwnerType,
        this.lcInpulsePort,
        this.lcInputType,
        this.lcIsValid,
        this.lcRemark,
        this.lcNo});
        this.gvMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gvMain.GridControl = this.gcMain;
        this.gvMain.Name = "gvMain";
        this.gvMain.OptionsBehavior.AutoPopulateColumns = false;
        this.gvMain.OptionsBehavior.Editable = false;
        this.gvMain.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetail;
        this.gvMain.OptionsLayout.Columns.StoreAppearance = true;
        this.gvMain.OptionsView.ColumnAutoWidth = false;
        this.gvMain.OptionsView.EnableAppearanceEvenRow = true;
        this.gvMain.OptionsView.EnableAppearanceOddRow = true;
        this.gvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.lcFieldName, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gvMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnXtraGridCustomDrawCell);
        this.gvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.OnRowStyle);
        // 
        // lcSlotID
        // 
        resources.ApplyResources(this.lcSlotID, "lcSlotID");
        this.lcSlotID.FieldName = "fsSlotID";
        this.lcSlotID.Name = "lcSlotID";
        this.lcSlotID.OptionsColumn.AllowEdit = false;
        this.lcSlotID.OptionsColumn.AllowFocus = false;
        this.lcSlotID.OptionsColumn.ReadOnly = true;
        // 
        // lcSuspend
        // 
        resources.ApplyResources(this.lcSuspend, "lcSuspend");
        this.lcSuspend.ColumnEdit = this.chkUSELocal12;
        this.lcSuspend.FieldName = "fsUSELocal";
        this.lcSuspend.Name = "lcSuspend";
        this.lcSuspend.OptionsColumn.AllowEdit = false;
        this.lcSuspend.OptionsColumn.AllowFocus = false;
        this.lcSuspend.OptionsColumn.ReadOnly = true;
        // 
        // chkUSELocal12
        // 
        resources.ApplyResources(this.chkUSELocal12, "chkUSELocal12");
        this.chkUSELocal12.Name = "chkUSELocal12";
        this.chkUSELocal12.ValueChecked = "Y";
        this.chkUSELocal12.ValueUnchecked = "N";
        // 
        // lcFieldName
        // 
        resources.ApplyResources(this.lcFieldName, "lcFieldName");
        this.lcFieldName.FieldName = "fsCartext";
        this.lcFieldName.Name = "lcFieldName";
        this.lcFieldName.OptionsColumn.AllowEdit = false;
        this.lcFieldName.OptionsColumn.AllowFocus = false;
        this.lcFieldName.OptionsColumn.ReadOnly = true;
        this.lcFieldName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // lcCarImage
        // 
        resources.ApplyResources(this.lcCarImage, "lcCarImage");
        this.lcCarImage.ColumnEdit = this.repositoryItemPictureEdit1;
        this.lcCarImage.FieldName = "fsImage";
        this.lcCarImage.Name = "lcCarImage";
        // 
        // repositoryItemPictureEdit1
        // 
        this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
        // 
        // lcHelpName
        // 
        resources.ApplyResources(this.lcHelpName, "lcHelpName");
        this.lcHelpName.FieldName = "fsHelpFile";
        this.lcHelpName.Name = "lcHelpName";
        this.lcHelpName.OptionsColumn.AllowEdit = false;
        this.lcHelpName.OptionsColumn.AllowFocus = false;
        this.lcHelpName.OptionsColumn.ReadOnly = true;
        // 
        // lcMinLength
        // 
        resources.ApplyResources(this.lcMinLength, "lcMinLength");
        this.lcMinLength.FieldName = "fnMinLen";
        this.lcMinLength.Name = "lcMinLength";
        this.lcMinLength.OptionsColumn.AllowEdit = false;
        this.lcMinLength.OptionsColumn.AllowFocus = false;
        this.lcMinLength.OptionsColumn.ReadOnly = true;
        // 
        // lcOwnerType
        // 
        resources.ApplyResources(this.lcOwnerType, "lcOwnerType");
        this.lcOwnerType.FieldName = "fsOwnType";
        this.lcOwnerType.Name = "lcOwnerType";
        this.lcOwnerType.OptionsColumn.AllowEdit = false;
        this.lcOwnerType.OptionsColumn.AllowFocus = false;
        this.lcOwnerType.OptionsColumn.ReadOnly = true;
        // 
        // lcInpulsePort
        // 
        resources.ApplyResources(this.lcInpulsePort, "lcInpulsePort");
        this.lcInpulsePort.FieldName = "fsS321Port";
        this.lcInpulsePort.Name = "lcInpulsePort";
        this.lcInpulsePort.OptionsColumn.AllowEdit = false;
        this.lcInpulsePort.OptionsColumn.AllowFocus = false;
        this.lcInpulsePort.OptionsColumn.ReadOnly = true;
        // 
        // lcInputType
        // 
        resources.ApplyResources(this.lcInputType, "lcInputType");
        this.lcInputType.FieldName = "fsIType";
        this.lcInputType.Name = "lcInputType";
        this.lcInputType.OptionsColumn.AllowEdit = false;
        this.lcInputType.OptionsColumn.AllowFocus = false;
        this.lcInputType.OptionsColumn.ReadOnly = true;
        // 
        // lcIsValid
        // 
        resources.ApplyResources(this.lcIsValid, "lcIsValid");
        this.lcIsValid.ColumnEdit = this.cmbIsValid;
        this.lcIsValid.FieldName = "fsIsValid";
        this.lcIsValid.Name = "lcIsValid";
        this.lcIsValid.OptionsColumn.AllowEdit = false;
        this.lcIsValid.OptionsColumn.AllowFocus = false;
        this.lcIsValid.OptionsColumn.ReadOnly = true;
        // 
        // cmbIsValid
        // 
        resources.ApplyResources(this.cmbIsValid, "cmbIsValid");
        this.cmbIsValid.Name = "cmbIsValid";
        this.cmbIsValid.ValueChecked = "Y";
        this.cmbIsValid.ValueUnchecked = "N";
        // 
        // lcRemark
        // 
        resources.ApplyResources(this.lcRemark, "lcRemark");
        this.lcRemark.FieldName = "fsRemark";
        this.lcRemark.Name = "lcRemark";
        this.lcRemark.OptionsColumn.AllowEdit = false;
        this.lcRemark.OptionsColumn.AllowFocus = false;
        this.lcRemark.OptionsColumn.ReadOnly = true;
        // 
        // lcNo
        // 
        resources.ApplyResources(this.lcNo, "lcNo");
        this.lcNo.FieldName = "fnSeqNo";
        this.lcNo.Name = "lcNo";
        this.lcNo.OptionsColumn.AllowEdit = false;
        this.lcNo.OptionsColumn.AllowFocus = false;
        this.lcNo.OptionsColumn.ReadOnly = true;
        // 
        // gboxDetail
        // 
        this.gboxDetail.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gboxDetail.AppearanceCaption.Font")));
        this.gboxDetail.AppearanceCaption.Options.UseFont = true;
        this.gboxDetail.Controls.Add(this.label1);
        this.gboxDetail.Controls.Add(this.label2);
        this.gboxDetail.Controls.Add(this.tbxFieldName);
        this.gboxDetail.Controls.Add(this.tbxMinLength);
        resources.ApplyResources(this.gboxDetail, "gboxDetail");
        this.gboxDetail.Name = "gboxDetail";
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, StringTable.nmb(-1733940968));
        this.label1.Name = StringTable.nmb(-1733940968);
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, StringTable.nmb(-1733940895));
        this.label2.Name = StringTable.nmb(-1733940895);
        // 
        // tbxFieldName
        // 
        resources.ApplyResources(this.tbxFieldName, "tbxFieldName");
        this.tbxFieldName.Name = "tbxFieldName";
        // 
        // tbxMinLength
        // 
        resources.ApplyResources(this.tbxMinLength, "tbxMinLength");
        this.tbxMinLength.Name = "tbxMinLength";
        // 
        // label5
        // 
        resources.ApplyResources(this.label5, "label5");
        this.label5.Name = "label5";
        // 
        // txtImage1
        // 
        resources.ApplyResources(this.txtImage1, "txtImage1");
        this.txtImage1.Name = "txtImage1";
        // 
        // label4
        // 
        resources.ApplyResources(this.label4, "label4");
        this.label4.Name = "label4";
        // 
        // txtLocalPath1
        // 
        resources.ApplyResources(this.txtLocalPath1, "txtLocalPath1");
        this.txtLocalPath1.Name = "txtLocalPath1";
        // 
        // label3
        // 
        resources.ApplyResources(this.label3, "label3");
        this.label3.Name = "label3";
        // 
        // txtInterface1
        // 
        resources.ApplyResources(this.txtInterface1, "txtInterface1");
        this.txtInterface1.Name = "txtInterface1";
        this.txtInterface1.ReadOnly = true;
        this.txtInterface1.TabStop = false;
        // 
        // btnOpen1
        // 
        this.btnOpen1.Image = LocalizedResources.BitmapResource102();
        resources.ApplyResources(this.btnOpen1, "btnOpen1");
        this.btnOpen1.Name = "btnOpen1";
        this.btnOpen1.TabStop = false;
        this.btnOpen1.UseVisualStyleBackColor = true;
        this.btnOpen1.Click += new System.EventHandler(this.OnOpenBatch);
        // 
        // gbxCar
        // 
        this.gbxCar.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gbxCar.AppearanceCaption.Font")));
        this.gbxCar.AppearanceCaption.Options.UseFont = true;
        this.gbxCar.Controls.Add(this.btnCancel);
        this.gbxCar.Controls.Add(this.btnSave);
        this.gbxCar.Controls.Add(this.ckSuspend1);
        this.gbxCar.Controls.Add(this.ckIsValid1);
        this.gbxCar.Controls.Add(this.btnOpen1);
        this.gbxCar.Controls.Add(this.txtInterface1);
        this.gbxCar.Controls.Add(this.label8);
        this.gbxCar.Controls.Add(this.label10);
        this.gbxCar.Controls.Add(this.label7);
        this.gbxCar.Controls.Add(this.label6);
        this.gbxCar.Controls.Add(this.label9);
        this.gbxCar.Controls.Add(this.label3);
        this.gbxCar.Controls.Add(this.txtHelpFile1);
        this.gbxCar.Controls.Add(this.txtRemark1);
        this.gbxCar.Controls.Add(this.txtLocalBat1);
        this.gbxCar.Controls.Add(this.txtDiagram1);
        this.gbxCar.Controls.Add(this.txtLocalPath1);
        this.gbxCar.Controls.Add(this.label4);
        this.gbxCar.Controls.Add(this.txtImage1);
        this.gbxCar.Controls.Add(this.label5);
        resources.ApplyResources(this.gbxCar, "gbxCar");
        this.gbxCar.Name = "gbxCar";
        // 
        // btnCancel
        // 
        this.btnCancel.Image = LocalizedResources.LoadImage112();
        resources.ApplyResources(this.btnCancel, "btnCancel");
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.TabStop = false;
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.OnOpenHelpFile);
        // 
        // btnSave
        // 
        this.btnSave.Image = LocalizedResources.BitmapResource096();
        resources.ApplyResources(this.btnSave, "btnSave");
        this.btnSave.Name = "btnSave";
        this.btnSave.TabStop = false;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.OnOpenLocalPath);
        // 
        // ckSuspend1
        // 
        resources.ApplyResources(this.ckSuspend1, "ckSuspend1");
        this.ckSuspend1.Name = "ckSuspend1";
        this.ckSuspend1.UseVisualStyleBackColor = true;
        // 
        // ckIsValid1
        // 
        resources.ApplyResources(this.ckIsValid1, "ckIsValid1");
        this.ckIsValid1.Name = "ckIsValid1";
        this.ckIsValid1.UseVisualStyleBackColor = true;
        // 
        // label8
        // 
        resources.ApplyResources(this.label8, "label8");
        this.label8.Name = "label8";
        // 
        // label10
        // 
        resources.ApplyResources(this.label10, StringTable.nmb(-1733927669));
        this.label10.Name = StringTable.nmb(-1733927669);
        // 
        // label7
        // 
        resources.ApplyResources(this.label7, "label7");
        this.label7.Name = "label7";
        // 
        // label6
        // 
        resources.ApplyResources(this.label6, "label6");
        this.label6.Name = "label6";
        // 
        // label9
        // 
        resources.ApplyResources(this.label9, "label9");
        this.label9.ForeColor = System.Drawing.Color.Blue;
        this.label9.Name = "label9";
        // 
        // txtHelpFile1
        // 
        resources.ApplyResources(this.txtHelpFile1, "txtHelpFile1");
        this.txtHelpFile1.Name = "txtHelpFile1";
        // 
        // txtRemark1
        // 
        resources.ApplyResources(this.txtRemark1, "txtRemark1");
        this.txtRemark1.Name = "txtRemark1";
        // 
        // txtLocalBat1
        // 
        resources.ApplyResources(this.txtLocalBat1, "txtLocalBat1");
        this.txtLocalBat1.Name = "txtLocalBat1";
        // 
        // txtDiagram1
        // 
        resources.ApplyResources(this.txtDiagram1, "txtDiagram1");
        this.txtDiagram1.Name = "txtDiagram1";
        // 
        // RecordForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = "RecordForm";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnLoad);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkUSELocal12)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbIsValid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gboxDetail)).EndInit();
        this.gboxDetail.ResumeLayout(false);
        this.gboxDetail.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gbxCar)).EndInit();
        this.gbxCar.ResumeLayout(false);
        this.gbxCar.PerformLayout();
        this.ResumeLayout(false);

	}
	#endregion
	
	
	private void OnLoad(object sender, EventArgs e) {
		this.aet(base.Name);

		this.SetSearchText("cm_slot");
		
		this.BindMainGrid(gvMain);
		this.SetRefreshHandler(new RecordEditForm5.RefreshCallback(BlinkSlotInit));
		this.SetFocusControl(txtImage1);
		// The base form is given txtImage1 and txtLocalPath1 as required controls, and txtImage1
		// as the control to focus.
		this.RegisterRequiredControls(new Control[] { txtImage1, txtLocalPath1 });
		this.SetCanAddHandler(new RecordEditForm5.CanAddValidator(OnAddAssemblyClick));
		this.SetEditHandler(new RecordEditForm5.EditCallback(FindShowCurrData));
		this.SetDeleteHandler(new RecordEditForm5.DeleteValidator(DataDelCheck));
		this.SetSaveHandler(new RecordEditForm5.SaveValidator(DataInCheck));
		AddToolSeparator();
		// The extra toolbar button is created after a separator, and its Click runs OnPlayBatch.
		btnAddSlot = this.CreateToolButton(StringTable.nmb(-1733927927), LocalizedResources.GetString006(), LocalizedResources.LoadImage119());
		btnAddSlot.Click += new EventHandler(OnPlayBatch);
		BrowseToolbar.Items.Add(btnAddSlot);
		this.ShowEditor2();
	}

	private void OnFormClosing(object sender, FormClosingEventArgs e) {
            
	}

	/// <summary>
	/// Refresh callback: reloads the whole "cm_slot" DataSet on every refresh.
	/// </summary>
	private void BlinkSlotInit() {
		gcMain.DataSource = DataAccess.FillDataSet(ExtendedRecordStore.BuildExtendedCaption(-1), "cm_slot");
		// Binds the grid to the first table by name; the cast relies on the line above having just
		// set DataSource to a DataSet.
		gcMain.DataMember = ((System.Data.DataSet)gcMain.DataSource).Tables[0].TableName;
	}

    private void OnRowStyle(object sender, RowStyleEventArgs e) {
        // Negative handles are not data rows, so only data rows are styled.
        if (e.RowHandle < 0)
            return;
        // A row whose lcSuspend (fsUSELocal) cell GridHelper.IsCellChecked reports as unchecked is
        // drawn with gray text.
        if (!GridHelper.IsCellChecked(gvMain, e.RowHandle, lcSuspend)) {
            e.Appearance.ForeColor = Color.Gray;
        }
    }

	/// <summary>
	/// Can-add callback: it always returns true, so adding goes ahead with a fresh dr and both
	/// check boxes checked.
	/// </summary>
	private bool OnAddAssemblyClick() {
        ExtendedRecordStore.ResetExtendedRecord(out dr);
		ckSuspend1.Checked = true;
	    ckIsValid1.Checked = true;

        return true;
	}

	/// <summary>
	/// Edit callback: dr is reset, then replaced by the record whose id is the focused row's id.
	/// </summary>
	private void FindShowCurrData() {
        ExtendedRecordStore.ResetExtendedRecord(out dr);
        dr = ExtendedRecordStore.LoadExtendedRecord(GetFocusedRowId());

		txtImage1.Text = dr.Code;
        // A flag counts as checked only for exactly "Y"; DataInCheck writes it back through
        // DataAccess.ToSqlBool.
        ckSuspend1.Checked = dr.Flag == "Y";
        ckIsValid1.Checked = dr.Category == "Y";
        txtLocalPath1.Text = dr.Title;
        txtDiagram1.Text = dr.Summary;
        txtLocalBat1.Text = dr.Note;
        txtRemark1.Text = dr.Memo;
        txtHelpFile1.Text = dr.Comment;
        tbxMinLength.Text = dr.Reference;
        tbxFieldName.Text = dr.Location;
	}

	/// <summary>
	/// Delete callback: its result is DataAccess.ColumnExists for "cm_slot" and the focused row id.
	/// </summary>
	private bool DataDelCheck() {
		return DataAccess.ColumnExists("cm_slot", GetFocusedRowId());
	}

	/// <summary>
	/// Save callback: returning false stops the save, and in that case nothing is written.
	/// </summary>
	private bool DataInCheck() {
         dr.Status = StringTable.nmb(-1733908781);
         dr.Code = txtImage1.Text.Trim();
         dr.Flag = DataAccess.ToSqlBool(ckSuspend1.Checked);
         dr.Category = DataAccess.ToSqlBool(ckIsValid1.Checked);

         dr.Title = txtLocalPath1.Text.Trim();
         dr.Summary = txtDiagram1.Text.Trim();
         dr.Note = txtLocalBat1.Text.Trim();
         dr.Memo = txtRemark1.Text.Trim();
         dr.Comment = txtHelpFile1.Text.Trim();
         dr.Reference = tbxMinLength.Text.Trim();
         dr.Location = tbxFieldName.Text.Trim();

		int DupSlot=-1;
        // -1 means no match; any other value is the id of a matching record. For example, 7 loads
        // record 7, passes its Code to BuildTemplateText together with the entered Title, Summary
        // and Note, and returns false.
        DupSlot = ExtendedRecordStore.CountExtendedRecords(this.GetCurrentMode(), dr.Id, dr.Title, dr.Summary, dr.Note);
		if ( DupSlot!= -1 ){
            ExtendedRecordStore.ExtendedRecord ca = ExtendedRecordStore.LoadExtendedRecord(DupSlot);
            ExtendedRecordStore.BuildTemplateText(0, dr.Title, dr.Summary, dr.Note, ca.Code);
			return false;
		}
		
        // ADD takes the new id from the insert and UPDATE writes in place. In any other mode
        // nothing is written, but the row id is still set.
        if (this.GetCurrentMode() == DataAccess.EditMode.ADD)
        {
            dr.Id = ExtendedRecordStore.InsertExtendedRecord(dr);
        }else if (this.GetCurrentMode() == DataAccess.EditMode.UPDATE)
        {
            ExtendedRecordStore.UpdateExtendedRecord(dr);
        }
		this.SetCurrentRowId(dr.Id);
		dr.Id=-1;

		return true;
	}

    /// <summary>
    /// Applies two replacements in order, the first of which puts AppConfig.Settings.sdu.snx in
    /// place of a StringTable text. OnPlayBatch and the cell drawing both call it, so both see the
    /// same path.
    /// </summary>
    internal static string QPurgePreText(string PString) {
        PString = PString.Replace(StringTable.nmb(-1733927838), AppConfig.Settings.sdu.snx);
        PString = PString.Replace(StringTable.nmb(-1733927861), StringTable.nmb(-1733927872));
        return PString;
    }

    private void OnPlayBatch(object sender, EventArgs e) {
        // The path is the focused row's fsHelpFile text, and the second argument is its fsMinLen
        // text. When igl returns false, the path and igl's error text go to Logger.nky.
        string LocalPath = GridHelper.GetFocusedCellText(gvMain, lcHelpName);
        LocalPath = QPurgePreText(LocalPath);
        string CommndText = GridHelper.GetFocusedCellText(gvMain, lcMinLength);
        string Error = string.Empty;
        if (!FileChecks.igl(LocalPath, CommndText, out Error)) Logger.nky(LocalPath, Error);
    }

    private void OnOpenBatch(object sender, EventArgs e)
    {
        OpenFileDialog ofDlg = new OpenFileDialog();
        ofDlg.Title = LocalizedResources.LoadText171();
        ofDlg.FileName = "";  
        ofDlg.Filter = "Exe File(*.exe)|*.exe";
        // On cancel, txtLocalPath1 keeps its text.
        if (ofDlg.ShowDialog() == DialogResult.OK)
        {
            txtLocalPath1.Text = ofDlg.FileName;
        }
    }

    private void OnOpenLocalPath(object sender, EventArgs e) {
        FolderBrowserDialog ofDlg = new FolderBrowserDialog();
        ofDlg.RootFolder = Environment.SpecialFolder.MyComputer;
        // The browser opens at the current txtLocalBat1 text, under My Computer.
        ofDlg.SelectedPath =txtLocalBat1.Text;
        if (ofDlg.ShowDialog() == DialogResult.OK)
        {
            txtLocalBat1.Text = ofDlg.SelectedPath;
        }
    }

    private void OnOpenHelpFile(object sender, EventArgs e)
    {
        OpenFileDialog ofDlg = new OpenFileDialog();
        ofDlg.Title = LocalizedResources.LoadText171();
        ofDlg.FileName = "";
        ofDlg.Filter = "Help Content File(*.chm)|*.chm;Help File |*.hlp;All Files(*.*)|*.*";
        if (ofDlg.ShowDialog() == DialogResult.OK)
        {
            txtHelpFile1.Text = ofDlg.FileName;
        }
    }


    private void OnXtraGridCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        // Only the lcCarImage column is drawn here. The icon depends on whether the row's
        // fsHelpFile path, after QPurgePreText, exists on disk.
        if (e.Column == lcCarImage)
        {
            Image ImgLogo = null;
            string CarImage= GridHelper.GetCellText(gvMain, e.RowHandle, lcHelpName);
            CarImage = QPurgePreText(CarImage);
            if (System.IO.File.Exists(CarImage))
            {
                ImgLogo = LocalizedResources.GetBitmap052();
            }
            else
            {
                ImgLogo = LocalizedResources.LoadImage237(); 
            }
            GridCellInfo cellInfo = e.Cell as GridCellInfo;
            // Centres the icon in the column: for a cell at X 100, column width 80 and icon width
            // 16, the icon is drawn at 100 + 40 - 8 = 132.
            int LocX = cellInfo.CellValueRect.X + e.Column.Width / 2 - ImgLogo.Width / 2;
            if (ImgLogo != null) e.Graphics.DrawImage(ImgLogo, LocX, cellInfo.CellValueRect.Y);
            // Marking the event handled suppresses the default drawing of the fsImage value.
            e.Handled = true;
        }

    }

}
