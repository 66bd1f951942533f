using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing;

public partial class adminrequestorder
{
  protected HtmlHead Head1;
  protected ImageButton ImageButton_PageBack;
  protected GridView GridView_Orders;
  protected LinkButton LinkButton_NewRecord;
  protected Button Button_OperationsCatalog;
  protected View View_List;
  protected TextBox TextBox_THDOrder_PK;
  protected TextBox TextBox_OrderName;
  protected TextBox TextBox_OrderCode;
  protected TextBox TextBox_Description;
  protected TextBox TextBox_Remarks;
  protected Button Button_Commit;
  protected Button Button_Cancel;
  protected View View_Detail;
  protected MultiView MultiView_DBForm;
  protected Button Button_MainMenu;
  protected HtmlTable Table1;
  protected SqlDataSource SqlDataSource_THDOrder;
  protected HtmlForm form1;

  //Sestavení rozložení stránky
  protected override void FrameworkInitialize()
  {
    base.FrameworkInitialize();
    MaintainScrollPositionOnPostBack = true;

    Controls.Add(new LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
    Controls.Add(CreateHead());
    Controls.Add(new LiteralControl("\r\n<body>\r\n"));
    Controls.Add(CreateForm());
    Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
  }

  private HtmlHead CreateHead()
  {
    Head1 = new HtmlHead("head");
    Head1.ID = "Head1";

    HtmlTitle title = new HtmlTitle();
    title.Text = "Untitled Page";
    Head1.Controls.Add(title);

    HtmlLink styleLink = new HtmlLink();
    styleLink.Href = "defaultstyle.css";
    styleLink.Attributes["type"] = "text/css";
    styleLink.Attributes["rel"]  = "stylesheet";
    Head1.Controls.Add(styleLink);

    Head1.Controls.Add(new LiteralControl("\r\n<style type=\"text/css\">\r\n  .styleLabels\r\n  {\r\n    font-family: Arial;\r\n    font-size: 12;\r\n    font-weight: bold;\r\n  }\r\n</style>\r\n"));
    return Head1;
  }

  private HtmlForm CreateForm()
  {
    form1 = new HtmlForm();
    form1.ID = "form1";

    form1.Controls.Add(new LiteralControl("\r\n"));
    form1.Controls.Add(CreateMainTable());
    form1.Controls.Add(new LiteralControl("\r\n<div>\r\n  &nbsp;</div>\r\n"));
    form1.Controls.Add(CreateDataSource());
    form1.Controls.Add(new LiteralControl("\r\n"));
    return form1;
  }

  private HtmlTable CreateMainTable()
  {
    Table1 = new HtmlTable();
    Table1.Attributes["class"] = "Common";
    Table1.Attributes["style"] = "WIDTH: 100%; HEIGHT: 100%";
    Table1.Align   = "center";
    Table1.BgColor = "#e0e0e0";
    Table1.ID      = "Table1";

    //Záhlaví s tlačítkem zpět
    ImageButton_PageBack = new ImageButton();
    ImageButton_PageBack.ID       = "ImageButton_PageBack";
    ImageButton_PageBack.ImageUrl = "IMAGES/BackArrow.gif";
    ImageButton_PageBack.Click   += new ImageClickEventHandler(ImageButton_PageBack_Click);

    HtmlTableRow titleRow = new HtmlTableRow();
    titleRow.Attributes["class"] = "FormTitle";
    HtmlTableCell titleCell = new HtmlTableCell("td");
    titleCell.Controls.Add(new LiteralControl("\r\n<table><tbody><tr><td>\r\n"));
    titleCell.Controls.Add(ImageButton_PageBack);
    titleCell.Controls.Add(new LiteralControl("\r\n  &nbsp;\r\n</td>\r\n</tr>\r\n</tbody>\r\n</table>\r\n"));
    titleRow.Cells.Add(titleCell);
    Table1.Rows.Add(titleRow);

    //Obsah formuláře
    HtmlTableRow formRow = new HtmlTableRow();
    HtmlTableCell formCell = new HtmlTableCell("td");
    formCell.Attributes["style"] = "width: 937px; vertical-align: top";
    formCell.Controls.Add(new LiteralControl("\r\n"));
    formCell.Controls.Add(CreateMultiView());
    formRow.Cells.Add(formCell);
    Table1.Rows.Add(formRow);

    //Prázdný řádek
    HtmlTableRow spaceRow = new HtmlTableRow();
    HtmlTableCell spaceCell = new HtmlTableCell("td");
    spaceCell.Attributes["style"] = "width: 937px; vertical-align: top";
    spaceCell.Controls.Add(new LiteralControl("\r\n&nbsp;"));
    spaceRow.Cells.Add(spaceCell);
    Table1.Rows.Add(spaceRow);

    //Tlačítko hlavní nabídky
    Button_MainMenu = new Button();
    Button_MainMenu.ID = "Button_MainMenu";
    Button_MainMenu.Attributes["halign"] = "right";
    Button_MainMenu.Text = "Hlavní nabídka";
    Button_MainMenu.Click += new EventHandler(Button_MainMenu_Click);

    HtmlTableRow menuRow = new HtmlTableRow();
    HtmlTableCell menuCell = new HtmlTableCell("td");
    menuCell.Attributes["style"] = "width: 937px";
    menuCell.Align = "center";
    menuCell.Controls.Add(new LiteralControl("\r\n&nbsp;"));
    menuCell.Controls.Add(Button_MainMenu);
    menuRow.Cells.Add(menuCell);
    Table1.Rows.Add(menuRow);

    return Table1;
  }

  private MultiView CreateMultiView()
  {
    MultiView_DBForm = new MultiView();
    MultiView_DBForm.ID = "MultiView_DBForm";

    MultiView_DBForm.Views.Add(CreateListView());
    MultiView_DBForm.Views.Add(CreateDetailView());
    MultiView_DBForm.ActiveViewIndex = 0;
    return MultiView_DBForm;
  }

  private View CreateListView()
  {
    View_List = new View();
    View_List.ID = "View_List";

    LinkButton_NewRecord = new LinkButton();
    LinkButton_NewRecord.ID         = "LinkButton_NewRecord";
    LinkButton_NewRecord.Font.Bold  = true;
    LinkButton_NewRecord.Font.Names = new string[] { "Arial" };
    LinkButton_NewRecord.Font.Size  = FontUnit.Point(8);
    LinkButton_NewRecord.Text       = "Nový záznam";
    LinkButton_NewRecord.Click     += new EventHandler(LinkButton_NewRecord_Click);

    Button_OperationsCatalog = new Button();
    Button_OperationsCatalog.ID     = "Button_OperationsCatalog";
    Button_OperationsCatalog.Text   = "Číselník výkonů";
    Button_OperationsCatalog.Click += new EventHandler(Button_OperationsCatalog_Click);

    View_List.Controls.Add(new LiteralControl("\r\n"));
    View_List.Controls.Add(CreateGridView());
    View_List.Controls.Add(new LiteralControl("\r\n"));
    View_List.Controls.Add(LinkButton_NewRecord);
    View_List.Controls.Add(new LiteralControl("\r\n<br />\r\n<br />\r\n"));
    View_List.Controls.Add(Button_OperationsCatalog);
    View_List.Controls.Add(new LiteralControl("\r\n"));
    return View_List;
  }

  private GridView CreateGridView()
  {
    GridView_Orders = new GridView();
    GridView_Orders.ID                  = "GridView_Orders";
    GridView_Orders.AllowPaging         = true;
    GridView_Orders.AllowSorting        = true;
    GridView_Orders.AutoGenerateColumns = false;
    GridView_Orders.BackColor           = Color.White;
    GridView_Orders.BorderColor         = Color.FromArgb(231, 231, 255);
    GridView_Orders.BorderStyle         = BorderStyle.None;
    GridView_Orders.BorderWidth         = Unit.Pixel(1);
    GridView_Orders.CellPadding         = 3;
    GridView_Orders.CellSpacing         = 1;
    GridView_Orders.DataKeyNames        = new string[] { "THDOrder_PK" };
    GridView_Orders.DataSourceID        = "SqlDataSource_THDOrder";
    GridView_Orders.Font.Names          = new string[] { "Arial" };
    GridView_Orders.Font.Size           = FontUnit.Point(10);
    GridView_Orders.PageSize            = 20;
    GridView_Orders.Width               = Unit.Percentage(100);

    GridView_Orders.FooterStyle.BackColor = Color.FromArgb(181, 199, 222);
    GridView_Orders.FooterStyle.ForeColor = Color.FromArgb(74, 60, 140);

    GridView_Orders.SelectedRowStyle.BackColor = Color.FromArgb(115, 138, 156);
    GridView_Orders.SelectedRowStyle.Font.Bold = true;
    GridView_Orders.SelectedRowStyle.ForeColor = Color.FromArgb(247, 247, 247);

    GridView_Orders.AlternatingRowStyle.BackColor = Color.FromArgb(247, 247, 247);

    GridView_Orders.RowStyle.BackColor = Color.FromArgb(231, 231, 255);
    GridView_Orders.RowStyle.ForeColor = Color.FromArgb(74, 60, 140);

    GridView_Orders.HeaderStyle.BackColor = Color.FromArgb(74, 60, 140);
    GridView_Orders.HeaderStyle.Font.Bold = true;
    GridView_Orders.HeaderStyle.ForeColor = Color.FromArgb(247, 247, 247);

    GridView_Orders.PagerStyle.BackColor       = Color.FromArgb(231, 231, 255);
    GridView_Orders.PagerStyle.Font.Size       = FontUnit.Smaller;
    GridView_Orders.PagerStyle.ForeColor       = Color.FromArgb(74, 60, 140);
    GridView_Orders.PagerStyle.HorizontalAlign = HorizontalAlign.Right;

    //Sloupec s příkazy
    CommandField commandField = new CommandField();
    commandField.ShowEditButton   = true;
    commandField.ShowDeleteButton = true;
    commandField.CancelText       = "Zrušit";
    commandField.DeleteText       = "Smazat";
    commandField.EditText         = "Opravit";
    commandField.InsertText       = "Vložit";
    commandField.NewText          = "Nový";
    commandField.SelectText       = "Vybrat";
    commandField.UpdateText       = "Potvrdit";
    commandField.ItemStyle.BackColor  = Color.PaleGoldenrod;
    commandField.ItemStyle.Font.Bold  = true;
    commandField.ItemStyle.Font.Names = new string[] { "Arial" };
    commandField.ItemStyle.Font.Size  = FontUnit.Point(8);
    commandField.ItemStyle.Width      = Unit.Pixel(80);
    GridView_Orders.Columns.Add(commandField);

    BoundField idField = new BoundField();
    idField.DataField      = "THDOrder_PK";
    idField.HeaderText     = "Id";
    idField.SortExpression = "THDOrder_PK";
    GridView_Orders.Columns.Add(idField);

    BoundField nameField = new BoundField();
    nameField.DataField      = "OrderName";
    nameField.ReadOnly       = true;
    nameField.SortExpression = "OrderName";
    nameField.HeaderText     = "Název zakázky";
    nameField.HtmlEncode     = true;
    GridView_Orders.Columns.Add(nameField);

    BoundField codeField = new BoundField();
    codeField.DataField      = "OrderCode";
    codeField.SortExpression = "OrderCode";
    codeField.HeaderText     = "Kód zakázky";
    GridView_Orders.Columns.Add(codeField);

    BoundField descriptionField = new BoundField();
    descriptionField.DataField      = "Description";
    descriptionField.HeaderText     = "Popis";
    descriptionField.SortExpression = "Description";
    descriptionField.HtmlEncode     = true;
    GridView_Orders.Columns.Add(descriptionField);

    BoundField remarksField = new BoundField();
    remarksField.DataField      = "Remarks";
    remarksField.HeaderText     = "Poznámky";
    remarksField.SortExpression = "Remarks";
    remarksField.HtmlEncode     = true;
    GridView_Orders.Columns.Add(remarksField);

    GridView_Orders.RowCommand   += new GridViewCommandEventHandler(GridView_Orders_RowCommand);
    GridView_Orders.RowDataBound += new GridViewRowEventHandler(GridView_Orders_RowDataBound);
    return GridView_Orders;
  }

  private View CreateDetailView()
  {
    View_Detail = new View();
    View_Detail.ID = "View_Detail";

    TextBox_THDOrder_PK = new TextBox();
    TextBox_THDOrder_PK.ID               = "TextBox_THDOrder_PK";
    TextBox_THDOrder_PK.Width            = Unit.Pixel(80);
    TextBox_THDOrder_PK.ReadOnly         = true;
    TextBox_THDOrder_PK.BackColor        = Color.Silver;
    TextBox_THDOrder_PK.CausesValidation = true;

    TextBox_OrderName = new TextBox();
    TextBox_OrderName.ID               = "TextBox_OrderName";
    TextBox_OrderName.CausesValidation = true;
    TextBox_OrderName.Width            = Unit.Pixel(160);

    TextBox_OrderCode = new TextBox();
    TextBox_OrderCode.ID               = "TextBox_OrderCode";
    TextBox_OrderCode.CausesValidation = true;
    TextBox_OrderCode.Width            = Unit.Pixel(160);

    TextBox_Description = new TextBox();
    TextBox_Description.ID        = "TextBox_Description";
    TextBox_Description.TextMode  = TextBoxMode.MultiLine;
    TextBox_Description.Width     = Unit.Pixel(700);
    TextBox_Description.MaxLength = 200;
    TextBox_Description.Height    = Unit.Pixel(80);

    TextBox_Remarks = new TextBox();
    TextBox_Remarks.ID       = "TextBox_Remarks";
    TextBox_Remarks.TextMode = TextBoxMode.MultiLine;
    TextBox_Remarks.Width    = Unit.Pixel(700);
    TextBox_Remarks.Height   = Unit.Pixel(80);

    Button_Commit = new Button();
    Button_Commit.ID     = "Button_Commit";
    Button_Commit.Text   = "Uložit změny";
    Button_Commit.Width  = Unit.Pixel(100);
    Button_Commit.Click += new EventHandler(Button_Commit_Click);

    Button_Cancel = new Button();
    Button_Cancel.ID     = "Button_Cancel";
    Button_Cancel.Text   = "Storno";
    Button_Cancel.Width  = Unit.Pixel(100);
    Button_Cancel.Click += new EventHandler(Button_Cancel_Click);

    View_Detail.Controls.Add(new LiteralControl("\r\n<table>\r\n<tr>\r\n<td>\r\n"));
    View_Detail.Controls.Add(TextBox_THDOrder_PK);
    View_Detail.Controls.Add(new LiteralControl("\r\n<br />\r\n<span class=\"styleLabels\">Název zakázky:</span><br />\r\n"));
    View_Detail.Controls.Add(TextBox_OrderName);
    View_Detail.Controls.Add(new LiteralControl("\r\n<br />\r\n<span class=\"styleLabels\">Kód zakázky:</span><br />\r\n"));
    View_Detail.Controls.Add(TextBox_OrderCode);
    View_Detail.Controls.Add(new LiteralControl("\r\n<br />\r\n<br />\r\n<span class=\"styleLabels\">Popis:</span><br />\r\n"));
    View_Detail.Controls.Add(TextBox_Description);
    View_Detail.Controls.Add(new LiteralControl("\r\n<br />\r\n<span class=\"styleLabels\">Poznámky:</span><br />\r\n"));
    View_Detail.Controls.Add(TextBox_Remarks);
    View_Detail.Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td style=\"font-family: Arial\">\r\n&nbsp;</td>\r\n</tr>\r\n</table>\r\n"));
    View_Detail.Controls.Add(Button_Commit);
    View_Detail.Controls.Add(new LiteralControl("&nbsp;"));
    View_Detail.Controls.Add(Button_Cancel);
    return View_Detail;
  }

  private SqlDataSource CreateDataSource()
  {
    SqlDataSource_THDOrder = new SqlDataSource();
    SqlDataSource_THDOrder.ID            = "SqlDataSource_THDOrder";
    SqlDataSource_THDOrder.DeleteCommand = "DELETE FROM THDOrder WHERE THDOrder_PK=@THDOrder_PK";
    SqlDataSource_THDOrder.InsertCommand = "INSERT INTO THDOrder(THDOrder_PK, TDomain_PK, TLocalisation_PK, OrderName, OrderCode, Status, Description, Remarks, CreateDate, CreatedBy) VALUES (@THDOrder_PK, @TDomain_PK, @TLocalisation_PK, @OrderName, @OrderCode, @Status, @Description, @Remarks, @CreateDate, @CreatedBy)";
    SqlDataSource_THDOrder.ProviderName  = "System.Data.SqlClient";
    SqlDataSource_THDOrder.SelectCommand = "SELECT A_THDOrder.*\r\nFROM THDOrder A_THDOrder";
    SqlDataSource_THDOrder.UpdateCommand = "UPDATE THDOrder SET OrderName = @OrderName, OrderCode = @OrderCode, Description = @Description, Remarks = @Remarks, \r\nUpdateDate=@UpdateDate, UpdatedBy=@UpdatedBy\r\nWHERE THDOrder_PK = @THDOrder_PK";

    string[] insertParameters = { "THDOrder_PK", "TDomain_PK", "TLocalisation_PK", "OrderName", "OrderCode", "Status", "Description", "Remarks", "CreateDate", "CreatedBy" };
    foreach (string name in insertParameters)
      SqlDataSource_THDOrder.InsertParameters.Add(new Parameter(name));

    string[] updateParameters = { "THDOrder_PK", "OrderName", "OrderCode", "Description", "Remarks", "UpdateDate", "UpdatedBy" };
    foreach (string name in updateParameters)
      SqlDataSource_THDOrder.UpdateParameters.Add(new Parameter(name));

    SqlDataSource_THDOrder.DeleteParameters.Add(new Parameter("THDOrder_PK"));

    SqlDataSource_THDOrder.Inserting += new SqlDataSourceCommandEventHandler(SqlDataSource_THDOrder_Inserting);
    SqlDataSource_THDOrder.Updating  += new SqlDataSourceCommandEventHandler(SqlDataSource_THDOrder_Updating);
    SqlDataSource_THDOrder.Selecting += new SqlDataSourceSelectingEventHandler(SqlDataSource_THDOrder_Selecting);
    return SqlDataSource_THDOrder;
  }
}
