/*
 * An admin page that builds its whole control tree in code, shows every help-desk application
 * parameter in grouped panels, and writes the edited values back when Save is clicked. OnInit
 * calls InitializeComponent, whose Create* builders assign the protected control fields and nest
 * them inside literal HTML table markup. On the first GET, Page_Load checks the session, records
 * the referrer in the session's page history and copies each stored parameter into its control. On
 * a postback the same tree is rebuilt with the same IDs, so posted values are restored before the
 * Save, Main Menu or Back handlers run.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DatabaseHelperWeb;

namespace ASP 
{
  /// <summary>
  /// Page handler for the parameter screen. Each request rebuilds the full control tree, so the
  /// order and IDs produced by the builders must stay the same between the GET and every later
  /// postback.
  /// </summary>
  public class adminapplicationparams_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    /// <summary>
    /// Closes the current cell and row and opens a new full-width, 10pt option row. Used between
    /// the controls of the basic options panel, so each control sits in its own row of the
    /// two-column table that panel opens.
    /// </summary>
    private const string OptionRowBreak = "</td></tr><tr style=\"font-size: 10pt\"><td colspan=\"2\">";
    /// <summary>
    /// Same as OptionRowBreak, but the new cell is fixed at 22px high. The basic options panel uses
    /// it before its last three checkboxes, which gives those rows a taller minimum height.
    /// </summary>
    private const string OptionRowBreakHigh = "</td></tr><tr style=\"font-size: 10pt\"><td colspan=\"2\" style=\"height: 22px\">";
    /// <summary>
    /// Closes a cell and row and opens a plain single-cell row. It separates the top-level panels
    /// in the content cell and the text boxes stacked inside the Active Directory, SMTP and message
    /// panels.
    /// </summary>
    private const string FieldRowBreak = "</td></tr><tr><td>";

    /// <summary>
    /// These control fields are assigned by the Create* builders during OnInit, not by markup. They
    /// are null until InitializeComponent has run, so Page_Load, the load and save methods, and the
    /// handlers all depend on that ordering.
    /// </summary>
    protected ImageButton ImageButton_PageBack;
    protected DropDownList DropDownList_AuthenticationType;
    protected TextBox TextBox_BaseURL;
    protected DropDownList DropDownList_TimeToSolveUnit;
    protected CheckBox CheckBox_EnableRequestAutoAssignment;
    protected CheckBox CheckBox_EnableRequestDelete;
    protected CheckBox CheckBox_EnableAutoKBInclude;
    protected CheckBox CheckBox_EnableAutoProcessedState;
    protected CheckBox CheckBox_EnableMainMenuOtherLinks;
    protected CheckBox CheckBox_SolverNewRequestsNavigate;
    protected CheckBox CheckBox_ShowProductKeys;
    protected Panel Panel_ApplicationOptions;
    protected TextBox TextBox_ADServerName;
    protected TextBox TextBox_ADServerPort;
    protected TextBox TextBox_ADBaseDB;
    protected Panel Panel_ActiveDirectoryConfiguration;
    protected CheckBox CheckBox_EnableUserEvaluation;
    protected CheckBox CheckBox_EnableUserRequestCancel;
    protected CheckBox CheckBox_EnableUserRequestDelete;
    protected CheckBox CheckBox_EnableSolutionAccept;
    protected Panel Panel_UserOptions;
    protected CheckBox CheckBox_EnableSolverChangePriority;
    protected Panel Panel_SolverOptions;
    protected CheckBox CheckBox_EmailNofification;
    protected CheckBox CheckBox_EnableSolverNewRequestNotification;
    protected CheckBox CheckBox_EnableUnassignedRequestsEscalation;
    protected CheckBox CheckBox_EnableUnresolvedRequestsEscalation;
    protected TextBox TextBox_SMTPServerName;
    protected TextBox TextBox_SMTPServerPort;
    protected TextBox TextBox_SMTPServerUserName;
    /// <summary>
    /// Built with TextMode Password. ASP.NET does not render the Text of such a box back to the
    /// browser, so after a load this field comes back empty on the next postback unless the admin
    /// types a new value.
    /// </summary>
    protected TextBox TextBox_SMTPServerPassword;
    protected Panel Panel_SMTPParameters;
    protected TextBox TextBox_EmailAddressFrom;
    protected TextBox TextBox_EmailNotificationSubject;
    /// <summary>
    /// TextBox_Dummy1 and TextBox_Dummy2 take up the two lower rows of the message panel. They are
    /// made transparent and set to zero width, and they are never read or written by the load and
    /// save code.
    /// </summary>
    protected TextBox TextBox_Dummy1;
    protected TextBox TextBox_Dummy2;
    protected Panel Panel_EmailMessage;
    protected TextBox TextBox_EmailNotificationBody;
    protected TextBox TextBox_EmailNotificationNewRequestTempl;
    protected TextBox TextBox_EmailNotificationSolverAssignmentTempl;
    protected TextBox TextBox_EmailNotificationStatusChangeTempl;
    protected TextBox TextBox_EmailNotificationNoteAdditionTempl;
    protected TextBox TextBox_EmailNotificationSolverChangeTempl;
    protected TextBox TextBox_EmailNotificationRequestAssignTimeoutTempl;
    protected TextBox TextBox_EmailNotificationRequestCloseTimeoutTempl;
    protected Panel Panel_EMailNotification;
    /// <summary>
    /// Red, full-width label placed above the buttons. Its view state is off, so any text assigned
    /// to it shows for one response only.
    /// </summary>
    protected Label Message;
    protected Button Button_SaveApplicationParams;
    protected Button Button_MainMenu;
    protected HtmlTable Table1;

    /// <summary>
    /// The tree must exist before base.OnInit and before view state and post data are processed.
    /// Otherwise posted checkbox and text values would not be restored into the controls, and Click
    /// events could not find their buttons.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      InitializeComponent();
      base.OnInit(e);
    }

    /// <summary>
    /// Runs after Init has built the controls. On the first request it fills them from the stored
    /// parameters. On postbacks it leaves them alone, so the values the admin submitted are what
    /// Save reads.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
    {
      // Response.Redirect(string) ends the response, so for an invalid session nothing below this
      // line runs.
      if (!ASPHelper.CheckValidSession(Session))
        Response.Redirect("logon.aspx");

      // The work below happens only on the first GET. If parameters were reloaded on a postback,
      // the admin's edits would be overwritten before the Save click handler read them.
      if (!Page.IsPostBack)
      {
        ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);        
        // Setting the width after Init makes it part of tracked view state, so the zero width
        // persists across later postbacks even though this runs only on the first request.
        TextBox_Dummy1.Width = new Unit(0);
        TextBox_Dummy2.Width = new Unit(0);
        LoadApplicationParameters();
      }
    }

    // Load application parameters
    private void LoadApplicationParameters()
    {
      // Flags are compared case-insensitively with "Y": a stored "y" or "Y" checks the box, and
      // any other value leaves it unchecked.
      CheckBox_EmailNofification.Checked = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailNotificationEnabled).ToUpper() == "Y";
      TextBox_SMTPServerName.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailSMTPServer);
      TextBox_SMTPServerPort.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailSMTPServerPort);
      TextBox_SMTPServerUserName.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailSMTPServerUserName);
      // The stored password is assigned here, but a Password-mode box does not echo it to the
      // browser, so the field appears blank on the page.
      TextBox_SMTPServerPassword.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailSMTPServerPassword);
      TextBox_EmailAddressFrom.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageFrom);
      TextBox_EmailNotificationSubject.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageSubject);
      TextBox_EmailNotificationBody.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageBody);
      TextBox_EmailNotificationNewRequestTempl.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageNewRequestNotification);
      TextBox_EmailNotificationSolverAssignmentTempl.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageRequestAssignedToSolver);
      TextBox_EmailNotificationStatusChangeTempl.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageRequestStateChanged);
      TextBox_EmailNotificationNoteAdditionTempl.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageRequestNoteAdded);
      TextBox_EmailNotificationSolverChangeTempl.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageRequestChangeSolver);
      TextBox_EmailNotificationRequestAssignTimeoutTempl.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageRequestAssignTimeout);
      TextBox_EmailNotificationRequestCloseTimeoutTempl.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EmailMessageRequestCloseTimeout);
            
      CheckBox_EnableUserEvaluation.Checked   = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.UserAllowSolutionEvaluation).ToUpper() == "Y";
      CheckBox_EnableUserRequestCancel.Checked= ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.UserAllowRequestCancel).ToUpper() == "Y";
      CheckBox_EnableUserRequestDelete.Checked= ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.UserAllowRequestDelete).ToUpper() == "Y";
      CheckBox_EnableSolutionAccept.Checked   = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.UserAllowSolutionAccept).ToUpper() == "Y";
      CheckBox_EnableSolverChangePriority.Checked= ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.SolverAllowChangePriority).ToUpper() == "Y";
      
      // The stored value is matched against the item values U, P, A and W defined in
      // CreateApplicationOptionsPanel. How a value outside that set is handled is left to
      // VisualControlsHelper.
      VisualControlsHelper.SetDropDownListSelectedItem(DropDownList_AuthenticationType, ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.UserAuthenticationType));
      
      TextBox_BaseURL.Text                      = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.HDBaseURL);
      
      // Matched against the unit codes D, H and M set up in CreateApplicationOptionsPanel.
      VisualControlsHelper.SetDropDownListSelectedItem(DropDownList_TimeToSolveUnit, ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.TimeToSolveUnit));

      TextBox_ADServerName.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.ADServerName);
      TextBox_ADServerPort.Text = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.ADServerPort);
      TextBox_ADBaseDB.Text     = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.ADBaseDB);
      
      CheckBox_EnableRequestAutoAssignment.Checked= ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.AutoRequestAssignment).ToUpper() == "Y";
      CheckBox_EnableSolverNewRequestNotification.Checked = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.AssignmentEmailNotificationEnabled).ToUpper() == "Y";
      CheckBox_EnableUnassignedRequestsEscalation.Checked = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EscalationUnassignedRequestEmailNotificationEnabled).ToUpper() == "Y";
      CheckBox_EnableUnresolvedRequestsEscalation.Checked = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EscalationUnresolvedRequestEmailNotificationEnabled).ToUpper() == "Y";
      
      CheckBox_EnableRequestDelete.Checked      = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.SolverEnableRequestDelete).ToUpper() == "Y";
      CheckBox_EnableAutoKBInclude.Checked      = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.AutoKBInclude).ToUpper() == "Y";
      CheckBox_EnableAutoProcessedState.Checked = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.AutoProcessedState).ToUpper() == "Y";
      CheckBox_EnableMainMenuOtherLinks.Checked = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.EnableMainMenuOtherLinks).ToUpper() == "Y";
      CheckBox_SolverNewRequestsNavigate.Checked= ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.NavigateToNewRequests).ToUpper() == "Y";      
      CheckBox_ShowProductKeys.Checked          = ApplicationParam.GetHDParameterValue (ApplicationParam.HDApplicationParams.ShowProductKeys).ToUpper() == "Y";      
    }//LoadApplicationParameters
    
		//Save application parameters
		private void SaveApplicationParameters()
		{
      // Checkbox states are passed as bool. How the flag is stored is up to ApplicationParam; the
      // load side only treats "Y" (in any case) as true.
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailNotificationEnabled, CheckBox_EmailNofification.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailSMTPServer, TextBox_SMTPServerName.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailSMTPServerPort, TextBox_SMTPServerPort.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailSMTPServerUserName, TextBox_SMTPServerUserName.Text);
      // A blank password box keeps the stored password. Because the loaded password is never
      // rendered, saving other settings without retyping it would otherwise overwrite it with an
      // empty string. The consequence is that the password cannot be cleared from this page.
      if (TextBox_SMTPServerPassword.Text.Length > 0)
        ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailSMTPServerPassword, TextBox_SMTPServerPassword.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageFrom, TextBox_EmailAddressFrom.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageSubject, TextBox_EmailNotificationSubject.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageBody, TextBox_EmailNotificationBody.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageNewRequestNotification, TextBox_EmailNotificationNewRequestTempl.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageRequestAssignedToSolver, TextBox_EmailNotificationSolverAssignmentTempl.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageRequestStateChanged, TextBox_EmailNotificationStatusChangeTempl.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageRequestNoteAdded, TextBox_EmailNotificationNoteAdditionTempl.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageRequestChangeSolver, TextBox_EmailNotificationSolverChangeTempl.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageRequestAssignTimeout, TextBox_EmailNotificationRequestAssignTimeoutTempl.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EmailMessageRequestCloseTimeout, TextBox_EmailNotificationRequestCloseTimeoutTempl.Text);

      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.UserAllowSolutionEvaluation, CheckBox_EnableUserEvaluation.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.UserAllowRequestCancel, CheckBox_EnableUserRequestCancel.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.UserAllowRequestDelete, CheckBox_EnableUserRequestDelete.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.UserAllowSolutionAccept, CheckBox_EnableSolutionAccept.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.SolverAllowChangePriority, CheckBox_EnableSolverChangePriority.Checked);
      // SelectedValue is one of the single-letter codes of the list items, not the displayed
      // Polish label.
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.UserAuthenticationType, DropDownList_AuthenticationType.SelectedValue);
      
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HDBaseURL, TextBox_BaseURL.Text);
      // Stores D, H or M as the unit for time-to-solve values.
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.TimeToSolveUnit, DropDownList_TimeToSolveUnit.SelectedValue);

      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.ADServerName, TextBox_ADServerName.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.ADServerPort, TextBox_ADServerPort.Text);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.ADBaseDB, TextBox_ADBaseDB.Text);
      
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.AutoRequestAssignment, CheckBox_EnableRequestAutoAssignment.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.AssignmentEmailNotificationEnabled, CheckBox_EnableSolverNewRequestNotification.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EscalationUnassignedRequestEmailNotificationEnabled, CheckBox_EnableUnassignedRequestsEscalation.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EscalationUnresolvedRequestEmailNotificationEnabled, CheckBox_EnableUnresolvedRequestsEscalation.Checked);
      
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.SolverEnableRequestDelete, CheckBox_EnableRequestDelete.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.AutoKBInclude, CheckBox_EnableAutoKBInclude.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.AutoProcessedState, CheckBox_EnableAutoProcessedState.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.EnableMainMenuOtherLinks, CheckBox_EnableMainMenuOtherLinks.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.NavigateToNewRequests, CheckBox_SolverNewRequestsNavigate.Checked);
      ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.ShowProductKeys, CheckBox_ShowProductKeys.Checked);
 		}//SaveApplicationParameters
    
		//Go to main menu
		protected void Button_MainMenu_Click (Object Sender, EventArgs e)
		{
	    Response.Redirect("UserMainMenu.aspx");
		}//Button_MainMenu_Click
    
		//Save application params
		protected void Button_SaveApplicationParams_Click (Object Sender, EventArgs e)
		{
	    SaveApplicationParameters();
		}//Button_SaveApplicationParams_Click
    
		// Page back 
		protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
		{
	    ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
		}//ImageButton_PageBack_Click

    // Build page layout
    private void InitializeComponent()
    {
      Controls.Add(new LiteralControl("\r\n<html>\r\n<head>\r\n    <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n</head>\r\n<body style=\"FONT-FAMILY: arial\">\r\n    "));
      HtmlForm form = new HtmlForm();
      Controls.Add(form);
      AddLiteral(form, "\r\n        ");
      form.Controls.Add(CreateMainTable());
      AddLiteral(form, "\r\n        <br />\r\n    ");
      Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }//InitializeComponent

    // Main table with title row and content row
    private HtmlTable CreateMainTable()
    {
      Table1 = new HtmlTable();
      Table1.ID = "Table1";
      Table1.Attributes["class"] = "Common";
      Table1.Attributes["style"] = "WIDTH: 100%; HEIGHT: 100%";
      Table1.Align = "center";
      Table1.BgColor = "#e0e0e0";

      HtmlTableRow titleRow = new HtmlTableRow();
      titleRow.Attributes["class"] = "FormTitle";
      HtmlTableCell titleCell = new HtmlTableCell("td");
      // Spans five columns so the title bar reaches across the whole table. The content row below
      // has only the margin cell and a cell spanning two columns.
      titleCell.ColSpan = 5;
      AddLiteral(titleCell, "<table width=\"100%\"><tbody><tr><td>");
      ImageButton_PageBack = new ImageButton();
      ImageButton_PageBack.ID = "ImageButton_PageBack";
      ImageButton_PageBack.ImageUrl = "IMAGES/BackArrow.gif";
      ImageButton_PageBack.Click += new ImageClickEventHandler(ImageButton_PageBack_Click);
      titleCell.Controls.Add(ImageButton_PageBack);
      AddLiteral(titleCell, "</td></tr></tbody></table>");
      titleRow.Cells.Add(titleCell);
      Table1.Rows.Add(titleRow);

      HtmlTableRow contentRow = new HtmlTableRow();
      HtmlTableCell marginCell = new HtmlTableCell("td");
      marginCell.Attributes["style"] = "width: 1px";
      contentRow.Cells.Add(marginCell);

      HtmlTableCell contentCell = new HtmlTableCell("td");
      contentCell.VAlign = "top";
      contentCell.Width = "100%";
      contentCell.ColSpan = 2;
      // Opens the font and nested table that the final literal of this method closes, so every
      // control added in between belongs to cells of this inner table.
      AddLiteral(contentCell, "<font face=\"Arial\"><table width=\"100%\"><tbody><tr><td>");
      contentCell.Controls.Add(CreateApplicationOptionsPanel());
      AddLiteral(contentCell, FieldRowBreak);
      contentCell.Controls.Add(CreateActiveDirectoryPanel());
      AddLiteral(contentCell, FieldRowBreak);
      // The user and solver panels are added with no row break between them, so both share one
      // cell and stack vertically.
      contentCell.Controls.Add(CreateUserOptionsPanel());
      contentCell.Controls.Add(CreateSolverOptionsPanel());
      AddLiteral(contentCell, FieldRowBreak);
      contentCell.Controls.Add(CreateEmailNotificationPanel());
      AddLiteral(contentCell, FieldRowBreak);

      Message = new Label();
      Message.ID = "Message";
      Message.Width = new Unit(100, UnitType.Percentage);
      Message.EnableViewState = false;
      Message.ForeColor = Color.Red;
      contentCell.Controls.Add(Message);
      // Ends the panel cell and opens a centred row for the two buttons.
      AddLiteral(contentCell, "</td></tr><tr><td align=\"center\" style=\"text-align: center\">");

      Button_SaveApplicationParams = new Button();
      Button_SaveApplicationParams.ID = "Button_SaveApplicationParams";
      Button_SaveApplicationParams.Text = "Zapisz ustawienia";
      // Wiring happens on every request, because this runs from OnInit; that is what lets the
      // postback from this button reach its handler.
      Button_SaveApplicationParams.Click += new EventHandler(Button_SaveApplicationParams_Click);
      contentCell.Controls.Add(Button_SaveApplicationParams);
      AddLiteral(contentCell, "\r\n");

      Button_MainMenu = new Button();
      Button_MainMenu.ID = "Button_MainMenu";
      Button_MainMenu.Text = "Menu główne";
      Button_MainMenu.Click += new EventHandler(Button_MainMenu_Click);
      contentCell.Controls.Add(Button_MainMenu);
      AddLiteral(contentCell, "</td></tr></tbody></table></font>");

      contentRow.Cells.Add(contentCell);
      Table1.Rows.Add(contentRow);
      return Table1;
    }//CreateMainTable

    // Basic application options
    private Panel CreateApplicationOptionsPanel()
    {
      Panel_ApplicationOptions = NewPanel("Panel_ApplicationOptions", "Podstawowe parametry", new Unit(100, UnitType.Percentage));
      Panel_ApplicationOptions.Font.Names = new string[] { "Arial" };

      DropDownList_AuthenticationType = new DropDownList();
      DropDownList_AuthenticationType.ID = "DropDownList_AuthenticationType";
      DropDownList_AuthenticationType.Width = new Unit(300, UnitType.Pixel);
      // The item values are the codes that LoadApplicationParameters selects by and
      // SaveApplicationParameters stores. Changing one breaks the round trip for parameters
      // already saved with the old code.
      DropDownList_AuthenticationType.Items.Add(new ListItem("Użytkownik i hasło", "U"));
      DropDownList_AuthenticationType.Items.Add(new ListItem("Hasło", "P"));
      DropDownList_AuthenticationType.Items.Add(new ListItem("Active Directory", "A"));
      DropDownList_AuthenticationType.Items.Add(new ListItem("Zintegrowany login", "W"));

      TextBox_BaseURL = NewTextBox("TextBox_BaseURL");
      TextBox_BaseURL.Width = new Unit(300, UnitType.Pixel);

      DropDownList_TimeToSolveUnit = new DropDownList();
      DropDownList_TimeToSolveUnit.ID = "DropDownList_TimeToSolveUnit";
      DropDownList_TimeToSolveUnit.Width = new Unit(300, UnitType.Pixel);
      // Codes D, H and M make up the full set of values this page can save for TimeToSolveUnit.
      DropDownList_TimeToSolveUnit.Items.Add(new ListItem("Dni", "D"));
      DropDownList_TimeToSolveUnit.Items.Add(new ListItem("Godziny", "H"));
      DropDownList_TimeToSolveUnit.Items.Add(new ListItem("Minuty", "M"));

      Unit fullWidth = new Unit(100, UnitType.Percentage);
      // These checkboxes keep the bold font of their panel. The user, solver and e-mail panels
      // turn bold off on theirs.
      CheckBox_EnableRequestAutoAssignment = NewCheckBox("CheckBox_EnableRequestAutoAssignment", "Automatycznie przypisuj zgłoszenia serwisantom", fullWidth);
      CheckBox_EnableRequestDelete = NewCheckBox("CheckBox_EnableRequestDelete", "Zezwól na usuwanie zgłoszeń w Helpdesku", fullWidth);
      CheckBox_EnableAutoKBInclude = NewCheckBox("CheckBox_EnableAutoKBInclude", "Automatycznie zapisuj rozwiązane zgłoszenia do BW", fullWidth);
      CheckBox_EnableAutoProcessedState = NewCheckBox("CheckBox_EnableAutoProcessedState", "Automatycznie zmieniaj stan zgłoszenia na \"Rozwiązywany\" po przypisaniu zgłoszenia serwisantowi", fullWidth);
      CheckBox_EnableMainMenuOtherLinks = NewCheckBox("CheckBox_EnableMainMenuOtherLinks", "Wyświetlaj menu \"Pozostałe\" w  menu głównym", fullWidth);
      CheckBox_SolverNewRequestsNavigate = NewCheckBox("CheckBox_SolverNewRequestsNavigate", "Automatyczne wyświetl nowe zgłoszenia po zalogowaniu się serwisanta", fullWidth);
      CheckBox_ShowProductKeys = NewCheckBox("CheckBox_ShowProductKeys", "Wyświetlaj klucze produktowe", fullWidth);

      // Opens the two-column table that the closing literal at the end of this method finishes.
      // Each OptionRowBreak in between starts a new row.
      AddLiteral(Panel_ApplicationOptions, "<table width=\"100%\"><tr style=\"font-size: 10pt\"><td colspan=\"2\">");
      Panel_ApplicationOptions.Controls.Add(DropDownList_AuthenticationType);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreak);
      Panel_ApplicationOptions.Controls.Add(TextBox_BaseURL);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreak);
      Panel_ApplicationOptions.Controls.Add(DropDownList_TimeToSolveUnit);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreak);
      Panel_ApplicationOptions.Controls.Add(CheckBox_EnableRequestAutoAssignment);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreak);
      Panel_ApplicationOptions.Controls.Add(CheckBox_EnableRequestDelete);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreak);
      Panel_ApplicationOptions.Controls.Add(CheckBox_EnableAutoKBInclude);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreak);
      Panel_ApplicationOptions.Controls.Add(CheckBox_EnableAutoProcessedState);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreakHigh);
      Panel_ApplicationOptions.Controls.Add(CheckBox_EnableMainMenuOtherLinks);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreakHigh);
      Panel_ApplicationOptions.Controls.Add(CheckBox_SolverNewRequestsNavigate);
      AddLiteral(Panel_ApplicationOptions, OptionRowBreakHigh);
      Panel_ApplicationOptions.Controls.Add(CheckBox_ShowProductKeys);
      AddLiteral(Panel_ApplicationOptions, "</td></tr></table>");
      return Panel_ApplicationOptions;
    }//CreateApplicationOptionsPanel

    // Active Directory settings
    private Panel CreateActiveDirectoryPanel()
    {
      Panel_ActiveDirectoryConfiguration = NewPanel("Panel_ActiveDirectoryConfiguration", "Ustawienia Active Directory", new Unit(100, UnitType.Percentage));

      TextBox_ADServerName = NewTextBox("TextBox_ADServerName");
      TextBox_ADServerName.Width = new Unit(380, UnitType.Pixel);
      TextBox_ADServerPort = NewTextBox("TextBox_ADServerPort");
      TextBox_ADServerPort.Width = new Unit(380, UnitType.Pixel);
      TextBox_ADBaseDB = NewTextBox("TextBox_ADBaseDB");
      TextBox_ADBaseDB.Width = new Unit(380, UnitType.Pixel);

      AddLiteral(Panel_ActiveDirectoryConfiguration, "<table><tr><td>");
      Panel_ActiveDirectoryConfiguration.Controls.Add(TextBox_ADServerName);
      AddLiteral(Panel_ActiveDirectoryConfiguration, FieldRowBreak);
      Panel_ActiveDirectoryConfiguration.Controls.Add(TextBox_ADServerPort);
      AddLiteral(Panel_ActiveDirectoryConfiguration, FieldRowBreak);
      Panel_ActiveDirectoryConfiguration.Controls.Add(TextBox_ADBaseDB);
      AddLiteral(Panel_ActiveDirectoryConfiguration, "</td></tr></table>");
      return Panel_ActiveDirectoryConfiguration;
    }//CreateActiveDirectoryPanel

    // User permissions
    private Panel CreateUserOptionsPanel()
    {
      Panel_UserOptions = NewPanel("Panel_UserOptions", "Uprawnienia dla użytkowników", new Unit(100, UnitType.Percentage));

      Unit optionWidth = new Unit(406, UnitType.Pixel);
      CheckBox_EnableUserEvaluation = NewCheckBox("CheckBox_EnableUserEvaluation", "Zezwól na ocenę jakości rozwiązania zgłoszeń", optionWidth);
      // NewPanel makes the panel font bold and the checkboxes render inside it, so Bold is turned
      // off explicitly to keep their labels normal weight.
      CheckBox_EnableUserEvaluation.Font.Bold = false;
      CheckBox_EnableUserRequestCancel = NewCheckBox("CheckBox_EnableUserRequestCancel", "Zezwól użytkownikowi na anulowanie zgłoszeń", optionWidth);
      CheckBox_EnableUserRequestCancel.Font.Bold = false;
      CheckBox_EnableUserRequestDelete = NewCheckBox("CheckBox_EnableUserRequestDelete", "Zezwól użytkownikowi na usuwanie zgłoszeń", optionWidth);
      CheckBox_EnableUserRequestDelete.Font.Bold = false;
      CheckBox_EnableSolutionAccept = NewCheckBox("CheckBox_EnableSolutionAccept", "Zezwól użytkownikowi na akceptację  rozwiązań", optionWidth);
      CheckBox_EnableSolutionAccept.Font.Bold = false;

      Panel_UserOptions.Controls.Add(CheckBox_EnableUserEvaluation);
      AddLiteral(Panel_UserOptions, "<br />");
      Panel_UserOptions.Controls.Add(CheckBox_EnableUserRequestCancel);
      AddLiteral(Panel_UserOptions, "<br />");
      Panel_UserOptions.Controls.Add(CheckBox_EnableUserRequestDelete);
      AddLiteral(Panel_UserOptions, "<br />");
      Panel_UserOptions.Controls.Add(CheckBox_EnableSolutionAccept);
      return Panel_UserOptions;
    }//CreateUserOptionsPanel

    // Solver permissions
    private Panel CreateSolverOptionsPanel()
    {
      Panel_SolverOptions = NewPanel("Panel_SolverOptions", "Uprawnienia serwisanta", new Unit(100, UnitType.Percentage));

      CheckBox_EnableSolverChangePriority = NewCheckBox("CheckBox_EnableSolverChangePriority", "Zezwól na zmianę priorytetu", new Unit(406, UnitType.Pixel));
      CheckBox_EnableSolverChangePriority.Font.Bold = false;

      Panel_SolverOptions.Controls.Add(CheckBox_EnableSolverChangePriority);
      AddLiteral(Panel_SolverOptions, "<br />");
      return Panel_SolverOptions;
    }//CreateSolverOptionsPanel

    // E-mail notification settings
    private Panel CreateEmailNotificationPanel()
    {
      Panel_EMailNotification = NewPanel("Panel_EMailNotification", "Notyfikacja e-mailem", new Unit(100, UnitType.Percentage));

      Unit fullWidth = new Unit(100, UnitType.Percentage);
      // Given a fixed 158px width, unlike the full-width flags below it, so it stays compact on
      // the first line of the panel.
      CheckBox_EmailNofification = NewCheckBox("CheckBox_EmailNofification", "Włącz notyfikację", new Unit(158, UnitType.Pixel));
      CheckBox_EmailNofification.Font.Bold = false;
      CheckBox_EnableSolverNewRequestNotification = NewCheckBox("CheckBox_EnableSolverNewRequestNotification", "Powiadom e-mailem serwisanta o przypisanym do niego zgłoszeniu", fullWidth);
      CheckBox_EnableSolverNewRequestNotification.Font.Bold = false;
      CheckBox_EnableUnassignedRequestsEscalation = NewCheckBox("CheckBox_EnableUnassignedRequestsEscalation", "Wyślij e-mail jeżeli nie przypisano zgłoszenia", fullWidth);
      CheckBox_EnableUnassignedRequestsEscalation.Font.Bold = false;
      CheckBox_EnableUnresolvedRequestsEscalation = NewCheckBox("CheckBox_EnableUnresolvedRequestsEscalation", "Wyślij e-mail jeżeli nie rozwiązano zgłoszenia", fullWidth);
      CheckBox_EnableUnresolvedRequestsEscalation.Font.Bold = false;

      // The eight template boxes are created first and placed only after the SMTP and message
      // table, which is where their order on the page comes from.
      TextBox_EmailNotificationBody = NewTemplateTextBox("TextBox_EmailNotificationBody");
      TextBox_EmailNotificationNewRequestTempl = NewTemplateTextBox("TextBox_EmailNotificationNewRequestTempl");
      TextBox_EmailNotificationSolverAssignmentTempl = NewTemplateTextBox("TextBox_EmailNotificationSolverAssignmentTempl");
      TextBox_EmailNotificationStatusChangeTempl = NewTemplateTextBox("TextBox_EmailNotificationStatusChangeTempl");
      TextBox_EmailNotificationNoteAdditionTempl = NewTemplateTextBox("TextBox_EmailNotificationNoteAdditionTempl");
      TextBox_EmailNotificationSolverChangeTempl = NewTemplateTextBox("TextBox_EmailNotificationSolverChangeTempl");
      TextBox_EmailNotificationRequestAssignTimeoutTempl = NewTemplateTextBox("TextBox_EmailNotificationRequestAssignTimeoutTempl");
      TextBox_EmailNotificationRequestCloseTimeoutTempl = NewTemplateTextBox("TextBox_EmailNotificationRequestCloseTimeoutTempl");

      Panel_EMailNotification.Controls.Add(CheckBox_EmailNofification);
      AddLiteral(Panel_EMailNotification, "<br /><font face=\"Arial\">");
      Panel_EMailNotification.Controls.Add(CheckBox_EnableSolverNewRequestNotification);
      AddLiteral(Panel_EMailNotification, "</font><font face=\"Arial\">");
      Panel_EMailNotification.Controls.Add(CheckBox_EnableUnassignedRequestsEscalation);
      AddLiteral(Panel_EMailNotification, "\r\n");
      Panel_EMailNotification.Controls.Add(CheckBox_EnableUnresolvedRequestsEscalation);
      // The literal ends the font tag opened above and starts a 428px two-cell table. Each nested
      // panel is added between the cell literals that follow.
      AddLiteral(Panel_EMailNotification, "</font><table style=\"width: 428px\"><tr><td valign=\"top\">");
      Panel_EMailNotification.Controls.Add(CreateSmtpParametersPanel());
      AddLiteral(Panel_EMailNotification, "</td><td style=\"width: 3px\" valign=\"top\">");
      Panel_EMailNotification.Controls.Add(CreateEmailMessagePanel());
      AddLiteral(Panel_EMailNotification, "</td></tr></table>");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationBody);
      AddLiteral(Panel_EMailNotification, "<br />");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationNewRequestTempl);
      AddLiteral(Panel_EMailNotification, "<br />");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationSolverAssignmentTempl);
      AddLiteral(Panel_EMailNotification, "<br />");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationStatusChangeTempl);
      AddLiteral(Panel_EMailNotification, "<br />");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationNoteAdditionTempl);
      AddLiteral(Panel_EMailNotification, "<br />");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationSolverChangeTempl);
      AddLiteral(Panel_EMailNotification, "<br />");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationRequestAssignTimeoutTempl);
      AddLiteral(Panel_EMailNotification, "<br />");
      Panel_EMailNotification.Controls.Add(TextBox_EmailNotificationRequestCloseTimeoutTempl);
      return Panel_EMailNotification;
    }//CreateEmailNotificationPanel

    // SMTP server settings
    private Panel CreateSmtpParametersPanel()
    {
      Panel_SMTPParameters = NewPanel("Panel_SMTPParameters", "Serwer SMTP", new Unit(306, UnitType.Pixel));

      TextBox_SMTPServerName = NewTextBox("TextBox_SMTPServerName");
      TextBox_SMTPServerPort = NewTextBox("TextBox_SMTPServerPort");
      TextBox_SMTPServerPort.Width = new Unit(50, UnitType.Pixel);
      TextBox_SMTPServerUserName = NewTextBox("TextBox_SMTPServerUserName");
      TextBox_SMTPServerPassword = NewTextBox("TextBox_SMTPServerPassword");
      TextBox_SMTPServerPassword.TextMode = TextBoxMode.Password;

      AddLiteral(Panel_SMTPParameters, "<table><tr><td>");
      Panel_SMTPParameters.Controls.Add(TextBox_SMTPServerName);
      AddLiteral(Panel_SMTPParameters, FieldRowBreak);
      Panel_SMTPParameters.Controls.Add(TextBox_SMTPServerPort);
      AddLiteral(Panel_SMTPParameters, FieldRowBreak);
      Panel_SMTPParameters.Controls.Add(TextBox_SMTPServerUserName);
      AddLiteral(Panel_SMTPParameters, FieldRowBreak);
      Panel_SMTPParameters.Controls.Add(TextBox_SMTPServerPassword);
      AddLiteral(Panel_SMTPParameters, "</td></tr></table>");
      return Panel_SMTPParameters;
    }//CreateSmtpParametersPanel

    // E-mail message settings
    private Panel CreateEmailMessagePanel()
    {
      Panel_EmailMessage = NewPanel("Panel_EmailMessage", "Wiadomość", new Unit(306, UnitType.Pixel));
      Panel_EmailMessage.Height = new Unit(86, UnitType.Pixel);

      TextBox_EmailAddressFrom = NewTextBox("TextBox_EmailAddressFrom");
      TextBox_EmailNotificationSubject = NewTextBox("TextBox_EmailNotificationSubject");
      TextBox_Dummy1 = NewTextBox("TextBox_Dummy1");
      // Background, border and text are all transparent, so once Page_Load sets the width to zero
      // nothing of this box is visible.
      TextBox_Dummy1.BackColor = Color.Transparent;
      TextBox_Dummy1.BorderColor = Color.Transparent;
      TextBox_Dummy1.ForeColor = Color.Transparent;
      TextBox_Dummy2 = NewTextBox("TextBox_Dummy2");
      TextBox_Dummy2.BackColor = Color.Transparent;
      TextBox_Dummy2.BorderColor = Color.Transparent;
      TextBox_Dummy2.ForeColor = Color.Transparent;

      AddLiteral(Panel_EmailMessage, "<table><tr><td>");
      Panel_EmailMessage.Controls.Add(TextBox_EmailAddressFrom);
      AddLiteral(Panel_EmailMessage, FieldRowBreak);
      Panel_EmailMessage.Controls.Add(TextBox_EmailNotificationSubject);
      AddLiteral(Panel_EmailMessage, FieldRowBreak);
      Panel_EmailMessage.Controls.Add(TextBox_Dummy1);
      AddLiteral(Panel_EmailMessage, FieldRowBreak);
      Panel_EmailMessage.Controls.Add(TextBox_Dummy2);
      AddLiteral(Panel_EmailMessage, "</td></tr></table>");
      return Panel_EmailMessage;
    }//CreateEmailMessagePanel

    /// <summary>
    /// Creates a group panel with a given ID, caption and width. GroupingText makes the panel
    /// render as a fieldset with this caption as its legend, and the bold 10pt font applies to the
    /// contents unless a child overrides it.
    /// </summary>
    private static Panel NewPanel(string id, string groupingText, Unit width)
    {
      Panel panel = new Panel();
      panel.ID = id;
      panel.GroupingText = groupingText;
      panel.Width = width;
      panel.Font.Bold = true;
      panel.Font.Size = new FontUnit(new Unit(10, UnitType.Point));
      return panel;
    }//NewPanel

    /// <summary>
    /// Creates a checkbox with a given ID, label and width. Callers that must not be bold set
    /// Font.Bold afterwards.
    /// </summary>
    private static CheckBox NewCheckBox(string id, string text, Unit width)
    {
      CheckBox checkBox = new CheckBox();
      checkBox.ID = id;
      checkBox.Text = text;
      checkBox.Width = width;
      return checkBox;
    }//NewCheckBox

    /// <summary>
    /// Creates a text box with only its ID set; callers adjust width and mode as needed. The IDs
    /// must stay the same on every request so posted values map back to the same fields.
    /// </summary>
    private static TextBox NewTextBox(string id)
    {
      TextBox textBox = new TextBox();
      textBox.ID = id;
      return textBox;
    }//NewTextBox

    /// <summary>
    /// Creates a multi-line box, rendered as a textarea, 100% wide and 80px high, for one
    /// notification template.
    /// </summary>
    private static TextBox NewTemplateTextBox(string id)
    {
      TextBox textBox = NewTextBox(id);
      textBox.TextMode = TextBoxMode.MultiLine;
      textBox.Width = new Unit(100, UnitType.Percentage);
      textBox.Height = new Unit(80, UnitType.Pixel);
      return textBox;
    }//NewTemplateTextBox

    /// <summary>
    /// Adds raw HTML as a LiteralControl. The fragments across the builders open and close table,
    /// row and font tags in pairs, so adding, removing or reordering a call without its partner
    /// leaves the markup unbalanced.
    /// </summary>
    private static void AddLiteral(Control parent, string text)
    {
      parent.Controls.Add(new LiteralControl(text));
    }//AddLiteral
  }
}
