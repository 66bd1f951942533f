/*
 * Shows records from BasicRecordStore in a read-only grid and edits one record at a time through
 * title, summary and memo text boxes. The constructors set the edit mode and row id. On Load,
 * HandleLoad binds the grid and registers refresh, add, edit, delete and save callbacks with the
 * base form. The record field is shared between these callbacks. CanAddRecord resets it,
 * LoadFocusedRecord loads it, and SaveRecord fills it from the text boxes, rejects it when
 * CountRecords returns anything but -1, then inserts or updates it by mode.
 */
#region ディレクティブ

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

#endregion

#region クラス定義

public sealed class RecordEditForm2 : RecordEditForm5
{
    #region 変数宣言

    /// <summary>
    /// Working copy passed between the add, edit and save callbacks. Its Id is set back to -1 at
    /// the end of each successful save.
    /// </summary>
    private BasicRecordStore.BasicRecord record;
    private IContainer components;

    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn idColumn;
    private DevExpress.XtraGrid.Columns.GridColumn titleColumn;
    private DevExpress.XtraGrid.Columns.GridColumn summaryColumn;
    private DevExpress.XtraGrid.Columns.GridColumn memoColumn;

    private DevExpress.XtraEditors.GroupControl detailGroup;
    private Label summaryLabel;
    private Label memoLabel;
    private TextBox memoTextBox;
    private TextBox summaryTextBox;

    private DevExpress.XtraEditors.GroupControl basicGroup;
    private TextBox idTextBox;
    private Label idLabel;
    private TextBox titleTextBox;
    private Label titleLabel;

    #endregion
    
    #region 初期処理

    /// <summary>
    /// With no arguments the form opens in Browse mode with row id -1.
    /// </summary>
    public
        RecordEditForm2() : this
        (
            DataAccess.EditMode.Browse,
            -1
        )
    {
    }
    
    //--------------------------------------------------
    
    public
     RecordEditForm2(DataAccess.EditMode mode, int rowId)
    {
        InitializeComponent();
        
        CurrentMode = mode;
        
        this.SetCurrentRowId(rowId);
        this.aet(this);
    }

    //--------------------------------------------------
    
    private void
     HandleLoad(object sender, EventArgs e)
    {
        this.aet(Name);
        
        this.SetSearchText(StringTable.nmb(-1733923862));
        
        this.BindMainGrid(gridView);
        
        // BindGrid is registered as the refresh callback, so the base form can reload the grid
        // data through it.
        this.SetRefreshHandler(new RefreshCallback(this.BindGrid));
        
        this.SetFocusControl(titleTextBox);
        
        this.RegisterRequiredControls(new System.Windows.Forms.Control[] {titleTextBox});
        
        this.SetCanAddHandler(new CanAddValidator(this.CanAddRecord));
        
        this.SetEditHandler(new EditCallback(this.LoadFocusedRecord));
        
        this.SetDeleteHandler(new DeleteValidator(this.DeleteFocusedRecord));
        
        this.SetSaveHandler(new SaveValidator(this.SaveRecord));
        
        // Runs only after every callback above has been registered.
        this.ShowEditor2();
    }

    //--------------------------------------------------
    
    protected void
     BindGrid()
    {
        grid.DataSource = DataAccess.FillDataSet
            (
                BasicRecordStore.BuildCaption(-1),
                StringTable.nmb(-1733923862)
            );
        
        // The cast relies on FillDataSet returning a DataSet; the grid shows that set's first
        // table.
        grid.DataMember = ((DataSet)grid.DataSource).
            Tables[0].TableName;
    }
    
    //--------------------------------------------------
    
    private bool
     CanAddRecord()
    {
        // Always allows the add. Resetting here makes a new record start from ResetRecord's values
        // instead of a previously loaded record.
        BasicRecordStore.ResetRecord(out record);
        return true;
    }
    
    //--------------------------------------------------
    
    private void
     LoadFocusedRecord()
    {
        BasicRecordStore.ResetRecord(out record);
        
        // The reset value is replaced by the record loaded for the focused grid row.
        record = BasicRecordStore.LoadRecord(GetFocusedRowId());
        
        idTextBox.Text = record.Id.ToString();
        titleTextBox.Text = record.Title;
        summaryTextBox.Text = record.Summary;
        memoTextBox.Text = record.Memo;
    }
    
    //--------------------------------------------------
    
    private bool
     DeleteFocusedRecord()
    {
        return BasicRecordStore.DeleteRecord(GetFocusedRowId());
    }
    
    //--------------------------------------------------
    
