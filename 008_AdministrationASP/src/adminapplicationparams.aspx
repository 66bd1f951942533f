<%@ Page Language="C#" EnableViewState="true" %>
<%@ Import namespace="System.Data" %>
<%@ Import namespace="System.Data.SqlClient" %>
<%@ Import namespace="System.Collections.Specialized" %>

<script language="C#" runat="server">

private void Page_Load(Object sender, EventArgs e)
{
    if (! ASPHelper.CheckValidSession(Session)) { Response.Redirect("logon.aspx"); }

    if (this.Page.IsPostBack == false) {
        ((WebPageHistory) Session["WebPageHistory"]).PushReferrerPageURL(Request);

        TextBox_Dummy1.Width = 0;
        TextBox_Dummy2.Width = 0;

        // Load the application parameters
        LoadApplicationParameters();
    }
}

private void LoadApplicationParameters()
{
    CheckBox_EmailNofification.Checked                             = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION).ToUpper()              == "Y");

    TextBox_SMTPServerName.Text                                    = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_NAME);
    TextBox_SMTPServerPort.Text                                    = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_PORT);
    TextBox_SMTPServerUserName.Text                                = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_USER_NAME);
    TextBox_SMTPServerPassword.Text                                = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_PASSWORD);

    TextBox_EmailAddressFrom.Text                                  = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION_ADDRESSFROM);
    TextBox_EmailNotificationSubject.Text                          = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION_SUBJECT);
    TextBox_EmailNotificationBody.Text                             = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION_BODY);

    TextBox_EmailNotificationNewRequestTempl.Text                  = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_NEWREQUEST);
    TextBox_EmailNotificationSolverAssignmentTempl.Text            = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_SOLVERASSIGNMENT);
    TextBox_EmailNotificationStatusChangeTempl.Text                = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_STATUSCHANGE);
    TextBox_EmailNotificationNoteAdditionTempl.Text                = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_NOTEADDITION);
    TextBox_EmailNotificationSolverChangeTempl.Text                = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_SOLVERCHANGE);
    TextBox_EmailNotificationRequestAssignTimeoutTempl.Text        = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_REQUESTASSIGNTIMEOUT);
    TextBox_EmailNotificationRequestCloseTimeoutTempl.Text         = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_REQUESTCLOSETIMEOUT);

    CheckBox_EnableUserEvaluation.Checked                          = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_EVALUATION).ToUpper()               == "Y");
    CheckBox_EnableUserRequestCancel.Checked                       = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_REQUEST_CANCEL).ToUpper()            == "Y");
    CheckBox_EnableUserRequestDelete.Checked                       = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_REQUEST_DELETE).ToUpper()            == "Y");
    CheckBox_EnableSolutionAccept.Checked                          = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_SOLUTION_ACCEPT).ToUpper()           == "Y");
    CheckBox_EnableSolverChangePriority.Checked                    = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SOLVER_CHANGE_PRIORITY).ToUpper()         == "Y");

    VisualControlsHelper.SetDropDownListSelectedItem(DropDownList_AuthenticationType                      , ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_AUTHENTICATION_TYPE));
    TextBox_BaseURL.Text                                           = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_BASE_URL);
    VisualControlsHelper.SetDropDownListSelectedItem(DropDownList_TimeToSolveUnit                         , ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_TTS_UNIT));

    TextBox_ADServerName.Text                                        = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_ACTIVE_DIR_SERVER_NAME);
    TextBox_ADServerPort.Text                                        = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_ACTIVE_DIR_SERVER_PORT);
    TextBox_ADBaseDB.Text                                            = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_ACTIVE_DIR_BASE);

    CheckBox_EnableRequestAutoAssignment.Checked                   = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_REQUEST_AUTOASSIGN).ToUpper()             == "Y");
    CheckBox_EnableSolverNewRequestNotification.Checked            = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SOLVER_NEW_REQUEST_NOTIFICATION).ToUpper() == "Y");
    CheckBox_EnableUnassignedRequestsEscalation.Checked            = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_UNASSIGNED_REQUEST_ESCALATION).ToUpper()   == "Y");
    CheckBox_EnableUnresolvedRequestsEscalation.Checked            = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_UNRESOLVED_REQUEST_ESCALATION).ToUpper()   == "Y");
    CheckBox_EnableRequestDelete.Checked                           = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_REQUEST_DELETE).ToUpper()                 == "Y");
    CheckBox_EnableAutoKBInclude.Checked                           = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_REQUEST_AUTOKBINCLUDE).ToUpper()         == "Y");
    CheckBox_EnableAutoProcessedState.Checked                      = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_AUTOPROCESSINGSTATE).ToUpper()            == "Y");
    CheckBox_EnableMainMenuOtherLinks.Checked                      = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_MAINMENUOTHERLINKS).ToUpper()             == "Y");
    CheckBox_SolverNewRequestsNavigate.Checked                     = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SOLVER_NEW_REQUEST_NAVIGATE).ToUpper()    == "Y");
    CheckBox_ShowProductKeys.Checked                               = (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SHOW_PRODUCTKEYS).ToUpper()               == "Y");
}

