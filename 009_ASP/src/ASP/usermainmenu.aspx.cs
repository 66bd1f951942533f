/*
 * Builds a role-dependent main menu page entirely in code and fills it from session and database
 * data. FrameworkInitialize calls BuildControlTree, which makes an HTML table and fills its menu
 * cell with six panels from the Build* methods. Each Build* method creates its controls through
 * small factory helpers and stores them in the protected fields. Because this runs before Load,
 * Page_Load can then show or hide those fields by the user's role and application parameters, and
 * fill counter labels from HDUserRequest.GetSolverRequestCount. Two buttons post back to handlers
 * that insert initial lookup data or run escalation and report the results.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace ASP {
/// <summary>
/// Implementing IRequiresSessionState gives the page read/write session state, which Page_Load
/// needs for the validity check, for the UserInfo object and for clearing the request-list filter
/// keys.
/// </summary>
public class usermainmenu_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// The fields are not bound from markup: each is assigned by one of the Build* methods during
    /// FrameworkInitialize. They stay null until BuildControlTree has run, so Page_Load and the
    /// click handlers depend on that order.
    /// </summary>
    protected Image Image14;
    protected Label Label_SolverName;
    protected Image Image3;
    protected HyperLink HyperLink_NewUnassignedRequests;
    protected Label Label_NewUnassignedRequestsCount;
    protected Image Image5;
    protected HyperLink HyperLink_NewAssignedRequests;
    protected Label Label_NewAssignedRequestsCount;
    protected Image Image6;
    protected HyperLink HyperLink_ProcessedRequests;
    protected Label Label_ProcessedAssignedRequestsCount;
    protected Image Image13;
    protected HyperLink HyperLink2;
    protected Label Label_ResolvedAssignedRequestsCount;
    protected Image Image_AdminAllAssignedRequests;
    protected HyperLink HyperLink_AdminAllAssignedRequests;
    protected Label Label_AllRequestsCount;
    protected Image Image_UserList;
    protected HyperLink HyperLink_UserList;
    protected Image Image_HDStatistics;
    protected HyperLink HyperLink_HDStatistics;
    protected Panel Panel_RequestAdminMenu;
    protected Image Image15;
    protected Label Label_UserName;
    protected Image Image8;
    protected HyperLink HyperLink8;
    protected Image Image9;
    protected HyperLink HyperLink9;
    protected Image Image10;
    protected HyperLink HyperLink10;
    protected Image Image11;
    protected HyperLink HyperLink11;
    protected Image Image12;
    protected HyperLink HyperLink6;
    protected Panel Panel_MyRequests;
    protected Image Image2;
    protected Image Image21;
    protected HyperLink HyperLink_SolverKB;
    protected Image Image22;
    protected HyperLink HyperLink_NewSolution;
    protected Image Image_MyIssuesInKB;
    protected HyperLink HyperLink_MyIssuesInKB;
    protected Panel Panel_SolverKB;
    protected Image Image16;
    protected Image Image1;
    protected HyperLink HyperLink3;
    protected Image Image_UserKB;
    protected HyperLink HyperLink_UserKB;
    protected Image Image_FAQ;
    protected HyperLink HyperLink_AnnouncementFAQView;
    protected Image Image4;
    protected HyperLink HyperLink17;
    protected Panel Panel_OtherLinks;
    protected Image Image17;
    protected Image Image_RequestsCategory;
    protected HyperLink HyperLink1;
    protected Image Image_PriorityCategory;
    protected HyperLink HyperLink_PriorityCategory;
    protected Image Image_StatusCategory;
    protected HyperLink HyperLink_StatusCategory;
    protected Image Image_OrderCategory;
    protected HyperLink HyperLink_OrderCategory;
    protected Image Image_OperationCategory;
    protected HyperLink HyperLink_OperationCategory;
    protected Image Image_AnnouncementAdminFAQ;
    protected HyperLink HyperLink_AnnouncementAdminFAQ;
    protected Image Image18;
    protected Image Image_CategoryAssignment;
    protected HyperLink HyperLink_CategoryToPersonAssignment;
    protected Image Image_ApplicationSettings;
    protected HyperLink HyperLink_ApplicationSettings;
    /// <summary>
    /// Wired to Button_InsertInitialData_Click in BuildAdminMenu, so it can only be pressed when
    /// the admin panel is rendered.
    /// </summary>
    protected Button Button1;
    protected Panel Panel_AdminMenu;
    protected Image Image23;
    protected Button Button_RequestsEscalation;
    protected Label Label_UnassignedRequestsWarning1;
    protected Label Label_UnassignedRequestsWarning2;
    protected Label Label_UnresolvedRequestsWarning1;
    protected Label Label_UnresolvedRequestsWarning2;
    /// <summary>
    /// Its visibility is decided by the last assignment in Page_Load, not by the copy taken from
    /// Panel_AdminMenu.
    /// </summary>
    protected Panel Panel_RequestEscalation;

    /// <summary>
    /// Setting the app-relative path lets the page resolve relative URLs against its own location,
    /// for example the "./images/..." image paths and the link targets.
    /// </summary>
    public usermainmenu_aspx() {
        AppRelativeVirtualPath = "~/UserMainMenu.aspx";
    }

    /// <summary>
    /// Runs on every request, including the postbacks raised by the two buttons. In the ASP.NET
    /// life cycle, Load runs before postback click events, so the session check guards both
    /// handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        // Response.Redirect with one argument ends the response, so an invalid session never
        // reaches the role checks or the click handlers; the return only makes the exit explicit.
        if (!ASPHelper.CheckValidSession(Session)) {
            Response.Redirect("logon.aspx");
            return;
        }

        // On a postback, visibility and label texts come back from view state, so the database
        // counts and role checks are not repeated.
        if (Page.IsPostBack) {
            return;
        }

        // Clears the filter keys that the request-list pages use, so that the menu's links start
        // from the filters in their query strings.
        Session["RequestStatus1"] = null;
        Session["RequestStatus2"] = null;
        Session["Assigned"] = null;

        // Computed once because it drives three separate settings: the request admin panel, the
        // admin FAQ link and the solver knowledge-base panel.
        bool IsSolverOrManager = ((PersonInformation)Session["UserInfo"]).IsHDSolverOrManagerUser();

        Panel_RequestAdminMenu.Visible = IsSolverOrManager;
        Panel_AdminMenu.Visible = ((PersonInformation)Session["UserInfo"]).IsHDAdminUser();
        Panel_RequestEscalation.Visible = Panel_AdminMenu.Visible;
        // The parameter must equal "Y" exactly; the comparison is ordinal and case-sensitive, so
        // "y" or an empty value hides the panel.
        Panel_OtherLinks.Visible = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableMainMenuOtherLinks) == "Y");

        // The counts are only queried when the panel will be shown, which saves four database
        // calls for ordinary users; hidden labels keep their "Label" placeholder, but that text is
        // never rendered.
        if (Panel_RequestAdminMenu.Visible)
        {
            Int64 SolverID = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();
            // The same key is passed as the second argument for the three "assigned to me" counts.
            // The other calls pass -2 (new unassigned) and -1 (all), matching the Assigned=0, 1
            // and 2 values in the link URLs built in BuildRequestAdminMenu.
            Int64 lNoneSolverID = SolverID;
            // Each count is wrapped in parentheses, so a result of 7 shows as "(7)" beside its
            // link; the first two counts cover requests in either the Created or the Reopened
            // status.
            Label_NewUnassignedRequestsCount.Text = "(" +
                    HDUserRequest.GetSolverRequestCount(SolverID, -2,
                            RequestStatuses.Created, RequestStatuses.Reopened).ToString() +
                ")";

            Label_NewAssignedRequestsCount.Text = "(" + 
                HDUserRequest.GetSolverRequestCount(SolverID, lNoneSolverID, 
                        RequestStatuses.Created, RequestStatuses.Reopened).ToString() +
                ")";

            // RequestStatuses.None is passed as the second status when only one status is wanted.
            Label_ProcessedAssignedRequestsCount.Text = "(" +
                HDUserRequest.GetSolverRequestCount(SolverID, lNoneSolverID,
                        RequestStatuses.Processed, RequestStatuses.None).ToString() +
                ")";

            Label_ResolvedAssignedRequestsCount.Text = "(" +
                HDUserRequest.GetSolverRequestCount(SolverID, lNoneSolverID,
                        RequestStatuses.Resolved, RequestStatuses.None).ToString() +
                ")";
        }

        // Cleared first so that users who are not managers keep no "Label" placeholder text, even
        // though the link and image beside it are hidden.
        Label_AllRequestsCount.Text = "";
        HyperLink_AdminAllAssignedRequests.Visible = ((PersonInformation)Session["UserInfo"]).IsHDManagerUser();
        Image_AdminAllAssignedRequests.Visible = HyperLink_AdminAllAssignedRequests.Visible;
        if (HyperLink_AdminAllAssignedRequests.Visible) {
            Int64 SolverID = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();
            // Appending the char ')' gives the same text as the string form used above, for
            // example "(12)".
            Label_AllRequestsCount.Text = "(" + HDUserRequest.GetSolverRequestCount(SolverID, -1,
                    RequestStatuses.None, RequestStatuses.None).ToString() +
                    ')';
        }

        HyperLink_UserList.Visible = ((PersonInformation)Session["UserInfo"]).IsHDManagerUser();
        Image_UserList.Visible = HyperLink_UserList.Visible;

        HyperLink_HDStatistics.Visible = ((PersonInformation)Session["UserInfo"]).IsHDManagerUser();
        Image_HDStatistics.Visible = HyperLink_HDStatistics.Visible;

        // This link lives inside Panel_AdminMenu, so it renders only when the user is both an
        // admin and a solver or manager.
        HyperLink_AnnouncementAdminFAQ.Visible = IsSolverOrManager;
        Panel_SolverKB.Visible = IsSolverOrManager;

        // Both panel headers show the same "(name)" text, one in the solver section and one in the
        // personal requests section.
        Label_UserName.Text = "(" + ((PersonInformation)Session["UserInfo"]).GetUserName() + ")";
        Label_SolverName.Text = Label_UserName.Text;

        // Final visibility rule: the user must be a manager or an admin, and at least one of the
        // two escalation parameters must be exactly "Y". For example, an admin with both
        // parameters set to "N" does not see the panel, although the admin menu is shown.
        Panel_RequestEscalation.Visible = (((PersonInformation)Session["UserInfo"]).IsHDManagerUser() ||
                ((PersonInformation)Session["UserInfo"]).IsHDAdminUser()) &&
            ((ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableUnassignedRequestsEscalation) == "Y") ||
			 (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableUnresolvedRequestsEscalation) == "Y"));
        // Replaces the " ?" placeholder from CreateWarningLabel, so the results area stays blank
        // until escalation is run.
        Label_UnassignedRequestsWarning1.Text = "";
        Label_UnassignedRequestsWarning2.Text = "";
        Label_UnresolvedRequestsWarning1.Text = "";
        Label_UnresolvedRequestsWarning2.Text = "";
    }

    /// <summary>
    /// Runs the four initial-data inserts in a fixed order: application parameters first, then
    /// request statuses, priorities and categories. It is reached only through Button1, which is
    /// placed in the admin panel.
    /// </summary>
    void Button_InsertInitialData_Click(Object sender, EventArgs e) {
        ApplicationParam.InsertInitialTApplicationParamData();
        HDRequestStatus.InsertInitialTHDRequestStatusData();
        HDRequestPriority.InsertInitialTHDRequestPriorityData();
        HDRequestCategory.InsertInitialTHDRequestCategoryData();
    }

    /// <summary>
    /// Calls both escalation routines and fills each pair of labels with a count, shown after two
    /// leading spaces, and a tooltip with the comma-separated entries.
    /// </summary>
    protected void Button_RequestsEscalation_Click(object sender, EventArgs e) {
        StringCollection UnassignedRequestList = new StringCollection();
        StringCollection UnassignedRequestMailList = new StringCollection();

        // The two collections are filled by the escalation routine; the first label reports the
        // request list and the second reports the mail list.
        HDUserRequest.EscalateUnassignedRequests(UnassignedRequestList, UnassignedRequestMailList);

        Label_UnassignedRequestsWarning1.Text = "  " + UnassignedRequestList.Count.ToString();
        // StringCollectionToString joins the entries with ", ", so hovering shows the individual
        // entries, while the label text shows only how many there are.
        Label_UnassignedRequestsWarning1.ToolTip = DK_String.StringCollectionToString(UnassignedRequestList, ", ");
        Label_UnassignedRequestsWarning2.Text = "  " + UnassignedRequestMailList.Count.ToString();
        Label_UnassignedRequestsWarning2.ToolTip = DK_String.StringCollectionToString(UnassignedRequestMailList, ", ");

        // The same two collection instances are passed to the unresolved-request routine, and the
        // second pair of labels reads them after this call.
        HDUserRequest.EscalateUnresolvedRequests(UnassignedRequestList, UnassignedRequestMailList);

        Label_UnresolvedRequestsWarning1.Text = "  " + UnassignedRequestList.Count.ToString();
        Label_UnresolvedRequestsWarning1.ToolTip = DK_String.StringCollectionToString(UnassignedRequestList, ", ");
        Label_UnresolvedRequestsWarning2.Text = "  " + UnassignedRequestMailList.Count.ToString();
        Label_UnresolvedRequestsWarning2.ToolTip = DK_String.StringCollectionToString(UnassignedRequestMailList, ", ");
    }

    /// <summary>
    /// Building the tree here, before Init and Load, means every control exists with a fixed ID in
    /// time for view-state loading and postback event routing. The button click handlers are only
    /// reached because they are attached at this point.
    /// </summary>
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        BuildControlTree();
        // Turns on request validation for the form, query string and cookie collections, so
        // potentially dangerous input raises an error when those collections are read later.
        Request.ValidateInput();
    }

    /// <summary>
    /// Render order comes from the order of additions: the opening HTML literal, then the form
    /// holding the table, then the closing literal. The menu cell stacks the six panels in the
    /// order passed to AddContent.
    /// </summary>
    private void BuildControlTree() {
        // Lets the browser return to the same scroll position after either button posts back.
        MaintainScrollPositionOnPostBack = true;
        Controls.Add(new LiteralControl("<html>\r\n<head>\r\n    <title></title>\r\n</head>\r\n<body>\r\n    "));

        HtmlTable table = new HtmlTable();
        table.Attributes["class"] = "MainMenu";
        table.Height = "150";
        table.Width = "100%";
        table.Align = "center";
        table.BgColor = "#e0e0e0";

        HtmlTableRow titleRow = new HtmlTableRow();
        titleRow.Attributes["class"] = "FormTitle";
        // The title cell spans both columns of the row below, which holds a 10-pixel margin cell
        // and the 400-pixel menu cell.
        HtmlTableCell titleCell = new HtmlTableCell("td");
        titleCell.Attributes["style"] = "text-indent: 10";
        titleCell.ColSpan = 2;
        titleCell.Controls.Add(new LiteralControl("\r\n                        <span>Menu główne</span>"));
        titleRow.Cells.Add(titleCell);
        table.Rows.Add(titleRow);

        HtmlTableRow menuRow = new HtmlTableRow();
        HtmlTableCell marginCell = new HtmlTableCell("td");
        marginCell.Width = "10";
        menuRow.Cells.Add(marginCell);
        HtmlTableCell menuCell = new HtmlTableCell("td");
        menuCell.Width = "400";
        AddContent(menuCell,
            BuildRequestAdminMenu(),
            BuildMyRequests(),
            BuildSolverKB(),
            BuildOtherLinks(),
            BuildAdminMenu(),
            BuildRequestEscalation());
        menuRow.Cells.Add(menuCell);
        table.Rows.Add(menuRow);

        // The button controls must sit inside a server-side form to post back, so the whole table
        // is placed in one HtmlForm.
        HtmlForm form = new HtmlForm();
        form.Controls.Add(table);
        Controls.Add(form);
        Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
    }

    /// <summary>
    /// Builds the solver and manager section. Its links lead to the solver request list with status
    /// and Assigned filters in the query string, and each link is followed by a count label filled
    /// in Page_Load.
    /// </summary>
    private Panel BuildRequestAdminMenu() {
        Image14 = CreateBallImage("Image14");
        Label_SolverName = new Label();
        // The skin is applied before the explicit font and colour settings, so these settings take
        // precedence over the theme.
        Label_SolverName.ApplyStyleSheetSkin(this);
        Label_SolverName.ID = "Label_SolverName";
        Label_SolverName.ForeColor = System.Drawing.Color.Blue;
        Label_SolverName.Font.Bold = true;
        Label_SolverName.Font.Names = new string[] { "Arial" };
        Label_SolverName.Text = "Label";
        Image3 = CreateImage("Image3", "./images/CreatedRequests.gif", 16, 0);
        // The unassigned link is the only one in this section created with height 0, so no height
        // is set on it; the others use 15 pixels.
        HyperLink_NewUnassignedRequests = CreateLink("HyperLink_NewUnassignedRequests", "Nowe", "SolverRequestList.aspx?RequestStatus1=New&RequestStatus2=Reopened&Assigned=0", 0);
        Label_NewUnassignedRequestsCount = CreateCountLabel("Label_NewUnassignedRequestsCount");
        Image5 = CreateImage("Image5", "./images/CreatedRequests.gif", 16, 0);
        HyperLink_NewAssignedRequests = CreateLink("HyperLink_NewAssignedRequests", "Nowe", "SolverRequestList.aspx?RequestStatus1=New&RequestStatus2=Reopened&Assigned=1", 15);
        Label_NewAssignedRequestsCount = CreateCountLabel("Label_NewAssignedRequestsCount");
        Image6 = CreateImage("Image6", "./images/ProcessedRequests.gif", 16, 0);
        HyperLink_ProcessedRequests = CreateLink("HyperLink_ProcessedRequests", "Rozwiązywane", "SolverRequestList.aspx?RequestStatus1=Processed&RequestStatus2=None&Assigned=1", 15);
        Label_ProcessedAssignedRequestsCount = CreateCountLabel("Label_ProcessedAssignedRequestsCount");
        Image13 = CreateImage("Image13", "./images/ClosedRequests.gif", 16, 0);
        HyperLink2 = CreateLink("HyperLink2", "Rozwiązane", "SolverRequestList.aspx?RequestStatus1=Resolved&RequestStatus2=None&Assigned=1", 15);
        Label_ResolvedAssignedRequestsCount = CreateCountLabel("Label_ResolvedAssignedRequestsCount");
        Image_AdminAllAssignedRequests = CreateImage("Image_AdminAllAssignedRequests", "./images/AllRequests.gif", 16, 0);
        HyperLink_AdminAllAssignedRequests = CreateLink("HyperLink_AdminAllAssignedRequests", "Wszystkie", "SolverRequestList.aspx?RequestStatus1=None&RequestStatus2=None&Assigned=2", 15);
        Label_AllRequestsCount = CreateCountLabel("Label_AllRequestsCount");
        Image_UserList = CreateImage("Image_UserList", "./images/Person.gif", 16, 0);
        HyperLink_UserList = CreateLink("HyperLink_UserList", "Użytkownicy", "UserList.aspx", 15);
        Image_HDStatistics = CreateImage("Image_HDStatistics", "./images/Statistics.gif", 16, 0);
        HyperLink_HDStatistics = CreateLink("HyperLink_HDStatistics", "Zbiorcze zestawienia", "Statistics.aspx", 15);

        Panel_RequestAdminMenu = CreatePanel("Panel_RequestAdminMenu");
        // AddContent interleaves raw HTML strings with controls, so the strings must stay balanced
        // around the controls; each string closes the cell or row opened by the previous one.
        AddContent(Panel_RequestAdminMenu,
            "<table width=\"100%\">\r\n<tbody>\r\n<tr>\r\n<td colspan=\"2\"><strong><font face=\"Arial\">", Image14, " ", Label_SolverName,
            "</font></strong></td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image3, "\r\n", HyperLink_NewUnassignedRequests, "\r\n", Label_NewUnassignedRequestsCount,
            "</td>\r\n<td>\r\n", Image5, "\r\n", HyperLink_NewAssignedRequests, "\r\n", Label_NewAssignedRequestsCount,
            "</td>\r\n</tr>\r\n<tr>\r\n<td></td>\r\n<td>\r\n", Image6, "\r\n", HyperLink_ProcessedRequests, "\r\n", Label_ProcessedAssignedRequestsCount,
            "</td>\r\n</tr>\r\n<tr>\r\n<td></td>\r\n<td>\r\n", Image13, "\r\n", HyperLink2, "\r\n", Label_ResolvedAssignedRequestsCount,
            "</td>\r\n</tr>\r\n<tr>\r\n<td></td>\r\n<td>\r\n", Image_AdminAllAssignedRequests, "\r\n", HyperLink_AdminAllAssignedRequests, "\r\n", Label_AllRequestsCount,
            "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" valign=\"bottom\">\r\n", Image_UserList, "\r\n", HyperLink_UserList,
            "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" valign=\"bottom\">\r\n", Image_HDStatistics, "\r\n", HyperLink_HDStatistics,
            "</td>\r\n</tr>\r\n</tbody>\r\n</table>\r\n");
        return Panel_RequestAdminMenu;
    }

    /// <summary>
    /// Builds the personal requests section, available to every user, with links to a new request
    /// form, the user's request list and three statistics pages.
    /// </summary>
    private Panel BuildMyRequests() {
        Image15 = CreateBallImage("Image15");
        Label_UserName = CreateCountLabel("Label_UserName");
        Image8 = CreateImage("Image8", "./images/NewRequest.gif", 16, 0);
        HyperLink8 = CreateLink("HyperLink8", "Nowe zgłoszenie", "UserNewRequest.aspx?RequestType=U", 10);
        // The fixed width keeps the first column's link from wrapping next to the 50% column
        // layout.
        HyperLink8.Width = Unit.Pixel(171);
        Image9 = CreateImage("Image9", "./images/RequestList.gif", 16, 16);
        HyperLink9 = CreateLink("HyperLink9", "Pokaż zgłoszenia", "UserRequestList.aspx", 0);
        Image10 = CreateImage("Image10", "./images/Calculator.gif", 16, 16);
        HyperLink10 = CreateLink("HyperLink10", "Statystyki wg stanów", "RequestStatusStatistics.aspx", 0);
        Image11 = CreateImage("Image11", "./images/Calculator.gif", 16, 16);
        HyperLink11 = CreateLink("HyperLink11", "Statystyki wg priorytetów", "RequestPriorityStatistics.aspx", 0);
        Image12 = CreateImage("Image12", "./images/Calculator.gif", 16, 16);
        HyperLink6 = CreateLink("HyperLink6", "Statystyki wg kategorii", "RequestCategoryStatistics.aspx", 0);

        Panel_MyRequests = CreatePanel("Panel_MyRequests");
        // Wrap = false stops the panel's content from wrapping, keeping each icon on the same line
        // as its link.
        Panel_MyRequests.Wrap = false;
        Panel_MyRequests.Attributes["valign"] = "top";
        AddContent(Panel_MyRequests,
            "<table width=\"100%\">\r\n<tbody>\r\n<tr>\r\n<td colspan=\"2\">\r\n<p><font face=\"Arial\"><strong>", Image15,
            "Zgłoszenia</strong></font> \r\n", Label_UserName,
            "</p>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"style5\" width=\"50%\">\r\n", Image8, "\r\n", HyperLink8,
            "\r\n</td>\r\n<td width=\"50%\">\r\n", Image9, "\r\n", HyperLink9,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image10, "\r\n", HyperLink10,
            "</td>\r\n<td>\r\n", Image11, "\r\n", HyperLink11,
            "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">\r\n", Image12, "\r\n", HyperLink6,
            "</td>\r\n</tr>\r\n</tbody>\r\n</table>\r\n");
        return Panel_MyRequests;
    }

    /// <summary>
    /// Builds the solver knowledge-base section. Page_Load shows it only to solvers and managers,
    /// and it uses the same search page as the user knowledge base with KBType=S.
    /// </summary>
    private Panel BuildSolverKB() {
        Image2 = CreateBallImage("Image2");
        Image21 = CreateImage("Image21", "./images/Bulb.gif", 16, 0);
        HyperLink_SolverKB = CreateLink("HyperLink_SolverKB", "Baza wiedzy serwisantów", "KBSearchEngine.aspx?KBType=S", 0);
        Image22 = CreateImage("Image22", "./images/NewRequest.gif", 16, 16);
        HyperLink_NewSolution = CreateLink("HyperLink_NewSolution", "Dodaj nowe rozwiązanie", "UserNewRequest.aspx?RequestType=S", 0);
        Image_MyIssuesInKB = CreateImage("Image_MyIssuesInKB", "./images/Bulb.gif", 16, 0);
        HyperLink_MyIssuesInKB = CreateLink("HyperLink_MyIssuesInKB", "Moje wpisy", "KBSearchEngine.aspx?KBType=S&My=1", 0);

        Panel_SolverKB = CreatePanel("Panel_SolverKB");
        AddContent(Panel_SolverKB,
            "<table width=\"100%\">\r\n<tbody>\r\n<tr>\r\n<td>", Image2,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image21, "\r\n", HyperLink_SolverKB,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image22, "\r\n", HyperLink_NewSolution,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_MyIssuesInKB, "\r\n", HyperLink_MyIssuesInKB,
            "</td>\r\n</tr>\r\n</tbody>\r\n</table>\r\n");
        return Panel_SolverKB;
    }

    /// <summary>
    /// Builds the general links section, which Page_Load shows only when the matching application
    /// parameter is "Y"; the logout link here points to the logon page.
    /// </summary>
    private Panel BuildOtherLinks() {
        Image16 = CreateBallImage("Image16");
        Image1 = CreateImage("Image1", "./images/Person.gif", 16, 0);
        // TabIndex -1 removes the image from keyboard tab order, so tabbing moves between the
        // links.
        Image1.TabIndex = -1;
        HyperLink3 = CreateLink("HyperLink3", "Dane użytkownika", "UserInformationForm.aspx", 0);
        Image_UserKB = CreateImage("Image_UserKB", "./images/Bulb.gif", 16, 0);
        HyperLink_UserKB = CreateLink("HyperLink_UserKB", "Baza wiedzy", "KBSearchEngine.aspx?KBType=U", 0);
        Image_FAQ = CreateImage("Image_FAQ", ".\\Images\\Help.gif", 16, 17);
        HyperLink_AnnouncementFAQView = CreateLink("HyperLink_AnnouncementFAQView", "Często zadawane pytania (FAQ)", "AnnouncementView.aspx?AnnouncementType=F", 0);
        Image4 = CreateImage("Image4", "./images/door.gif", 16, 0);
        HyperLink17 = CreateLink("HyperLink17", "Wyloguj", "Logon.aspx", 0);

        Panel_OtherLinks = CreatePanel("Panel_OtherLinks");
        AddContent(Panel_OtherLinks,
            "<table width=\"100%\">\r\n<tbody>\r\n<tr>\r\n<td>", Image16,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image1, "\r\n", HyperLink3,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_UserKB, "\r\n", HyperLink_UserKB,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_FAQ, "\r\n", HyperLink_AnnouncementFAQView,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image4, "\r\n", HyperLink17,
            "</td>\r\n</tr>\r\n</tbody>\r\n</table>\r\n");
        return Panel_OtherLinks;
    }

    /// <summary>
    /// Builds the admin section with links to the lookup-table editors, category assignment and
    /// application settings, plus the button that inserts initial data.
    /// </summary>
    private Panel BuildAdminMenu() {
        Image17 = CreateBallImage("Image17");
        Image_RequestsCategory = CreateImage("Image_RequestsCategory", "./images/RequestsCategory.gif", 16, 0);
        HyperLink1 = CreateLink("HyperLink1", "Kategoria zgłoszeń", "AdminRequestCategory.aspx", 15);
        Image_PriorityCategory = CreateImage("Image_PriorityCategory", "./images/PriorityCategory.gif", 16, 0);
        HyperLink_PriorityCategory = CreateLink("HyperLink_PriorityCategory", "Kategoria priorytetów", "AdminRequestPriority.aspx", 15);
        Image_StatusCategory = CreateImage("Image_StatusCategory", "./images/StatusCategory.gif", 16, 0);
        HyperLink_StatusCategory = CreateLink("HyperLink_StatusCategory", "Kategoria stanów", "AdminRequestStatus.aspx", 16);
        Image_OrderCategory = CreateImage("Image_OrderCategory", "./images/OrderCategory.gif", 16, 19);
        HyperLink_OrderCategory = CreateLink("HyperLink_OrderCategory", "Katalog zleceń", "AdminRequestOrder.aspx", 16);
        Image_OperationCategory = CreateImage("Image_OperationCategory", "./images/OperationCategory.gif", 16, 19);
        HyperLink_OperationCategory = CreateLink("HyperLink_OperationCategory", "Katalog zdarzeń", "AdminRequestOperation.aspx", 16);
        Image_AnnouncementAdminFAQ = CreateImage("Image_AnnouncementAdminFAQ", "./images/Help.gif", 16, 0);
        HyperLink_AnnouncementAdminFAQ = CreateLink("HyperLink_AnnouncementAdminFAQ", "Często zadawane pytania (FAQ)", "AnnouncementAdmin.aspx?AnnouncementType=F", 16);
        // A second bullet image separates the lookup-table links from the assignment and settings
        // links.
        Image18 = CreateBallImage("Image18");
        Image_CategoryAssignment = CreateImage("Image_CategoryAssignment", "./images/CategoryAssignment.gif", 16, 0);
        HyperLink_CategoryToPersonAssignment = CreateLink("HyperLink_CategoryToPersonAssignment", "Przydzielenie kategorii zgłoszeń serwisantom i menadżerom", "RequestCategoryAssignment.aspx", 16);
        Image_ApplicationSettings = CreateImage("Image_ApplicationSettings", "./images/ApplicationSettings.gif", 16, 0);
        HyperLink_ApplicationSettings = CreateLink("HyperLink_ApplicationSettings", "Konfiguracja aplikacji", "AdminApplicationParams.aspx", 15);
        Button1 = CreateButton("Button1", "Wprowadź dane inicjujące", Button_InsertInitialData_Click);

        Panel_AdminMenu = CreatePanel("Panel_AdminMenu");
        Panel_AdminMenu.Attributes["valign"] = "top";
        AddContent(Panel_AdminMenu,
            "<table width=\"100%\">\r\n<tbody>\r\n<tr>\r\n<td>", Image17,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_RequestsCategory, "\r\n", HyperLink1,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_PriorityCategory, "\r\n", HyperLink_PriorityCategory,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_StatusCategory, "\r\n", HyperLink_StatusCategory,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_OrderCategory, "\r\n", HyperLink_OrderCategory,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_OperationCategory, "\r\n", HyperLink_OperationCategory,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_AnnouncementAdminFAQ, "\r\n", HyperLink_AnnouncementAdminFAQ,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>", Image18,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Image_CategoryAssignment, "\r\n", HyperLink_CategoryToPersonAssignment,
            "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td style=\"height: 22px\">\r\n", Image_ApplicationSettings, "\r\n", HyperLink_ApplicationSettings,
            "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Button1,
            "</td>\r\n</tr>\r\n</tbody>\r\n</table>\r\n");
        return Panel_AdminMenu;
    }

    /// <summary>
    /// Builds the escalation section: one button and four warning labels separated by line breaks,
    /// which Button_RequestsEscalation_Click fills after a postback.
    /// </summary>
    private Panel BuildRequestEscalation() {
        Image23 = CreateBallImage("Image23");
        Button_RequestsEscalation = CreateButton("Button_RequestsEscalation", "Eskalacja zgłoszeń", Button_RequestsEscalation_Click);
        Label_UnassignedRequestsWarning1 = CreateWarningLabel("Label_UnassignedRequestsWarning1");
        Label_UnassignedRequestsWarning2 = CreateWarningLabel("Label_UnassignedRequestsWarning2");
        Label_UnresolvedRequestsWarning1 = CreateWarningLabel("Label_UnresolvedRequestsWarning1");
        Label_UnresolvedRequestsWarning2 = CreateWarningLabel("Label_UnresolvedRequestsWarning2");

        Panel_RequestEscalation = CreatePanel("Panel_RequestEscalation");
        Panel_RequestEscalation.Attributes["valign"] = "top";
        // The fixed 50-pixel height keeps the section's size steady whether the labels are empty
        // or filled.
        Panel_RequestEscalation.Height = Unit.Pixel(50);
        AddContent(Panel_RequestEscalation,
            "<table width=\"100%\">\r\n<tr>\r\n<td>", Image23,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", Button_RequestsEscalation,
            "</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<font face=\"Arial\">\r\n", Label_UnassignedRequestsWarning1,
            "<br />\r\n", Label_UnassignedRequestsWarning2,
            "<br />\r\n", Label_UnresolvedRequestsWarning1,
            "<br />\r\n", Label_UnresolvedRequestsWarning2,
            "\r\n</font>\r\n</td>\r\n</tr>\r\n</table>\r\n");
        return Panel_RequestEscalation;
    }

    /// <summary>
    /// Each part is either a Control, added as it is, or a string, wrapped in a LiteralControl. Any
    /// other type fails the string cast with InvalidCastException. Parts are added in argument
    /// order, which becomes their render order.
    /// </summary>
    private void AddContent(Control container, params object[] parts) {
        foreach (object part in parts) {
            Control control = part as Control;
            if (control != null) {
                container.Controls.Add(control);
            } else {
                container.Controls.Add(new LiteralControl((string)part));
            }
        }
    }

    /// <summary>
    /// Every panel spans the full width of its container; the skin is applied first, so the
    /// explicit ID and width are set after it.
    /// </summary>
    private Panel CreatePanel(string id) {
        Panel panel = new Panel();
        panel.ApplyStyleSheetSkin(this);
        panel.ID = id;
        panel.Width = Unit.Percentage(100);
        return panel;
    }

    /// <summary>
    /// A width or height of 0 or less leaves that dimension unset, so the browser uses the image's
    /// own size. For example, CreateImage(id, url, 16, 0) sets only the 16-pixel width.
    /// </summary>
    private Image CreateImage(string id, string imageUrl, int width, int height) {
        Image image = new Image();
        image.ApplyStyleSheetSkin(this);
        image.ID = id;
        image.ImageUrl = imageUrl;
        if (width > 0) {
            image.Width = Unit.Pixel(width);
        }
        if (height > 0) {
            image.Height = Unit.Pixel(height);
        }
        return image;
    }

    /// <summary>
    /// Section-header bullet with no size set; view state is disabled because nothing changes it
    /// after the control tree is built.
    /// </summary>
    private Image CreateBallImage(string id) {
        Image image = CreateImage(id, "./IMAGES/BallBlue.gif", 0, 0);
        image.EnableViewState = false;
        return image;
    }

    /// <summary>
    /// All menu links share a bold 9-point Arial font. A height of 0 leaves the height unset, as
    /// with the unassigned-requests link.
    /// </summary>
    private HyperLink CreateLink(string id, string text, string navigateUrl, int height) {
        HyperLink link = new HyperLink();
        link.ApplyStyleSheetSkin(this);
        link.ID = id;
        link.Font.Bold = true;
        link.Font.Names = new string[] { "Arial" };
        link.Font.Size = FontUnit.Point(9);
        if (height > 0) {
            link.Height = Unit.Pixel(height);
        }
        link.NavigateUrl = navigateUrl;
        link.Text = text;
        return link;
    }

    /// <summary>
    /// Used for the count labels and for Label_UserName. Its "Label" placeholder is replaced in
    /// Page_Load whenever the label is shown.
    /// </summary>
    private Label CreateCountLabel(string id) {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.Font.Bold = true;
        label.Font.Names = new string[] { "Arial" };
        label.Font.Size = FontUnit.Point(9);
        label.Text = "Label";
        return label;
    }

    /// <summary>
    /// The " ?" placeholder is cleared on the first load and replaced by counts only after the
    /// escalation button is pressed.
    /// </summary>
    private Label CreateWarningLabel(string id) {
        Label label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = id;
        label.Font.Bold = false;
        label.Font.Size = FontUnit.XSmall;
        label.ForeColor = System.Drawing.Color.Black;
        label.Text = " ?";
        return label;
    }

    /// <summary>
    /// Both buttons share a fixed 226-pixel width. The handler is attached while the tree is built,
    /// so the postback click event finds it.
    /// </summary>
    private Button CreateButton(string id, string text, EventHandler click) {
        Button button = new Button();
        button.ApplyStyleSheetSkin(this);
        button.ID = id;
        button.Text = text;
        button.Width = Unit.Pixel(226);
        button.Click += click;
        return button;
    }
}

}