    private bool
     SaveRecord()
    {
        //    保存する前に足りない情報を補うの巻
        
        record.Kind = 1;
        record.Status = StringTable.nmb(-1733908781);
        
        record.Title = titleTextBox.Text.Trim();
        record.Summary = summaryTextBox.Text.Trim();
        record.Memo = memoTextBox.Text.Trim();
        
        //--------------------------------------------------
        
        if (BasicRecordStore.CountRecords(GetCurrentMode(), record.Id, record.Title) != -1)
        {
            // Any count other than -1 stops the save. A message is built with the title and false
            // is returned, so nothing is inserted or updated.
            ProfileStore.BuildMessage(0, record.Title);
            
            return false;
        }
        
        //--------------------------------------------------
        
        if (GetCurrentMode() == DataAccess.EditMode.Add)
        {
            // In Add mode the id returned by the store becomes the record id. In Browse mode
            // neither branch runs, yet the row id below is still set.
            record.Id = BasicRecordStore.InsertRecord(record);
        }
        else if (GetCurrentMode() == DataAccess.EditMode.Edit)
        {
            BasicRecordStore.UpdateRecord(record);
        }
        
        //--------------------------------------------------
        
        this.SetCurrentRowId(record.Id);
        
        idTextBox.Text = record.Id.ToString();
        
        // Reset only after the id has reached SetCurrentRowId and the id box.
        record.Id = -1;
        
        return true;
    }

    //--------------------------------------------------

    #endregion
    
    #region 廃棄

