using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class usernewrequest_aspx
    {
        protected ImageButton ImageButton_PageBack;
        protected LinkButton LinkButton_KB;
        protected Label Label_UserRequestId;
        protected CheckBox CheckBox_RequestForUser;
        protected Label Label_UserName;
        protected DropDownList DropDownList_RequestForUser;
        protected TextBox TextBox_EmailAddress;
        protected Label Label_CategoryNameRequiredField;
        protected DropDownList DropDownList_RequestCategory;
        protected TextBox TextBox_PhoneNumber;
        protected DropDownList DropDownList_RequestSubcategory;
        protected TextBox TextBox_MobilePhoneNumber;
        protected DropDownList DropDownList_RequestPriority;
        protected Label Label2;
        protected TextBox TextBox_RequestSubject;
        protected Label Label_UserNameRequiredField;
        protected TextBox TextBox_RequestText;
        protected Label Label_SolutionTextTitle;
        protected TextBox TextBox_SolutionText;
        protected Label Label_SolverRemarksTitle;
        protected TextBox TextBox_SolverRemarks;
        protected Label Label_RequiredFieldTitle;
        protected ListBox ListBox_Attachments;
        protected GridView GridView_Attachments;
        protected FileUpload FileUpload_Attachment;
        protected Button Button_AddAttachmentFile;
        protected Button Button_RemoveAttachmentFile;
        protected Label Label_RequestInformation;
        protected Button Button_SaveRequest;
        protected Button Button_MainMenu;
        protected HtmlTable Table1;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPageLayout();
        }

        private void BuildPageLayout()
        {
            MaintainScrollPositionOnPostBack = true;
            CreateControls();

            Controls.Add(Html("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n    <style type=\"text/css\">\r\n      .style1\r\n      {\r\n        font-family: Arial;\r\n        font-weight: bold;\r\n      }\r\n    </style>\r\n</head>\r\n<body>\r\n    "));
            HtmlForm form = new HtmlForm();
            form.Method = "post";
            form.Enctype = "multipart/form-data";
            form.Controls.Add(BuildMainTable());
            Controls.Add(form);
            Controls.Add(Html("\r\n</body>\r\n</html>\r\n"));
        }

        private void CreateControls()
        {
            ImageButton_PageBack = new ImageButton();
            ImageButton_PageBack.ID = "ImageButton_PageBack";
            ImageButton_PageBack.ImageUrl = "IMAGES/BackArrow.gif";
            ImageButton_PageBack.Click += new ImageClickEventHandler(ImageButton_PageBack_Click);

            LinkButton_KB = new LinkButton();
            LinkButton_KB.ID = "LinkButton_KB";
            LinkButton_KB.Font.Bold = true;
            LinkButton_KB.Font.Names = new string[] { "Arial" };
            LinkButton_KB.Font.Size = FontUnit.Point(10);
            LinkButton_KB.Text = "Znalostní bázi";
            LinkButton_KB.Click += new EventHandler(LinkButton_KB_Click);

            Label_UserRequestId = CreateInfoLabel("Label_UserRequestId");
            Label_UserName = CreateInfoLabel("Label_UserName");

            CheckBox_RequestForUser = new CheckBox();
            CheckBox_RequestForUser.ID = "CheckBox_RequestForUser";
            CheckBox_RequestForUser.Checked = true;
            CheckBox_RequestForUser.Font.Names = new string[] { "Arial" };
            CheckBox_RequestForUser.Text = "Můj vlastní požadavek";
            CheckBox_RequestForUser.ToolTip = "Pokud se jedná o Váš vlastní požadavek, nechejte prosím zaškrtnuto.";
            CheckBox_RequestForUser.AutoPostBack = true;
            CheckBox_RequestForUser.CheckedChanged += new EventHandler(CheckBox_RequestForUser_CheckedChanged);

            DropDownList_RequestForUser = CreateDropDownList("DropDownList_RequestForUser", "PersonFullName", "TPerson_PK");
            DropDownList_RequestForUser.TabIndex = 1;
            DropDownList_RequestForUser.ToolTip = "Uživatel, který požaduje službu. Změňte v případě, že požadavek zadávate pro jiného uživatele.";

            DropDownList_RequestCategory = CreateDropDownList("DropDownList_RequestCategory", "RequestCategoryName", "THDRequestCategory_PK");
            DropDownList_RequestCategory.AutoPostBack = true;
            DropDownList_RequestCategory.SelectedIndexChanged += new EventHandler(DropDownList_RequestCategory_SelectedIndexChanged);

            DropDownList_RequestSubcategory = CreateDropDownList("DropDownList_RequestSubcategory", "RequestCategoryName", "THDRequestCategory_PK");
            DropDownList_RequestPriority = CreateDropDownList("DropDownList_RequestPriority", "RequestPriorityName", "THDRequestPriority_PK");

            TextBox_EmailAddress = CreateReadOnlyTextBox("TextBox_EmailAddress");
            TextBox_PhoneNumber = CreateReadOnlyTextBox("TextBox_PhoneNumber");
            TextBox_MobilePhoneNumber = CreateReadOnlyTextBox("TextBox_MobilePhoneNumber");

            Label_CategoryNameRequiredField = CreateRequiredMark("Label_CategoryNameRequiredField");
            Label2 = CreateRequiredMark("Label2");
            Label_UserNameRequiredField = CreateRequiredMark("Label_UserNameRequiredField");

            TextBox_RequestSubject = CreateTextBox("TextBox_RequestSubject", 23, false);
            TextBox_RequestSubject.MaxLength = 50;
            TextBox_RequestText = CreateTextBox("TextBox_RequestText", 90, true);
            TextBox_SolutionText = CreateTextBox("TextBox_SolutionText", 117, true);
            TextBox_SolverRemarks = CreateTextBox("TextBox_SolverRemarks", 117, true);

            Label_SolutionTextTitle = CreateFieldTitle("Label_SolutionTextTitle", "Řešení:");
            Label_SolverRemarksTitle = CreateFieldTitle("Label_SolverRemarksTitle", "Poznámka řešitele:");

            Label_RequiredFieldTitle = new Label();
            Label_RequiredFieldTitle.ID = "Label_RequiredFieldTitle";
            Label_RequiredFieldTitle.Font.Size = FontUnit.Point(9);
            Label_RequiredFieldTitle.ForeColor = Color.Red;
            Label_RequiredFieldTitle.BackColor = Color.Transparent;
            Label_RequiredFieldTitle.Width = Unit.Pixel(141);
            Label_RequiredFieldTitle.Font.Bold = true;
            Label_RequiredFieldTitle.Font.Names = new string[] { "Arial" };
            Label_RequiredFieldTitle.Text = "* - Povinné pole";

            ListBox_Attachments = new ListBox();
            ListBox_Attachments.ID = "ListBox_Attachments";
            ListBox_Attachments.Width = Unit.Percentage(100);
            ListBox_Attachments.Height = Unit.Percentage(100);

            GridView_Attachments = CreateAttachmentsGrid();

            FileUpload_Attachment = new FileUpload();
            FileUpload_Attachment.ID = "FileUpload_Attachment";
            FileUpload_Attachment.Width = Unit.Pixel(400);
            FileUpload_Attachment.Height = Unit.Pixel(24);

            Button_AddAttachmentFile = CreateButton("Button_AddAttachmentFile", "Přidat přílohu", Button_AddAttachmentFile_Click);
            Button_RemoveAttachmentFile = CreateButton("Button_RemoveAttachmentFile", "Odstranit přílohu", Button_RemoveAttachmentFile_Click);
            Button_RemoveAttachmentFile.Enabled = false;

            Label_RequestInformation = new Label();
            Label_RequestInformation.ID = "Label_RequestInformation";
            Label_RequestInformation.Font.Names = new string[] { "Arial" };
            Label_RequestInformation.Width = Unit.Percentage(100);
            Label_RequestInformation.Font.Size = FontUnit.Point(10);
            Label_RequestInformation.Font.Bold = true;
            Label_RequestInformation.ForeColor = Color.Blue;

            Button_SaveRequest = CreateButton("Button_SaveRequest", "Odeslat požadavek", Button_SaveRequest_Click);
            Button_MainMenu = CreateButton("Button_MainMenu", "Hlavní menu", Button_MainMenu_Click);
        }

        private HtmlTable BuildMainTable()
        {
            Table1 = new HtmlTable();
            Table1.ID = "Table1";
            Table1.Attributes["class"] = "Common";
            Table1.Attributes["style"] = "WIDTH: 600px; HEIGHT: 397px";
            Table1.Align = "center";
            Table1.BgColor = "#e0e0e0";

            // Title with the back button
            Table1.Rows.Add(CreateRow("FormTitle",
                CreateCell(null, 5,
                    Html("\r\n                        <table><tbody><tr><td>"),
                    ImageButton_PageBack,
                    Html("\r\n                                        &nbsp;\r\n                                    </td>        \r\n                                </tr>\r\n                            </tbody>\r\n                        </table>\r\n                    "))));

            // Knowledge base hint
            HtmlTableCell hintSpacer = CreateCell(null, 0);
            hintSpacer.Height = "30";
            Table1.Rows.Add(CreateRow(null,
                hintSpacer,
                CreateCell("font-size: 10pt", 4,
                    Html("\r\n                  <span style=\"font-size: 9pt; font-family: Arial\"><strong><span style=\"color: Green\">\r\n                    Prosím zkontrolujte, zda se řešení obdobného problému již nenachází ve</span>\r\n                    "),
                    LinkButton_KB,
                    Html("</strong><strong><span\r\n                        style=\"color: Green\">.</span></strong></span>"))));

            HtmlTableRow sectionRow = CreateRow(null,
                CreateCell(null, 0),
                CreateCell(null, 2, Html("\r\n                        <font face=\"Arial\"><strong><u><span style=\"font-size: 12pt\">Kontaktní informace</span></u></strong></font>")),
                CreateCell(null, 2, Html("\r\n                        <strong><font face=\"Arial\"><u><span style=\"font-size: 12pt\">Klasifikace problému</span></u></font></strong>")));
            sectionRow.Attributes["style"] = "font-size: 10pt";
            Table1.Rows.Add(sectionRow);

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                CreateCell("font-size: 10pt; width: 31px;", 0, Html("\r\n                  <strong><span style=\"font-family: Arial\">Požadavek:</span></strong>")),
                CreateCell("font-size: 10pt; width: 98px", 0, Label_UserRequestId),
                CreateCell("font-size: 10pt; ", 2, CheckBox_RequestForUser)));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                CreateCell("font-size: 10pt; width: 31px;", 0, Html("\r\n                  <strong><span style=\"font-family: Arial\">Zadavatel:</span></strong>")),
                CreateCell("font-size: 10pt; width: 98px", 0, Label_UserName),
                CreateCell("font-size: 10pt; width: 148px;", 0, Html("\r\n                  <strong><span style=\"font-family: Arial\">Od uživatele:</span></strong>\r\n                ")),
                CreateCell("font-size: 10pt; width: 167px", 0, DropDownList_RequestForUser)));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                CreateCell("width: 31px; font-size: 10pt;", 0, Html("\r\n                        <font face=\"Arial\" size=\"2\"><strong><span style=\"font-size: 10pt\">Email:</span></strong></font>")),
                CreateCell("width: 98px; font-size: 10pt;", 0, TextBox_EmailAddress),
                CreateCell("width: 148px; font-size: 10pt;", 0,
                    Html("\r\n                        <font face=\"Arial\" size=\"2\"><strong><span style=\"font-size: 10pt\">Kategorie:</span>"),
                    Label_CategoryNameRequiredField,
                    Html("</strong></font>")),
                CreateCell("width: 167px", 0, DropDownList_RequestCategory)));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                CreateCell("width: 31px", 0, Html("\r\n                        <font face=\"Arial\" size=\"2\"><strong><span style=\"font-size: 10pt\">Telefon:</span></strong></font>")),
                CreateCell("width: 98px", 0, TextBox_PhoneNumber),
                CreateCell("font-size: 10pt; width: 148px;", 0, Html("\r\n                      <strong><span style=\"font-family: Arial\">Podkategorie:</span></strong>")),
                CreateCell("font-size: 10pt; width: 167px;", 0, DropDownList_RequestSubcategory)));

            HtmlTableCell mobileSpacer = CreateCell(null, 0);
            mobileSpacer.Width = "10";
            Table1.Rows.Add(CreateRow(null,
                mobileSpacer,
                CreateCell("FONT-WEIGHT: bold; width: 31px;", 0, Html("\r\n                        <font face=\"Arial\" size=\"2\"><span style=\"font-size: 10pt\">Mobil:</span></font>")),
                CreateCell("width: 98px", 0, TextBox_MobilePhoneNumber),
                CreateCell("width: 148px; font-size: 10pt;", 0, Html("\r\n                      <strong><span style=\"font-family: Arial\">Priorita:</span></strong>")),
                CreateCell("font-size: 10pt", 0, DropDownList_RequestPriority)));

            Table1.Rows.Add(CreateRow("Subtitle1",
                CreateCell(null, 5, Html("Informace o požadavku\r\n                    "))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                CreateCell(null, 4,
                    Html("\r\n                        <span><label><font size=\"2\"><strong><font face=\"Arial\">Předmět</font>:</strong>"),
                    Label2,
                    Html(" \r\n                        <br />\r\n                        </font></label></span>\r\n                        "),
                    TextBox_RequestSubject)));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                CreateCell("FONT-WEIGHT: bold", 4,
                    Html("\r\n                        <span><label><font size=\"-1\"><font face=\"Arial\">Text:</font>"),
                    Label_UserNameRequiredField,
                    Html(" \r\n                        <br />\r\n                        "),
                    TextBox_RequestText,
                    Html("\r\n                        </font></label>\r\n                        </span>"))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0, Html("\r\n                      &nbsp;")),
                CreateCell("FONT-WEIGHT: bold", 4,
                    Html("\r\n                        <span><label><font size=\"-1\">\r\n                        "),
                    Label_SolutionTextTitle,
                    Html("\r\n                        <br />\r\n                        "),
                    TextBox_SolutionText,
                    Html("\r\n                        </font></label>\r\n                        </span>"))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0, Html("\r\n                      &nbsp;")),
                CreateCell("FONT-WEIGHT: bold", 4,
                    Html("\r\n                        <span><label><font size=\"-1\">\r\n                        "),
                    Label_SolverRemarksTitle,
                    Html("\r\n                        <br />\r\n                        "),
                    TextBox_SolverRemarks,
                    Html("\r\n                        </font></label>\r\n                        </span>"))));

            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                CreateCell(null, 4, Label_RequiredFieldTitle)));

            Table1.Rows.Add(CreateRow("Subtitle1",
                CreateCell("height: 20px", 5, Html("\r\n                        <span><label><font size=\"2\"> Přílohy</font></label></span>"))));

            HtmlTableCell attachmentListCell = CreateCell("height: 81px", 4, ListBox_Attachments);
            attachmentListCell.BorderColor = "#00c0c0";
            Table1.Rows.Add(CreateRow(null,
                CreateCell("height: 81px", 0),
                attachmentListCell));

            HtmlTableCell attachmentUploadCell = CreateCell(null, 4,
                GridView_Attachments,
                FileUpload_Attachment,
                Html("<br />\r\n                    "),
                Button_AddAttachmentFile,
                Html("\r\n                    "),
                Button_RemoveAttachmentFile);
            attachmentUploadCell.BorderColor = "#00c0c0";
            Table1.Rows.Add(CreateRow(null,
                CreateCell(null, 0),
                attachmentUploadCell));

            HtmlTableCell informationCell = CreateCell(null, 5, Label_RequestInformation);
            informationCell.BorderColor = "#00c0c0";
            HtmlTableRow informationRow = CreateRow(null, informationCell);
            informationRow.Align = "center";
            Table1.Rows.Add(informationRow);

            HtmlTableCell buttonsCell = CreateCell("height: 30px", 4,
                Button_SaveRequest,
                Html("\r\n                        "),
                Button_MainMenu);
            buttonsCell.Align = "center";
            Table1.Rows.Add(CreateRow(null,
                CreateCell("height: 30px", 0),
                buttonsCell));

            HtmlTableCell bottomCell = CreateCell("height: 30px", 4, Html("\r\n                  &nbsp;"));
            bottomCell.Align = "center";
            Table1.Rows.Add(CreateRow(null,
                CreateCell("height: 30px", 0),
                bottomCell));

            return Table1;
        }

        private GridView CreateAttachmentsGrid()
        {
            GridView grid = new GridView();
            grid.ID = "GridView_Attachments";
            grid.AutoGenerateColumns = false;
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(231, 231, 255);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.Font.Names = new string[] { "Arial" };
            grid.Font.Size = FontUnit.Point(10);
            grid.Height = Unit.Pixel(50);
            grid.Width = Unit.Percentage(100);
            grid.Visible = false;

            grid.FooterStyle.BackColor = Color.FromArgb(181, 199, 222);
            grid.FooterStyle.ForeColor = Color.FromArgb(74, 60, 140);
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
            grid.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
            grid.HeaderStyle.VerticalAlign = VerticalAlign.Middle;
            grid.AlternatingRowStyle.BackColor = Color.FromArgb(247, 247, 247);

            CommandField deleteField = new CommandField();
            deleteField.DeleteText = "Smazat";
            deleteField.ShowCancelButton = false;
            deleteField.ShowDeleteButton = true;
            deleteField.ItemStyle.BackColor = Color.Khaki;
            deleteField.ItemStyle.Font.Bold = true;
            deleteField.ItemStyle.Font.Names = new string[] { "Arial" };
            deleteField.ItemStyle.Font.Size = FontUnit.Point(8);
            deleteField.ItemStyle.ForeColor = Color.Blue;
            grid.Columns.Add(deleteField);

            ButtonField fileField = new ButtonField();
            fileField.CommandName = "ShowAttach";
            fileField.DataTextField = "FileName";
            fileField.HeaderText = "Příloha";
            grid.Columns.Add(fileField);

            BoundField sizeField = new BoundField();
            sizeField.DataField = "FileSize";
            sizeField.HeaderText = "Velikost [B]";
            grid.Columns.Add(sizeField);

            grid.RowCommand += new GridViewCommandEventHandler(GridView_Attachments_RowCommand);
            return grid;
        }

        private static LiteralControl Html(string text)
        {
            return new LiteralControl(text);
        }

        private static HtmlTableRow CreateRow(string cssClass, params HtmlTableCell[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            if (cssClass != null)
            {
                row.Attributes["class"] = cssClass;
            }
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        private static HtmlTableCell CreateCell(string style, int colSpan, params Control[] content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (style != null)
            {
                cell.Attributes["style"] = style;
            }
            if (colSpan > 0)
            {
                cell.ColSpan = colSpan;
            }
            foreach (Control control in content)
            {
                cell.Controls.Add(control);
            }
            return cell;
        }

        private static Label CreateInfoLabel(string id)
        {
            Label label = new Label();
            label.ID = id;
            label.Font.Names = new string[] { "Arial" };
            label.Font.Size = FontUnit.Point(10);
            label.Width = Unit.Pixel(160);
            return label;
        }

        private static Label CreateRequiredMark(string id)
        {
            Label label = new Label();
            label.ID = id;
            label.BackColor = Color.Transparent;
            label.Font.Size = FontUnit.Point(9);
            label.ForeColor = Color.Red;
            label.Width = Unit.Pixel(22);
            label.Font.Bold = true;
            label.Text = "*";
            return label;
        }

        private static Label CreateFieldTitle(string id, string text)
        {
            Label label = new Label();
            label.ID = id;
            label.Text = text;
            label.Font.Bold = true;
            label.Font.Names = new string[] { "Arial" };
            label.Font.Size = FontUnit.Point(9);
            return label;
        }

        private static DropDownList CreateDropDownList(string id, string textField, string valueField)
        {
            DropDownList list = new DropDownList();
            list.ID = id;
            list.DataTextField = textField;
            list.DataValueField = valueField;
            list.Width = Unit.Pixel(160);
            return list;
        }

        private static TextBox CreateReadOnlyTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ID = id;
            textBox.ReadOnly = true;
            textBox.BackColor = Color.FromArgb(224, 224, 224);
            textBox.Width = Unit.Pixel(160);
            return textBox;
        }

        private static TextBox CreateTextBox(string id, int height, bool multiLine)
        {
            TextBox textBox = new TextBox();
            textBox.ID = id;
            textBox.Width = Unit.Pixel(580);
            textBox.Height = Unit.Pixel(height);
            if (multiLine)
            {
                textBox.TextMode = TextBoxMode.MultiLine;
            }
            return textBox;
        }

        private static Button CreateButton(string id, string text, EventHandler click)
        {
            Button button = new Button();
            button.ID = id;
            button.Text = text;
            button.Click += click;
            return button;
        }
    }
}
