using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    public partial class computerassignment_aspx {
        
        /// <summary>
        /// ImageButton_PageBack control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        
        /// <summary>
        /// Label_TUser_PK control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label_TUser_PK;
        
        /// <summary>
        /// Label_UserName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label_UserName;
        
        /// <summary>
        /// Label_EmailAddress control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label_EmailAddress;
        
        /// <summary>
        /// Label_PhoneNumber control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label_PhoneNumber;
        
        /// <summary>
        /// Label_MobilePhoneNumber control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label_MobilePhoneNumber;
        
        /// <summary>
        /// GridView_UnassignedComputers control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView GridView_UnassignedComputers;
        
        /// <summary>
        /// Button_AssignComputer control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button Button_AssignComputer;
        
        /// <summary>
        /// SqlDataSource_UnassignedComputers control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource_UnassignedComputers;
        
        /// <summary>
        /// Table1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree() {
            ImageButton_PageBack = new ImageButton();
            ImageButton_PageBack.ID = "ImageButton_PageBack";
            ImageButton_PageBack.ImageUrl = "IMAGES/BackArrow.gif";
            ImageButton_PageBack.Click += new ImageClickEventHandler(ImageButton_PageBack_Click);

            Label_TUser_PK = CreateLabel("Label_TUser_PK", 7);
            Label_UserName = CreateLabel("Label_UserName", 100);
            Label_EmailAddress = CreateLabel("Label_EmailAddress", 100);
            Label_PhoneNumber = CreateLabel("Label_PhoneNumber", 100);
            Label_MobilePhoneNumber = CreateLabel("Label_MobilePhoneNumber", 100);

            GridView_UnassignedComputers = BuildUnassignedComputersGrid();

            Button_AssignComputer = new Button();
            Button_AssignComputer.ID = "Button_AssignComputer";
            Button_AssignComputer.Text = "Přiřadit počítač";
            Button_AssignComputer.Click += new System.EventHandler(Button_AssignComputer_Click);

            SqlDataSource_UnassignedComputers = new SqlDataSource();
            SqlDataSource_UnassignedComputers.ID = "SqlDataSource_UnassignedComputers";

            Table1 = new HtmlTable();
            Table1.Attributes["class"] = "Common";
            Table1.Attributes["style"] = "WIDTH: 100%; HEIGHT: 100%";
            Table1.Align = "center";
            Table1.BgColor = "#e0e0e0";
            Table1.ID = "Table1";

            Table1.Rows.Add(CreateRow("FormTitle",
                CreateCell("height: 30px", 4,
                    ImageButton_PageBack,
                    new LiteralControl("\r\n                                        &nbsp;\r\n                    "))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 2, new LiteralControl("\r\n                        <font face=\"Arial\"><strong><u>Uživatel</u></strong></font>")),
                CreateCell(null, 2, new LiteralControl("\r\n                        <strong><font face=\"Arial\"><u></u></font></strong>"))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell("width: 72px", 0, new LiteralControl("\r\n                        <strong><font face=\"Arial\" size=\"2\">Id:</font></strong>")),
                CreateCell("width: 156px", 0, new LiteralControl("\r\n                      "), Label_TUser_PK),
                CreateCell("width: 142px", 0, new LiteralControl("\r\n                        <strong><font face=\"Arial\" size=\"2\"></font></strong>")),
                CreateCell("width: 97px", 0, new LiteralControl("\r\n                    "))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell("width: 72px", 0, new LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\"><strong>Uživatel:</strong></font>")),
                CreateCell("width: 156px", 0, new LiteralControl("\r\n                        "), Label_UserName, new LiteralControl("\r\n                      ")),
                CreateCell("width: 142px", 0, new LiteralControl("\r\n                        <strong><font face=\"Arial\" size=\"2\"></font></strong>")),
                CreateCell("width: 97px", 0, new LiteralControl("\r\n                        "))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell("height: 20px; width: 72px;", 0, new LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\"><strong>E-mail:</strong></font>")),
                CreateCell("height: 20px; width: 156px;", 0, new LiteralControl("\r\n                      "), Label_EmailAddress),
                CreateCell("height: 20px; width: 142px;", 0, new LiteralControl("\r\n                        ")),
                CreateCell("height: 20px;", 0, new LiteralControl("\r\n                        "))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell("width: 72px", 0, new LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\"><strong>Telefon:</strong></font>")),
                CreateCell("width: 156px", 0, new LiteralControl("\r\n                      "), Label_PhoneNumber),
                CreateCell("width: 142px", 0, new LiteralControl("\r\n                        ")),
                CreateCell(null, 0, new LiteralControl("\r\n                        "))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell("width: 72px", 0, new LiteralControl("\r\n                        <font face=\"Arial\" size=\"2\"><strong>Mobil:</strong></font>")),
                CreateCell("width: 156px", 0, new LiteralControl("\r\n                      "), Label_MobilePhoneNumber),
                CreateCell("width: 142px", 0, new LiteralControl("\r\n                        ")),
                CreateCell(null, 0, new LiteralControl("\r\n                        "))));

            Table1.Rows.Add(CreateRow("Subtitle1",
                CreateCell("height: 20px", 4, new LiteralControl("\r\n                      Nepřiřazené počítače"))));

            HtmlTableCell gridCell = CreateCell(null, 5,
                new LiteralControl("\r\n                        <span><label><font size=\"2\">\r\n                        "),
                GridView_UnassignedComputers,
                new LiteralControl("\r\n                    "),
                Button_AssignComputer);
            gridCell.Align = "center";
            gridCell.VAlign = "top";
            Table1.Rows.Add(CreateRow(null, gridCell));

            HtmlTableCell spacerCell = CreateCell(null, 5, new LiteralControl("\r\n                    &nbsp;"));
            spacerCell.Align = "center";
            Table1.Rows.Add(CreateRow(null, spacerCell));

            HtmlTableCell dataSourceCell = CreateCell(null, 5,
                new LiteralControl("\r\n                        <span><label><font size=\"2\">\r\n                        &nbsp;"),
                SqlDataSource_UnassignedComputers,
                new LiteralControl("\r\n                        </font></label></span>"));
            dataSourceCell.BorderColor = "#00c0c0";
            Table1.Rows.Add(CreateRow(null, dataSourceCell));

            HtmlForm form = new HtmlForm();
            form.Method = "post";
            form.Enctype = "multipart/form-data";
            form.Controls.Add(new LiteralControl("\r\n        "));
            form.Controls.Add(Table1);
            form.Controls.Add(new LiteralControl("\r\n    "));

            Controls.Add(new LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n</head>\r\n<body>\r\n    "));
            Controls.Add(form);
            Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        private GridView BuildUnassignedComputersGrid() {
            GridView grid = new GridView();
            grid.ID = "GridView_UnassignedComputers";
            grid.AllowPaging = true;
            grid.AllowSorting = true;
            grid.AutoGenerateColumns = false;
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(231, 231, 255);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.CellSpacing = 1;
            grid.Font.Names = new string[] { "Arial" };
            grid.Font.Size = FontUnit.Point(10);
            grid.Height = Unit.Pixel(10);
            grid.ShowFooter = true;
            grid.Width = Unit.Percentage(100);
            grid.PageSize = 20;
            grid.DataKeyNames = new string[] { "TComputer_PK" };

            grid.FooterStyle.BackColor = Color.FromArgb(181, 199, 222);
            grid.FooterStyle.ForeColor = Color.FromArgb(74, 60, 140);

            CommandField selectField = new CommandField();
            selectField.SelectText = "Vybrat";
            selectField.ShowSelectButton = true;
            selectField.ItemStyle.BackColor = Color.Khaki;
            selectField.ItemStyle.Font.Bold = true;
            selectField.ItemStyle.Font.Size = FontUnit.Point(8);
            selectField.ItemStyle.ForeColor = Color.Blue;
            grid.Columns.Add(selectField);
            grid.Columns.Add(CreateBoundField("TComputer_PK", "Id"));
            grid.Columns.Add(CreateBoundField("ComputerName", "Jméno počítače"));
            grid.Columns.Add(CreateBoundField("IPAddress", "IP adresa"));
            grid.Columns.Add(CreateBoundField("UserAlias", "Název počítače"));
            grid.Columns.Add(CreateBoundField("FieldTitle0", "Pole0-název"));
            grid.Columns.Add(CreateBoundField("FieldValue0", "Pole0-hodnota"));

            grid.RowStyle.BackColor = Color.FromArgb(231, 231, 255);
            grid.RowStyle.ForeColor = Color.FromArgb(74, 60, 140);

            grid.SelectedRowStyle.BackColor = Color.FromArgb(115, 138, 156);
            grid.SelectedRowStyle.Font.Bold = true;
            grid.SelectedRowStyle.ForeColor = Color.FromArgb(247, 247, 247);

            grid.PagerStyle.BackColor = Color.FromArgb(231, 231, 255);
            grid.PagerStyle.ForeColor = Color.FromArgb(74, 60, 140);
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Right;

            grid.HeaderStyle.BackColor = Color.FromArgb(74, 60, 140);
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.ForeColor = Color.FromArgb(247, 247, 247);

            grid.AlternatingRowStyle.BackColor = Color.FromArgb(247, 247, 247);

            grid.PageIndexChanging += new GridViewPageEventHandler(GridView_UnassignedComputers_PageIndexChanging);
            grid.SelectedIndexChanged += new System.EventHandler(GridView_UnassignedComputers_SelectedIndexChanged);
            grid.Sorting += new GridViewSortEventHandler(GridView_UnassignedComputers_Sorting);
            return grid;
        }

        private static BoundField CreateBoundField(string dataField, string headerText) {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.SortExpression = dataField;
            field.HeaderText = headerText;
            return field;
        }

        private static Label CreateLabel(string id, double widthPercent) {
            Label label = new Label();
            label.ID = id;
            label.Font.Names = new string[] { "Arial" };
            label.Font.Size = FontUnit.Point(10);
            label.Width = Unit.Percentage(widthPercent);
            return label;
        }

        private static HtmlTableRow CreateRow(string cssClass, params HtmlTableCell[] cells) {
            HtmlTableRow row = new HtmlTableRow();
            if (cssClass != null) {
                row.Attributes["class"] = cssClass;
            }
            foreach (HtmlTableCell cell in cells) {
                row.Cells.Add(cell);
            }
            return row;
        }

        private static HtmlTableCell CreateCell(string style, int colSpan, params Control[] content) {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (colSpan > 0) {
                cell.ColSpan = colSpan;
            }
            if (style != null) {
                cell.Attributes["style"] = style;
            }
            foreach (Control control in content) {
                cell.Controls.Add(control);
            }
            return cell;
        }
    }
}
