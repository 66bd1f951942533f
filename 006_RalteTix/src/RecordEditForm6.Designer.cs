partial class RecordEditForm6
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm6));
        this.gridIdentifierType = new DevExpress.XtraGrid.GridControl();
        this.gridViewIdentifierType = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridcolumnIdentifierTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnIdentifierType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnDescTypeE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnDescLocalE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridcolumnOwner = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemCheckEditOwner = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridcolumnTitle = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemCheckEditTitle = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.gridcolumnLevel = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridcolumnCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridcolumnLastUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridcolumnLastUpdatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.texId = new System.Windows.Forms.TextBox();
        this.labelIdentifierTypeID = new System.Windows.Forms.Label();
        this.labelRemarks = new System.Windows.Forms.Label();
        this.labelNotes = new System.Windows.Forms.Label();
        this.txtRemarks = new System.Windows.Forms.TextBox();
        this.txtNotes = new System.Windows.Forms.TextBox();
        this.labelIdentifierType = new System.Windows.Forms.Label();
        this.txtIdentifierType = new System.Windows.Forms.TextBox();
        this.labelDescType = new System.Windows.Forms.Label();
        this.txtDescriptionE = new System.Windows.Forms.TextBox();
        this.labelDescLocal = new System.Windows.Forms.Label();
        this.txtDescription = new System.Windows.Forms.TextBox();
        this.cboLevel = new System.Windows.Forms.ComboBox();
        this.labelLevel = new System.Windows.Forms.Label();
        this.chkTitle = new System.Windows.Forms.CheckBox();
        this.labelScriptVersion = new System.Windows.Forms.Label();
        this.txtScriptVersion = new System.Windows.Forms.TextBox();
        this.chkOwner = new System.Windows.Forms.CheckBox();
        this.ContentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
        this.TabControl.SuspendLayout();
        this.BrowsePage.SuspendLayout();
        this.EditPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridIdentifierType)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewIdentifierType)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOwner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTitle)).BeginInit();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Controls.Add(this.TabControl);
        resources.ApplyResources(this.ContentPanel, "ContentPanel");
        // 
        // TabControl
        // 
        this.TabControl.AppearancePage.Header.Image = ((System.Drawing.Image)(resources.GetObject("TabControl.AppearancePage.Header.Image")));
        this.TabControl.AppearancePage.Header.Options.UseImage = true;
        resources.ApplyResources(this.TabControl, "TabControl");
        this.TabControl.SelectedTabPage = this.BrowsePage;
        this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.BrowsePage,
        this.EditPage});
        // 
        // BrowsePage
        // 
        this.BrowsePage.Controls.Add(this.gridIdentifierType);
        resources.ApplyResources(this.BrowsePage, "BrowsePage");
        this.BrowsePage.Controls.SetChildIndex(this.gridIdentifierType, 0);
        // 
        // EditPage
        // 
        this.EditPage.Controls.Add(this.chkOwner);
        this.EditPage.Controls.Add(this.chkTitle);
        this.EditPage.Controls.Add(this.labelLevel);
        this.EditPage.Controls.Add(this.cboLevel);
        this.EditPage.Controls.Add(this.labelRemarks);
        this.EditPage.Controls.Add(this.labelNotes);
        this.EditPage.Controls.Add(this.txtRemarks);
        this.EditPage.Controls.Add(this.txtNotes);
        this.EditPage.Controls.Add(this.txtDescription);
        this.EditPage.Controls.Add(this.labelDescLocal);
        this.EditPage.Controls.Add(this.txtDescriptionE);
        this.EditPage.Controls.Add(this.labelDescType);
        this.EditPage.Controls.Add(this.txtScriptVersion);
        this.EditPage.Controls.Add(this.labelScriptVersion);
        this.EditPage.Controls.Add(this.txtIdentifierType);
        this.EditPage.Controls.Add(this.labelIdentifierType);
        this.EditPage.Controls.Add(this.texId);
        this.EditPage.Controls.Add(this.labelIdentifierTypeID);
        this.EditPage.PageVisible = false;
        resources.ApplyResources(this.EditPage, "EditPage");
        this.EditPage.Controls.SetChildIndex(this.labelIdentifierTypeID, 0);
        this.EditPage.Controls.SetChildIndex(this.texId, 0);
        this.EditPage.Controls.SetChildIndex(this.labelIdentifierType, 0);
        this.EditPage.Controls.SetChildIndex(this.txtIdentifierType, 0);
        this.EditPage.Controls.SetChildIndex(this.labelScriptVersion, 0);
        this.EditPage.Controls.SetChildIndex(this.txtScriptVersion, 0);
        this.EditPage.Controls.SetChildIndex(this.labelDescType, 0);
        this.EditPage.Controls.SetChildIndex(this.txtDescriptionE, 0);
        this.EditPage.Controls.SetChildIndex(this.labelDescLocal, 0);
        this.EditPage.Controls.SetChildIndex(this.txtDescription, 0);
        this.EditPage.Controls.SetChildIndex(this.txtNotes, 0);
        this.EditPage.Controls.SetChildIndex(this.txtRemarks, 0);
        this.EditPage.Controls.SetChildIndex(this.labelNotes, 0);
        this.EditPage.Controls.SetChildIndex(this.labelRemarks, 0);
        this.EditPage.Controls.SetChildIndex(this.cboLevel, 0);
        this.EditPage.Controls.SetChildIndex(this.labelLevel, 0);
        this.EditPage.Controls.SetChildIndex(this.chkTitle, 0);
        this.EditPage.Controls.SetChildIndex(this.chkOwner, 0);
        resources.ApplyResources(this.okButton, "okButton");
        resources.ApplyResources(this.cancelButton, "cancelButton");
        resources.ApplyResources(this.helpButton, "helpButton");
        // 
        // gridIdentifierType
        // 
        resources.ApplyResources(this.gridIdentifierType, "gridIdentifierType");
        this.gridIdentifierType.MainView = this.gridViewIdentifierType;
        this.gridIdentifierType.Name = "gridIdentifierType";
        this.gridIdentifierType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemCheckEditTitle,
        this.repositoryItemCheckEditOwner});
        this.gridIdentifierType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewIdentifierType});
        // 
        // gridViewIdentifierType
        // 
        this.gridViewIdentifierType.Appearance.FocusedCell.Options.UseBackColor = true;
        this.gridViewIdentifierType.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.gridViewIdentifierType.Appearance.FocusedCell.Options.UseFont = true;
        this.gridViewIdentifierType.Appearance.FocusedCell.Options.UseForeColor = true;
        this.gridViewIdentifierType.Appearance.FocusedCell.Options.UseImage = true;
        this.gridViewIdentifierType.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.gridViewIdentifierType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridcolumnIdentifierTypeID,
        this.gridColumnIdentifierType,
        this.gridColumnDescTypeE,
        this.gridColumnDescLocalE,
        this.gridcolumnOwner,
        this.gridcolumnTitle,
        this.gridcolumnLevel,
        this.gridcolumnCreatedBy,
        this.gridcolumnLastUpdatedBy,
        this.gridcolumnLastUpdatedDate});
        this.gridViewIdentifierType.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridViewIdentifierType.GridControl = this.gridIdentifierType;
        this.gridViewIdentifierType.Name = "gridViewIdentifierType";
        this.gridViewIdentifierType.OptionsBehavior.AutoPopulateColumns = false;
        this.gridViewIdentifierType.OptionsBehavior.Editable = false;
        this.gridViewIdentifierType.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
        this.gridViewIdentifierType.OptionsLayout.Columns.StoreAppearance = true;
        this.gridViewIdentifierType.OptionsView.ColumnAutoWidth = false;
        this.gridViewIdentifierType.OptionsView.EnableAppearanceEvenRow = true;
        this.gridViewIdentifierType.OptionsView.EnableAppearanceOddRow = true;
        this.gridViewIdentifierType.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDescLocalE, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gridViewIdentifierType.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.support_gridViewIdentifierType_CustomColumnDisplayText);
        // 
        // gridcolumnIdentifierTypeID
        // 
        resources.ApplyResources(this.gridcolumnIdentifierTypeID, "gridcolumnIdentifierTypeID");
        this.gridcolumnIdentifierTypeID.FieldName = StringTable.Get(-1733823869);
        this.gridcolumnIdentifierTypeID.Name = "gridcolumnIdentifierTypeID";
        this.gridcolumnIdentifierTypeID.OptionsColumn.AllowEdit = false;
        this.gridcolumnIdentifierTypeID.OptionsColumn.AllowFocus = false;
        this.gridcolumnIdentifierTypeID.OptionsColumn.ReadOnly = true;
        // 
        // gridColumnIdentifierType
        // 
        resources.ApplyResources(this.gridColumnIdentifierType, "gridColumnIdentifierType");
        this.gridColumnIdentifierType.FieldName = StringTable.Get(-1733833407);
        this.gridColumnIdentifierType.Name = "gridColumnIdentifierType";
        this.gridColumnIdentifierType.OptionsColumn.AllowEdit = false;
        this.gridColumnIdentifierType.OptionsColumn.AllowFocus = false;
        this.gridColumnIdentifierType.OptionsColumn.ReadOnly = true;
        this.gridColumnIdentifierType.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // gridColumnDescTypeE
        // 
        resources.ApplyResources(this.gridColumnDescTypeE, "gridColumnDescTypeE");
        this.gridColumnDescTypeE.FieldName = StringTable.Get(-1733827632);
        this.gridColumnDescTypeE.Name = "gridColumnDescTypeE";
        this.gridColumnDescTypeE.OptionsColumn.AllowEdit = false;
        this.gridColumnDescTypeE.OptionsColumn.AllowFocus = false;
        this.gridColumnDescTypeE.OptionsColumn.ReadOnly = true;
        // 
        // gridColumnDescLocalE
        // 
        resources.ApplyResources(this.gridColumnDescLocalE, "gridColumnDescLocalE");
        this.gridColumnDescLocalE.FieldName = StringTable.Get(-1733823746);
        this.gridColumnDescLocalE.Name = "gridColumnDescLocalE";
        this.gridColumnDescLocalE.OptionsColumn.AllowEdit = false;
        this.gridColumnDescLocalE.OptionsColumn.AllowFocus = false;
        this.gridColumnDescLocalE.OptionsColumn.ReadOnly = true;
        this.gridColumnDescLocalE.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        // 
        // gridcolumnOwner
        // 
        resources.ApplyResources(this.gridcolumnOwner, "gridcolumnOwner");
        this.gridcolumnOwner.ColumnEdit = this.repositoryItemCheckEditOwner;
        this.gridcolumnOwner.FieldName = StringTable.Get(-1733835895);
        this.gridcolumnOwner.Name = "gridcolumnOwner";
        this.gridcolumnOwner.OptionsColumn.AllowEdit = false;
        this.gridcolumnOwner.OptionsColumn.AllowFocus = false;
        this.gridcolumnOwner.OptionsColumn.ReadOnly = true;
        // 
        // repositoryItemCheckEditOwner
        // 
        resources.ApplyResources(this.repositoryItemCheckEditOwner, "repositoryItemCheckEditOwner");
        this.repositoryItemCheckEditOwner.Name = "repositoryItemCheckEditOwner";
        this.repositoryItemCheckEditOwner.ValueChecked = StringTable.Get(-1733902992);
        this.repositoryItemCheckEditOwner.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // gridcolumnTitle
        // 
        resources.ApplyResources(this.gridcolumnTitle, "gridcolumnTitle");
        this.gridcolumnTitle.ColumnEdit = this.repositoryItemCheckEditTitle;
        this.gridcolumnTitle.FieldName = StringTable.Get(-1733833591);
        this.gridcolumnTitle.Name = "gridcolumnTitle";
        this.gridcolumnTitle.OptionsColumn.AllowEdit = false;
        this.gridcolumnTitle.OptionsColumn.AllowFocus = false;
        this.gridcolumnTitle.OptionsColumn.ReadOnly = true;
        // 
        // repositoryItemCheckEditTitle
        // 
        resources.ApplyResources(this.repositoryItemCheckEditTitle, "repositoryItemCheckEditTitle");
        this.repositoryItemCheckEditTitle.Name = "repositoryItemCheckEditTitle";
        this.repositoryItemCheckEditTitle.ValueChecked = StringTable.Get(-1733902992);
        this.repositoryItemCheckEditTitle.ValueUnchecked = StringTable.Get(-1733903097);
        // 
        // gridcolumnLevel
        // 
        resources.ApplyResources(this.gridcolumnLevel, "gridcolumnLevel");
        this.gridcolumnLevel.FieldName = StringTable.Get(-1733835949);
        this.gridcolumnLevel.Name = "gridcolumnLevel";
        this.gridcolumnLevel.OptionsColumn.AllowEdit = false;
        this.gridcolumnLevel.OptionsColumn.AllowFocus = false;
        this.gridcolumnLevel.OptionsColumn.ReadOnly = true;
        this.gridcolumnLevel.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
        // 
        // gridcolumnCreatedBy
        // 
        resources.ApplyResources(this.gridcolumnCreatedBy, "gridcolumnCreatedBy");
        this.gridcolumnCreatedBy.FieldName = StringTable.Get(-1733836155);
        this.gridcolumnCreatedBy.Name = "gridcolumnCreatedBy";
        this.gridcolumnCreatedBy.OptionsColumn.AllowEdit = false;
        this.gridcolumnCreatedBy.OptionsColumn.AllowFocus = false;
        this.gridcolumnCreatedBy.OptionsColumn.ReadOnly = true;
        // 
        // gridcolumnLastUpdatedBy
        // 
        resources.ApplyResources(this.gridcolumnLastUpdatedBy, "gridcolumnLastUpdatedBy");
        this.gridcolumnLastUpdatedBy.FieldName = StringTable.Get(-1733912303);
        this.gridcolumnLastUpdatedBy.Name = "gridcolumnLastUpdatedBy";
        this.gridcolumnLastUpdatedBy.OptionsColumn.AllowEdit = false;
        this.gridcolumnLastUpdatedBy.OptionsColumn.AllowFocus = false;
        this.gridcolumnLastUpdatedBy.OptionsColumn.ReadOnly = true;
        // 
        // gridcolumnLastUpdatedDate
        // 
        resources.ApplyResources(this.gridcolumnLastUpdatedDate, "gridcolumnLastUpdatedDate");
        this.gridcolumnLastUpdatedDate.FieldName = StringTable.Get(-1733886080);
        this.gridcolumnLastUpdatedDate.Name = "gridcolumnLastUpdatedDate";
        this.gridcolumnLastUpdatedDate.OptionsColumn.AllowEdit = false;
        this.gridcolumnLastUpdatedDate.OptionsColumn.AllowFocus = false;
        this.gridcolumnLastUpdatedDate.OptionsColumn.ReadOnly = true;
        // 
        // texId
        // 
        resources.ApplyResources(this.texId, "texId");
        this.texId.Name = "texId";
        this.texId.ReadOnly = true;
        this.texId.TabStop = false;
        // 
        // labelIdentifierTypeID
        // 
        resources.ApplyResources(this.labelIdentifierTypeID, "labelIdentifierTypeID");
        this.labelIdentifierTypeID.Name = "labelIdentifierTypeID";
        // 
        // labelRemarks
        // 
        resources.ApplyResources(this.labelRemarks, "labelRemarks");
        this.labelRemarks.Name = "labelRemarks";
        // 
        // labelNotes
        // 
        resources.ApplyResources(this.labelNotes, "labelNotes");
        this.labelNotes.Name = "labelNotes";
        // 
        // txtRemarks
        // 
        resources.ApplyResources(this.txtRemarks, "txtRemarks");
        this.txtRemarks.Name = "txtRemarks";
        // 
        // txtNotes
        // 
        resources.ApplyResources(this.txtNotes, "txtNotes");
        this.txtNotes.Name = "txtNotes";
        // 
        // labelIdentifierType
        // 
        resources.ApplyResources(this.labelIdentifierType, "labelIdentifierType");
        this.labelIdentifierType.Name = "labelIdentifierType";
        // 
        // txtIdentifierType
        // 
        resources.ApplyResources(this.txtIdentifierType, "txtIdentifierType");
        this.txtIdentifierType.Name = "txtIdentifierType";
        // 
        // labelDescType
        // 
        resources.ApplyResources(this.labelDescType, "labelDescType");
        this.labelDescType.Name = "labelDescType";
        // 
        // txtDescriptionE
        // 
        resources.ApplyResources(this.txtDescriptionE, "txtDescriptionE");
        this.txtDescriptionE.Name = "txtDescriptionE";
        // 
        // labelDescLocal
        // 
        resources.ApplyResources(this.labelDescLocal, "labelDescLocal");
        this.labelDescLocal.Name = "labelDescLocal";
        // 
        // txtDescription
        // 
        resources.ApplyResources(this.txtDescription, "txtDescription");
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.Enter += new System.EventHandler(this.support_txtDescription_Enter);
        // 
        // cboLevel
        // 
        this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboLevel.FormattingEnabled = true;
        resources.ApplyResources(this.cboLevel, "cboLevel");
        this.cboLevel.Name = "cboLevel";
        // 
        // labelLevel
        // 
        resources.ApplyResources(this.labelLevel, "labelLevel");
        this.labelLevel.Name = "labelLevel";
        // 
        // chkTitle
        // 
        resources.ApplyResources(this.chkTitle, "chkTitle");
        this.chkTitle.Name = "chkTitle";
        this.chkTitle.UseVisualStyleBackColor = true;
        // 
        // labelScriptVersion
        // 
        resources.ApplyResources(this.labelScriptVersion, "labelScriptVersion");
        this.labelScriptVersion.Name = "labelScriptVersion";
        // 
        // txtScriptVersion
        // 
        resources.ApplyResources(this.txtScriptVersion, "txtScriptVersion");
        this.txtScriptVersion.Name = "txtScriptVersion";
        // 
        // chkOwner
        // 
        resources.ApplyResources(this.chkOwner, "chkOwner");
        this.chkOwner.Name = "chkOwner";
        this.chkOwner.UseVisualStyleBackColor = true;
        // 
        // RecordEditForm6
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.ContentPanel);
        this.KeyPreview = true;
        this.Name = "RecordEditForm6";
        this.Load += new System.EventHandler(this.InitializeFormControlReferences);
        this.ContentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        this.TabControl.ResumeLayout(false);
        this.BrowsePage.ResumeLayout(false);
        this.BrowsePage.PerformLayout();
        this.EditPage.ResumeLayout(false);
        this.EditPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridIdentifierType)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewIdentifierType)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditOwner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditTitle)).EndInit();
        this.ResumeLayout(false);

    }

    #region DevExpress Declarations

    private DevExpress.XtraGrid.GridControl gridIdentifierType;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewIdentifierType;
    private DevExpress.XtraGrid.Columns.GridColumn gridcolumnIdentifierTypeID;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdentifierType;
    private DevExpress.XtraGrid.Columns.GridColumn gridcolumnTitle;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditTitle;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescTypeE;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescLocalE;
    private DevExpress.XtraGrid.Columns.GridColumn gridcolumnLevel;
    private DevExpress.XtraGrid.Columns.GridColumn gridcolumnCreatedBy;
    private DevExpress.XtraGrid.Columns.GridColumn gridcolumnLastUpdatedBy;
    private DevExpress.XtraGrid.Columns.GridColumn gridcolumnLastUpdatedDate;
    private DevExpress.XtraGrid.Columns.GridColumn gridcolumnOwner;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOwner;
    #endregion

    #region Windows Declarations

    private System.Windows.Forms.TextBox texId;
    private System.Windows.Forms.Label labelIdentifierTypeID;
    private System.Windows.Forms.Label labelRemarks;
    private System.Windows.Forms.Label labelNotes;
    private System.Windows.Forms.TextBox txtRemarks;
    private System.Windows.Forms.TextBox txtNotes;
    private System.Windows.Forms.TextBox txtIdentifierType;
    private System.Windows.Forms.Label labelIdentifierType;
    private System.Windows.Forms.CheckBox chkTitle;
    private System.Windows.Forms.Label labelLevel;
    private System.Windows.Forms.ComboBox cboLevel;
    private System.Windows.Forms.TextBox txtDescription;
    private System.Windows.Forms.Label labelDescLocal;
    private System.Windows.Forms.TextBox txtDescriptionE;
    private System.Windows.Forms.Label labelDescType;
    private System.Windows.Forms.TextBox txtScriptVersion;
    private System.Windows.Forms.Label labelScriptVersion;
    private System.Windows.Forms.CheckBox chkOwner;
    #endregion
}