private void SaveApplicationParameters()
{
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION                          , CheckBox_EmailNofification.Checked);

    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_NAME                            , TextBox_SMTPServerName.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_PORT                            , TextBox_SMTPServerPort.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_USER_NAME                        , TextBox_SMTPServerUserName.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SMTP_SERVER_PASSWORD                        , TextBox_SMTPServerPassword.Text);

    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION_ADDRESSFROM              , TextBox_EmailAddressFrom.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION_SUBJECT                   , TextBox_EmailNotificationSubject.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_NOTIFICATION_BODY                      , TextBox_EmailNotificationBody.Text);

    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_NEWREQUEST                       , TextBox_EmailNotificationNewRequestTempl.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_SOLVERASSIGNMENT               , TextBox_EmailNotificationSolverAssignmentTempl.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_STATUSCHANGE                   , TextBox_EmailNotificationStatusChangeTempl.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_NOTEADDITION                   , TextBox_EmailNotificationNoteAdditionTempl.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_SOLVERCHANGE                   , TextBox_EmailNotificationSolverChangeTempl.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_REQUESTASSIGNTIMEOUT           , TextBox_EmailNotificationRequestAssignTimeoutTempl.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_EMAIL_TEMPL_REQUESTCLOSETIMEOUT            , TextBox_EmailNotificationRequestCloseTimeoutTempl.Text);

    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_EVALUATION                             , CheckBox_EnableUserEvaluation.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_REQUEST_CANCEL                         , CheckBox_EnableUserRequestCancel.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_REQUEST_DELETE                         , CheckBox_EnableUserRequestDelete.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_USER_SOLUTION_ACCEPT                        , CheckBox_EnableSolutionAccept.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SOLVER_CHANGE_PRIORITY                      , CheckBox_EnableSolverChangePriority.Checked);

    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_AUTHENTICATION_TYPE                         , DropDownList_AuthenticationType.SelectedValue);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_BASE_URL                                    , TextBox_BaseURL.Text);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_TTS_UNIT                                    , DropDownList_TimeToSolveUnit.SelectedValue);

    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_ACTIVE_DIR_SERVER_NAME                      , TextBox_ADServerName.Text.ToString());
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_ACTIVE_DIR_SERVER_PORT                      , TextBox_ADServerPort.Text.ToString());
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_ACTIVE_DIR_BASE                             , TextBox_ADBaseDB.Text.ToString());

    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_REQUEST_AUTOASSIGN                          , CheckBox_EnableRequestAutoAssignment.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SOLVER_NEW_REQUEST_NOTIFICATION            , CheckBox_EnableSolverNewRequestNotification.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_UNASSIGNED_REQUEST_ESCALATION                , CheckBox_EnableUnassignedRequestsEscalation.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_UNRESOLVED_REQUEST_ESCALATION                , CheckBox_EnableUnresolvedRequestsEscalation.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_REQUEST_DELETE                              , CheckBox_EnableRequestDelete.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_REQUEST_AUTOKBINCLUDE                      , CheckBox_EnableAutoKBInclude.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_AUTOPROCESSINGSTATE                         , CheckBox_EnableAutoProcessedState.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_MAINMENUOTHERLINKS                          , CheckBox_EnableMainMenuOtherLinks.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SOLVER_NEW_REQUEST_NAVIGATE                , CheckBox_SolverNewRequestsNavigate.Checked);
    ApplicationParam.SetHDParameterValue(ApplicationParam.HDApplicationParams.HD_PARAM_SHOW_PRODUCTKEYS                           , CheckBox_ShowProductKeys.Checked);
}


protected void Button_MainMenu_Click(Object sender, EventArgs e)
{
    Response.Redirect("UserMainMenu.aspx");
}

