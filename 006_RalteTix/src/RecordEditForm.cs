/*
 * A dialog form that lists rows in a read-only grid and edits one product record by plugging
 * callbacks into the base RecordEditForm5 workflow. The constructor stores the edit mode, the
 * current row id and a selected id. OnLoad registers LoadGrid, OnNewRecord, GetDisplayData,
 * eventUpdateSign, ValidateBeforeDelete and OnInsert as the base class's refresh, add, edit,
 * before-edit, delete and save handlers. The shared field mRecord is loaded by eventUpdateSign,
 * shown by GetDisplayData, and rebuilt from the controls by OnInsert before it is written together
 * with a companion RecordRepository7 row. ShowEditor runs the whole dialog and returns the focused
 * row id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

/// <summary>
/// Relies on members inherited from RecordEditForm5, such as ContentPanel, TabControl, BrowsePage,
/// EditPage and the Set*Handler and Register*Controls methods.
/// </summary>
public sealed class RecordEditForm : RecordEditForm5
{
    //Please do not remove or rename!
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl sslGridUriageDenpyoHoukoku;
    private DevExpress.XtraGrid.Views.Grid.GridView gviUriageDenpyoHoukoku;
    private DevExpress.XtraGrid.Columns.GridColumn col_DenshuKbnShow;
    private DevExpress.XtraGrid.Columns.GridColumn col_DenpyoDate;
    private DevExpress.XtraGrid.Columns.GridColumn col_DenpyoNoShow;
    private DevExpress.XtraGrid.Columns.GridColumn col_TokuisakiCdShow;
    private DevExpress.XtraGrid.Columns.GridColumn col_TokuisakiName1;
    private DevExpress.XtraGrid.Columns.GridColumn col_Kazei;
    private DevExpress.XtraGrid.Columns.GridColumn col_Zeikomi;
    private DevExpress.XtraGrid.Columns.GridColumn col_Zeinuki;
    private DevExpress.XtraGrid.Columns.GridColumn col_Genka;
    private DevExpress.XtraGrid.Columns.GridColumn col_Arari;
    private DevExpress.XtraGrid.Columns.GridColumn col_Tanka;
    private System.Windows.Forms.Label lblGrade;
    private System.Windows.Forms.ComboBox cboGrade;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Label lblId;
    private System.Windows.Forms.TextBox txtId;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.Label lblAddress;
    private System.Windows.Forms.Label lblMemo;
    private System.Windows.Forms.TextBox txtMemo;
    private System.Windows.Forms.TextBox txtRemarks;
    private System.Windows.Forms.Label lblRemarks;
    private System.Windows.Forms.TextBox txtDescription;
    private System.Windows.Forms.Label lblDescription;
    private System.Windows.Forms.TextBox txtVolume;
    private System.Windows.Forms.Label lblVolume;
    private System.Windows.Forms.DateTimePicker dtpMaxAmount;
    private System.Windows.Forms.DateTimePicker dtpMinAmount;
    private System.Windows.Forms.Label lblMaxAmount;
    private System.Windows.Forms.Label lblMinAmount;
    private System.Windows.Forms.TextBox txtWeight;
    private System.Windows.Forms.Label lblWeight;
    private DevExpress.XtraEditors.GroupControl grcContact;
    private System.Windows.Forms.Label lblContact;
    private System.Windows.Forms.TextBox txtContact;
    private System.Windows.Forms.Label lblZipCode;
    private System.Windows.Forms.TextBox txtZipCode;
    private System.Windows.Forms.Label lblPhone;
    private System.Windows.Forms.TextBox txtPhone;
    private System.Windows.Forms.DateTimePicker dtpMinQuantity;
    private System.Windows.Forms.Label lblMinQuantity;
    private DevExpress.XtraEditors.GroupControl grcReference;
    private System.Windows.Forms.TextBox txtSummary;
    private System.Windows.Forms.Label lblSummary;
    private System.Windows.Forms.TextBox txtDetail4;
    private System.Windows.Forms.Label lblDetail4;
    private System.Windows.Forms.TextBox txtDetail7;
    private System.Windows.Forms.Label lblDetail7;
    private System.Windows.Forms.TextBox txtDetail3;
    private System.Windows.Forms.Label lblDetail3;
    private System.Windows.Forms.TextBox txtDetail2;
    private System.Windows.Forms.Label lblDetail2;
    private System.Windows.Forms.TextBox txtDetail1;
    private System.Windows.Forms.Label lblDetail1;
    /// <summary>
    /// Working record shared by the handlers: eventUpdateSign replaces it, GetDisplayData reads it,
    /// and OnInsert overwrites it field by field before saving.
    /// </summary>
    private ProductRepository.ProductRecord mRecord;

    /// <summary>
    /// Opens in View mode with -1 for both ids, so the other constructor fills the slip number from
    /// ProductRepository.RemoveRecord(-1).
    /// </summary>
    public RecordEditForm()
        : this(DataAccess.EditMode.View, -1, -1)
    {
    }

    /// <summary>
    /// -1 means no selected id; LoadGrid filters the grid by this value, OnLoad shows the insert
    /// action only when it is set, and Add mode copies it into mRecord.Sequence.
    /// </summary>
    private int selectedId = -1;

    public RecordEditForm(DataAccess.EditMode enu, int deptNum, int slipNum)
    {
        // Controls must exist before the mode, ids and window state below are applied to them.
        InitializeComponent();

        CurrentMode = enu;
        SetCurrentRowId(deptNum);

        // A slip number of -1 is replaced by whatever ProductRepository.RemoveRecord returns for
        // the department, e.g. a call with (Edit, 5, -1) uses RemoveRecord(5).
        if (slipNum == -1) {
            slipNum = ProductRepository.RemoveRecord(deptNum);
        }

        SetSelectedId(slipNum);

        // Runs last, so the restored size and position apply to the fully built form.
        RestoreWindowState(this);
    }

    //Please do not rewrite or remove.
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    //Please do not remove or rewrite!
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm));
        this.sslGridUriageDenpyoHoukoku = new DevExpress.XtraGrid.GridControl();
        this.gviUriageDenpyoHoukoku = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.col_DenshuKbnShow = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_DenpyoDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_DenpyoNoShow = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_TokuisakiCdShow = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_TokuisakiName1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Kazei = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Zeikomi = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Zeinuki = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Tanka = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Genka = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Arari = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lblGrade = new System.Windows.Forms.Label();
        this.cboGrade = new System.Windows.Forms.ComboBox();
        this.lblName = new System.Windows.Forms.Label();
        this.txtName = new System.Windows.Forms.TextBox();
        this.lblId = new System.Windows.Forms.Label();
        this.txtId = new System.Windows.Forms.TextBox();
        this.txtAddress = new System.Windows.Forms.TextBox();
        this.lblAddress = new System.Windows.Forms.Label();
        this.lblMemo = new System.Windows.Forms.Label();
        this.txtMemo = new System.Windows.Forms.TextBox();
        this.txtDescription = new System.Windows.Forms.TextBox();
        this.lblDescription = new System.Windows.Forms.Label();
        this.lblRemarks = new System.Windows.Forms.Label();
        this.txtRemarks = new System.Windows.Forms.TextBox();
        this.lblVolume = new System.Windows.Forms.Label();
        this.txtVolume = new System.Windows.Forms.TextBox();
        this.lblWeight = new System.Windows.Forms.Label();
        this.txtWeight = new System.Windows.Forms.TextBox();
        this.dtpMinAmount = new System.Windows.Forms.DateTimePicker();
        this.lblMinAmount = new System.Windows.Forms.Label();
        this.lblMaxAmount = new System.Windows.Forms.Label();
        this.dtpMaxAmount = new System.Windows.Forms.DateTimePicker();
        this.grcContact = new DevExpress.XtraEditors.GroupControl();
        this.lblContact = new System.Windows.Forms.Label();
        this.txtContact = new System.Windows.Forms.TextBox();
        this.lblZipCode = new System.Windows.Forms.Label();
        this.txtZipCode = new System.Windows.Forms.TextBox();
        this.lblPhone = new System.Windows.Forms.Label();
        this.txtPhone = new System.Windows.Forms.TextBox();
        this.lblMinQuantity = new System.Windows.Forms.Label();
        this.dtpMinQuantity = new System.Windows.Forms.DateTimePicker();
        this.grcReference = new DevExpress.XtraEditors.GroupControl();
        this.txtDetail4 = new System.Windows.Forms.TextBox();
        this.lblDetail4 = new System.Windows.Forms.Label();
        this.txtDetail7 = new System.Windows.Forms.TextBox();
        this.lblDetail7 = new System.Windows.Forms.Label();
        this.txtDetail3 = new System.Windows.Forms.TextBox();
        this.lblDetail3 = new System.Windows.Forms.Label();
        this.txtDetail2 = new System.Windows.Forms.TextBox();
        this.lblDetail2 = new System.Windows.Forms.Label();
        this.txtDetail1 = new System.Windows.Forms.TextBox();
        this.lblDetail1 = new System.Windows.Forms.Label();
        this.txtSummary = new System.Windows.Forms.TextBox();
        this.lblSummary = new System.Windows.Forms.Label();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sslGridUriageDenpyoHoukoku)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gviUriageDenpyoHoukoku)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcContact)).BeginInit();
        this.grcContact.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grcReference)).BeginInit();
        this.grcReference.SuspendLayout();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(this.ContentPanel, StringTable.Get(-1733911858));
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-1733939585))));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, StringTable.Get(-1733911841));
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.BrowsePage,
        this.EditPage,
        this.TreePage});
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.sslGridUriageDenpyoHoukoku);
        resources.ApplyResources(this.BrowsePage, StringTable.Get(-1733940831));
        this.BrowsePage.Controls.SetChildIndex(this.sslGridUriageDenpyoHoukoku, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.grcReference);
        this.EditPage.Controls.Add(this.grcContact);
        this.EditPage.Controls.Add(this.dtpMinQuantity);
        this.EditPage.Controls.Add(this.dtpMaxAmount);
        this.EditPage.Controls.Add(this.dtpMinAmount);
        this.EditPage.Controls.Add(this.txtRemarks);
        this.EditPage.Controls.Add(this.lblRemarks);
        this.EditPage.Controls.Add(this.txtDescription);
        this.EditPage.Controls.Add(this.lblDescription);
        this.EditPage.Controls.Add(this.txtAddress);
        this.EditPage.Controls.Add(this.lblAddress);
        this.EditPage.Controls.Add(this.lblMemo);
        this.EditPage.Controls.Add(this.txtMemo);
        this.EditPage.Controls.Add(this.lblGrade);
        this.EditPage.Controls.Add(this.lblMinQuantity);
        this.EditPage.Controls.Add(this.cboGrade);
        this.EditPage.Controls.Add(this.lblMaxAmount);
        this.EditPage.Controls.Add(this.lblName);
        this.EditPage.Controls.Add(this.lblMinAmount);
        this.EditPage.Controls.Add(this.txtWeight);
        this.EditPage.Controls.Add(this.lblWeight);
        this.EditPage.Controls.Add(this.txtVolume);
        this.EditPage.Controls.Add(this.lblVolume);
        this.EditPage.Controls.Add(this.txtName);
        this.EditPage.Controls.Add(this.lblId);
        this.EditPage.Controls.Add(this.txtId);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, StringTable.Get(-1733940855));
        this.EditPage.Controls.SetChildIndex(this.txtId, 0);
        this.EditPage.Controls.SetChildIndex(this.lblId, 0);
        this.EditPage.Controls.SetChildIndex(this.txtName, 0);
        this.EditPage.Controls.SetChildIndex(this.lblVolume, 0);
        this.EditPage.Controls.SetChildIndex(this.txtVolume, 0);
        this.EditPage.Controls.SetChildIndex(this.lblWeight, 0);
        this.EditPage.Controls.SetChildIndex(this.txtWeight, 0);
        this.EditPage.Controls.SetChildIndex(this.lblMinAmount, 0);
        this.EditPage.Controls.SetChildIndex(this.lblName, 0);
        this.EditPage.Controls.SetChildIndex(this.lblMaxAmount, 0);
        this.EditPage.Controls.SetChildIndex(this.cboGrade, 0);
        this.EditPage.Controls.SetChildIndex(this.lblMinQuantity, 0);
        this.EditPage.Controls.SetChildIndex(this.lblGrade, 0);
        this.EditPage.Controls.SetChildIndex(this.txtMemo, 0);
        this.EditPage.Controls.SetChildIndex(this.lblMemo, 0);
        this.EditPage.Controls.SetChildIndex(this.lblAddress, 0);
        this.EditPage.Controls.SetChildIndex(this.txtAddress, 0);
        this.EditPage.Controls.SetChildIndex(this.lblDescription, 0);
        this.EditPage.Controls.SetChildIndex(this.txtDescription, 0);
        this.EditPage.Controls.SetChildIndex(this.lblRemarks, 0);
        this.EditPage.Controls.SetChildIndex(this.txtRemarks, 0);
        this.EditPage.Controls.SetChildIndex(this.dtpMinAmount, 0);
        this.EditPage.Controls.SetChildIndex(this.dtpMaxAmount, 0);
        this.EditPage.Controls.SetChildIndex(this.dtpMinQuantity, 0);
        this.EditPage.Controls.SetChildIndex(this.grcContact, 0);
        this.EditPage.Controls.SetChildIndex(this.grcReference, 0);
        // 
        // TreePage
        // 
        resources.ApplyResources(this.TreePage, StringTable.Get(-1733940848));
        this.TreePage.PageVisible = false;
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, StringTable.Get(-1733912195));
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, StringTable.Get(-1733912228));
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, StringTable.Get(-1733912385));
        // 
        // sslGridUriageDenpyoHoukoku
        // 
        resources.ApplyResources(this.sslGridUriageDenpyoHoukoku, StringTable.Get(-1733871566));
        this.sslGridUriageDenpyoHoukoku.MainView = this.gviUriageDenpyoHoukoku;
        this.sslGridUriageDenpyoHoukoku.Name = StringTable.Get(-1733871566);
        this.sslGridUriageDenpyoHoukoku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gviUriageDenpyoHoukoku});
        // 
        // gviUriageDenpyoHoukoku
        // 
        this.gviUriageDenpyoHoukoku.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gviUriageDenpyoHoukoku.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gviUriageDenpyoHoukoku.Appearance.FocusedCell.Options.UseFont = true;
        this.gviUriageDenpyoHoukoku.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gviUriageDenpyoHoukoku.Appearance.FocusedCell.Options.UseImage = true;
        this.gviUriageDenpyoHoukoku.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gviUriageDenpyoHoukoku.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.col_DenshuKbnShow,
        this.col_DenpyoDate,
        this.col_DenpyoNoShow,
        this.col_TokuisakiCdShow,
        this.col_TokuisakiName1,
        this.col_Kazei,
        this.col_Zeikomi,
        this.col_Zeinuki,
        this.col_Tanka,
        this.col_Genka,
        this.col_Arari});
        this.gviUriageDenpyoHoukoku.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gviUriageDenpyoHoukoku.GridControl = this.sslGridUriageDenpyoHoukoku;
        this.gviUriageDenpyoHoukoku.Name = StringTable.Get(-1733871587);
        this.gviUriageDenpyoHoukoku.OptionsBehavior.AutoPopulateColumns = false;
        this.gviUriageDenpyoHoukoku.OptionsBehavior.Editable = false;
        this.gviUriageDenpyoHoukoku.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
        this.gviUriageDenpyoHoukoku.OptionsLayout.Columns.StoreAppearance = true;
        this.gviUriageDenpyoHoukoku.OptionsView.ColumnAutoWidth = false;
        this.gviUriageDenpyoHoukoku.OptionsView.EnableAppearanceEvenRow = true;
        this.gviUriageDenpyoHoukoku.OptionsView.EnableAppearanceOddRow = true;
        this.gviUriageDenpyoHoukoku.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_DenpyoDate, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gviUriageDenpyoHoukoku.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.OnCustomColumnDisplayText);
        // 
        // col_DenshuKbnShow
        // 
        resources.ApplyResources(this.col_DenshuKbnShow, StringTable.Get(-1733871495));
        this.col_DenshuKbnShow.FieldName = StringTable.Get(-1733870680);
        this.col_DenshuKbnShow.Name = StringTable.Get(-1733871495);
        this.col_DenshuKbnShow.OptionsColumn.AllowEdit = false;
        this.col_DenshuKbnShow.OptionsColumn.AllowFocus = false;
        this.col_DenshuKbnShow.OptionsColumn.ReadOnly = true;
        // 
        // col_DenpyoDate
        // 
        resources.ApplyResources(this.col_DenpyoDate, StringTable.Get(-1733870669));
        this.col_DenpyoDate.FieldName = StringTable.Get(-1733850096);
        this.col_DenpyoDate.Name = StringTable.Get(-1733870669);
        this.col_DenpyoDate.OptionsColumn.AllowEdit = false;
        this.col_DenpyoDate.OptionsColumn.AllowFocus = false;
        this.col_DenpyoDate.OptionsColumn.ReadOnly = true;
        this.col_DenpyoDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // col_DenpyoNoShow
        // 
        resources.ApplyResources(this.col_DenpyoNoShow, StringTable.Get(-1733870616));
        this.col_DenpyoNoShow.FieldName = StringTable.Get(-1733870656);
        this.col_DenpyoNoShow.Name = StringTable.Get(-1733870616);
        this.col_DenpyoNoShow.OptionsColumn.AllowEdit = false;
        this.col_DenpyoNoShow.OptionsColumn.AllowFocus = false;
        this.col_DenpyoNoShow.OptionsColumn.ReadOnly = true;
        // 
        // col_TokuisakiCdShow
        // 
        resources.ApplyResources(this.col_TokuisakiCdShow, StringTable.Get(-1733870640));
        this.col_TokuisakiCdShow.FieldName = StringTable.Get(-1733870834);
        this.col_TokuisakiCdShow.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.col_TokuisakiCdShow.Name = StringTable.Get(-1733870640);
        this.col_TokuisakiCdShow.OptionsColumn.AllowEdit = false;
        this.col_TokuisakiCdShow.OptionsColumn.AllowFocus = false;
        this.col_TokuisakiCdShow.OptionsColumn.ReadOnly = true;
        this.col_TokuisakiCdShow.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // col_TokuisakiName1
        // 
        resources.ApplyResources(this.col_TokuisakiName1, StringTable.Get(-1733870820));
        this.col_TokuisakiName1.FieldName = StringTable.Get(-1733870732);
        this.col_TokuisakiName1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.col_TokuisakiName1.Name = StringTable.Get(-1733870820);
        this.col_TokuisakiName1.OptionsColumn.AllowEdit = false;
        this.col_TokuisakiName1.OptionsColumn.AllowFocus = false;
        this.col_TokuisakiName1.OptionsColumn.ReadOnly = true;
        this.col_TokuisakiName1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // col_Kazei
        // 
        resources.ApplyResources(this.col_Kazei, StringTable.Get(-1733870780));
        this.col_Kazei.FieldName = StringTable.Get(-1733870928);
        this.col_Kazei.Name = StringTable.Get(-1733870780);
        this.col_Kazei.OptionsColumn.AllowEdit = false;
        this.col_Kazei.OptionsColumn.AllowFocus = false;
        this.col_Kazei.OptionsColumn.ReadOnly = true;
        // 
        // col_Zeikomi
        // 
        resources.ApplyResources(this.col_Zeikomi, StringTable.Get(-1733870972));
        this.col_Zeikomi.FieldName = StringTable.Get(-1733870852);
        this.col_Zeikomi.Name = StringTable.Get(-1733870972);
        this.col_Zeikomi.OptionsColumn.AllowEdit = false;
        this.col_Zeikomi.OptionsColumn.AllowFocus = false;
        this.col_Zeikomi.OptionsColumn.ReadOnly = true;
        // 
        // col_Zeinuki
        // 
        resources.ApplyResources(this.col_Zeinuki, StringTable.Get(-1733870900));
        this.col_Zeinuki.FieldName = StringTable.Get(-1733871043);
        this.col_Zeinuki.Name = StringTable.Get(-1733870900);
        this.col_Zeinuki.OptionsColumn.AllowEdit = false;
        this.col_Zeinuki.OptionsColumn.AllowFocus = false;
        this.col_Zeinuki.OptionsColumn.ReadOnly = true;
        // 
        // col_Tanka
        // 
        resources.ApplyResources(this.col_Tanka, StringTable.Get(-1733871078));
        this.col_Tanka.FieldName = StringTable.Get(-1733870992);
        this.col_Tanka.Name = StringTable.Get(-1733871078);
        this.col_Tanka.OptionsColumn.AllowEdit = false;
        this.col_Tanka.OptionsColumn.AllowFocus = false;
        this.col_Tanka.OptionsColumn.ReadOnly = true;
        // 
        // col_Genka
        // 
        resources.ApplyResources(this.col_Genka, StringTable.Get(-1733871034));
        this.col_Genka.FieldName = StringTable.Get(-1733912303);
        this.col_Genka.Name = StringTable.Get(-1733871034);
        this.col_Genka.OptionsColumn.AllowEdit = false;
        this.col_Genka.OptionsColumn.AllowFocus = false;
        this.col_Genka.OptionsColumn.ReadOnly = true;
        // 
        // col_Arari
        // 
        resources.ApplyResources(this.col_Arari, StringTable.Get(-1733872196));
        this.col_Arari.FieldName = StringTable.Get(-1733886080);
        this.col_Arari.Name = StringTable.Get(-1733872196);
        this.col_Arari.OptionsColumn.AllowEdit = false;
        this.col_Arari.OptionsColumn.AllowFocus = false;
        this.col_Arari.OptionsColumn.ReadOnly = true;
        // 
        // lblGrade
        // 
        resources.ApplyResources(this.lblGrade, StringTable.Get(-1733872234));
        this.lblGrade.Name = StringTable.Get(-1733872234);
        // 
        // cboGrade
        // 
        this.cboGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboGrade.FormattingEnabled = true;
        resources.ApplyResources(this.cboGrade, StringTable.Get(-1733872142));
        this.cboGrade.Name = StringTable.Get(-1733872142);
        // 
        // lblName
        // 
        resources.ApplyResources(this.lblName, StringTable.Get(-1733872168));
        this.lblName.Name = StringTable.Get(-1733872168);
        // 
        // txtName
        // 
        resources.ApplyResources(this.txtName, StringTable.Get(-1733872322));
        this.txtName.Name = StringTable.Get(-1733872322);
        // 
        // lblId
        // 
        resources.ApplyResources(this.lblId, StringTable.Get(-1733872378));
        this.lblId.Name = StringTable.Get(-1733872378);
        // 
        // txtId
        // 
        resources.ApplyResources(this.txtId, StringTable.Get(-1733872275));
        this.txtId.Name = StringTable.Get(-1733872275);
        this.txtId.ReadOnly = true;
        // 
        // txtAddress
        // 
        resources.ApplyResources(this.txtAddress, StringTable.Get(-1733940908));
        this.txtAddress.Name = StringTable.Get(-1733940908);
        // 
        // lblAddress
        // 
        resources.ApplyResources(this.lblAddress, StringTable.Get(-1733836191));
        this.lblAddress.Name = StringTable.Get(-1733836191);
        // 
        // lblMemo
        // 
        resources.ApplyResources(this.lblMemo, StringTable.Get(-1733836219));
        this.lblMemo.Name = StringTable.Get(-1733836219);
        // 
        // txtMemo
        // 
        resources.ApplyResources(this.txtMemo, StringTable.Get(-1733940926));
        this.txtMemo.Name = StringTable.Get(-1733940926);
        // 
        // txtDescription
        // 
        resources.ApplyResources(this.txtDescription, StringTable.Get(-1733872308));
        this.txtDescription.Name = StringTable.Get(-1733872308);
        // 
        // lblDescription
        // 
        resources.ApplyResources(this.lblDescription, StringTable.Get(-1733872467));
        this.lblDescription.Name = StringTable.Get(-1733872467);
        // 
        // lblRemarks
        // 
        resources.ApplyResources(this.lblRemarks, StringTable.Get(-1733872511));
        this.lblRemarks.Name = StringTable.Get(-1733872511);
        // 
        // txtRemarks
        // 
        resources.ApplyResources(this.txtRemarks, StringTable.Get(-1733872414));
        this.txtRemarks.Name = StringTable.Get(-1733872414);
        // 
        // lblVolume
        // 
        resources.ApplyResources(this.lblVolume, StringTable.Get(-1733872440));
        this.lblVolume.Name = StringTable.Get(-1733872440);
        // 
        // txtVolume
        // 
        resources.ApplyResources(this.txtVolume, StringTable.Get(-1733872425));
        this.txtVolume.Name = StringTable.Get(-1733872425);
        // 
        // lblWeight
        // 
        resources.ApplyResources(this.lblWeight, StringTable.Get(-1733872577));
        this.lblWeight.Name = StringTable.Get(-1733872577);
        // 
        // txtWeight
        // 
        resources.ApplyResources(this.txtWeight, StringTable.Get(-1733872610));
        this.txtWeight.Name = StringTable.Get(-1733872610);
        // 
        // dtpMinAmount
        // 
        this.dtpMinAmount.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.dtpMinAmount, StringTable.Get(-1733872518));
        this.dtpMinAmount.Name = StringTable.Get(-1733872518);
        // 
        // lblMinAmount
        // 
        resources.ApplyResources(this.lblMinAmount, StringTable.Get(-1733872549));
        this.lblMinAmount.Name = StringTable.Get(-1733872549);
        // 
        // lblMaxAmount
        // 
        resources.ApplyResources(this.lblMaxAmount, StringTable.Get(-1733871708));
        this.lblMaxAmount.Name = StringTable.Get(-1733871708);
        // 
        // dtpMaxAmount
        // 
        this.dtpMaxAmount.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.dtpMaxAmount, StringTable.Get(-1733871741));
        this.dtpMaxAmount.Name = StringTable.Get(-1733871741);
        this.dtpMaxAmount.ShowCheckBox = true;
        // 
        // grcContact
        // 
        this.grcContact.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733871646))));
        this.grcContact.AppearanceCaption.Options.UseFont = true;
        this.grcContact.Controls.Add(this.lblContact);
        this.grcContact.Controls.Add(this.txtContact);
        this.grcContact.Controls.Add(this.lblZipCode);
        this.grcContact.Controls.Add(this.txtZipCode);
        this.grcContact.Controls.Add(this.lblPhone);
        this.grcContact.Controls.Add(this.txtPhone);
        resources.ApplyResources(this.grcContact, StringTable.Get(-1733871825));
        this.grcContact.Name = StringTable.Get(-1733871825);
        // 
        // lblContact
        // 
        resources.ApplyResources(this.lblContact, StringTable.Get(-1733871871));
        this.lblContact.Name = StringTable.Get(-1733871871);
        // 
        // txtContact
        // 
        resources.ApplyResources(this.txtContact, StringTable.Get(-1733871776));
        this.txtContact.Name = StringTable.Get(-1733871776);
        // 
        // lblZipCode
        // 
        resources.ApplyResources(this.lblZipCode, StringTable.Get(-1733871796));
        this.lblZipCode.Name = StringTable.Get(-1733871796);
        // 
        // txtZipCode
        // 
        resources.ApplyResources(this.txtZipCode, StringTable.Get(-1733871968));
        this.txtZipCode.Name = StringTable.Get(-1733871968);
        // 
        // lblPhone
        // 
        resources.ApplyResources(this.lblPhone, StringTable.Get(-1733871999));
        this.lblPhone.Name = StringTable.Get(-1733871999);
        // 
        // txtPhone
        // 
        resources.ApplyResources(this.txtPhone, StringTable.Get(-1733871904));
        this.txtPhone.Name = StringTable.Get(-1733871904);
        // 
        // lblMinQuantity
        // 
        resources.ApplyResources(this.lblMinQuantity, StringTable.Get(-1733871924));
        this.lblMinQuantity.Name = StringTable.Get(-1733871924);
        // 
        // dtpMinQuantity
        // 
        this.dtpMinQuantity.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        resources.ApplyResources(this.dtpMinQuantity, StringTable.Get(-1733872093));
        this.dtpMinQuantity.Name = StringTable.Get(-1733872093);
        this.dtpMinQuantity.ShowCheckBox = true;
        // 
        // grcReference
        // 
        this.grcReference.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject(StringTable.Get(-1733872102))));
        this.grcReference.AppearanceCaption.Options.UseFont = true;
        this.grcReference.Controls.Add(this.txtDetail4);
        this.grcReference.Controls.Add(this.lblDetail4);
        this.grcReference.Controls.Add(this.txtDetail7);
        this.grcReference.Controls.Add(this.lblDetail7);
        this.grcReference.Controls.Add(this.txtDetail3);
        this.grcReference.Controls.Add(this.lblDetail3);
        this.grcReference.Controls.Add(this.txtDetail2);
        this.grcReference.Controls.Add(this.lblDetail2);
        this.grcReference.Controls.Add(this.txtDetail1);
        this.grcReference.Controls.Add(this.lblDetail1);
        this.grcReference.Controls.Add(this.txtSummary);
        this.grcReference.Controls.Add(this.lblSummary);
        resources.ApplyResources(this.grcReference, StringTable.Get(-1733872063));
        this.grcReference.Name = StringTable.Get(-1733872063);
        // 
        // txtDetail4
        // 
        resources.ApplyResources(this.txtDetail4, StringTable.Get(-1733834353));
        this.txtDetail4.Name = StringTable.Get(-1733834353);
        this.txtDetail4.ReadOnly = true;
        // 
        // lblDetail4
        // 
        resources.ApplyResources(this.lblDetail4, StringTable.Get(-1733834259));
        this.lblDetail4.Name = StringTable.Get(-1733834259);
        // 
        // txtDetail7
        // 
        resources.ApplyResources(this.txtDetail7, StringTable.Get(-1733834298));
        this.txtDetail7.Name = StringTable.Get(-1733834298);
        this.txtDetail7.ReadOnly = true;
        // 
        // lblDetail7
        // 
        resources.ApplyResources(this.lblDetail7, StringTable.Get(-1733834450));
        this.lblDetail7.Name = StringTable.Get(-1733834450);
        // 
        // txtDetail3
        // 
        resources.ApplyResources(this.txtDetail3, StringTable.Get(-1733834443));
        this.txtDetail3.Name = StringTable.Get(-1733834443);
        this.txtDetail3.ReadOnly = true;
        // 
        // lblDetail3
        // 
        resources.ApplyResources(this.lblDetail3, StringTable.Get(-1733834480));
        this.lblDetail3.Name = StringTable.Get(-1733834480);
        // 
        // txtDetail2
        // 
        resources.ApplyResources(this.txtDetail2, StringTable.Get(-1733834382));
        this.txtDetail2.Name = StringTable.Get(-1733834382);
        this.txtDetail2.ReadOnly = true;
        // 
        // lblDetail2
        // 
        resources.ApplyResources(this.lblDetail2, StringTable.Get(-1733834404));
        this.lblDetail2.Name = StringTable.Get(-1733834404);
        // 
        // txtDetail1
        // 
        resources.ApplyResources(this.txtDetail1, StringTable.Get(-1733834714));
        this.txtDetail1.Name = StringTable.Get(-1733834714);
        this.txtDetail1.ReadOnly = true;
        // 
        // lblDetail1
        // 
        resources.ApplyResources(this.lblDetail1, StringTable.Get(-1733834750));
        this.lblDetail1.Name = StringTable.Get(-1733834750);
        // 
        // txtSummary
        // 
        resources.ApplyResources(this.txtSummary, StringTable.Get(-1733822603));
        this.txtSummary.Name = StringTable.Get(-1733822603);
        this.txtSummary.ReadOnly = true;
        // 
        // lblSummary
        // 
        resources.ApplyResources(this.lblSummary, StringTable.Get(-1733822707));
        this.lblSummary.Name = StringTable.Get(-1733822707);
        // 
        // RecordEditForm
        // 
        resources.ApplyResources(this, StringTable.Get(-1733937936));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = StringTable.Get(-1733873243);
        this.Load += new System.EventHandler(this.OnLoad);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sslGridUriageDenpyoHoukoku)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gviUriageDenpyoHoukoku)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grcContact)).EndInit();
        this.grcContact.ResumeLayout(false);
        this.grcContact.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grcReference)).EndInit();
        this.grcReference.ResumeLayout(false);
        this.grcReference.PerformLayout();
        this.ResumeLayout(false);

    }
    /// <summary>
    /// Add mode with slipNum -1 returns -1 without opening the dialog. Otherwise the method returns
    /// -1 on Cancel and the base form's focused row id on any other dialog result. The form is
    /// disposed explicitly because WinForms does not dispose a form shown with ShowDialog when it
    /// closes.
    /// </summary>
    public static int ShowEditor(DataAccess.EditMode enu, int deptNum, int slipNum)
    {
        if (enu == DataAccess.EditMode.Add && slipNum == -1) {
            return -1;
        }

        int result = -1;

        RecordEditForm f = new RecordEditForm(enu, deptNum, slipNum);
        if (DialogResult.Cancel != f.ShowDialog()) {
            result = f.GetFocusedRowId();
        }

        f.Dispose();

        return result;
    }

    public void SetSelectedId(int key)
    {
        selectedId = key;
    }

    /// <summary>
    /// Handlers and control rules are wired here, once the form is loading, and not in the
    /// constructor.
    /// </summary>
    private void OnLoad(object sender, System.EventArgs e)
    {
        SetStatusText(string.Empty);

        SetSearchText(StringTable.Get(-1733873267));

        BindMainGrid(gviUriageDenpyoHoukoku);

        SetRefreshHandler(new RefreshCallback(LoadGrid));
        SetFocusControl(txtName);
        SetCanAddHandler(new CanAddValidator(OnNewRecord));
        SetEditHandler(new EditCallback(GetDisplayData));
        SetBeforeEditHandler(new BeforeEditCallback(eventUpdateSign));
        SetDeleteHandler(new DeleteValidator(ValidateBeforeDelete));
        SetSaveHandler(new SaveValidator(OnInsert));

        // txtName is the only required field, no controls are checked as integers, and weight and
        // volume are checked as amounts.
        RegisterRequiredControls(new Control[] { txtName });
        RegisterIntegerControls(new Control[0]);
        RegisterAmountControls(new Control[] { txtWeight, txtVolume });

        // The grade list comes from ProductRepository.DescribeLanguages, and OnInsert and
        // GetDisplayData read and set it through SelectedValue.
        ComboBoxHelper.SetItemsFromArray(cboGrade, ProductRepository.DescribeLanguages());

        SetInsertVisible(selectedId != -1);

        ShowEditor2();
    }

    /// <summary>
    /// The query text built from selectedId and the configured connection string is filled into a
    /// DataSet under the same table name that ValidateBeforeDelete checks.
    /// </summary>
    private void LoadGrid()
    {
        sslGridUriageDenpyoHoukoku.DataSource = DataAccess.FillDataSet(ProductRepository.BuildWhereClause(-1,
            selectedId,
            AppConfig.Connections.AppSettings2.ConnectionString),
            StringTable.Get(-1733873267));
        // Binds the grid to the first table of the returned DataSet, so the fill must yield at
        // least one table.
        sslGridUriageDenpyoHoukoku.DataMember = ((DataSet)sslGridUriageDenpyoHoukoku.DataSource).Tables[0].TableName;
    }

    private void OnCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // The two customer columns are formatted through Clock.FormatDisplay; null cell values
        // keep the grid's default text.
        if (e.Column == col_TokuisakiCdShow && e.Value != null) {
            e.DisplayText = Clock.FormatDisplay(e.Value.ToString());
        } else if (e.Column == col_TokuisakiName1 && e.Value != null) {
            e.DisplayText = Clock.FormatDisplay(e.Value.ToString());
        }
    }

    /// <summary>
    /// Defaults for a new record. The first date is today and the second date is checked and set 14
    /// days later (for example, the 10th gives the 24th). The third date is unchecked. The method
    /// always returns true, so adding is never blocked here.
    /// </summary>
    private bool OnNewRecord()
    {
        dtpMinAmount.Value = DateTime.Now;
        dtpMinQuantity.Checked = true;
        dtpMinQuantity.Value = dtpMinAmount.Value.AddDays(14);

        dtpMaxAmount.Value = DateTime.Now;
        dtpMaxAmount.Checked = false;

        return true;
    }

    private void GetDisplayData()
    {
        // Reads mRecord as eventUpdateSign left it, so that handler must have loaded the record
        // first.
        txtId.Text = mRecord.Id.ToString();
        txtName.Text = mRecord.Name;
        cboGrade.SelectedValue = mRecord.Grade;
        txtPhone.Text = mRecord.Phone;
        txtContact.Text = mRecord.Contact;
        txtZipCode.Text = mRecord.ZipCode;
        // Missing weight or volume values become null text, which clears the box rather than
        // showing a number.
        txtWeight.Text = (mRecord.Weight.HasValue) ? mRecord.Weight.Value.ToString() : null;
        txtVolume.Text = (mRecord.Volume.HasValue) ? mRecord.Volume.Value.ToString() : null;
        DateTimePickerHelper.SetValueOrNone(dtpMinAmount, mRecord.MinAmount);
        DateTimePickerHelper.SetValueOrNone(dtpMinQuantity, mRecord.MinQuantity);
        DateTimePickerHelper.SetValueOrNone(dtpMaxAmount, mRecord.MaxAmount);
        txtRemarks.Text = mRecord.Remarks;
        txtDescription.Text = mRecord.Description;
        txtAddress.Text = mRecord.Address;
        txtMemo.Text = mRecord.Memo;
    }

    /// <summary>
    /// Loads the focused row into mRecord. In Add mode it only stamps Sequence with selectedId. In
    /// Edit mode with a Sequence other than -1 it fills the read-only reference group from
    /// RecordRepository6. In View mode, or when Sequence is -1, those boxes are left as they were.
    /// </summary>
    private void eventUpdateSign()
    {
        ProductRepository.ResetRecord(out mRecord);
        mRecord = ProductRepository.LoadRecord(GetFocusedRowId());

        if (GetCurrentMode() == DataAccess.EditMode.Add) {
            mRecord.Sequence = selectedId;
            return;
        }

        if ((GetCurrentMode() != DataAccess.EditMode.Edit) || (mRecord.Sequence == -1)) {
            return;
        }

        RecordRepository6.RecordData data;
        RecordRepository6.ResetRecord(out data);
        data = RecordRepository6.LoadRecord(mRecord.Sequence);

        // Language index 1 shows the Summary text; every other index shows Description.
        if (LanguageInfo.GetCurrentIndex() == 1) {
            this.txtSummary.Text = data.Summary;
        } else {
            this.txtSummary.Text = data.Description;
        }

        this.txtDetail1.Text = data.LabelA;
        this.txtDetail2.Text = data.LabelB;
        this.txtDetail3.Text = data.LabelC;
        this.txtDetail7.Text = data.ShortLabel;
        this.txtDetail4.Text = data.LabelD;
    }

    /// <summary>
    /// Deletion proceeds only when DataAccess.ColumnExists returns true for the focused row id in
    /// the grid's table.
    /// </summary>
    private bool ValidateBeforeDelete()
    {
        return DataAccess.ColumnExists(StringTable.Get(-1733873267), GetFocusedRowId());
    }

    private bool OnInsert()
    {
        // Add mode saves with Id -1. Edit mode parses the read-only txtId, which GetDisplayData
        // filled from the loaded record.
        mRecord.Id = -1;

        if (GetCurrentMode() == DataAccess.EditMode.Edit) {
            mRecord.Id = System.Convert.ToInt32(txtId.Text);
        }

        mRecord.Code = StringTable.Get(-1733908781);
        mRecord.Name = txtName.Text;
        // Expects a grade to be selected, since ToString is called directly on SelectedValue.
        mRecord.Grade = cboGrade.SelectedValue.ToString();
        mRecord.Phone = txtPhone.Text;
        mRecord.Contact = txtContact.Text;
        mRecord.ZipCode = txtZipCode.Text;
        mRecord.Weight = DataAccess.ParseNullableDouble(txtWeight.Text);
        mRecord.Volume = DataAccess.ParseNullableDouble(txtVolume.Text);
        mRecord.MinAmount = DateTimePickerHelper.GetNullableValue(dtpMinAmount);
        mRecord.MinQuantity = DateTimePickerHelper.GetNullableValue(dtpMinQuantity);
        mRecord.MaxAmount = DateTimePickerHelper.GetNullableValue(dtpMaxAmount);
        mRecord.Unit = StringTable.Get(-1733902992);
        mRecord.Remarks = txtRemarks.Text;
        mRecord.Description = txtDescription.Text;
        mRecord.Address = txtAddress.Text;
        mRecord.Memo = txtMemo.Text;
        mRecord.Priority = -1;
        mRecord.Position = -1;

        // Any result other than -1 from BuildFilter for this mode, id and name calls
        // WriteTemplate(0, name) and returns false, which stops the save before anything is
        // written.
        if (ProductRepository.BuildFilter(GetCurrentMode(), mRecord.Id, mRecord.Name) != -1) {
            ProductRepository.WriteTemplate(0, mRecord.Name);
            return false;
        }

        if (GetCurrentMode() == DataAccess.EditMode.Add) {
            // Add mode takes the new id returned by SaveRecord, so later steps and SetCurrentRowId
            // use the stored id.
            mRecord.Id = ProductRepository.SaveRecord(mRecord);
        } else if (GetCurrentMode() == DataAccess.EditMode.Edit) {
            ProductRepository.UpdateRecord(mRecord);
        }

        // Companion row built from the saved values; Status carries the Sequence, which is later
        // passed to UpdateState.
        RecordRepository7.RecordRow row;
        RecordRepository7.InitializeRecord(out row);
        row.Code = StringTable.Get(-1733908781);
        row.ShortName = StringTable.Get(-1733824025);
        row.FromTicks = mRecord.MinAmount;
        row.ToTicks = mRecord.MaxAmount;
        row.Line1 = string.Empty;
        row.Line2 = string.Empty;
        row.City = mRecord.Name;
        row.Category = StringTable.Get(-1733902992);
        row.Remarks = mRecord.Description;
        row.Notes = LocalizedResources.GetString1042() + StringTable.Get(-1733873263) + mRecord.Name;
        row.Status = mRecord.Sequence;
        row.Level1 = AppConfig.Connections.AppSettings2.DefaultLevel;
        row.Level2 = row.Level1;

        // The key starts as one constant. When an end value other than -1 is present, the key
        // switches and RecordExists is called instead of inserting the row.
        string Key = StringTable.Get(-1733907798);
        if (row.ToTicks.HasValue && row.ToTicks.Value != -1L) {
            Key = StringTable.Get(-1733908781);
            RecordRepository7.RecordExists(StringTable.Get(-1733824025), row.Status, row.ToTicks.Value);
        } else {
            RecordRepository7.Insert(row);
        }

        RecordRepository6.UpdateState(row.Status, Key);

        // Focuses the saved row, then resets Id to -1 so a later save without a reload starts as a
        // new record.
        SetCurrentRowId(mRecord.Id);
        mRecord.Id = -1;

        return true;
    }
}
