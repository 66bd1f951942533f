/*
 * Shows the rows of the THDRequestPriority table in a paged, sortable grid and lets the user edit,
 * add and delete them. The whole control tree is built in code during FrameworkInitialize, so the
 * grid's columns and handlers exist on every request before view state and postback events are
 * processed. Each grid command first passes through ItemCommand, which sets isEditing when another
 * row is already open for editing. The Edit, Delete, Page, Sort and AddNew handlers do nothing
 * while that flag is set. AddingNew, SortField and SortDirection are kept in view state between
 * postbacks, and BindGrid re-runs the select with the stored sort after every change. Update sends
 * an INSERT or an UPDATE, depending on AddingNew.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public class adminrequestpriority : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
    protected System.Web.UI.WebControls.DataGrid DataGrid_RequestPriority;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
    protected System.Web.UI.WebControls.Label Message;
    protected System.Web.UI.WebControls.Button Button_MainMenu;

    /// <summary>
    /// Plain field, so it starts as false on each request. CheckIsEditing sets it from ItemCommand,
    /// which DataGrid raises before the specific Edit, Delete or Page event, so those handlers see
    /// the value for the current postback.
    /// </summary>
    private bool isEditing;

    /// <summary>
    /// Base query without ordering. BindGrid appends an ORDER BY when a sort is stored, and
    /// AddNew_Click uses it unsorted.
    /// </summary>
    string SelectCommand = "SELECT A_THDRequestPriority.* " +
            "FROM THDRequestPriority A_THDRequestPriority ";

    private void Page_Load(object sender, System.EventArgs e)
    {
        // Response.Redirect with only a URL ends the response, so nothing after it runs for a
        // request without a valid session.
        if( !ASPHelper.CheckValidSession( Session ) )
        {
            Response.Redirect("logon.aspx");
        }

        // Only the first load records the referrer in history and queries the database; on
        // postbacks the grid is rebuilt from view state and rebound only by handlers that change
        // it.
        if (!Page.IsPostBack)
        {
            // Stránka nebyla načtena přes Postback, proto si ji uložíme
            // do historie URL (tedy do seznamu stránek, mezi kterými je možno se vracet zpět)
            WebPageHistory webPageHistory = (WebPageHistory)Session[ "WebPageHistory" ];
            webPageHistory.PushReferrerPageURL(Request);

            // Naplň zobrazenou tabulku ( datagrid ) daty                
            BindGrid();
        }
    }

    private void DataGrid_ItemCommand(object sender, DataGridCommandEventArgs e)
    {
        // Runs for every grid command, including Edit, Delete and paging, before their own
        // handlers, so the flag it sets can stop them.
        CheckIsEditing(e.CommandName);
    }

    private void CheckIsEditing(string commandName)
    {
        // EditItemIndex -1 means no row is open. Cancel and Update are let through because they
        // are the way out of edit mode. For example, if row 3 is open and Edit is clicked on row
        // 5, the message appears and DataGrid_Edit leaves row 3 open.
        if (DataGrid_RequestPriority.EditItemIndex != -1 && commandName != "Cancel" && commandName != "Update")
        {
            Message.Text = "Your changes have not been saved yet.  Please press update to save your changes, or cancel to discard your changes, before selecting another item.";
            isEditing = true;
        }
    }

    private void DataGrid_Edit(object sender, DataGridCommandEventArgs e)
    {
        if (!isEditing)
        {
            DataGrid_RequestPriority.EditItemIndex =
                (int)e.Item.ItemIndex;
            BindGrid();
        }
    }


    private void DataGrid_Update(object sender, DataGridCommandEventArgs e)
    {        
        // Cell indexes follow the column order in BuildDataGrid: 0 is the edit column, 1 the
        // delete column, 2 the read-only key (plain text, no TextBox), and 3 to 11 are TextBoxes
        // in the order of the AddBoundColumn calls. Reordering the columns shifts all of these.
        Int64 THDRequestPriority_PK = Convert.ToInt32(e.Item.Cells[2].Text);
        // Domain, localisation and Source are fixed values that only the INSERT statement uses.
        Int64 TDomain_PK = 1;
        Int64 TLocalisation_PK = 1;
        string Source = "U";
        
        string RequestPriorityName = ((TextBox)e.Item.Cells[3].Controls[0]).Text;
        string RequestPriorityCode = ((TextBox)e.Item.Cells[4].Controls[0]).Text;

        // The text of each numeric cell is converted with -1 passed as the second argument, and
        // the result then goes through AdjustParameterNULLValue before it is sent.
        double RequestResolutionTime = DK_String.StringToDouble( ((TextBox)e.Item.Cells[5].Controls[0]).Text, -1);
        // Only the resolution time is capped, so input of 123456 is stored as 99999.
        if( RequestResolutionTime > 99999 ) { RequestResolutionTime = 99999; }
        double AssignReqWarnInterval1 = DK_String.StringToDouble(((TextBox)e.Item.Cells[6].Controls[0]).Text, -1);
        double AssignReqWarnInterval2 = DK_String.StringToDouble(((TextBox)e.Item.Cells[7].Controls[0]).Text, -1);
        double CloseReqWarnInterval1 = DK_String.StringToDouble(((TextBox)e.Item.Cells[8].Controls[0]).Text, -1);
        double CloseReqWarnInterval2 = DK_String.StringToDouble(((TextBox)e.Item.Cells[9].Controls[0]).Text, -1);

        // Status is written only by the INSERT; the UPDATE text does not set that column.
        string Status = "Y";
        string Description = ((TextBox)e.Item.Cells[10].Controls[0]).Text;
        string Remarks = ((TextBox)e.Item.Cells[11].Controls[0]).Text;

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = DatabaseHelper.GetDBConnection();

        // AddingNew is set by AddNew_Click and kept in view state. When it is set, the key shown
        // in cell 2 is the sequence value given to the new row, and the INSERT writes it as the
        // primary key.
        if (AddingNew) {
            cmd.CommandText = "INSERT INTO THDRequestPriority (" +
                "   THDRequestPriority_PK, TDomain_PK, TLocalisation_PK, " +
                "   Source, " +
                "   RequestPriorityName, RequestPriorityCode, RequestResolutionTime, " +
                "   AssignReqWarnInterval1, AssignReqWarnInterval2, " +
                "   CloseReqWarnInterval1, CloseReqWarnInterval2, " +
                "   Status, Description, Remarks, " +
                "   CreateDate, CreatedBy " +
                ") VALUES ( " +
                "   @THDRequestPriority_PK, @TDomain_PK, @TLocalisation_PK, " +
                "   @Source, " +
                "   @RequestPriorityName, @RequestPriorityCode, @RequestResolutionTime, " +
                "   @AssignReqWarnInterval1, @AssignReqWarnInterval2, " +
                "   @CloseReqWarnInterval1, @CloseReqWarnInterval2, " +
                "   @Status, @Description, @Remarks, " +
                "   @CreateDate, @CreatedBy " +
                ") ";
        } else {

            cmd.CommandText = "UPDATE THDRequestPriority SET " +
                "   RequestPriorityName = @RequestPriorityName, RequestPriorityCode = @RequestPriorityCode, RequestResolutionTime = @RequestResolutionTime, " +
                "   AssignReqWarnInterval1 = @AssignReqWarnInterval1, AssignReqWarnInterval2 = @AssignReqWarnInterval2, " +
                "   CloseReqWarnInterval1 = @CloseReqWarnInterval1, CloseReqWarnInterval2 = @CloseReqWarnInterval2, " +
                "   Description = @Description, Remarks = @Remarks, " +
                "   UpdateDate=@UpdateDate, UpdatedBy=@UpdatedBy " +
                "WHERE THDRequestPriority_PK = @THDRequestPriority_PK " +
                "";            
        }
    
        // One parameter list serves both statements. The INSERT uses the Create parameters, the
        // UPDATE uses the Update ones together with the key in its WHERE clause.
        cmd.Parameters.Add("@THDRequestPriority_PK", SqlDbType.Int, 15).Value = THDRequestPriority_PK;
        cmd.Parameters.Add("@TDomain_PK", SqlDbType.Int, 15).Value = TDomain_PK;
        cmd.Parameters.Add("@TLocalisation_PK", SqlDbType.Int, 15).Value = TLocalisation_PK;
        cmd.Parameters.Add("@Source", SqlDbType.VarChar, 40).Value = Source;
        cmd.Parameters.Add("@RequestPriorityName", SqlDbType.VarChar, 40).Value = RequestPriorityName;
        cmd.Parameters.Add("@RequestPriorityCode", SqlDbType.VarChar, 20).Value = RequestPriorityCode;
        cmd.Parameters.Add("@RequestResolutionTime", SqlDbType.Decimal, 5).Value = DatabaseGeneric.AdjustParameterNULLValue(RequestResolutionTime);
        cmd.Parameters.Add("@AssignReqWarnInterval1", SqlDbType.Decimal, 5).Value = DatabaseGeneric.AdjustParameterNULLValue(AssignReqWarnInterval1);
        cmd.Parameters.Add("@AssignReqWarnInterval2", SqlDbType.Decimal, 5).Value = DatabaseGeneric.AdjustParameterNULLValue(AssignReqWarnInterval2);
        cmd.Parameters.Add("@CloseReqWarnInterval1", SqlDbType.Decimal, 5).Value = DatabaseGeneric.AdjustParameterNULLValue(CloseReqWarnInterval1);
        cmd.Parameters.Add("@CloseReqWarnInterval2", SqlDbType.Decimal, 5).Value = DatabaseGeneric.AdjustParameterNULLValue(CloseReqWarnInterval2);
        cmd.Parameters.Add("@Status", SqlDbType.VarChar, 200).Value = Status;
        cmd.Parameters.Add("@Description", SqlDbType.VarChar, 200).Value = Description;
        cmd.Parameters.Add("@Remarks", SqlDbType.VarChar, 200).Value = Remarks;
        cmd.Parameters.Add("@CreateDate", SqlDbType.VarChar, 200).Value = DatabaseHelper.GetCurrentDateTime();
        cmd.Parameters.Add("@CreatedBy", SqlDbType.VarChar, 200).Value = "HelpDesk";
        cmd.Parameters.Add("@UpdateDate", SqlDbType.VarChar, 200).Value = DatabaseHelper.GetCurrentDateTime();
        cmd.Parameters.Add("@UpdatedBy", SqlDbType.VarChar, 200).Value = "HelpDesk";

        try {
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
        } catch (Exception) {
            // A failed statement is reported on the page instead of thrown. The grid stays in
            // edit mode, so the input is kept.
            this.Message.Text = "Your changes could not be saved. Please check the values and try again.";
            return;
        } finally {
            // Runs on success and on the early return from the catch block, so the connection is
            // closed either way.
            cmd.Connection.Close();
        }

        // After a successful insert the grid returns to the first page and the flag is cleared, so
        // the next Update of any row issues an UPDATE.
        if( AddingNew )
        {
            DataGrid_RequestPriority.CurrentPageIndex = 0;
            AddingNew = false;
        }

        // Only reached on success. It closes edit mode and requeries, so the grid shows what was
        // stored.
        DataGrid_RequestPriority.EditItemIndex = -1;
        BindGrid();
    }

    private void DataGrid_Cancel(object sender, DataGridCommandEventArgs e)
    {
        // The added row lived only in the DataSet bound in AddNew_Click, so requerying drops it.
        // Clearing AddingNew keeps a later Update from inserting.
        DataGrid_RequestPriority.EditItemIndex = -1;
        BindGrid();
        AddingNew = false;
    }

    private void DataGrid_Delete(object sender, DataGridCommandEventArgs e)
    {
        // DataKeys is indexed by the row's position on the current page and holds
        // THDRequestPriority_PK because DataKeyField is set to that column.
        string THDRequestPriority_PK = DataGrid_RequestPriority.DataKeys[e.Item.ItemIndex].ToString();
        // The application-record check runs before the editing check, so such rows are refused
        // even while another row is open.
        if (DatabaseHelper.IsApplicationRecord("THDRequestPriority", Convert.ToInt32(THDRequestPriority_PK)))
        {
            this.Message.Text = "Aplikační záznam není povoleno smazat.";
            return;
        }

        // isEditing was set by ItemCommand for this same click if a row is open for editing; in
        // that case nothing is deleted.
        if (!isEditing)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM THDRequestPriority where THDRequestPriority_PK=@THDRequestPriority_PK");
            cmd.Parameters.Add("@THDRequestPriority_PK", SqlDbType.Int).Value = Convert.ToInt32(THDRequestPriority_PK);
            cmd.Connection = DatabaseHelper.GetDBConnection();

            try {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
            } finally {
                cmd.Connection.Close();
            }

            // Returning to page 0 keeps CurrentPageIndex in range when the last row of the last
            // page was removed.
            DataGrid_RequestPriority.CurrentPageIndex = 0;
            DataGrid_RequestPriority.EditItemIndex = -1;
            BindGrid();
        }
    }

    private void DataGrid_Page(Object sender, DataGridPageChangedEventArgs e)
    {
        // Paging also raises ItemCommand first, so an open edit row blocks changing the page.
        if (!isEditing)
        {
            DataGrid_RequestPriority.EditItemIndex = -1;
            DataGrid_RequestPriority.CurrentPageIndex = e.NewPageIndex;

            BindGrid();
        }
    }

    /// <summary>
    /// Kept in view state so the insert-or-update choice survives from the Add click to the later
    /// Update or Cancel postback. A missing entry reads as false.
    /// </summary>
    protected bool AddingNew
    {
        get {
            object o = ViewState["AddingNew"];
            return (o != null && (bool)o);
        }
        set { ViewState["AddingNew"] = value; }
    }

    private void AddNew_Click(object sender, EventArgs e)
    {
        // The add link sits outside the grid, so ItemCommand is not raised for it. An empty
        // command name counts as neither Cancel nor Update, so an open row blocks adding.
        CheckIsEditing("");
        if (!isEditing)
        {
            AddingNew = true;

            DataSet ds = DatabaseHelper.ExecuteSQLStatement(SelectCommand);

            // The empty array appends a row with default values to the local DataSet only; nothing
            // reaches the database until Update.
            DataRow row = ds.Tables[0].Rows.Add(new object[] { });
            // The key is taken from the sequence now, so the Update handler can read it back from
            // cell 2 and use it in the INSERT.
            row["THDRequestPriority_PK"] = DatabaseHelper.GetSequenceValue("THDRequestPriority");
            row["Source"] = "A";
            row["Status"] = "Y";
            row["CreateDate"] = DatabaseGeneric.GetCurrentDateTime();
            row["CreatedBy"] = "HelpDesk";

            // The query is unsorted, so the new row is last and its index is Count minus 1. With
            // 31 rows including the new one, the index is 30; with PageSize 15 that is page 2 (the
            // third page) and edit item 0.
            int NewRowIndex = ds.Tables[0].Rows.Count;
            if (NewRowIndex >= 1) { NewRowIndex--; } 

            DataGrid_RequestPriority.CurrentPageIndex = NewRowIndex / DataGrid_RequestPriority.PageSize;
            DataGrid_RequestPriority.EditItemIndex = NewRowIndex % DataGrid_RequestPriority.PageSize;
            // Binds this DataSet directly instead of calling BindGrid, because a fresh query would
            // not contain the unsaved row.
            DataGrid_RequestPriority.DataSource = ds;
            DataGrid_RequestPriority.DataBind();
        }
    }


    private void BindGrid()
    {
        // With no stored sort, the rows come in whatever order the database returns them.
        if( SortField == string.Empty )
        {
            DataGrid_RequestPriority.DataSource = DatabaseHelper.ExecuteSQLStatement(SelectCommand);
        }
        else
        {        
            // SortDirection already carries its surrounding spaces, for example " DESC ", so it
            // can be concatenated directly after the field name.
            DataGrid_RequestPriority.DataSource = DatabaseHelper.ExecuteSQLStatement(SelectCommand + " ORDER BY " + SortField + SortDirection );
        }
        DataGrid_RequestPriority.DataBind();
    }

    private void DataGrid_RequestPriority_SortCommand( object Sender, DataGridSortCommandEventArgs e )
    {
        // Sorting while a row is open for editing is ignored.
        if (isEditing) { return; }
        // The grid goes back to the first page so the user sees the start of the newly ordered
        // list.
        DataGrid_RequestPriority.CurrentPageIndex = 0;

        SortField = e.SortExpression;
        // Direction toggles on every click, whichever column is clicked. The stored value goes
        // from empty to " DESC ", then " ASC ", then " DESC " again.
        if( SortDirection == "" || SortDirection.Trim() == "ASC" )
        {
            SortDirection = " DESC ";
        }
        else
        {
            SortDirection = " ASC ";
        }
    
        BindGrid();
    }

    /// <summary>
    /// Holds the SortExpression of the clicked column, which AddBoundColumn sets to that column's
    /// data field name.
    /// </summary>
    protected string SortField
    {
        get
        {
            object o = ViewState[ "SortField" ];
            if( o != null )
            {
                return (string)o;
            }
            else
            {
                return string.Empty;
            }
        }
        set { ViewState[ "SortField" ] = value; }
    }

    protected string SortDirection
    {
        get
        {
            object o = ViewState[ "SortDirection" ];
            if( o != null )
            {
                return (string)o;
            }
            else
            {
                return string.Empty;
            }
        }
        set { ViewState[ "SortDirection" ] = value; }
    }

    private void DataGrid_RequestPriority_SelectedIndexChanged(object sender, System.EventArgs e)
    {    
    }

    private void Button_MainMenu_Click(object sender, System.EventArgs e)
    {
        Response.Redirect("UserMainMenu.aspx");
    }

    protected void ImageButton_PageBack_Click( Object sender, ImageClickEventArgs e )
    {
        // Reads the same session history object that Page_Load pushed onto and lets it redirect to
        // the previous page.
        WebPageHistory webPageHistory = (WebPageHistory)Session[ "WebPageHistory" ];
        webPageHistory.PageBack( Response );
    }

    /// <summary>
    /// FrameworkInitialize runs before Init and before view state is loaded. Building the controls
    /// here with fixed IDs lets them get their posted state and raise their events.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    // Sestavení rozvržení stránky
    private void BuildControlTree()
    {
        // The opening markup goes in first and the closing tags go after the form, so the form is
        // placed inside the body.
        Controls.Add(new LiteralControl("<html><head><link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" /></head><body style=\"FONT-FAMILY: arial\">"));

        HtmlForm form = new HtmlForm();
        Controls.Add(form);
        Controls.Add(new LiteralControl("</body></html>"));

        HtmlTable table = new HtmlTable();
        table.Attributes["class"] = "Common";
        table.Attributes["style"] = "WIDTH: 100%; HEIGHT: 100%";
        table.Align = "center";
        table.BgColor = "#e0e0e0";
        form.Controls.Add(table);
        form.Controls.Add(new LiteralControl("<br /><br /><br />&nbsp;"));

        // Řádek s titulkem a tlačítkem zpět
        HtmlTableRow titleRow = new HtmlTableRow();
        titleRow.Attributes["class"] = "FormTitle";
        table.Rows.Add(titleRow);

        HtmlTableCell titleCell = new HtmlTableCell("td");
        // The title cell spans 5 columns.
        titleCell.ColSpan = 5;
        titleRow.Cells.Add(titleCell);

        ImageButton_PageBack = new ImageButton();
        ImageButton_PageBack.ID = "ImageButton_PageBack";
        ImageButton_PageBack.ImageUrl = "IMAGES/BackArrow.gif";
        ImageButton_PageBack.Click += new ImageClickEventHandler(ImageButton_PageBack_Click);
        titleCell.Controls.Add(ImageButton_PageBack);
        titleCell.Controls.Add(new LiteralControl("&nbsp;"));

        // Řádek s tabulkou priorit
        HtmlTableRow contentRow = new HtmlTableRow();
        table.Rows.Add(contentRow);

        HtmlTableCell spacerCell = new HtmlTableCell("td");
        spacerCell.Width = "1";
        contentRow.Cells.Add(spacerCell);

        HtmlTableCell contentCell = new HtmlTableCell("td");
        contentCell.VAlign = "top";
        contentCell.Width = "100%";
        contentCell.ColSpan = 2;
        contentRow.Cells.Add(contentCell);

        // BuildDataGrid creates the grid object, so it must run before the grid is added to the
        // cell.
        BuildDataGrid();
        contentCell.Controls.Add(DataGrid_RequestPriority);

        HtmlTable bottomTable = new HtmlTable();
        bottomTable.Width = "100%";
        contentCell.Controls.Add(bottomTable);

        LinkButton1 = new LinkButton();
        LinkButton1.ID = "LinkButton1";
        LinkButton1.Font.Size = FontUnit.Point(10);
        LinkButton1.Font.Names = new string[] { "Arial" };
        LinkButton1.Font.Bold = true;
        LinkButton1.Text = "Nový záznam";
        LinkButton1.Click += new EventHandler(AddNew_Click);
        // Rows appear in the order added: the add link, then the message label, then the centred
        // main-menu button.
        AddBottomRow(bottomTable, LinkButton1, null);

        Message = new Label();
        Message.ID = "Message";
        Message.Width = Unit.Percentage(100);
        Message.ForeColor = Color.Red;
        // With view state off, a message shows only in the response of the request that set it and
        // is gone after the next postback.
        Message.EnableViewState = false;
        AddBottomRow(bottomTable, Message, null);

        Button_MainMenu = new Button();
        Button_MainMenu.ID = "Button_MainMenu";
        Button_MainMenu.Text = "Hlavní nabídka";
        Button_MainMenu.Click += new EventHandler(Button_MainMenu_Click);
        AddBottomRow(bottomTable, Button_MainMenu, "center");
    }

    /// <summary>
    /// Wraps a control in a single-cell row appended to the table. A null align leaves the cell's
    /// default alignment.
    /// </summary>
    private void AddBottomRow(HtmlTable table, Control control, string align)
    {
        HtmlTableRow row = new HtmlTableRow();
        HtmlTableCell cell = new HtmlTableCell("td");
        if (align != null)
        {
            cell.Align = align;
        }
        cell.Controls.Add(control);
        row.Cells.Add(cell);
        table.Rows.Add(row);
    }

    private void BuildDataGrid()
    {
        DataGrid_RequestPriority = new DataGrid();
        DataGrid_RequestPriority.ID = "DataGrid_RequestPriority";
        DataGrid_RequestPriority.AllowSorting = true;
        DataGrid_RequestPriority.AutoGenerateColumns = false;
        DataGrid_RequestPriority.BorderWidth = Unit.Pixel(1);
        DataGrid_RequestPriority.BorderStyle = BorderStyle.None;
        DataGrid_RequestPriority.BorderColor = Color.FromArgb(231, 231, 255);
        // Makes DataKeys hold each row's primary key, which DataGrid_Delete reads.
        DataGrid_RequestPriority.DataKeyField = "THDRequestPriority_PK";
        DataGrid_RequestPriority.AllowPaging = true;
        // Also used by AddNew_Click to work out the page and the row of the new record.
        DataGrid_RequestPriority.PageSize = 15;
        DataGrid_RequestPriority.BackColor = Color.White;
        DataGrid_RequestPriority.CellPadding = 3;
        DataGrid_RequestPriority.CellSpacing = 1;
        DataGrid_RequestPriority.Width = Unit.Percentage(100);
        DataGrid_RequestPriority.Font.Size = FontUnit.Point(10);
        DataGrid_RequestPriority.Font.Names = new string[] { "Arial" };

        DataGrid_RequestPriority.FooterStyle.ForeColor = Color.FromArgb(74, 60, 140);
        DataGrid_RequestPriority.FooterStyle.BackColor = Color.FromArgb(181, 199, 222);

        DataGrid_RequestPriority.SelectedItemStyle.Font.Bold = true;
        DataGrid_RequestPriority.SelectedItemStyle.ForeColor = Color.FromArgb(247, 247, 247);
        DataGrid_RequestPriority.SelectedItemStyle.BackColor = Color.FromArgb(115, 138, 156);

        DataGrid_RequestPriority.AlternatingItemStyle.BackColor = Color.FromArgb(247, 247, 247);

        DataGrid_RequestPriority.ItemStyle.ForeColor = Color.FromArgb(74, 60, 140);
        DataGrid_RequestPriority.ItemStyle.BackColor = Color.FromArgb(231, 231, 255);

        DataGrid_RequestPriority.HeaderStyle.Font.Bold = true;
        DataGrid_RequestPriority.HeaderStyle.ForeColor = Color.FromArgb(247, 247, 247);
        DataGrid_RequestPriority.HeaderStyle.BackColor = Color.FromArgb(74, 60, 140);

        // Added first, so it becomes cell 0 of every item; the delete column that follows becomes
        // cell 1.
        EditCommandColumn editColumn = new EditCommandColumn();
        editColumn.UpdateText = "Potvrdit";
        editColumn.CancelText = "Storno";
        editColumn.EditText = "Opravit";
        editColumn.ItemStyle.Font.Size = FontUnit.Point(8);
        editColumn.ItemStyle.Font.Names = new string[] { "Arial" };
        editColumn.ItemStyle.Font.Bold = true;
        editColumn.ItemStyle.ForeColor = Color.Blue;
        editColumn.ItemStyle.Width = Unit.Percentage(10);
        editColumn.ItemStyle.BackColor = Color.Khaki;
        DataGrid_RequestPriority.Columns.Add(editColumn);

        ButtonColumn deleteColumn = new ButtonColumn();
        deleteColumn.Text = "Smazat";
        // The command name "Delete" makes the grid raise DeleteCommand for this button as well as
        // ItemCommand.
        deleteColumn.CommandName = "Delete";
        deleteColumn.ItemStyle.Font.Size = FontUnit.Point(8);
        deleteColumn.ItemStyle.Font.Bold = true;
        deleteColumn.ItemStyle.ForeColor = Color.Blue;
        deleteColumn.ItemStyle.Width = Unit.Percentage(10);
        deleteColumn.ItemStyle.BackColor = Color.Khaki;
        DataGrid_RequestPriority.Columns.Add(deleteColumn);

        // The key column is read-only, so in edit mode cell 2 shows plain text rather than a
        // TextBox. The order of these calls fixes the cell indexes that DataGrid_Update reads.
        AddBoundColumn("THDRequestPriority_PK", "Id", true, true);
        AddBoundColumn("RequestPriorityName", "Název priority", false, true);
        AddBoundColumn("RequestPriorityCode", "Kód priority", false, true);
        AddBoundColumn("RequestResolutionTime", "Doba řešení [hodiny]", false, false);
        AddBoundColumn("AssignReqWarnInterval1", "Převzetí požadavků-1.upozornění [hod]", false, true);
        AddBoundColumn("AssignReqWarnInterval2", "Převzetí požadavků-2.upozornění [hod]", false, true);
        AddBoundColumn("CloseReqWarnInterval1", "Vyřešení požadavků-1.upozornění [hod]", false, true);
        AddBoundColumn("CloseReqWarnInterval2", "Vyřešení požadavků-2.upozornění [hod]", false, true);
        AddBoundColumn("Description", "Popis", false, true);
        AddBoundColumn("Remarks", "Poznámky", false, true);

        DataGrid_RequestPriority.PagerStyle.Font.Size = FontUnit.Smaller;
        DataGrid_RequestPriority.PagerStyle.HorizontalAlign = HorizontalAlign.Right;
        DataGrid_RequestPriority.PagerStyle.ForeColor = Color.FromArgb(74, 60, 140);
        DataGrid_RequestPriority.PagerStyle.BackColor = Color.FromArgb(231, 231, 255);
        DataGrid_RequestPriority.PagerStyle.Mode = PagerMode.NumericPages;

        // Handlers are attached on every request because the grid is rebuilt each time. Without
        // these lines postback commands would reach no code.
        DataGrid_RequestPriority.SelectedIndexChanged += new EventHandler(DataGrid_RequestPriority_SelectedIndexChanged);
        DataGrid_RequestPriority.SortCommand += new DataGridSortCommandEventHandler(DataGrid_RequestPriority_SortCommand);
        DataGrid_RequestPriority.ItemCommand += new DataGridCommandEventHandler(DataGrid_ItemCommand);
        DataGrid_RequestPriority.EditCommand += new DataGridCommandEventHandler(DataGrid_Edit);
        DataGrid_RequestPriority.UpdateCommand += new DataGridCommandEventHandler(DataGrid_Update);
        DataGrid_RequestPriority.CancelCommand += new DataGridCommandEventHandler(DataGrid_Cancel);
        DataGrid_RequestPriority.DeleteCommand += new DataGridCommandEventHandler(DataGrid_Delete);
        DataGrid_RequestPriority.PageIndexChanged += new DataGridPageChangedEventHandler(DataGrid_Page);
    }

    /// <summary>
    /// The sort expression is the data field name, which is passed to SortField and from there into
    /// the ORDER BY in BindGrid. underlineHeader only changes the header style.
    /// </summary>
    private void AddBoundColumn(string dataField, string headerText, bool readOnly, bool underlineHeader)
    {
        BoundColumn column = new BoundColumn();
        column.DataField = dataField;
        column.SortExpression = dataField;
        column.ReadOnly = readOnly;
        column.HeaderText = headerText;
        if (underlineHeader)
        {
            column.HeaderStyle.Font.Underline = true;
        }
        DataGrid_RequestPriority.Columns.Add(column);
    }
}