protected void Button_SaveApplicationParams_Click(Object sender, EventArgs e)
{
    // Save the application parameters from the form controls
    SaveApplicationParameters();
}

protected void ImageButton_PageBack_Click(Object sender, ImageClickEventArgs e)
{
    ((WebPageHistory) Session["WebPageHistory"]).PageBack(Response);
}

</script>

<HTML>
<HEAD>
    <LINK rel="stylesheet" href="defaultstyle.css" type="text/css">
</HEAD>

<body style="font-family:arial">
<form runat="server">

<%-- ------------------------------ Body of the WEB page ------------------------------------ --%>
<table align="center" id='Table1' class="Common" style="WIDTH: 100%; HEIGHT: 100%" bgcolor="#e0e0e0" runat="server">
    <tr class="FormTitle">
        <td ColSpan="5">
            <table width="100%">
                <tbody>
                    <tr>
                        <td>
            Parametry aplikace
            <asp:ImageButton ID="ImageButton_PageBack" ImageURL="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" runat="server" />
                            &nbsp;
                        </td>
                    </tr>
                </tbody>
            </table>
        </td>
    </tr>
    <tr>
        <td style="width: 1px">
        </td>
        <td valign="top" width="100%" colspan="2">
        <font face="Arial">
        <table width="100%">
            <tbody>
            <tr>
                <td>
                  <asp:Panel   id="Panel_ApplicationOptions" GroupingText="Základní parametry" Font-Bold="true" Font-Size="10pt" Font-Names="Arial" Width="100%" runat="server">
                                    <table>
                                      <tr style="font-size:10pt">
                                        <td colspan="2">
                                      Autentifikační metoda:
                                      <asp:DropDownList ID="DropDownList_AuthenticationType" Width="300px" runat="server">
                                        <asp:ListItem Value="U">Uživatel a heslo</asp:ListItem>
                                        <asp:ListItem Value="P">Heslo</asp:ListItem>
                                        <asp:ListItem Value="A">Active Directory</asp:ListItem>
                                        <asp:ListItem Value="W">Integrovaný login</asp:ListItem>
                                      </asp:DropDownList>&nbsp;<br />
                                      URL aplikace:
                                      <asp:TextBox ID="TextBox_BaseURL" Width="300px" runat="server" /><br /> 
                                      Jednotka pro výpočet vnitřní doby na vyřešení:
                                      <asp:DropDownList ID="DropDownList_TimeToSolveUnit" Width="300px" runat="server">
                                        <asp:ListItem Value="D">Dny</asp:ListItem>
                                        <asp:ListItem Value="H">Hodiny</asp:ListItem>
                                        <asp:ListItem Value="M">Minuty</asp:ListItem>
                                      </asp:DropDownList>
                                      <br /> 
                                      <asp:CheckBox ID="CheckBox_EnableRequestAutoAssignment" Text="Povolit automatické přiřazování požadavků řešitelům" Width="100%" runat="server" />
                                      <br /> 
                                      <asp:CheckBox ID="CheckBox_EnableRequestDelete"         Text="Povolit mazání požadavků v HelpDesku" Width="100%" runat="server" />
                                      </td>
                                      </tr>
                                      <tr style="font-size:10pt">
                                        <td colspan="2">
                                          <asp:CheckBox ID="CheckBox_EnableAutoKBInclude"         Text="Povolit automatické vkládání vyřešených požadavků do KB" Width="100%" runat="server" />
                                        </td>
                                      </tr>
                                      <tr style="font-size:10pt">
                                        <td colspan="2">
                                          <asp:CheckBox ID="CheckBox_EnableAutoProcessedState"      Text="Povolit automatickou změnu stavu na &quot;Zpracovávaný&quot; po přiřazení požadavku řešiteli" Width="100%" runat="server" />
                                        </td>
                                      </tr>
                                      <tr style="font-size:10pt">
                                        <td colspan="2" style="height: 22px">
                                          <asp:CheckBox ID="CheckBox_EnableMainMenuOtherLinks" Text="Povolit zobrazení sekce &quot;Ostatní&quot; v hlavní nabídce" Width="100%" runat="server" />
                                        </td>
                                      </tr>
                                      <tr style="font-size:10pt">
                                        <td colspan="2" style="height: 22px">
                                          <asp:CheckBox ID="CheckBox_SolverNewRequestsNavigate" Text="Povolit automatické zobrazení nových požadavků po přihlášení řešitele" Width="100%" runat="server" />
                                        </td>
                                      </tr>
                                      <tr style="font-size:10pt">
                                        <td colspan="2" style="height: 22px">
                                          <asp:CheckBox ID="CheckBox_ShowProductKeys" Text="Zobrazovat produktové klíče" Width="100%" runat="server" />
                                        </td>
                                      </tr>
                                    </table>
                                    
                                    </asp:Panel>
                  &nbsp;</td>
              </tr>
              <tr>
                <td>
                  <asp:Panel ID="Panel_ActiveDirectoryConfiguration" GroupingText="Nastavení Active Directory" Font-Bold="true" Font-Size="10pt" Width="100%" runat="server" >
                                    <table>
                                      <tr>
                                        <td>
                                      Jméno serveru:
                                      <asp:TextBox ID="TextBox_ADServerName" Width="380px" runat="server"></asp:TextBox>
                                      <br /> 
                                      Port serveru: 
                                      <asp:TextBox ID="TextBox_ADServerPort" Width="380px" runat="server"></asp:TextBox>
                                      <br /> 
                                      Absolutní jméno pro vyhledávání uživatelů: 
                                      <asp:TextBox ID="TextBox_ADBaseDB" Width="380px" runat="server"></asp:TextBox>
                                      </td>
                                      </tr>
                                    </table>
                                    </asp:Panel>
                  &nbsp;</td>
              </tr>
              <tr>
                <td>
                  <asp:Panel ID="Panel_UserOptions" GroupingText="Oprávnění pro uživatele" Font-Bold="true" Font-Size="10pt" Width="100%" runat="server" >
                                    <asp:CheckBox ID="CheckBox_EnableUserEvaluation" Text="Povolit hodnocení kvality vyřešení požadavku" Width="406px" Font-Bold="false" runat="server" />
                                    <br />
                                    <asp:CheckBox ID="CheckBox_EnableUserRequestCancel" Text="Povolit stornování požadavku uživatelem" Width="406px" Font-Bold="false" runat="server" />
                                    <br />
                                    <asp:CheckBox ID="CheckBox_EnableUserRequestDelete" Text="Povolit mazání požadavku uživatelem" Width="406px" Font-Bold="false" runat="server" />
                                    <br />
                                      <asp:CheckBox ID="CheckBox_EnableSolutionAccept" Text="Povolit akceptaci řešení uživatelem" Width="406px" Font-Bold="false" runat="server" />
                                    </asp:Panel>
                  &nbsp;
                  <asp:Panel ID="Panel_SolverOptions" GroupingText="Oprávnění pro řešitele" Font-Bold="true" Font-Size="10pt" Width="100%" runat="server" >
                                    <asp:CheckBox ID="CheckBox_EnableSolverChangePriority" Text="Povolit změnu priority uživatelského požadavku" Width="406px" Font-Bold="false" runat="server" />
                                    <br />
                                    </asp:Panel>
                    &nbsp;
                </td>
              </tr>
              <tr>
                <td>
                  <asp:Panel runat="server" ID="Panel_EMailNotification" GroupingText="Email upozornění" Font-Bold="true" Font-Size="10pt" Width="100%" >
                                    <asp:CheckBox ID="CheckBox_EmailNofification" Text="Povolit notifikaci" Width="158px" Font-Bold="false" runat="server" />
                                    &nbsp;&nbsp;<br />
                                    <font face="Arial">
                                    <asp:CheckBox ID="CheckBox_EnableSolverNewRequestNotification" Font-Bold="false"            Text="Povolit email upozornění řešitele při přiřazení požadavku"  Width="100%" runat="server" />
                                    </font><font face="Arial">
                                    <asp:CheckBox ID="CheckBox_EnableUnassignedRequestsEscalation" Font-Bold="false"            Text="Povolit email upozornění při nepřevzetí požadavku"          Width="100%" runat="server" />
                                    <asp:CheckBox ID="CheckBox_EnableUnresolvedRequestsEscalation" Font-Bold="false"            Text="Povolit email upozornění při nevyřešení požadavku"          Width="100%" runat="server" />
                                    </font><table style="width: 428px">
                                      <tr>
                                        <td valign="top">
                                          <asp:Panel ID="Panel_SMTPParameters" GroupingText="SMTP server" Font-Bold="true" Font-Size="10pt" Width="306px" runat="server"><table style="width: 292px">
                                            <tr>
                                              <td style="font-family: arial" align="left">
                                              Server:</td>
                                              <td align="left" style="font-family: arial; width: 190px">
                                                <asp:TextBox ID="TextBox_SMTPServerName" runat="server"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                              <td style="font-family: arial">
                                              Port:</td>
                                              <td style="width: 190px">
                                                <asp:TextBox ID="TextBox_SMTPServerPort" Width="50" runat="server"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                              <td style="font-family: arial">
                                              Login:</td>
                                              <td style="width: 190px">
                                                <asp:TextBox ID="TextBox_SMTPServerUserName" runat="server"></asp:TextBox>
                                                </td>
                                            </tr>
                                            <tr>
                                              <td style="font-family: arial">
                                              Heslo:</td>
                                              <td style="width: 190px">
                                                <asp:TextBox ID="TextBox_SMTPServerPassword" runat="server"></asp:TextBox>
                                                </td>
                                            </tr>
                                            </table>
                                          </asp:Panel>
                                        </td>
                                        <td style="width: 3px" valign="top">
                                          <asp:Panel ID="Panel_EmailMessage" GroupingText="Zpráva" Font-Bold="true" Font-Size="10pt" Height="86px" Width="306px" runat="server"><table style="width: 305px">
                                              <tr>
                                                <td style="font-family: arial">
                                                Od:</td>
                                                <td style="width: 150px">
                                                  <asp:TextBox ID="TextBox_EmailAddressFrom" runat="server"></asp:TextBox>
                                                </td>
                                              </tr>
                                              <tr>
                                                <td style="font-family: arial">
                                                Předmět:</td>
                                                <td style="width: 150px">
                                                  <asp:TextBox ID="TextBox_EmailNotificationSubject" runat="server"></asp:TextBox>
                                                </td>
                                              </tr>
                                              <tr>
                                                <td style="font-family: arial">
                                                  <asp:TextBox ID="TextBox_Dummy1" BackColor="transparent" BorderColor="transparent" ForeColor="transparent" runat="server"></asp:TextBox>
                                                </td>
                                                <td style="width: 150px">
                                                  <asp:TextBox ID="TextBox_Dummy2" BackColor="transparent" BorderColor="transparent" ForeColor="transparent" runat="server"></asp:TextBox>
                                                </td>
                                              </tr>
                                            </table>
                                          </asp:Panel>
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          <font face="Arial">Text email upozornění:
                                          <asp:TextBox ID="TextBox_EmailNotificationBody" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          Šablona hlavičky email upozornění na nový požadavek:
                                          <asp:TextBox ID="TextBox_EmailNotificationNewRequestTempl" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          Šablona hlavičky email upozornění řešiteli o přiřazení požadavku:
                                          <asp:TextBox ID="TextBox_EmailNotificationSolverAssignmentTempl" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          Šablona hlavičky email upozornění na změnu stavu:
                                          <asp:TextBox ID="TextBox_EmailNotificationStatusChangeTempl" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          Šablona hlavičky email upozornění na změnu poznámky požadavku:
                                          <asp:TextBox ID="TextBox_EmailNotificationNoteAdditionTempl" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          Šablona hlavičky email upozornění řešiteli na informaci o změně:
                                          <asp:TextBox ID="TextBox_EmailNotificationSolverChangeTempl" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          Šablona hlavičky eskalačního upozornění nepřevzetí požadavku:
                                          <asp:TextBox ID="TextBox_EmailNotificationRequestAssignTimeoutTempl" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                      <tr>
                                        <td valign="top" colspan="2">
                                          Šablona hlavičky eskalačního upozornění nevyřešení požadavku:
                                          <asp:TextBox ID="TextBox_EmailNotificationRequestCloseTimeoutTempl" TextMode="MultiLine" Width="100%" Height="80px" runat="server" />
                                        </td>
                                      </tr>
                                    </table>
                                    
                                  </asp:Panel>
                </td>
              </tr>            
                <tr>
                    <td>
                        <asp:Label ID="Message" ForeColor="Red" Width="100%" EnableViewState="False" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td align="center" style="text-align: center">
                      <asp:Button ID="Button_SaveApplicationParams" OnClick="Button_SaveApplicationParams_Click" Text="Uložit nastavení" runat="server" />
                      <asp:Button ID="Button_MainMenu"              OnClick="Button_MainMenu_Click" Text="Hlavní nabídka" runat="server" />
                    </td>
                </tr>
            </tbody>
        </table>
        </font>
    </td>
    </tr>
</table>

<br />
&nbsp; 

</form>
</body>
</HTML>
