/*
 * Lists entries in a read-only grid and edits one entry at a time on a separate page, on top of
 * the browse-and-edit behaviour of RecordEditForm5. The Load handler registers this form's
 * refresh, add, edit, delete and save methods as callbacks on the base form. Form_New or
 * Form_Define fills the shared dataItem, and Form_Save writes it back. Each entry is stored as two
 * records, GroupId 1 and GroupId 2, each holding one of the two language names. The cbx_Call
 * selection rebuilds the document-type-group list, so Call must be set before the group is chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

public sealed class EntryEditorForm3 : RecordEditForm5
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridControl;
    private GridView gridView;
    private GridColumn gridCol_Id;
    private GridColumn gridCol_Code;
    private GridColumn gridCol_Name;
    private GridColumn gridCol_Multi;
    private GridColumn gridCol_Workplace;
    private GridColumn gridCol_ApprovalMandatory;
    private RepositoryItemCheckEdit repositoryItem_checkEdit;
    private GridColumn gridCol_Board;
    private GridColumn gridCol_CreatedUser;
    private GridColumn gridCol_CreatedDate;
    private GridColumn gridCol_EditedUser;
    private GridColumn gridCol_TableName;
    private Label label1;
    private ComboBox cbxDocumentTypeGroup;
    private TextBox txtB_Path;
    private CheckBox cBx_ApprovalMandatory;
    private Label label2;
    private ComboBox cbx_Board;
    private Label label3;
    private Label label4;
    private TextBox txtB_Link;
    private Label label5;
    private TextBox txtB_NameLang2;
    private Label label_NameLang2;
    private TextBox txtB_NameLang1;
    private Label label_NameLang1;
    private TextBox txtB_Quantity;
    private TextBox txtB_Name;
    private Label label6;
    private Label label7;
    private TextBox txtB_Id;
    private Label label8;
    private GridColumn gridCol_DocumentTypeGroup;
    private TextBox txtB_Unit;
    private Label label9;
    private ComboBox cbx_Call;
    /// <summary>
    /// Working record shared by Form_New, Form_Define and Form_Save; Form_Save sets its Id back to
    /// -1 once the record is stored.
    /// </summary>
    private RecordStore3.RecordData dataItem;

    public EntryEditorForm3()
    {
        this.InitializeComponent();

        this.aet(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm3));
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridCol_Id = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_Code = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_Name = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_TableName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_Multi = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_Workplace = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_DocumentTypeGroup = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_ApprovalMandatory = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItem_checkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridCol_Board = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_CreatedUser = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_CreatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridCol_EditedUser = new DevExpress.XtraGrid.Columns.GridColumn();
        this.label1 = new System.Windows.Forms.Label();
        this.cbxDocumentTypeGroup = new System.Windows.Forms.ComboBox();
        this.txtB_Path = new System.Windows.Forms.TextBox();
        this.cBx_ApprovalMandatory = new System.Windows.Forms.CheckBox();
        this.label2 = new System.Windows.Forms.Label();
        this.cbx_Board = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.txtB_Link = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.txtB_NameLang2 = new System.Windows.Forms.TextBox();
        this.label_NameLang2 = new System.Windows.Forms.Label();
        this.txtB_NameLang1 = new System.Windows.Forms.TextBox();
        this.label_NameLang1 = new System.Windows.Forms.Label();
        this.txtB_Quantity = new System.Windows.Forms.TextBox();
        this.txtB_Name = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.txtB_Id = new System.Windows.Forms.TextBox();
        this.label8 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.txtB_Unit = new System.Windows.Forms.TextBox();
        this.cbx_Call = new System.Windows.Forms.ComboBox();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_checkEdit)).BeginInit();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(this.ContentPanel, StringTable.nmb(-1733911858));
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.nmb(-1733939585))));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, StringTable.nmb(-1733911841));
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.BrowsePage,
        this.EditPage});
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.gridControl);
        resources.ApplyResources(this.BrowsePage, StringTable.nmb(-1733940831));
        this.BrowsePage.Controls.SetChildIndex(this.gridControl, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.label1);
        this.EditPage.Controls.Add(this.cbx_Call);
        this.EditPage.Controls.Add(this.cbxDocumentTypeGroup);
        this.EditPage.Controls.Add(this.txtB_Path);
        this.EditPage.Controls.Add(this.cBx_ApprovalMandatory);
        this.EditPage.Controls.Add(this.label2);
        this.EditPage.Controls.Add(this.cbx_Board);
        this.EditPage.Controls.Add(this.label3);
        this.EditPage.Controls.Add(this.label4);
        this.EditPage.Controls.Add(this.txtB_Link);
        this.EditPage.Controls.Add(this.label5);
        this.EditPage.Controls.Add(this.txtB_Unit);
        this.EditPage.Controls.Add(this.label9);
        this.EditPage.Controls.Add(this.txtB_NameLang2);
        this.EditPage.Controls.Add(this.label_NameLang2);
        this.EditPage.Controls.Add(this.txtB_NameLang1);
        this.EditPage.Controls.Add(this.label_NameLang1);
        this.EditPage.Controls.Add(this.txtB_Quantity);
        this.EditPage.Controls.Add(this.txtB_Name);
        this.EditPage.Controls.Add(this.label8);
        this.EditPage.Controls.Add(this.label6);
        this.EditPage.Controls.Add(this.label7);
        this.EditPage.Controls.Add(this.txtB_Id);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, StringTable.nmb(-1733940855));
        this.EditPage.Controls.SetChildIndex(this.txtB_Id, 0);
        this.EditPage.Controls.SetChildIndex(this.label7, 0);
        this.EditPage.Controls.SetChildIndex(this.label6, 0);
        this.EditPage.Controls.SetChildIndex(this.label8, 0);
        this.EditPage.Controls.SetChildIndex(this.txtB_Name, 0);
        this.EditPage.Controls.SetChildIndex(this.txtB_Quantity, 0);
        this.EditPage.Controls.SetChildIndex(this.label_NameLang1, 0);
        this.EditPage.Controls.SetChildIndex(this.txtB_NameLang1, 0);
        this.EditPage.Controls.SetChildIndex(this.label_NameLang2, 0);
        this.EditPage.Controls.SetChildIndex(this.txtB_NameLang2, 0);
        this.EditPage.Controls.SetChildIndex(this.label9, 0);
        this.EditPage.Controls.SetChildIndex(this.txtB_Unit, 0);
        this.EditPage.Controls.SetChildIndex(this.label5, 0);
        this.EditPage.Controls.SetChildIndex(this.txtB_Link, 0);
        this.EditPage.Controls.SetChildIndex(this.label4, 0);
        this.EditPage.Controls.SetChildIndex(this.label3, 0);
        this.EditPage.Controls.SetChildIndex(this.cbx_Board, 0);
        this.EditPage.Controls.SetChildIndex(this.label2, 0);
        this.EditPage.Controls.SetChildIndex(this.cBx_ApprovalMandatory, 0);
        this.EditPage.Controls.SetChildIndex(this.txtB_Path, 0);
        this.EditPage.Controls.SetChildIndex(this.cbxDocumentTypeGroup, 0);
        this.EditPage.Controls.SetChildIndex(this.cbx_Call, 0);
        this.EditPage.Controls.SetChildIndex(this.label1, 0);
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
        // 
        // gridControl
        // 
        resources.ApplyResources(this.gridControl, StringTable.nmb(-1733870387));
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.nmb(-1733870387);
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItem_checkEdit});
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseFont = true;
        this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gridView.Appearance.FocusedCell.Options.UseImage = true;
        this.gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridCol_Id,
        this.gridCol_Code,
        this.gridCol_Name,
        this.gridCol_TableName,
        this.gridCol_Multi,
        this.gridCol_Workplace,
        this.gridCol_DocumentTypeGroup,
        this.gridCol_ApprovalMandatory,
        this.gridCol_Board,
        this.gridCol_CreatedUser,
        this.gridCol_CreatedDate,
        this.gridCol_EditedUser});
        this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.nmb(-1733870558);
        this.gridView.OptionsBehavior.AutoPopulateColumns = false;
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.gridView.OptionsLayout.Columns.StoreAppearance = true;
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.EnableAppearanceEvenRow = true;
        this.gridView.OptionsView.EnableAppearanceOddRow = true;
        this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridCol_Workplace, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridCol_Name, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
        // 
        // gridCol_Id
        // 
        resources.ApplyResources(this.gridCol_Id, StringTable.nmb(-1733833701));
        this.gridCol_Id.FieldName = StringTable.nmb(-1733823882);
        this.gridCol_Id.Name = StringTable.nmb(-1733833701);
        this.gridCol_Id.OptionsColumn.AllowEdit = false;
        this.gridCol_Id.OptionsColumn.AllowFocus = false;
        this.gridCol_Id.OptionsColumn.ReadOnly = true;
        // 
        // gridCol_Code
        // 
        resources.ApplyResources(this.gridCol_Code, StringTable.nmb(-1733833362));
        this.gridCol_Code.FieldName = StringTable.nmb(-1733833407);
        this.gridCol_Code.Name = StringTable.nmb(-1733833362);
        this.gridCol_Code.OptionsColumn.AllowEdit = false;
        this.gridCol_Code.OptionsColumn.AllowFocus = false;
        this.gridCol_Code.OptionsColumn.ReadOnly = true;
        this.gridCol_Code.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // gridCol_Name
        // 
        resources.ApplyResources(this.gridCol_Name, StringTable.nmb(-1733870580));
        this.gridCol_Name.FieldName = StringTable.nmb(-1733824065);
        this.gridCol_Name.Name = StringTable.nmb(-1733870580);
        this.gridCol_Name.OptionsColumn.AllowEdit = false;
        this.gridCol_Name.OptionsColumn.AllowFocus = false;
        this.gridCol_Name.OptionsColumn.ReadOnly = true;
        this.gridCol_Name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // gridCol_TableName
        // 
        resources.ApplyResources(this.gridCol_TableName, StringTable.nmb(-1733870476));
        this.gridCol_TableName.FieldName = StringTable.nmb(-1733848381);
        this.gridCol_TableName.Name = StringTable.nmb(-1733870476);
        this.gridCol_TableName.OptionsColumn.AllowEdit = false;
        this.gridCol_TableName.OptionsColumn.AllowFocus = false;
        this.gridCol_TableName.OptionsColumn.ReadOnly = true;
        // 
        // gridCol_Multi
        // 
        resources.ApplyResources(this.gridCol_Multi, StringTable.nmb(-1733869633));
        this.gridCol_Multi.FieldName = StringTable.nmb(-1733849611);
        this.gridCol_Multi.Name = StringTable.nmb(-1733869633);
        this.gridCol_Multi.OptionsColumn.AllowEdit = false;
        this.gridCol_Multi.OptionsColumn.AllowFocus = false;
        this.gridCol_Multi.OptionsColumn.ReadOnly = true;
        // 
        // gridCol_Workplace
        // 
        resources.ApplyResources(this.gridCol_Workplace, StringTable.nmb(-1733833235));
        this.gridCol_Workplace.FieldName = StringTable.nmb(-1733823746);
        this.gridCol_Workplace.Name = StringTable.nmb(-1733833235);
        this.gridCol_Workplace.OptionsColumn.AllowEdit = false;
        this.gridCol_Workplace.OptionsColumn.AllowFocus = false;
        this.gridCol_Workplace.OptionsColumn.ReadOnly = true;
        this.gridCol_Workplace.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // gridCol_DocumentTypeGroup
        // 
        resources.ApplyResources(this.gridCol_DocumentTypeGroup, StringTable.nmb(-1733869592));
        this.gridCol_DocumentTypeGroup.FieldName = StringTable.nmb(-1733869627);
        this.gridCol_DocumentTypeGroup.Name = StringTable.nmb(-1733869592);
        this.gridCol_DocumentTypeGroup.OptionsColumn.AllowEdit = false;
        this.gridCol_DocumentTypeGroup.OptionsColumn.AllowFocus = false;
        this.gridCol_DocumentTypeGroup.OptionsColumn.ReadOnly = true;
        // 
        // gridCol_ApprovalMandatory
        // 
        resources.ApplyResources(this.gridCol_ApprovalMandatory, StringTable.nmb(-1733833390));
        this.gridCol_ApprovalMandatory.ColumnEdit = this.repositoryItem_checkEdit;
        this.gridCol_ApprovalMandatory.FieldName = StringTable.nmb(-1733833591);
        this.gridCol_ApprovalMandatory.Name = StringTable.nmb(-1733833390);
        this.gridCol_ApprovalMandatory.OptionsColumn.AllowEdit = false;
        this.gridCol_ApprovalMandatory.OptionsColumn.AllowFocus = false;
        this.gridCol_ApprovalMandatory.OptionsColumn.ReadOnly = true;
        // 
        // repositoryItem_checkEdit
        // 
        resources.ApplyResources(this.repositoryItem_checkEdit, StringTable.nmb(-1733869784));
        this.repositoryItem_checkEdit.Name = StringTable.nmb(-1733869784);
        this.repositoryItem_checkEdit.ValueChecked = StringTable.nmb(-1733902992);
        this.repositoryItem_checkEdit.ValueUnchecked = StringTable.nmb(-1733903097);
        // 
        // gridCol_Board
        // 
        resources.ApplyResources(this.gridCol_Board, StringTable.nmb(-1733869813));
        this.gridCol_Board.FieldName = StringTable.nmb(-1733835949);
        this.gridCol_Board.Name = StringTable.nmb(-1733869813);
        this.gridCol_Board.OptionsColumn.AllowEdit = false;
        this.gridCol_Board.OptionsColumn.AllowFocus = false;
        this.gridCol_Board.OptionsColumn.ReadOnly = true;
        this.gridCol_Board.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // gridCol_CreatedUser
        // 
        resources.ApplyResources(this.gridCol_CreatedUser, StringTable.nmb(-1733869727));
        this.gridCol_CreatedUser.FieldName = StringTable.nmb(-1733836155);
        this.gridCol_CreatedUser.Name = StringTable.nmb(-1733869727);
        this.gridCol_CreatedUser.OptionsColumn.AllowEdit = false;
        this.gridCol_CreatedUser.OptionsColumn.AllowFocus = false;
        this.gridCol_CreatedUser.OptionsColumn.ReadOnly = true;
        // 
        // gridCol_CreatedDate
        // 
        resources.ApplyResources(this.gridCol_CreatedDate, StringTable.nmb(-1733833481));
        this.gridCol_CreatedDate.FieldName = StringTable.nmb(-1733912303);
        this.gridCol_CreatedDate.Name = StringTable.nmb(-1733833481);
        this.gridCol_CreatedDate.OptionsColumn.AllowEdit = false;
        this.gridCol_CreatedDate.OptionsColumn.AllowFocus = false;
        this.gridCol_CreatedDate.OptionsColumn.ReadOnly = true;
        // 
        // gridCol_EditedUser
        // 
        resources.ApplyResources(this.gridCol_EditedUser, StringTable.nmb(-1733833693));
        this.gridCol_EditedUser.FieldName = StringTable.nmb(-1733886080);
        this.gridCol_EditedUser.Name = StringTable.nmb(-1733833693);
        this.gridCol_EditedUser.OptionsColumn.AllowEdit = false;
        this.gridCol_EditedUser.OptionsColumn.AllowFocus = false;
        this.gridCol_EditedUser.OptionsColumn.ReadOnly = true;
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, StringTable.nmb(-1733832330));
        this.label1.Name = StringTable.nmb(-1733832330);
        // 
        // cbxDocumentTypeGroup
        // 
        this.cbxDocumentTypeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxDocumentTypeGroup.FormattingEnabled = true;
        resources.ApplyResources(this.cbxDocumentTypeGroup, StringTable.nmb(-1733832263));
        this.cbxDocumentTypeGroup.Name = StringTable.nmb(-1733832263);
        // 
        // txtB_Path
        // 
        resources.ApplyResources(this.txtB_Path, StringTable.nmb(-1733940908));
        this.txtB_Path.Name = StringTable.nmb(-1733940908);
        // 
        // cBx_ApprovalMandatory
        // 
        resources.ApplyResources(this.cBx_ApprovalMandatory, StringTable.nmb(-1733831021));
        this.cBx_ApprovalMandatory.Name = StringTable.nmb(-1733831021);
        this.cBx_ApprovalMandatory.UseVisualStyleBackColor = true;
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, StringTable.nmb(-1733870258));
        this.label2.Name = StringTable.nmb(-1733870258);
        // 
        // cbx_Board
        // 
        this.cbx_Board.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_Board.FormattingEnabled = true;
        resources.ApplyResources(this.cbx_Board, StringTable.nmb(-1733870239));
        this.cbx_Board.Name = StringTable.nmb(-1733870239);
        // 
        // label3
        // 
        resources.ApplyResources(this.label3, StringTable.nmb(-1733836191));
        this.label3.Name = StringTable.nmb(-1733836191);
        // 
        // label4
        // 
        resources.ApplyResources(this.label4, StringTable.nmb(-1733836219));
        this.label4.Name = StringTable.nmb(-1733836219);
        // 
        // txtB_Link
        // 
        resources.ApplyResources(this.txtB_Link, StringTable.nmb(-1733940926));
        this.txtB_Link.Name = StringTable.nmb(-1733940926);
        // 
        // label5
        // 
        resources.ApplyResources(this.label5, StringTable.nmb(-1733869730));
        this.label5.Name = StringTable.nmb(-1733869730);
        // 
        // txtB_NameLang2
        // 
        resources.ApplyResources(this.txtB_NameLang2, StringTable.nmb(-1733870331));
        this.txtB_NameLang2.Name = StringTable.nmb(-1733870331);
        this.txtB_NameLang2.Enter += new System.EventHandler(this.txtB_Id_Enter);
        // 
        // label_NameLang2
        // 
        resources.ApplyResources(this.label_NameLang2, StringTable.nmb(-1733870278));
        this.label_NameLang2.Name = StringTable.nmb(-1733870278);
        // 
        // txtB_NameLang1
        // 
        resources.ApplyResources(this.txtB_NameLang1, StringTable.nmb(-1733870114));
        this.txtB_NameLang1.Name = StringTable.nmb(-1733870114);
        // 
        // label_NameLang1
        // 
        resources.ApplyResources(this.label_NameLang1, StringTable.nmb(-1733870081));
        this.label_NameLang1.Name = StringTable.nmb(-1733870081);
        // 
        // txtB_Quantity
        // 
        resources.ApplyResources(this.txtB_Quantity, StringTable.nmb(-1733870413));
        this.txtB_Quantity.Name = StringTable.nmb(-1733870413);
        // 
        // txtB_Name
        // 
        resources.ApplyResources(this.txtB_Name, StringTable.nmb(-1733869902));
        this.txtB_Name.Name = StringTable.nmb(-1733869902);
        // 
        // label6
        // 
        resources.ApplyResources(this.label6, StringTable.nmb(-1733870251));
        this.label6.Name = StringTable.nmb(-1733870251);
        // 
        // label7
        // 
        resources.ApplyResources(this.label7, StringTable.nmb(-1733869927));
        this.label7.Name = StringTable.nmb(-1733869927);
        // 
        // txtB_Id
        // 
        resources.ApplyResources(this.txtB_Id, StringTable.nmb(-1733869829));
        this.txtB_Id.Name = StringTable.nmb(-1733869829);
        this.txtB_Id.ReadOnly = true;
        this.txtB_Id.TabStop = false;
        // 
        // label8
        // 
        resources.ApplyResources(this.label8, StringTable.nmb(-1733832427));
        this.label8.Name = StringTable.nmb(-1733832427);
        // 
        // label9
        // 
        resources.ApplyResources(this.label9, StringTable.nmb(-1733869864));
        this.label9.Name = StringTable.nmb(-1733869864);
        // 
        // txtB_Unit
        // 
        resources.ApplyResources(this.txtB_Unit, StringTable.nmb(-1733870022));
        this.txtB_Unit.Name = StringTable.nmb(-1733870022);
        this.txtB_Unit.Enter += new System.EventHandler(this.txtB_Id_Enter);
        // 
        // cbx_Call
        // 
        this.cbx_Call.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_Call.FormattingEnabled = true;
        resources.ApplyResources(this.cbx_Call, StringTable.nmb(-1733832313));
        this.cbx_Call.Name = StringTable.nmb(-1733832313);
        this.cbx_Call.SelectedIndexChanged += new System.EventHandler(this.cbx_Call_SelectedIndexChanged);
        // 
        // EntryEditorForm3
        // 
        resources.ApplyResources(this, StringTable.nmb(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = StringTable.nmb(-1733870079);
        this.Load += new System.EventHandler(this.EntryEditorForm3_Load);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_checkEdit)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// The base form drives refresh, add, edit, delete and save through the callbacks registered
    /// here.
    /// </summary>
    private void EntryEditorForm3_Load(object sender, EventArgs e)
    {
        this.aet(this.Name);
        this.SetSearchText(StringTable.nmb(-1733823998));
        this.BindMainGrid(gridView);
        this.SetRefreshHandler(new RecordEditForm5.RefreshCallback(Fill_TabMain));
        this.SetFocusControl(cbx_Call);
        this.SetCanAddHandler(new RecordEditForm5.CanAddValidator(Form_New));
        this.SetEditHandler(new RecordEditForm5.EditCallback(Form_Define));
        this.SetDeleteHandler(new RecordEditForm5.DeleteValidator(Form_Del));
        this.SetSaveHandler(new RecordEditForm5.SaveValidator(Form_Save));
        // The three name boxes are passed to the base form as required input, and the quantity box
        // as integer input.
        this.RegisterRequiredControls(new Control[] {
            txtB_Name,
            txtB_NameLang1,
            txtB_NameLang2 });
        this.RegisterIntegerControls(new Control[] {
            txtB_Quantity });

        ComboBoxHelper.LoadLookup(cbx_Call, PageStore4.FormatIdClause(LanguageInfo.GetCurrentIndex()),
            StringTable.nmb(-1733823869), StringTable.nmb(-1733823746));

        // Both labels use one format string and differ only in the display name of enabled
        // language 1 or 2, which match GroupId 1 and 2 in Form_Save.
        this.label_NameLang1.Text = string.Format(StringTable.nmb(-1733823795), LocalizedResources.GetString1752(), LanguageInfo.GetEnabledByIndex(1).DisplayName);
        this.label_NameLang2.Text = string.Format(StringTable.nmb(-1733823795), LocalizedResources.GetString1752(), LanguageInfo.GetEnabledByIndex(2).DisplayName);

        ComboBoxHelper.SetItemsFromArray(cbx_Board, ReportDataAccess.BuildFieldSetLabels());
        // Called last, after every lookup list is filled.
        this.ShowEditor2();
    }

    private void Fill_TabMain()
    {
        DataSet ds = DataAccess.FillDataSet(RecordStore3.BuildFilterClause(-1, LanguageInfo.GetCurrentIndex(), -1), StringTable.nmb(-1733823998));
        this.gridControl.DataSource = ds;

        // A DataSet can hold several tables, so DataMember must name the first one for the grid to
        // show rows.
        this.gridControl.DataMember = ds.Tables[0].TableName;
    }

    /// <summary>
    /// Replaces the raw Code and Board values with looked-up labels; a null value keeps the grid's
    /// default text.
    /// </summary>
    private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        if ((e.Column == this.gridCol_Code)
            && (e.Value != null))
        {
            e.DisplayText = DataAccess.GetLocalizedLabel(e.Value.ToString());
            return;
        }
        if ((e.Column == this.gridCol_Board)
            && (e.Value != null))
        {
            e.DisplayText = ReportDataAccess.GetFieldSetLabel(TextFormatter.ify(e.Value.ToString(), -1));
            return;
        }

    }

    /// <summary>
    /// An Id of -1 marks the record as new; returning true lets the add go ahead.
    /// </summary>
    private bool Form_New()
    {
        RecordStore3.ResetRecord(out dataItem);
        dataItem.Id = -1;

        int index = PageStore4.ExecuteNamedQuery(StringTable.nmb(-1733906354));
        cbx_Call.SelectedValue = index;
        // Called directly so the group list is rebuilt even when the preset value leaves the
        // selected index unchanged; the group can only be selected after that reload.
        cbx_Call_SelectedIndexChanged(this, null);
        int genDocIndex = ReportDataAccess.ExecuteQueryByName(StringTable.nmb(-1733905495));
        cbxDocumentTypeGroup.SelectedValue = genDocIndex;
        cBx_ApprovalMandatory.Checked = false;
        return true;
    }

    /// <summary>
    /// Loads the focused row for GroupId 2 and then for GroupId 1, so dataItem ends as the
    /// language-1 record and the remaining fields come from it.
    /// </summary>
    private void Form_Define()
    {
        RecordStore3.ResetRecord(out dataItem);
        dataItem = RecordStore3.LoadRecord(GetFocusedRowId(), 2);
        this.txtB_NameLang2.Text = dataItem.Tag;
        dataItem = RecordStore3.LoadRecord(GetFocusedRowId(), 1);
        this.txtB_NameLang1.Text = dataItem.Tag;

        int index = ReportDataAccess.DeleteRecordById(dataItem.Order);
        cbx_Call.SelectedValue = index;
        // The Call handler reloads the group list, so the group selection from Order must come
        // after it.
        cbx_Call_SelectedIndexChanged(this, null);

        cbxDocumentTypeGroup.SelectedValue = dataItem.Order.ToString();
        txtB_Id.Text = dataItem.Id.ToString();
        txtB_Name.Text = dataItem.Title;
        txtB_Unit.Text = dataItem.Unit;
        // When Quantity is null the box keeps whatever text it already had.
        if (dataItem.Quantity.HasValue)
        {
            txtB_Quantity.Text = dataItem.Quantity.ToString();
        }
        cbx_Board.SelectedValue = dataItem.Level.ToString();
        // Checked when Label equals the same string the grid's check editor treats as checked.
        cBx_ApprovalMandatory.Checked = dataItem.Label == StringTable.nmb(-1733902992);
        txtB_Path.Text = dataItem.Path;
        txtB_Link.Text = dataItem.Link;
    }

    private bool Form_Del()
    {
        return RecordStore3.RemoveRecord(GetFocusedRowId());
    }

    /// <summary>
    /// Copies the editor into dataItem and fixes the remaining fields to constant values; cbx_Board
    /// needs a selection, because a null SelectedValue would throw on ToString.
    /// </summary>
    private bool Form_Save()
    {
        dataItem.Code = StringTable.nmb(-1733908781);
        dataItem.Rank = 1;
        dataItem.Title = txtB_Name.Text;
        dataItem.Tag = txtB_NameLang1.Text;
        dataItem.Unit = txtB_Unit.Text;
        dataItem.Quantity = new int?(TextFormatter.ify(txtB_Quantity.Text, -1));
        dataItem.Level = TextFormatter.tnq(cbx_Board.SelectedValue.ToString());
        dataItem.Label = BoolConverter.ToFlag(cBx_ApprovalMandatory.Checked);
        dataItem.Mode = StringTable.nmb(-1733907806);
        dataItem.Flag = StringTable.nmb(-1733907622);
        dataItem.Amount = new int?(-1);
        dataItem.Version = StringTable.nmb(-1733902992);
        dataItem.Path = txtB_Path.Text;
        dataItem.Link = txtB_Link.Text;
        dataItem.Order = ComboBoxHelper.GetSelectedIdOrDefault(cbxDocumentTypeGroup);

        // Any result other than -1 shows a message for the title and stops the save before
        // anything is written.
        if (RecordStore3.SetStatusFlag(GetCurrentMode(), dataItem.Id, 1, dataItem.Title, dataItem.Order) != -1)
        {
            RecordStore3.RenderTemplate(0, dataItem.Title);
            return false;
        }

        // Insert writes the language-1 record and then the language-2 record; the Id from the
        // second insert is the one kept.
        if (GetCurrentMode() == DataAccess.EditMode.Insert)
        {
            dataItem.Id = -1;
            dataItem.GroupId = 1;
            dataItem.Tag = txtB_NameLang1.Text;
            dataItem.Id = RecordStore3.InsertRecord(dataItem);
            dataItem.GroupId = 2;
            dataItem.Tag = txtB_NameLang2.Text;
            dataItem.Id = RecordStore3.InsertRecord(dataItem);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Update)
        {
            // Update writes both language records with the same dataItem fields, changing only
            // GroupId and Tag.
            dataItem.GroupId = 1;
            dataItem.Tag = txtB_NameLang1.Text;
            RecordStore3.UpdateRecord(dataItem);
            dataItem.GroupId = 2;
            dataItem.Tag = txtB_NameLang2.Text;
            RecordStore3.UpdateRecord(dataItem);
        }

        // Hands the stored Id to the base form as the current row, then clears the Id so the next
        // add starts fresh.
        this.SetCurrentRowId(dataItem.Id);
        dataItem.Id = -1;
        return true;
    }

    private void cbx_Call_SelectedIndexChanged(object sender, EventArgs e)
    {
        // While cbx_Call is disabled, the group list and its selection stay as they are.
        if (!cbx_Call.Enabled)
        {
            return;
        }
        int callValue = ComboBoxHelper.GetSelectedIdOrDefault(cbx_Call);
        // Rebuilds the group list for the current language and the selected Call id.
        ComboBoxHelper.LoadLookup(cbxDocumentTypeGroup, ReportDataAccess.BuildRangeClause(LanguageInfo.GetCurrentIndex(), callValue),
            StringTable.nmb(-1733823851), StringTable.nmb(-1733823746));
    }

    /// <summary>
    /// Wired to the Enter events of txtB_NameLang2 and txtB_Unit, but acts only while
    /// txtB_NameLang2 is active. For example, NameLang1 "  Invoice " with an empty NameLang2 makes
    /// NameLang2 "Invoice", while entering txtB_Unit changes nothing.
    /// </summary>
    private void txtB_Id_Enter(object sender, EventArgs e)
    {
        if (this.ActiveControl == txtB_NameLang2
            && txtB_NameLang1.Text.Trim() != string.Empty
            && txtB_NameLang2.Text.Trim() == string.Empty)
        {
            txtB_NameLang2.Text = txtB_NameLang1.Text.Trim();
        } 
    }
}
