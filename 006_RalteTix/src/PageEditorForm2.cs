/*
 * A dialog that lists records in a multi-select grid and edits one record at a time, using the
 * handler hooks of RecordEditForm5. The Load handler registers the refresh, add, edit, delete and
 * save callbacks that the base class calls. Those callbacks share one record buffer: add and edit
 * fill it, and save copies the edit controls back into it. A side panel has two tabs, a tag list
 * and a data-type list. The assign and clear buttons apply the focused entry of the visible tab,
 * or a fixed default, to every selected list row. Saving and assigning both end by calling
 * ImportForm3.BuildDataFile and then SaveAllPages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

public sealed partial class PageEditorForm2 : RecordEditForm5
{
	/// <summary>
	/// wtGrid takes the value from the focused row of the active side grid. wtNewRowGrid keeps the
	/// default instead (the StringTable tag or -1), which is how the clear button works.
	/// </summary>
	private enum SelectionScope { wtGrid, wtNewRowGrid }
	/// <summary>
	/// Record buffer shared by sub_new_record, sub_load_record and sub_save_record. Save writes
	/// into whatever add or edit last put here, so its Id decides which record an update targets.
	/// </summary>
	private RecordRepository4.RecordData st_transaction_manage_sa_table;
	private ToolStripButton btn_save;
	private System.ComponentModel.IContainer components;
	private GridControl gdc_list;
	private GridView gdv_list;
	private GridColumn gdv_list__no;
	private GridColumn gdv_list__col02;
	private GridColumn gdv_list__col03;
	private GridColumn gdv_list__status;
	private GridColumn gdv_list__col05;
	private GridColumn gdv_list__col06;
	private GridColumn gdv_list__col07;
	private GridColumn gdv_list__col08;
	private GridColumn gdv_list__col09;
	private GridColumn gdv_list__col10;
	private GridColumn gdv_list__col11;
	private GridColumn gdv_list__col12;
	private GridColumn gdv_list__col13;
	private GridColumn gdv_list__col14;
	private GridColumn gdv_list__col15;
	private GroupControl grp_memo;
	private Label lbl_memo1;
	private Label lbl_memo2;
	private TextBox txt_remarks;
	private TextBox txt_comment;
	private GroupControl grp_detail;
	private TextBox txt_no;
	private Label lbl_field01;
	private TextBox txt_name;
	private Label lbl_field02;
	private TextBox txt_reference;
	private Label lbl_field03;
	private TextBox txt_display_name;
	private Label lbl_field04;
	private Label lbl_field05;
	private TextBox txt_file_name;
	private Label lbl_field06;
	private Label lbl_field07;
	private TextBox txt_tag;
	private TextBox txt_description;
	private Label lbl_field08;
	private TextBox txt_notes;
	private Label lbl_field09;
	private Label lbl_field10;
	private Label lbl_field11;
	private TextBox txt_category;
	private TextBox txt_owner;
	private TextBox txt_folder;
	private ComboBox cob_sequence;
	private ComboBox cob_status;
	private Label lbl_field12;
	private Label lbl_field13;
	private SplitContainer spl_main;
	private XtraTabControl xtc_tab;
	private XtraTabPage xtd_info_label;
	private GridControl gdc_data_info_tag;
	private GridView gdv_data_info_tag;
	private GridColumn gdv_data_info_tag__info_tag;
	private GridColumn gdv_data_info_tag__info_name;
	private XtraTabPage xta_data_type;
	private GridControl gdc_data_type;
	private GridView gdv_data_type;
	private GridColumn gdv_data_type__no;
	private GridColumn gdv_data_type__name;
	private GridColumn gdv_data_type__col03;
	private GridColumn gdv_data_type__col04;
	private ToolStrip tsp_tool;
	private ToolStripButton tsb_assign;
	private ToolStripButton tsb_clear;
	private ToolStripSeparator tss_separator1;
	private ToolStripButton tsb_refresh;
	private ToolStripButton tsb_edit_page;

	//-------------------------------------------------------- 초기화 -------------------------------------------------
	public PageEditorForm2()
		: this( DataAccess.EditMode.wtWindow, -1 )
	{
	}

	/// <summary>
	/// The controls are built first, then the edit mode and row id are stored for the base class.
	/// The parameterless constructor passes wtWindow and -1.
	/// </summary>
	public PageEditorForm2( DataAccess.EditMode pus_action, int pi_row_no )
	{
		this.InitializeComponent();
		this.CurrentMode = pus_action;
		this.SetCurrentRowId( pi_row_no );
		this.RestoreWindowState(this);
	}

	/// <summary>
	/// Returns -1 when the dialog is cancelled. Otherwise it returns the focused row id read before
	/// the form is disposed, so the caller gets only an id and no form.
	/// </summary>
	public static int ShowEditor( DataAccess.EditMode pus_action, int pi_row_no  )
	{
		int li_select_sa_no = -1;

		PageEditorForm2 lf_form = new PageEditorForm2( pus_action, pi_row_no  );

		if ( lf_form.ShowDialog( ) != DialogResult.Cancel )
			li_select_sa_no = lf_form.GetFocusedRowId( );

		lf_form.Dispose( );

		return li_select_sa_no;
	}

	/// <summary>
	/// Everything is wired here before ShowEditor2 runs at the end. The callbacks are registered
	/// first so the base class can call them once the editor is shown.
	/// </summary>
	private void PageEditorForm2_Load( object sender, EventArgs e )
	{
		// 초기화
		this.Configure( this.Name );
		this.SetSearchText( StringTable.Get( -1733908015 ) );
		this.BindMainGrid( this.gdv_list );
		this.SetRefreshHandler( new RefreshCallback( this.sub_search_data_list ) );
		this.SetFocusControl( this.txt_display_name );
		this.SetCanAddHandler( new CanAddValidator( this.sub_new_record ) );
		this.SetEditHandler( new EditCallback( this.sub_load_record ) );
		this.SetDeleteHandler( new DeleteValidator( this.sub_delete_record ) );
		this.SetSaveHandler( new SaveValidator( this.sub_save_record ) );

		// Registers txt_display_name as the form's only required control.
		this.RegisterRequiredControls( new Control[] { this.txt_display_name } );

		// The user cannot edit these controls, but sub_load_record still fills them and
		// sub_save_record still reads them back, so their stored values are kept.
		this.RegisterDisabledControls( new Control[] { this.txt_name
				, this.txt_file_name
				, this.txt_description
				, this.txt_tag
				, this.txt_notes
				, this.txt_folder
				, this.txt_owner
				, this.txt_category
				} );

		// Multi-select is needed because sub_assign acts on every selected row, not only the
		// focused one.
		GridHelper.SetMultiSelect( this.gdv_list, true );

		// 사전 정의 항목
		ComboBoxHelper.SetItemsFromArray( this.cob_status, RecordRepository4.GetLocalizedNames( ), true );
		// Filled from the same query as the data-type grid. The value and display keys are the
		// same StringTable entries used as FieldNames for gdv_data_type__no and
		// gdv_data_type__name, so combo values match the ids in that grid.
		ComboBoxHelper.LoadLookup( this.cob_sequence, ProfileStore.BuildListQuery( -1 ), StringTable.Get( -1733939485 ), StringTable.Get( -1733910451 ), string.Empty, ComboBoxHelper.ComboCategory.None );

		// 자료
		this.sum_search_data_type_data( );
		this.sub_search_info_tag_list( );

		///////////////////////
		// ToolBar Button
		///////////////////////
		this.btn_save = this.CreateToolButton( StringTable.Get( -1733939466 ), LocalizedResources.GetString034( ), LocalizedResources.BitmapResource102( ) );
		this.btn_save.Click += new EventHandler( this.btn_save_Click );

		// The base class's insert button is hidden.
		this.InsertButton.Visible = false;

		this.ShowEditor2( );
	}

	/// <summary>
	/// Reloads the main list with BuildIdFilter(-1). DataMember is set to the name of the first
	/// table in the returned DataSet.
	/// </summary>
	private void sub_search_data_list( )
	{
		this.gdc_list.DataSource = DataAccess.FillDataSet( RecordRepository4.BuildIdFilter( -1 ), StringTable.Get( -1733908015 ) );
		this.gdc_list.DataMember = ( ( DataSet )this.gdc_list.DataSource ).Tables[ 0 ].TableName;
	}

	/// <summary>
	/// Shows each status value as its localized name. FilterMode and SortMode on this column use
	/// DisplayText, so filtering and sorting follow the localized text.
	/// </summary>
	private void gdv_list_CustomColumnDisplayText( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e )
	{
		if ( e.Column == this.gdv_list__status && e.Value != null )
			e.DisplayText = RecordRepository4.GetLocalizedName( e.Value.ToString( ) );
	}

	/// <summary>
	/// Clears the buffer and sets the default status. It returns true, which lets the add go ahead.
	/// </summary>
	private bool sub_new_record( )
	{
		RecordRepository4.Reset( out st_transaction_manage_sa_table );

		st_transaction_manage_sa_table.Status = StringTable.Get( -1733908781 );

		return true;
	}

	/// <summary>
	/// The buffer is reset and then replaced by the loaded record. A status that is blank after
	/// trimming gets the same default as a new record, so cob_status always receives a value.
	/// </summary>
	private void sub_load_record( )
	{
		RecordRepository4.Reset( out st_transaction_manage_sa_table );

		st_transaction_manage_sa_table = RecordRepository4.Load( this.GetFocusedRowId( ) );

		if ( st_transaction_manage_sa_table.Status.Trim( ) == string.Empty ) st_transaction_manage_sa_table.Status = StringTable.Get( -1733908781 );

		this.txt_no.Text				= st_transaction_manage_sa_table.Id.ToString( );
		this.txt_display_name.Text		= st_transaction_manage_sa_table.DisplayName;
		this.txt_reference.Text			= st_transaction_manage_sa_table.Reference;
		this.cob_status.SelectedValue	= st_transaction_manage_sa_table.Status;
		this.cob_sequence.SelectedValue = st_transaction_manage_sa_table.Sequence;
		this.txt_name.Text				= st_transaction_manage_sa_table.Name;
		this.txt_file_name.Text			= st_transaction_manage_sa_table.FileName;
		this.txt_description.Text		= st_transaction_manage_sa_table.Description;
		this.txt_tag.Text				= st_transaction_manage_sa_table.Tag;
		this.txt_notes.Text				= st_transaction_manage_sa_table.Notes;
		this.txt_folder.Text			= st_transaction_manage_sa_table.Folder;
		this.txt_owner.Text				= st_transaction_manage_sa_table.Owner;
		this.txt_category.Text			= st_transaction_manage_sa_table.Category;
		this.txt_comment.Text			= st_transaction_manage_sa_table.Comment;
		this.txt_remarks.Text			= st_transaction_manage_sa_table.Remarks;
	}

	/// <summary>
	/// Returns the repository's result, so the base class sees whether the delete succeeded.
	/// </summary>
	private bool sub_delete_record( )
	{
		return RecordRepository4.DeleteRecord( this.GetFocusedRowId( ) );
	}

	/// <summary>
	/// Trimmed control text is copied into the buffer, and TypeCode is always set to the same fixed
	/// value. The duplicate check runs before any write. Any result other than -1 from LogEntry
	/// calls FormatTemplate with the display name and reference, then returns false so nothing is
	/// stored.
	/// </summary>
	private bool sub_save_record( )
	{
		st_transaction_manage_sa_table.TypeCode				= StringTable.Get( -1733908781 );
		st_transaction_manage_sa_table.DisplayName			= this.txt_display_name.Text.Trim( );
		st_transaction_manage_sa_table.Reference			= this.txt_reference.Text.Trim( );
		st_transaction_manage_sa_table.Status				= ComboBoxHelper.GetSelectedValueOr( this.cob_status, string.Empty );
		st_transaction_manage_sa_table.Sequence				= ComboBoxHelper.GetSelectedIdOrDefault( this.cob_sequence );
		st_transaction_manage_sa_table.Name					= this.txt_name.Text.Trim( );
		st_transaction_manage_sa_table.FileName				= this.txt_file_name.Text.Trim( );
		st_transaction_manage_sa_table.Description			= this.txt_description.Text.Trim( );
		st_transaction_manage_sa_table.Tag					= this.txt_tag.Text.Trim( );
		st_transaction_manage_sa_table.Notes				= this.txt_notes.Text.Trim( );
		st_transaction_manage_sa_table.Folder				= this.txt_folder.Text.Trim( );
		st_transaction_manage_sa_table.Owner				= this.txt_owner.Text.Trim( );
		st_transaction_manage_sa_table.Category				= this.txt_category.Text.Trim( );
		st_transaction_manage_sa_table.Comment				= this.txt_comment.Text.Trim( );
		st_transaction_manage_sa_table.Remarks				= this.txt_remarks.Text.Trim( );

		// 있는 항목 중복 검사
		if ( RecordRepository4.LogEntry( this.GetCurrentMode( ), st_transaction_manage_sa_table.Id, st_transaction_manage_sa_table.DisplayName, st_transaction_manage_sa_table.Reference, st_transaction_manage_sa_table.FileName, st_transaction_manage_sa_table.Folder ) != -1 )
		{
			RecordRepository4.FormatTemplate( 0, st_transaction_manage_sa_table.DisplayName, st_transaction_manage_sa_table.Reference );
			return false;
		}

		// Only an insert gets a new Id, from SaveRecord. An update keeps the loaded Id. Any other
		// mode writes nothing but still goes on to the steps below.
		if ( this.GetCurrentMode( ) == DataAccess.EditMode.wtInsert )
			st_transaction_manage_sa_table.Id = RecordRepository4.SaveRecord( st_transaction_manage_sa_table );
		else if ( this.GetCurrentMode( ) == DataAccess.EditMode.wtUpdate )
			RecordRepository4.UpdateRecord( st_transaction_manage_sa_table );

		// The saved id is handed to the base class as the current row before the buffer's Id is
		// cleared to -1.
		this.SetCurrentRowId( st_transaction_manage_sa_table.Id );
		st_transaction_manage_sa_table.Id = -1;

		ImportForm3.BuildDataFile();
		ImportForm3.SaveAllPages();

		return true;
	}

	/// <summary>
	/// Fills the data-type grid. The edit-page button and the refresh button also call it to reload
	/// the grid.
	/// </summary>
	private void sum_search_data_type_data( )
	{
		this.gdc_data_type.DataSource = DataAccess.FillDataSet( ProfileStore.BuildListQuery( -1 ), StringTable.Get( -1733939669 ) );
		this.gdc_data_type.DataMember = ( ( DataSet )this.gdc_data_type.DataSource ).Tables[ 0 ].TableName;
	}

	/// <summary>
	/// Builds an in-memory table with two string columns, one row per localized name. The key
	/// column and the label column are each formatted from that name with the same separator
	/// string.
	/// </summary>
	private void sub_search_info_tag_list( )
	{
		System.Data.DataSet lf_data_set = new System.Data.DataSet( );
		System.Data.DataTable lf_data_table = new System.Data.DataTable( );
	
		lf_data_table.Columns.Add( StringTable.Get( -1733939653 ), typeof( string ) );
		lf_data_table.Columns.Add( StringTable.Get( -1733939708 ), typeof( string ) );

		lf_data_set.Tables.Add( lf_data_table );

		foreach ( string ls_info_tag in RecordRepository4.GetLocalizedNames( ) )
		{
			DataRow lf_data_row = lf_data_table.NewRow( );
			lf_data_row[ StringTable.Get( -1733939653 ) ] = TextFormatter.FormatKey( ls_info_tag, StringTable.Get( -1733939609 ), false );
			lf_data_row[ StringTable.Get( -1733939708 ) ] = TextFormatter.FormatLabel( ls_info_tag, StringTable.Get( -1733939609 ), false );
			lf_data_table.Rows.Add( lf_data_row );
		}

		this.gdc_data_info_tag.DataSource = lf_data_set;
		this.gdc_data_info_tag.DataMember = ( ( DataSet )this.gdc_data_info_tag.DataSource ).Tables[ 0 ].TableName;
	}

	/// <summary>
	/// Walks every row the list view currently shows and acts only on selected ones. The visible
	/// side tab chooses the repository call: ExistsWithName with a tag, or Exists with a data-type
	/// id.
	/// </summary>
	private bool sub_assign( SelectionScope pu_scope )
	{
		for( int li_forint = 0 ; li_forint < this.gdv_list.RowCount ; li_forint++ )
		{
			// Row를 선택하였는지 확인
			if ( this.gdv_list.IsRowSelected( li_forint ) )
			{
				// row값 받아옴
				int li_row_no = GridHelper.GetCellInt( this.gdv_list, li_forint, this.gdv_list__no );

				if ( this.xtc_tab.SelectedTabPage == this.xtd_info_label )
				{
					string ls_data_tag = StringTable.Get( -1733908781 );
					if ( pu_scope == SelectionScope.wtGrid ) ls_data_tag = GridHelper.GetFocusedCellText( this.gdv_data_info_tag, this.gdv_data_info_tag__info_tag );
					RecordRepository4.ExistsWithName( li_row_no, ls_data_tag );
				}
				else if ( this.xtc_tab.SelectedTabPage == this.xta_data_type )
				{
					int li_data_type = -1;
					if ( pu_scope == SelectionScope.wtGrid ) li_data_type = GridHelper.GetFocusedCellInt( this.gdv_data_type, this.gdv_data_type__no );
					RecordRepository4.Exists( li_row_no, li_data_type );
				}
			}
		}

		// The view is refreshed between BeginUpdate and EndUpdate, then RaiseRefresh reloads the
		// list and the files are rebuilt once for the whole batch.
		this.gdc_list.BeginUpdate( );
		this.gdv_list.RefreshData( );
		this.gdc_list.EndUpdate( );

		this.RaiseRefresh( );
		ImportForm3.BuildDataFile();
		ImportForm3.SaveAllPages();

		// Returns true whatever the repository calls did.
		return true;
	}

	/// <summary>
	/// Shows a wait cursor while RecordRepository4.HasAny and a list refresh run, then restores the
	/// default cursor.
	/// </summary>
	private void btn_save_Click( object sender, EventArgs e )
	{
		this.Cursor = Cursors.WaitCursor;

		RecordRepository4.HasAny( );
		this.RaiseRefresh( );

		this.Cursor = Cursors.Default;
	}

	private void tsb_assign_Click( object sender, EventArgs e )
	{
		this.sub_assign( SelectionScope.wtGrid );
	}

	private void tsb_clear_Click( object sender, EventArgs e )
	{
		this.sub_assign( SelectionScope.wtNewRowGrid );
	}

	/// <summary>
	/// The data-type grid and its ids are reloaded only when the page editor closes with OK.
	/// </summary>
	private void tsb_edit_page_Click( object sender, EventArgs e )
	{
		PageEditForm sf_new_from = new PageEditForm( PageEditForm.EditMode.Template );

		if ( sf_new_from.ShowDialog( ) == DialogResult.OK )
		{
			this.sum_search_data_type_data( );
		}
	}

	private void tsb_refresh_Click( object sender, EventArgs e )
	{
		this.sum_search_data_type_data( );
	}

	/// <summary>
	/// Disposes the designer container only when called with disposing true, then lets the base
	/// class dispose the rest.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if ( disposing && this.components != null )
		{
			this.components.Dispose( );
		}
		base.Dispose( disposing );
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageEditorForm2));
		this.gdc_list = new GridControl();
		this.gdv_list = new GridView();
		this.gdv_list__no = new GridColumn();
		this.gdv_list__col02 = new GridColumn();
		this.gdv_list__col03 = new GridColumn();
		this.gdv_list__status = new GridColumn();
		this.gdv_list__col05 = new GridColumn();
		this.gdv_list__col06 = new GridColumn();
		this.gdv_list__col07 = new GridColumn();
		this.gdv_list__col08 = new GridColumn();
		this.gdv_list__col09 = new GridColumn();
		this.gdv_list__col10 = new GridColumn();
		this.gdv_list__col14 = new GridColumn();
		this.gdv_list__col13 = new GridColumn();
		this.gdv_list__col15 = new GridColumn();
		this.gdv_list__col11 = new GridColumn();
		this.gdv_list__col12 = new GridColumn();
		this.grp_memo = new GroupControl();
		this.lbl_memo1 = new Label();
		this.lbl_memo2 = new Label();
		this.txt_remarks = new TextBox();
		this.txt_comment = new TextBox();
		this.grp_detail = new GroupControl();
		this.cob_sequence = new ComboBox();
		this.cob_status = new ComboBox();
		this.txt_no = new TextBox();
		this.lbl_field09 = new Label();
		this.lbl_field08 = new Label();
		this.lbl_field10 = new Label();
		this.lbl_field06 = new Label();
		this.lbl_field05 = new Label();
		this.lbl_field11 = new Label();
		this.lbl_field12 = new Label();
		this.lbl_field07 = new Label();
		this.lbl_field13 = new Label();
		this.lbl_field01 = new Label();
		this.txt_category = new TextBox();
		this.txt_notes = new TextBox();
		this.txt_owner = new TextBox();
		this.txt_tag = new TextBox();
		this.txt_file_name = new TextBox();
		this.txt_folder = new TextBox();
		this.txt_description = new TextBox();
		this.txt_name = new TextBox();
		this.lbl_field02 = new Label();
		this.txt_reference = new TextBox();
		this.lbl_field03 = new Label();
		this.txt_display_name = new TextBox();
		this.lbl_field04 = new Label();
		this.spl_main = new SplitContainer();
		this.xtc_tab = new XtraTabControl();
		this.xtd_info_label = new XtraTabPage();
		this.gdc_data_info_tag = new GridControl();
		this.gdv_data_info_tag = new GridView();
		this.gdv_data_info_tag__info_tag = new GridColumn();
		this.gdv_data_info_tag__info_name = new GridColumn();
		this.xta_data_type = new XtraTabPage();
		this.gdc_data_type = new GridControl();
		this.gdv_data_type = new GridView();
		this.gdv_data_type__no = new GridColumn();
		this.gdv_data_type__name = new GridColumn();
		this.gdv_data_type__col03 = new GridColumn();
		this.gdv_data_type__col04 = new GridColumn();
		this.tsp_tool = new ToolStrip();
		this.tsb_assign = new ToolStripButton();
		this.tsb_clear = new ToolStripButton();
		this.tss_separator1 = new ToolStripSeparator();
		this.tsb_edit_page = new ToolStripButton();
		this.tsb_refresh = new ToolStripButton();
		this.ContentPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
		this.TabControl.SuspendLayout();
		this.BrowsePage.SuspendLayout();
		this.EditPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gdc_list)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gdv_list)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grp_memo)).BeginInit();
		this.grp_memo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.grp_detail)).BeginInit();
		this.grp_detail.SuspendLayout();
		this.spl_main.Panel1.SuspendLayout();
		this.spl_main.Panel2.SuspendLayout();
		this.spl_main.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.xtc_tab)).BeginInit();
		this.xtc_tab.SuspendLayout();
		this.xtd_info_label.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gdc_data_info_tag)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gdv_data_info_tag)).BeginInit();
		this.xta_data_type.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.gdc_data_type)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gdv_data_type)).BeginInit();
		this.tsp_tool.SuspendLayout();
		this.SuspendLayout();
		// 
		// ContentPanel
		// 
		this.ContentPanel.Controls.Add(this.TabControl);
		resources.ApplyResources(this.ContentPanel, StringTable.Get(-1733911858));
		// 
		// TabControl
		// 
		this.TabControl.AppearancePage.Header.Image = ((Image)(resources.GetObject(StringTable.Get(-1733939585))));
		this.TabControl.AppearancePage.Header.Options.UseImage = true;
		resources.ApplyResources(this.TabControl, StringTable.Get(-1733911841));
		this.TabControl.SelectedTabPage = this.BrowsePage;
		this.TabControl.TabPages.AddRange(new XtraTabPage[] {
			this.BrowsePage,
			this.EditPage,
			this.TreePage});
		// 
		// BrowsePage
		// 
		this.BrowsePage.Controls.Add(this.spl_main);
		resources.ApplyResources(this.BrowsePage, StringTable.Get(-1733940831));
		this.BrowsePage.Controls.SetChildIndex(this.spl_main, 0);
		// 
		// EditPage
		// 
		this.EditPage.Controls.Add(this.grp_detail);
		this.EditPage.Controls.Add(this.grp_memo);
		this.EditPage.PageVisible = false;
		resources.ApplyResources(this.EditPage, StringTable.Get(-1733940855));
		this.EditPage.Controls.SetChildIndex(this.grp_memo, 0);
		this.EditPage.Controls.SetChildIndex(this.grp_detail, 0);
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
		// gdc_list
		// 
		resources.ApplyResources(this.gdc_list, StringTable.Get(-1733918050));
		this.gdc_list.MainView = this.gdv_list;
		this.gdc_list.Name = StringTable.Get(-1733918050);
		this.gdc_list.ViewCollection.AddRange(new BaseView[] {
			this.gdv_list});
		// 
		// gdv_list
		// 
		this.gdv_list.Appearance.FocusedCell.Options.UseBackColor = true;
		this.gdv_list.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.gdv_list.Appearance.FocusedCell.Options.UseFont = true;
		this.gdv_list.Appearance.FocusedCell.Options.UseForeColor = true;
		this.gdv_list.Appearance.FocusedCell.Options.UseImage = true;
		this.gdv_list.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.gdv_list.Columns.AddRange(new GridColumn[] {
			this.gdv_list__no,
			this.gdv_list__col02,
			this.gdv_list__col03,
			this.gdv_list__status,
			this.gdv_list__col05,
			this.gdv_list__col06,
			this.gdv_list__col07,
			this.gdv_list__col08,
			this.gdv_list__col09,
			this.gdv_list__col10,
			this.gdv_list__col14,
			this.gdv_list__col13,
			this.gdv_list__col15,
			this.gdv_list__col11,
			this.gdv_list__col12});
		this.gdv_list.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gdv_list.GridControl = this.gdc_list;
		this.gdv_list.Name = StringTable.Get(-1733917957);
		this.gdv_list.OptionsBehavior.AutoPopulateColumns = false;
		this.gdv_list.OptionsBehavior.Editable = false;
		this.gdv_list.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		this.gdv_list.OptionsLayout.Columns.StoreAppearance = true;
		this.gdv_list.OptionsView.ColumnAutoWidth = false;
		this.gdv_list.OptionsView.EnableAppearanceEvenRow = true;
		this.gdv_list.OptionsView.EnableAppearanceOddRow = true;
		this.gdv_list.SortInfo.AddRange(new GridColumnSortInfo[] {
			new GridColumnSortInfo(this.gdv_list__col02, ColumnSortOrder.Ascending),
			new GridColumnSortInfo(this.gdv_list__col03, ColumnSortOrder.Ascending)});
		this.gdv_list.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gdv_list_CustomColumnDisplayText);
		// 
		// gdv_list__no
		// 
		resources.ApplyResources(this.gdv_list__no, StringTable.Get(-1733918015));
		this.gdv_list__no.FieldName = StringTable.Get(-1733918145);
		this.gdv_list__no.Name = StringTable.Get(-1733918015);
		this.gdv_list__no.OptionsColumn.AllowEdit = false;
		this.gdv_list__no.OptionsColumn.AllowFocus = false;
		this.gdv_list__no.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col02
		// 
		resources.ApplyResources(this.gdv_list__col02, StringTable.Get(-1733918205));
		this.gdv_list__col02.FieldName = StringTable.Get(-1733910508);
		this.gdv_list__col02.Name = StringTable.Get(-1733918205);
		this.gdv_list__col02.OptionsColumn.AllowEdit = false;
		this.gdv_list__col02.OptionsColumn.AllowFocus = false;
		this.gdv_list__col02.OptionsColumn.ReadOnly = true;
		this.gdv_list__col02.SortMode = ColumnSortMode.Value;
		// 
		// gdv_list__col03
		// 
		resources.ApplyResources(this.gdv_list__col03, StringTable.Get(-1733918085));
		this.gdv_list__col03.FieldName = StringTable.Get(-1733910868);
		this.gdv_list__col03.Name = StringTable.Get(-1733918085);
		this.gdv_list__col03.OptionsColumn.AllowEdit = false;
		this.gdv_list__col03.OptionsColumn.AllowFocus = false;
		this.gdv_list__col03.OptionsColumn.ReadOnly = true;
		this.gdv_list__col03.SortMode = ColumnSortMode.Value;
		// 
		// gdv_list__status
		// 
		resources.ApplyResources(this.gdv_list__status, StringTable.Get(-1733918122));
		this.gdv_list__status.FieldName = StringTable.Get(-1733909595);
		this.gdv_list__status.FilterMode = ColumnFilterMode.DisplayText;
		this.gdv_list__status.Name = StringTable.Get(-1733918122);
		this.gdv_list__status.OptionsColumn.AllowEdit = false;
		this.gdv_list__status.OptionsColumn.AllowFocus = false;
		this.gdv_list__status.OptionsColumn.ReadOnly = true;
		this.gdv_list__status.SortMode = ColumnSortMode.DisplayText;
		// 
		// gdv_list__col05
		// 
		resources.ApplyResources(this.gdv_list__col05, StringTable.Get(-1733886591));
		this.gdv_list__col05.FieldName = StringTable.Get(-1733910451);
		this.gdv_list__col05.Name = StringTable.Get(-1733886591);
		this.gdv_list__col05.OptionsColumn.AllowEdit = false;
		this.gdv_list__col05.OptionsColumn.AllowFocus = false;
		this.gdv_list__col05.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col06
		// 
		resources.ApplyResources(this.gdv_list__col06, StringTable.Get(-1733886466));
		this.gdv_list__col06.FieldName = StringTable.Get(-1733886678);
		this.gdv_list__col06.Name = StringTable.Get(-1733886466);
		this.gdv_list__col06.OptionsColumn.AllowEdit = false;
		this.gdv_list__col06.OptionsColumn.AllowFocus = false;
		this.gdv_list__col06.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col07
		// 
		resources.ApplyResources(this.gdv_list__col07, StringTable.Get(-1733886660));
		this.gdv_list__col07.FieldName = StringTable.Get(-1733908573);
		this.gdv_list__col07.Name = StringTable.Get(-1733886660);
		this.gdv_list__col07.OptionsColumn.AllowEdit = false;
		this.gdv_list__col07.OptionsColumn.AllowFocus = false;
		this.gdv_list__col07.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col08
		// 
		resources.ApplyResources(this.gdv_list__col08, StringTable.Get(-1733886700));
		this.gdv_list__col08.FieldName = StringTable.Get(-1733909473);
		this.gdv_list__col08.Name = StringTable.Get(-1733886700);
		this.gdv_list__col08.OptionsColumn.AllowEdit = false;
		this.gdv_list__col08.OptionsColumn.AllowFocus = false;
		this.gdv_list__col08.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col09
		// 
		resources.ApplyResources(this.gdv_list__col09, StringTable.Get(-1733886644));
		this.gdv_list__col09.FieldName = StringTable.Get(-1733909403);
		this.gdv_list__col09.Name = StringTable.Get(-1733886644);
		this.gdv_list__col09.OptionsColumn.AllowEdit = false;
		this.gdv_list__col09.OptionsColumn.AllowFocus = false;
		this.gdv_list__col09.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col10
		// 
		resources.ApplyResources(this.gdv_list__col10, StringTable.Get(-1733886812));
		this.gdv_list__col10.FieldName = StringTable.Get(-1733909429);
		this.gdv_list__col10.Name = StringTable.Get(-1733886812);
		this.gdv_list__col10.OptionsColumn.AllowEdit = false;
		this.gdv_list__col10.OptionsColumn.AllowFocus = false;
		this.gdv_list__col10.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col14
		// 
		resources.ApplyResources(this.gdv_list__col14, StringTable.Get(-1733886829));
		this.gdv_list__col14.FieldName = StringTable.Get(-1733886769);
		this.gdv_list__col14.Name = StringTable.Get(-1733886829);
		this.gdv_list__col14.OptionsColumn.AllowEdit = false;
		this.gdv_list__col14.OptionsColumn.AllowFocus = false;
		this.gdv_list__col14.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col13
		// 
		resources.ApplyResources(this.gdv_list__col13, StringTable.Get(-1733886767));
		this.gdv_list__col13.FieldName = StringTable.Get(-1733886967);
		this.gdv_list__col13.Name = StringTable.Get(-1733886767);
		this.gdv_list__col13.OptionsColumn.AllowEdit = false;
		this.gdv_list__col13.OptionsColumn.AllowFocus = false;
		this.gdv_list__col13.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col15
		// 
		resources.ApplyResources(this.gdv_list__col15, StringTable.Get(-1733886945));
		this.gdv_list__col15.FieldName = StringTable.Get(-1733909412);
		this.gdv_list__col15.Name = StringTable.Get(-1733886945);
		this.gdv_list__col15.OptionsColumn.AllowEdit = false;
		this.gdv_list__col15.OptionsColumn.AllowFocus = false;
		this.gdv_list__col15.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col11
		// 
		resources.ApplyResources(this.gdv_list__col11, StringTable.Get(-1733886860));
		this.gdv_list__col11.FieldName = StringTable.Get(-1733912303);
		this.gdv_list__col11.Name = StringTable.Get(-1733886860);
		this.gdv_list__col11.OptionsColumn.AllowEdit = false;
		this.gdv_list__col11.OptionsColumn.AllowFocus = false;
		this.gdv_list__col11.OptionsColumn.ReadOnly = true;
		// 
		// gdv_list__col12
		// 
		resources.ApplyResources(this.gdv_list__col12, StringTable.Get(-1733886036));
		this.gdv_list__col12.FieldName = StringTable.Get(-1733886080);
		this.gdv_list__col12.Name = StringTable.Get(-1733886036);
		this.gdv_list__col12.OptionsColumn.AllowEdit = false;
		this.gdv_list__col12.OptionsColumn.AllowFocus = false;
		this.gdv_list__col12.OptionsColumn.ReadOnly = true;
		// 
		// grp_memo
		// 
		this.grp_memo.AppearanceCaption.Font = ((Font)(resources.GetObject(StringTable.Get(-1733940741))));
		this.grp_memo.AppearanceCaption.Options.UseFont = true;
		this.grp_memo.Controls.Add(this.lbl_memo1);
		this.grp_memo.Controls.Add(this.lbl_memo2);
		this.grp_memo.Controls.Add(this.txt_remarks);
		this.grp_memo.Controls.Add(this.txt_comment);
		resources.ApplyResources(this.grp_memo, StringTable.Get(-1733940953));
		this.grp_memo.Name = StringTable.Get(-1733940953);
		// 
		// lbl_memo1
		// 
		resources.ApplyResources(this.lbl_memo1, StringTable.Get(-1733940968));
		this.lbl_memo1.Name = StringTable.Get(-1733940968);
		// 
		// lbl_memo2
		// 
		resources.ApplyResources(this.lbl_memo2, StringTable.Get(-1733940895));
		this.lbl_memo2.Name = StringTable.Get(-1733940895);
		// 
		// txt_remarks
		// 
		resources.ApplyResources(this.txt_remarks, StringTable.Get(-1733940926));
		this.txt_remarks.Name = StringTable.Get(-1733940926);
		// 
		// txt_comment
		// 
		resources.ApplyResources(this.txt_comment, StringTable.Get(-1733940908));
		this.txt_comment.Name = StringTable.Get(-1733940908);
		// 
		// grp_detail
		// 
		this.grp_detail.AppearanceCaption.Font = ((Font)(resources.GetObject(StringTable.Get(-1733941070))));
		this.grp_detail.AppearanceCaption.Options.UseFont = true;
		this.grp_detail.Controls.Add(this.cob_sequence);
		this.grp_detail.Controls.Add(this.cob_status);
		this.grp_detail.Controls.Add(this.txt_no);
		this.grp_detail.Controls.Add(this.lbl_field09);
		this.grp_detail.Controls.Add(this.lbl_field08);
		this.grp_detail.Controls.Add(this.lbl_field10);
		this.grp_detail.Controls.Add(this.lbl_field06);
		this.grp_detail.Controls.Add(this.lbl_field05);
		this.grp_detail.Controls.Add(this.lbl_field11);
		this.grp_detail.Controls.Add(this.lbl_field12);
		this.grp_detail.Controls.Add(this.lbl_field07);
		this.grp_detail.Controls.Add(this.lbl_field13);
		this.grp_detail.Controls.Add(this.lbl_field01);
		this.grp_detail.Controls.Add(this.txt_category);
		this.grp_detail.Controls.Add(this.txt_notes);
		this.grp_detail.Controls.Add(this.txt_owner);
		this.grp_detail.Controls.Add(this.txt_tag);
		this.grp_detail.Controls.Add(this.txt_file_name);
		this.grp_detail.Controls.Add(this.txt_folder);
		this.grp_detail.Controls.Add(this.txt_description);
		this.grp_detail.Controls.Add(this.txt_name);
		this.grp_detail.Controls.Add(this.lbl_field02);
		this.grp_detail.Controls.Add(this.txt_reference);
		this.grp_detail.Controls.Add(this.lbl_field03);
		this.grp_detail.Controls.Add(this.txt_display_name);
		this.grp_detail.Controls.Add(this.lbl_field04);
		resources.ApplyResources(this.grp_detail, StringTable.Get(-1733940993));
		this.grp_detail.Name = StringTable.Get(-1733940993);
		// 
		// cob_sequence
		// 
		this.cob_sequence.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cob_sequence.FormattingEnabled = true;
		resources.ApplyResources(this.cob_sequence, StringTable.Get(-1733941039));
		this.cob_sequence.Name = StringTable.Get(-1733941039);
		// 
		// cob_status
		// 
		this.cob_status.DropDownStyle = ComboBoxStyle.DropDownList;
		this.cob_status.FormattingEnabled = true;
		resources.ApplyResources(this.cob_status, StringTable.Get(-1733941187));
		this.cob_status.Name = StringTable.Get(-1733941187);
		// 
		// txt_no
		// 
		resources.ApplyResources(this.txt_no, StringTable.Get(-1733941229));
		this.txt_no.Name = StringTable.Get(-1733941229);
		this.txt_no.ReadOnly = true;
		this.txt_no.TabStop = false;
		// 
		// lbl_field09
		// 
		resources.ApplyResources(this.lbl_field09, StringTable.Get(-1733941121));
		this.lbl_field09.Name = StringTable.Get(-1733941121);
		// 
		// lbl_field08
		// 
		resources.ApplyResources(this.lbl_field08, StringTable.Get(-1733941159));
		this.lbl_field08.Name = StringTable.Get(-1733941159);
		// 
		// lbl_field10
		// 
		resources.ApplyResources(this.lbl_field10, StringTable.Get(-1733940295));
		this.lbl_field10.Name = StringTable.Get(-1733940295);
		// 
		// lbl_field06
		// 
		resources.ApplyResources(this.lbl_field06, StringTable.Get(-1733940326));
		this.lbl_field06.Name = StringTable.Get(-1733940326);
		// 
		// lbl_field05
		// 
		resources.ApplyResources(this.lbl_field05, StringTable.Get(-1733940249));
		this.lbl_field05.Name = StringTable.Get(-1733940249);
		// 
		// lbl_field11
		// 
		resources.ApplyResources(this.lbl_field11, StringTable.Get(-1733940288));
		this.lbl_field11.Name = StringTable.Get(-1733940288);
		// 
		// lbl_field12
		// 
		resources.ApplyResources(this.lbl_field12, StringTable.Get(-1733940447));
		this.lbl_field12.Name = StringTable.Get(-1733940447);
		// 
		// lbl_field07
		// 
		resources.ApplyResources(this.lbl_field07, StringTable.Get(-1733940477));
		this.lbl_field07.Name = StringTable.Get(-1733940477);
		// 
		// lbl_field13
		// 
		resources.ApplyResources(this.lbl_field13, StringTable.Get(-1733940372));
		this.lbl_field13.Name = StringTable.Get(-1733940372);
		// 
		// lbl_field01
		// 
		resources.ApplyResources(this.lbl_field01, StringTable.Get(-1733940416));
		this.lbl_field01.Name = StringTable.Get(-1733940416);
		// 
		// txt_category
		// 
		resources.ApplyResources(this.txt_category, StringTable.Get(-1733940575));
		this.txt_category.Name = StringTable.Get(-1733940575);
		// 
		// txt_notes
		// 
		resources.ApplyResources(this.txt_notes, StringTable.Get(-1733940596));
		this.txt_notes.Name = StringTable.Get(-1733940596);
		// 
		// txt_owner
		// 
		resources.ApplyResources(this.txt_owner, StringTable.Get(-1733940503));
		this.txt_owner.Name = StringTable.Get(-1733940503);
		// 
		// txt_tag
		// 
		resources.ApplyResources(this.txt_tag, StringTable.Get(-1733940489));
		this.txt_tag.Name = StringTable.Get(-1733940489);
		// 
		// txt_file_name
		// 
		resources.ApplyResources(this.txt_file_name, StringTable.Get(-1733940515));
		this.txt_file_name.Name = StringTable.Get(-1733940515);
		// 
		// txt_folder
		// 
		resources.ApplyResources(this.txt_folder, StringTable.Get(-1733940677));
		this.txt_folder.Name = StringTable.Get(-1733940677);
		// 
		// txt_description
		// 
		resources.ApplyResources(this.txt_description, StringTable.Get(-1733940731));
		this.txt_description.Name = StringTable.Get(-1733940731);
		// 
		// txt_name
		// 
		resources.ApplyResources(this.txt_name, StringTable.Get(-1733940637));
		this.txt_name.Name = StringTable.Get(-1733940637);
		// 
		// lbl_field02
		// 
		resources.ApplyResources(this.lbl_field02, StringTable.Get(-1733940659));
		this.lbl_field02.Name = StringTable.Get(-1733940659);
		// 
		// txt_reference
		// 
		resources.ApplyResources(this.txt_reference, StringTable.Get(-1733941843));
		this.txt_reference.Name = StringTable.Get(-1733941843);
		// 
		// lbl_field03
		// 
		resources.ApplyResources(this.lbl_field03, StringTable.Get(-1733941874));
		this.lbl_field03.Name = StringTable.Get(-1733941874);
		// 
		// txt_display_name
		// 
		resources.ApplyResources(this.txt_display_name, StringTable.Get(-1733941781));
		this.txt_display_name.Name = StringTable.Get(-1733941781);
		// 
		// lbl_field04
		// 
		resources.ApplyResources(this.lbl_field04, StringTable.Get(-1733941775));
		this.lbl_field04.Name = StringTable.Get(-1733941775);
		// 
		// spl_main
		// 
		resources.ApplyResources(this.spl_main, StringTable.Get(-1733941808));
		this.spl_main.Name = StringTable.Get(-1733941808);
		this.spl_main.Panel1.Controls.Add(this.gdc_list);
		this.spl_main.Panel2.Controls.Add(this.xtc_tab);
		this.spl_main.Panel2.Controls.Add(this.tsp_tool);
		// 
		// xtc_tab
		// 
		this.xtc_tab.Appearance.BackColor = ((Color)(resources.GetObject(StringTable.Get(-1733941954))));
		this.xtc_tab.Appearance.Options.UseBackColor = true;
		resources.ApplyResources(this.xtc_tab, StringTable.Get(-1733941920));
		this.xtc_tab.Name = StringTable.Get(-1733941920);
		this.xtc_tab.SelectedTabPage = this.xtd_info_label;
		this.xtc_tab.TabPages.AddRange(new XtraTabPage[] {
			this.xtd_info_label,
			this.xta_data_type});
		// 
		// xtd_info_label
		// 
		this.xtd_info_label.Controls.Add(this.gdc_data_info_tag);
		this.xtd_info_label.Image = LocalizedResources.GetImage3();
		this.xtd_info_label.Name = StringTable.Get(-1733941951);
		resources.ApplyResources(this.xtd_info_label, StringTable.Get(-1733941951));
		// 
		// gdc_data_info_tag
		// 
		resources.ApplyResources(this.gdc_data_info_tag, StringTable.Get(-1733942088));
		this.gdc_data_info_tag.MainView = this.gdv_data_info_tag;
		this.gdc_data_info_tag.Name = StringTable.Get(-1733942088);
		this.gdc_data_info_tag.ViewCollection.AddRange(new BaseView[] {
			this.gdv_data_info_tag});
		// 
		// gdv_data_info_tag
		// 
		this.gdv_data_info_tag.Appearance.FocusedCell.Options.UseBackColor = true;
		this.gdv_data_info_tag.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.gdv_data_info_tag.Appearance.FocusedCell.Options.UseFont = true;
		this.gdv_data_info_tag.Appearance.FocusedCell.Options.UseForeColor = true;
		this.gdv_data_info_tag.Appearance.FocusedCell.Options.UseImage = true;
		this.gdv_data_info_tag.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.gdv_data_info_tag.Columns.AddRange(new GridColumn[] {
			this.gdv_data_info_tag__info_tag,
			this.gdv_data_info_tag__info_name});
		this.gdv_data_info_tag.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gdv_data_info_tag.GridControl = this.gdc_data_info_tag;
		this.gdv_data_info_tag.Name = StringTable.Get(-1733942125);
		this.gdv_data_info_tag.OptionsBehavior.AutoPopulateColumns = false;
		this.gdv_data_info_tag.OptionsBehavior.Editable = false;
		this.gdv_data_info_tag.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		this.gdv_data_info_tag.OptionsLayout.Columns.StoreAppearance = true;
		this.gdv_data_info_tag.OptionsView.ColumnAutoWidth = false;
		this.gdv_data_info_tag.OptionsView.EnableAppearanceEvenRow = true;
		this.gdv_data_info_tag.OptionsView.EnableAppearanceOddRow = true;
		this.gdv_data_info_tag.SortInfo.AddRange(new GridColumnSortInfo[] {
			new GridColumnSortInfo(this.gdv_data_info_tag__info_name, ColumnSortOrder.Ascending)});
		// 
		// gdv_data_info_tag__info_tag
		// 
		resources.ApplyResources(this.gdv_data_info_tag__info_tag, StringTable.Get(-1733942025));
		this.gdv_data_info_tag__info_tag.FieldName = StringTable.Get(-1733939653);
		this.gdv_data_info_tag__info_tag.Name = StringTable.Get(-1733942025);
		this.gdv_data_info_tag__info_tag.OptionsColumn.AllowEdit = false;
		this.gdv_data_info_tag__info_tag.OptionsColumn.AllowFocus = false;
		this.gdv_data_info_tag__info_tag.OptionsColumn.ReadOnly = true;
		// 
		// gdv_data_info_tag__info_name
		// 
		resources.ApplyResources(this.gdv_data_info_tag__info_name, StringTable.Get(-1733942222));
		this.gdv_data_info_tag__info_name.FieldName = StringTable.Get(-1733939708);
		this.gdv_data_info_tag__info_name.Name = StringTable.Get(-1733942222);
		this.gdv_data_info_tag__info_name.OptionsColumn.AllowEdit = false;
		this.gdv_data_info_tag__info_name.OptionsColumn.AllowFocus = false;
		this.gdv_data_info_tag__info_name.OptionsColumn.ReadOnly = true;
		this.gdv_data_info_tag__info_name.SortMode = ColumnSortMode.Value;
		// 
		// xta_data_type
		// 
		this.xta_data_type.Controls.Add(this.gdc_data_type);
		this.xta_data_type.Image = LocalizedResources.GetPageImage();
		this.xta_data_type.Name = StringTable.Get(-1733942147);
		resources.ApplyResources(this.xta_data_type, StringTable.Get(-1733942147));
		// 
		// gdc_data_type
		// 
		resources.ApplyResources(this.gdc_data_type, StringTable.Get(-1733942178));
		this.gdc_data_type.MainView = this.gdv_data_type;
		this.gdc_data_type.Name = StringTable.Get(-1733942178);
		this.gdc_data_type.ViewCollection.AddRange(new BaseView[] {
			this.gdv_data_type});
		// 
		// gdv_data_type
		// 
		this.gdv_data_type.Appearance.FocusedCell.Options.UseBackColor = true;
		this.gdv_data_type.Appearance.FocusedCell.Options.UseBorderColor = true;
		this.gdv_data_type.Appearance.FocusedCell.Options.UseFont = true;
		this.gdv_data_type.Appearance.FocusedCell.Options.UseForeColor = true;
		this.gdv_data_type.Appearance.FocusedCell.Options.UseImage = true;
		this.gdv_data_type.Appearance.FocusedCell.Options.UseTextOptions = true;
		this.gdv_data_type.Columns.AddRange(new GridColumn[] {
			this.gdv_data_type__no,
			this.gdv_data_type__name,
			this.gdv_data_type__col03,
			this.gdv_data_type__col04});
		this.gdv_data_type.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gdv_data_type.GridControl = this.gdc_data_type;
		this.gdv_data_type.Name = StringTable.Get(-1733941317);
		this.gdv_data_type.OptionsBehavior.AutoPopulateColumns = false;
		this.gdv_data_type.OptionsBehavior.Editable = false;
		this.gdv_data_type.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
		this.gdv_data_type.OptionsLayout.Columns.StoreAppearance = true;
		this.gdv_data_type.OptionsView.ColumnAutoWidth = false;
		this.gdv_data_type.OptionsView.EnableAppearanceEvenRow = true;
		this.gdv_data_type.OptionsView.EnableAppearanceOddRow = true;
		this.gdv_data_type.SortInfo.AddRange(new GridColumnSortInfo[] {
			new GridColumnSortInfo(this.gdv_data_type__name, ColumnSortOrder.Ascending)});
		// 
		// gdv_data_type__no
		// 
		resources.ApplyResources(this.gdv_data_type__no, StringTable.Get(-1733941375));
		this.gdv_data_type__no.FieldName = StringTable.Get(-1733939485);
		this.gdv_data_type__no.Name = StringTable.Get(-1733941375);
		this.gdv_data_type__no.OptionsColumn.AllowEdit = false;
		this.gdv_data_type__no.OptionsColumn.AllowFocus = false;
		this.gdv_data_type__no.OptionsColumn.ReadOnly = true;
		// 
		// gdv_data_type__name
		// 
		resources.ApplyResources(this.gdv_data_type__name, StringTable.Get(-1733941250));
		this.gdv_data_type__name.FieldName = StringTable.Get(-1733910451);
		this.gdv_data_type__name.Name = StringTable.Get(-1733941250);
		this.gdv_data_type__name.OptionsColumn.AllowEdit = false;
		this.gdv_data_type__name.OptionsColumn.AllowFocus = false;
		this.gdv_data_type__name.OptionsColumn.ReadOnly = true;
		this.gdv_data_type__name.SortMode = ColumnSortMode.Value;
		// 
		// gdv_data_type__col03
		// 
		resources.ApplyResources(this.gdv_data_type__col03, StringTable.Get(-1733941289));
		this.gdv_data_type__col03.FieldName = StringTable.Get(-1733912303);
		this.gdv_data_type__col03.Name = StringTable.Get(-1733941289);
		this.gdv_data_type__col03.OptionsColumn.AllowEdit = false;
		this.gdv_data_type__col03.OptionsColumn.AllowFocus = false;
		this.gdv_data_type__col03.OptionsColumn.ReadOnly = true;
		// 
		// gdv_data_type__col04
		// 
		resources.ApplyResources(this.gdv_data_type__col04, StringTable.Get(-1733941489));
		this.gdv_data_type__col04.FieldName = StringTable.Get(-1733886080);
		this.gdv_data_type__col04.Name = StringTable.Get(-1733941489);
		this.gdv_data_type__col04.OptionsColumn.AllowEdit = false;
		this.gdv_data_type__col04.OptionsColumn.AllowFocus = false;
		this.gdv_data_type__col04.OptionsColumn.ReadOnly = true;
		// 
		// tsp_tool
		// 
		this.tsp_tool.Items.AddRange(new ToolStripItem[] {
			this.tsb_assign,
			this.tsb_clear,
			this.tss_separator1,
			this.tsb_edit_page,
			this.tsb_refresh});
		resources.ApplyResources(this.tsp_tool, StringTable.Get(-1733941405));
		this.tsp_tool.Name = StringTable.Get(-1733941405);
		// 
		// tsb_assign
		// 
		this.tsb_assign.Image = LocalizedResources.LocalizedBitmap20();
		resources.ApplyResources(this.tsb_assign, StringTable.Get(-1733941425));
		this.tsb_assign.Name = StringTable.Get(-1733941425);
		this.tsb_assign.Click += new EventHandler(this.tsb_assign_Click);
		// 
		// tsb_clear
		// 
		this.tsb_clear.Image = LocalizedResources.LocalizedBitmap27();
		resources.ApplyResources(this.tsb_clear, StringTable.Get(-1733941592));
		this.tsb_clear.Name = StringTable.Get(-1733941592);
		this.tsb_clear.Click += new EventHandler(this.tsb_clear_Click);
		// 
		// tss_separator1
		// 
		this.tss_separator1.Name = StringTable.Get(-1733941621);
		resources.ApplyResources(this.tss_separator1, StringTable.Get(-1733941621));
		// 
		// tsb_edit_page
		// 
		this.tsb_edit_page.Image = LocalizedResources.GetPageImage();
		resources.ApplyResources(this.tsb_edit_page, StringTable.Get(-1733941523));
		this.tsb_edit_page.Name = StringTable.Get(-1733941523);
		this.tsb_edit_page.Click += new EventHandler(this.tsb_edit_page_Click);
		// 
		// tsb_refresh
		// 
		this.tsb_refresh.Image = LocalizedResources.LocalizedBitmap25();
		resources.ApplyResources(this.tsb_refresh, StringTable.Get(-1733941542));
		this.tsb_refresh.Name = StringTable.Get(-1733941542);
		this.tsb_refresh.Click += new EventHandler(this.tsb_refresh_Click);
		// 
		// PageEditorForm2
		// 
		resources.ApplyResources(this, StringTable.Get(-1733937936));
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.ContentPanel);
		this.KeyPreview = true;
		this.Name = StringTable.Get(-1733941707);
		this.Load += new EventHandler(this.PageEditorForm2_Load);
		this.ContentPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
		this.TabControl.ResumeLayout(false);
		this.BrowsePage.ResumeLayout(false);
		this.BrowsePage.PerformLayout();
		this.EditPage.ResumeLayout(false);
		this.EditPage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.gdc_list)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gdv_list)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grp_memo)).EndInit();
		this.grp_memo.ResumeLayout(false);
		this.grp_memo.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.grp_detail)).EndInit();
		this.grp_detail.ResumeLayout(false);
		this.grp_detail.PerformLayout();
		this.spl_main.Panel1.ResumeLayout(false);
		this.spl_main.Panel2.ResumeLayout(false);
		this.spl_main.Panel2.PerformLayout();
		this.spl_main.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.xtc_tab)).EndInit();
		this.xtc_tab.ResumeLayout(false);
		this.xtd_info_label.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gdc_data_info_tag)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gdv_data_info_tag)).EndInit();
		this.xta_data_type.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.gdc_data_type)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gdv_data_type)).EndInit();
		this.tsp_tool.ResumeLayout(false);
		this.tsp_tool.PerformLayout();
		this.ResumeLayout(false);
	}
}