    protected override void
     Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        
        base.Dispose(disposing);
    }

    #endregion

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// Builds the controls. The grid is read-only, its columns are not auto-populated, and rows are
    /// sorted by title ascending. The edit and tree pages start hidden with the browse page
    /// selected, and HandleLoad is attached to Load.
    /// </summary>
    private void
     InitializeComponent()
    {
        var resources =
            new System.ComponentModel.ComponentResourceManager
                (
                    typeof(RecordEditForm2)
                );

        //--------------------------------------------------

        this.grid = new DevExpress.XtraGrid.GridControl();
        
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        
        this.idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        
        this.titleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        
        this.summaryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        
        this.memoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        
        //--------------------------------------------------

        this.detailGroup = new DevExpress.XtraEditors.GroupControl();
        
        this.summaryLabel = new System.Windows.Forms.Label();
        
        this.memoLabel = new System.Windows.Forms.Label();
        
        this.memoTextBox = new System.Windows.Forms.TextBox();
        
        this.summaryTextBox = new System.Windows.Forms.TextBox();
        
        //--------------------------------------------------

        this.basicGroup = new DevExpress.XtraEditors.GroupControl();
        
        this.idTextBox = new System.Windows.Forms.TextBox();
        
        this.idLabel = new System.Windows.Forms.Label();
        
        this.titleTextBox = new System.Windows.Forms.TextBox();
        
        this.titleLabel = new System.Windows.Forms.Label();
        
        //--------------------------------------------------

        this.ContentPanel.SuspendLayout();

        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();

        this.TabControl.SuspendLayout();

        this.BrowsePage.SuspendLayout();

        this.EditPage.SuspendLayout();

        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();

        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();

        ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).BeginInit();

        this.detailGroup.SuspendLayout();

        ((System.ComponentModel.ISupportInitialize)(this.basicGroup)).BeginInit();

        this.basicGroup.SuspendLayout();
        
        this.SuspendLayout();
        
        //--------------------------------------------------
        
        //    ContentPanel
        
        //--------------------------------------------------
        
        this.ContentPanel.Controls.Add(this.TabControl);

        resources.ApplyResources(this.ContentPanel, StringTable.nmb(-1733911858));

        //--------------------------------------------------
        
        //    TabControl
        
        //--------------------------------------------------
        
        this.TabControl.AppearancePage.Header.Image =
            ((System.Drawing.Image)
                (resources.GetObject(StringTable.nmb(-1733939585))));

        this.TabControl.AppearancePage.Header.Options.UseImage = true;

        resources.ApplyResources(this.TabControl, StringTable.nmb(-1733911841));
        
        this.TabControl.SelectedTabPage = this.BrowsePage;
        
        this.TabControl.TabPages.AddRange
            (
                new DevExpress.XtraTab.XtraTabPage[] {
                    this.BrowsePage,
                    this.EditPage,
                    this.TreePage
                }
            );
        
        //--------------------------------------------------
        
        //    BrowsePage
        
        //--------------------------------------------------
        
        this.BrowsePage.Controls.Add(this.grid);

        resources.ApplyResources(this.BrowsePage, StringTable.nmb(-1733940831));

        this.BrowsePage.Controls.SetChildIndex(this.grid, 0);

        //--------------------------------------------------
        
        //    EditPage
        
        //--------------------------------------------------
        
        this.EditPage.Controls.Add(this.detailGroup);
        
        this.EditPage.Controls.Add(this.basicGroup);
        
        this.EditPage.PageVisible = false;

        resources.ApplyResources(this.EditPage, StringTable.nmb(-1733940855));

        this.EditPage.Controls.SetChildIndex(this.basicGroup, 0);

        this.EditPage.Controls.SetChildIndex(this.detailGroup, 0);
        
        //--------------------------------------------------
        
        //    TreePage
        
        //--------------------------------------------------

        resources.ApplyResources(this.TreePage, StringTable.nmb(-1733940848));

        this.TreePage.PageVisible = false;

        //--------------------------------------------------
        
        //    okButton
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.okButton,
                StringTable.nmb(-1733912195)
            );
        
        //--------------------------------------------------
        
        //    cancelButton
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.cancelButton,
                StringTable.nmb(-1733912228)
            );
        
        //--------------------------------------------------
        
        //    helpButton
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.helpButton,
                StringTable.nmb(-1733912385)
            );
        
        //--------------------------------------------------
        
        //    grid
        
        //--------------------------------------------------
        
        resources.ApplyResources
            (
                this.grid,
                StringTable.nmb(-1733930219)
            );
        
        this.grid.MainView = this.gridView;

        this.grid.Name = StringTable.nmb(-1733930219);
        
        this.grid.ViewCollection.AddRange
            (
                new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.gridView
                }
            );
        
        //--------------------------------------------------
        
        //    gridView
        
        //--------------------------------------------------
        
        this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;

        this.gridView.Appearance.FocusedCell.Options.UseBorderColor = true;

        this.gridView.Appearance.FocusedCell.Options.UseFont = true;

        this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;

        this.gridView.Appearance.FocusedCell.Options.UseImage = true;

        this.gridView.Appearance.FocusedCell.Options.UseTextOptions = true;
        
        this.gridView.Columns.AddRange
            (
                new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.idColumn,
                    this.titleColumn,
                    this.summaryColumn,
                    this.memoColumn
                }
            );
        
        this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

        this.gridView.GridControl = this.grid;

        this.gridView.Name = StringTable.nmb(-1733930164);
        
        this.gridView.OptionsBehavior.AutoPopulateColumns = false;

        this.gridView.OptionsBehavior.Editable = false;
        
        this.gridView.OptionsDetail.SmartDetailExpandButtonMode
            = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;

        this.gridView.OptionsLayout.Columns.StoreAppearance = true;
        
        this.gridView.OptionsView.ColumnAutoWidth = false;

        this.gridView.OptionsView.EnableAppearanceEvenRow = true;

        this.gridView.OptionsView.EnableAppearanceOddRow = true;
        
        this.gridView.SortInfo.AddRange
            (
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.titleColumn, DevExpress.Data.ColumnSortOrder.Ascending)
                }
            );
        
        //--------------------------------------------------
        
        //    idColumn
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.idColumn,
                StringTable.nmb(-1733930336)
            );
        
        this.idColumn.FieldName = StringTable.nmb(-1733924586);

        this.idColumn.Name = StringTable.nmb(-1733930336);
        
        this.idColumn.OptionsColumn.AllowEdit = false;

        this.idColumn.OptionsColumn.AllowFocus = false;

        this.idColumn.OptionsColumn.ReadOnly = true;
        
        //--------------------------------------------------
        
        //    titleColumn
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.titleColumn,
                StringTable.nmb(-1733930264)
            );
        
        this.titleColumn.FieldName = StringTable.nmb(-1733910451);

        this.titleColumn.Name = StringTable.nmb(-1733930264);
        
        this.titleColumn.OptionsColumn.AllowEdit = false;

        this.titleColumn.OptionsColumn.AllowFocus = false;

        this.titleColumn.OptionsColumn.ReadOnly = true;
        
        this.titleColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
        
        //--------------------------------------------------
        
        //    summaryColumn
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.summaryColumn,
                StringTable.nmb(-1733930273)
            );
        
        this.summaryColumn.FieldName = StringTable.nmb(-1733912303);

        this.summaryColumn.Name = StringTable.nmb(-1733930273);
        
        this.summaryColumn.OptionsColumn.AllowEdit = false;

        this.summaryColumn.OptionsColumn.AllowFocus = false;

        this.summaryColumn.OptionsColumn.ReadOnly = true;
        
        //--------------------------------------------------
        
        //    memoColumn
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.memoColumn,
                StringTable.nmb(-1733930483)
            );
        
        this.memoColumn.FieldName = StringTable.nmb(-1733886080);

        this.memoColumn.Name = StringTable.nmb(-1733930483);
        
        this.memoColumn.OptionsColumn.AllowEdit = false;

        this.memoColumn.OptionsColumn.AllowFocus = false;

        this.memoColumn.OptionsColumn.ReadOnly = true;
        
        //--------------------------------------------------
        
        //    detailGroup
        
        //--------------------------------------------------
        
        this.detailGroup.AppearanceCaption.Font =
            ((System.Drawing.Font)(resources.GetObject(StringTable.nmb(-1733940741))));

        this.detailGroup.AppearanceCaption.Options.UseFont = true;
        
        this.detailGroup.Controls.Add(this.summaryLabel);

        this.detailGroup.Controls.Add(this.memoLabel);

        this.detailGroup.Controls.Add(this.memoTextBox);

        this.detailGroup.Controls.Add(this.summaryTextBox);

        resources.ApplyResources
            (
                this.detailGroup,
                StringTable.nmb(-1733940953)
            );

        this.detailGroup.Name = StringTable.nmb(-1733940953);
        
        //--------------------------------------------------
        
        //    summaryLabel
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.summaryLabel,
                StringTable.nmb(-1733940968)
            );

        this.summaryLabel.Name = StringTable.nmb(-1733940968);
        
        //--------------------------------------------------
        
        //    memoLabel
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.memoLabel,
                StringTable.nmb(-1733940895)
            );

        this.memoLabel.Name = StringTable.nmb(-1733940895);
        
        //--------------------------------------------------
        
        //    memoTextBox
        
        //--------------------------------------------------
        
        this.memoTextBox.AcceptsReturn = true;

        resources.ApplyResources
            (
                this.memoTextBox,
                StringTable.nmb(-1733940926)
            );

        this.memoTextBox.Name = StringTable.nmb(-1733940926);
        
        //--------------------------------------------------
        
        //    summaryTextBox
        
        //--------------------------------------------------
        
        this.summaryTextBox.AcceptsReturn = true;

        resources.ApplyResources
            (
                this.summaryTextBox,
                StringTable.nmb(-1733940908)
            );

        this.summaryTextBox.Name = StringTable.nmb(-1733940908);
        
        //--------------------------------------------------
        
        //    basicGroup
        
        //--------------------------------------------------
        
        this.basicGroup.AppearanceCaption.Font =
            ((System.Drawing.Font)
                (resources.GetObject(StringTable.nmb(-1733930369))));

        this.basicGroup.AppearanceCaption.Options.UseFont = true;
        
        this.basicGroup.Controls.Add(this.idTextBox);

        this.basicGroup.Controls.Add(this.idLabel);

        this.basicGroup.Controls.Add(this.titleTextBox);

        this.basicGroup.Controls.Add(this.titleLabel);

        resources.ApplyResources
            (
                this.basicGroup,
                StringTable.nmb(-1733931595)
            );

        this.basicGroup.Name = StringTable.nmb(-1733931595);
        
        //--------------------------------------------------
        
        //    idTextBox
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.idTextBox,
                StringTable.nmb(-1733931528)
            );

        this.idTextBox.Name = StringTable.nmb(-1733931528);
        
        this.idTextBox.ReadOnly = true;

        this.idTextBox.TabStop = false;
        
        //--------------------------------------------------
        
        //    idLabel
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.idLabel,
                StringTable.nmb(-1733940447)
            );

        this.idLabel.Name = StringTable.nmb(-1733940447);
        
        //--------------------------------------------------
        
        //    titleTextBox
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.titleTextBox,
                StringTable.nmb(-1733931560)
            );

        this.titleTextBox.Name = StringTable.nmb(-1733931560);
        
        //--------------------------------------------------
        
        //    titleLabel
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this.titleLabel,
                StringTable.nmb(-1733931737)
            );

        this.titleLabel.Name = StringTable.nmb(-1733931737);
        
        //--------------------------------------------------
        
        //    Form
        
        //--------------------------------------------------

        resources.ApplyResources
            (
                this,
                StringTable.nmb(-1733937936)
            );
        
        this.AutoScaleMode =
            System.Windows.Forms.AutoScaleMode.Font;

        this.Controls.Add(this.ContentPanel);

        this.KeyPreview = true;

        this.Name = StringTable.nmb(-1733931750);
        
        this.Load += new EventHandler
            (
                this.HandleLoad
            );
        
        //--------------------------------------------------
        
        this.ContentPanel.ResumeLayout(false);

        ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
        
        this.TabControl.ResumeLayout(false);

        this.BrowsePage.ResumeLayout(false);

        this.BrowsePage.PerformLayout();

        this.EditPage.ResumeLayout(false);

        this.EditPage.PerformLayout();

        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();

        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();

        ((System.ComponentModel.ISupportInitialize)(this.detailGroup)).EndInit();

        this.detailGroup.ResumeLayout(false);

        this.detailGroup.PerformLayout();

        ((System.ComponentModel.ISupportInitialize)(this.basicGroup)).EndInit();
        
        this.basicGroup.ResumeLayout(false);

        this.basicGroup.PerformLayout();
        
        this.ResumeLayout(false);
    }
    
    #endregion
}

#endregion
