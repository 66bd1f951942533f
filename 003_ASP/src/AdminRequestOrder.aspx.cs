/*
 * An admin page for listing, adding, editing and deleting order rows in the THDOrder table.
 * Page_Load checks the session, sets the connection string and, on first load only, records the
 * referrer and resets the grid's data source. Grid Edit copies a row into the detail form, and
 * grid Delete goes through HDOrder. The text of TextBox_THDOrder_PK is shared state between the
 * handlers: when it is empty, Button_Commit_Click inserts, and otherwise it updates. Both paths
 * call the SqlDataSource, whose Inserting and Updating handlers fill the parameters from the
 * form's text boxes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class adminrequestorder : System.Web.UI.Page
{
  protected void Page_Load(object sender, EventArgs e)
  {

    //Ověním, zda je přihlášen uživatel a zda má práva pro používání požadované stránky.
    if (!ASPHelper.CheckValidSession(Session))
      Response.Redirect("logon.aspx");

    //Nastavení připojovacího řetězce pro zdroj dat z SQL databáze
    SqlDataSource_THDOrder.ConnectionString = DatabaseHelper.GetDBConnectionString();
    
    // The data source and the history entry are set only on the first request, so postbacks do not
    // record the page again.
    if (!Page.IsPostBack)
    {      
      //Uložení adresy aktuální stránky do historie stránek
      ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);
      
      SqlDataSource_THDOrder.SelectCommand = "SELECT * FROM THDOrder";
      // This drops the delete statement and its parameter from the data source, leaving row
      // deletion to the HDOrder.DeleteRecord call in GridView_Orders_RowCommand.
      SqlDataSource_THDOrder.DeleteCommand = "";
      SqlDataSource_THDOrder.DeleteParameters.Clear();
      GridView_Orders.DataSourceID = SqlDataSource_THDOrder.ID;
    }
  }

  //Kliknuto na tlačítko pro vložení nového záznamu
  protected void LinkButton_NewRecord_Click(object sender, EventArgs e)
  {
    // An empty key box is what sends Button_Commit_Click down the insert branch.
    TextBox_THDOrder_PK.Text      = "";
    TextBox_OrderName.Text        = "";
    TextBox_OrderCode.Text        = "";
    TextBox_Description.Text      = "";
    TextBox_Remarks.Text          = "";
    
    // View index 1 is the detail form and index 0 is the order list.
    MultiView_DBForm.ActiveViewIndex = 1;
  }
  
  //Kliknuto na tlačítko pro přesun do číselníku výkonů
  protected void Button_OperationsCatalog_Click(object sender, EventArgs e)
  {
    Response.Redirect("AdminRequestOperation.aspx");
  }
  
  //Událost vyvolaná kliknutím na jeden z ovládacích prvků v GridView
  protected void GridView_Orders_RowCommand(object sender, GridViewCommandEventArgs e)
  {
    //Ignorování sloupce pro řazení. Důvod: použití AllowSorting=true
    if (e.CommandName == "Sort")
      return;
      
    //Převod argumentu (pozice záznamu) z textu na číslo
    int row = Convert.ToInt32(e.CommandArgument); 

    //Editaci:
    if (e.CommandName == "Edit")
    {
      // Cell 0 holds the command buttons, so the data columns run from 1 (Id) to 5 (Remarks).
      // HtmlDecode undoes the grid's encoding, so "A &amp; B" goes back into the box as "A & B".
      TextBox_THDOrder_PK.Text        = GridView_Orders.Rows[row].Cells[1].Text;
      TextBox_OrderName.Text          = Server.HtmlDecode(GridView_Orders.Rows[row].Cells[2].Text).Trim();
      TextBox_OrderCode.Text          = Server.HtmlDecode(GridView_Orders.Rows[row].Cells[3].Text).Trim();
      TextBox_Description.Text        = Server.HtmlDecode(GridView_Orders.Rows[row].Cells[4].Text).Trim();
      TextBox_Remarks.Text            = Server.HtmlDecode(GridView_Orders.Rows[row].Cells[5].Text).Trim();

      MultiView_DBForm.ActiveViewIndex = 1;
    }
    //Smazání:
    else if (e.CommandName == "Delete")
    {
      // The key is parsed from the rendered text of the Id column on the clicked row.
      Int32 orderID = Convert.ToInt32(GridView_Orders.Rows[row].Cells[1].Text);
      
      //Smazání zakázky
      HDOrder.DeleteRecord(orderID);
    }   
  }
  
  protected void GridView_Orders_RowDataBound(object sender, GridViewRowEventArgs e)
  {
  }

  protected void SqlDataSource_THDOrder_Inserting(object sender, SqlDataSourceCommandEventArgs e)
  {  
    // A new key comes from the THDOrder sequence, while the domain, the localisation and the
    // status "Y" are fixed values.
    e.Command.Parameters["@THDOrder_PK"].Value      = DatabaseHelper.GetSequenceValue("THDOrder");
    e.Command.Parameters["@TDomain_PK"].Value       = 1;
    e.Command.Parameters["@TLocalisation_PK"].Value = 1;
    
    e.Command.Parameters["@OrderName"].Value        = TextBox_OrderName.Text;
    e.Command.Parameters["@OrderCode"].Value        = TextBox_OrderCode.Text;
    e.Command.Parameters["@Status"].Value = "Y";
    
    e.Command.Parameters["@Description"].Value      = TextBox_Description.Text;
    e.Command.Parameters["@Remarks"].Value          = TextBox_Remarks.Text;
    
    e.Command.Parameters["@CreateDate"].Value       = DatabaseHelper.GetCurrentDateTime();
    e.Command.Parameters["@CreatedBy"].Value        = "HelpDesk";
  }
  
  protected void SqlDataSource_THDOrder_Updating(object sender, SqlDataSourceCommandEventArgs e)
  {
    e.Command.Parameters["@OrderName"].Value        = TextBox_OrderName.Text;
    e.Command.Parameters["@OrderCode"].Value        = TextBox_OrderCode.Text;
    e.Command.Parameters["@Description"].Value      = TextBox_Description.Text;
    e.Command.Parameters["@Remarks"].Value          = TextBox_Remarks.Text;

    e.Command.Parameters["@UpdateDate"].Value       = DatabaseHelper.GetCurrentDateTime();
    e.Command.Parameters["@UpdatedBy"].Value        = "HelpDesk";
  }

  /// <summary>
  /// This shows a dialog saying that the given order code already exists.
  /// </summary>
  protected void OrderExistsMessage(String orderCode)
  {
    ASPHelper.ShowDialogBox(Response, String.Format("Zakázka s kódem [{0}] je v databázi již zavedena.", orderCode));
  }
  

  protected void Button_Commit_Click(object sender, EventArgs e)
  {
    //Vložení nového záznamu:
    if (TextBox_THDOrder_PK.Text == "")
    {
      // Any result other than -1 is treated as a conflict on the trimmed code. An insert passes -1
      // as the record id.
      if (HDOrder.CheckBeforeInsertUpdate(DatabaseHelper.DBActionTypeEnum.Insert, -1, TextBox_OrderCode.Text.Trim()) != -1)
      {
        OrderExistsMessage(TextBox_OrderCode.Text);
        return;
      }

      SqlDataSource_THDOrder.Insert();
    }
    //Uložení záznamu:
    else
    {
      // The key box is read-only and was filled from the grid, so it holds the id of the record
      // being edited.
      Int32 orderID = Convert.ToInt32(TextBox_THDOrder_PK.Text);
      if (HDOrder.CheckBeforeInsertUpdate(DatabaseHelper.DBActionTypeEnum.Update, orderID, TextBox_OrderCode.Text.Trim()) != -1)
      {
        OrderExistsMessage(TextBox_OrderCode.Text);
        return;
      }
      
      SqlDataSource_THDOrder.Update();
      GridView_Orders.UpdateRow(GridView_Orders.EditIndex, true);
    }
    
    // The list is shown again only when the save went through. A conflict returns earlier and
    // leaves the detail form open.
    MultiView_DBForm.ActiveViewIndex = 0;
  }
  
  protected void Button_Cancel_Click(object sender, EventArgs e)
  {
    // Nothing is written to the database; the edit state is reset and the list is shown.
    GridView_Orders.EditIndex = -1;
    MultiView_DBForm.ActiveViewIndex = 0;
  }
 
  /// <summary>
  /// This goes back using the history that Page_Load pushed on first load.
  /// </summary>
  protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
  {
    ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
  }
  protected void SqlDataSource_THDOrder_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
  {
    
  }
  protected void Button_MainMenu_Click(object sender, EventArgs e)
  {
    Response.Redirect("UserMainMenu.aspx");
  }
}
