<%@ Page Language="C#" AutoEventWireup="true" CodeFile="UserRequestList.aspx.cs" Inherits="userrequestlist" %>

<html>
<head>
    <meta http-equiv="refresh" content="<%= GetPageRefreshInterval() %>">
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body style="FONT-FAMILY: arial">
    <form runat="server">
      <table class="Common" height="100%" width="100%" align="center" bgcolor="#e0e0e0" runat="server">
                <tr class="FormTitle">
                    <td colspan="6">
                        <table>
                            <tbody>
                                <tr>
                                    <td>
                                        <asp:ImageButton ID="ImageButton_PageBack" runat="server" ImageUrl="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" />
                                        &nbsp;
                                    </td>        
                                </tr>
                            </tbody>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td valign="top" colspan="4" style="height: 100%">
                        <span><label><font size="-1"><span><label><font size="-1">
                        <asp:GridView ID="GridView_UserRequest" runat="server" ShowFooter="True" BorderWidth="1px"
                            BorderStyle="Solid" BorderColor="Khaki" AllowSorting="True" AllowPaging="True"
                            BackColor="White" CellPadding="3" Width="100%" AutoGenerateColumns="False"
                            Height="10px" Font-Size="10pt" Font-Names="Arial" DataKeyNames="THDUserRequest_PK"
                            CellSpacing="1"
                            OnSelectedIndexChanged="GridView_UserRequest_SelectedIndexChanged"
                            OnPageIndexChanging="GridView_UserRequest_PageIndexChanging"
                            OnRowDataBound="GridView_UserRequest_RowDataBound"
                            OnSorting="GridView_UserRequest_Sorting">
                            <FooterStyle ForeColor="#4A3C8C" BackColor="#B5C7DE" />
                            <SelectedRowStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#738A9C" />
                            <AlternatingRowStyle BackColor="#F7F7F7" />
                            <RowStyle ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                            <HeaderStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#4A3C8C" />
                            <Columns>
                                <asp:ButtonField Text="Vybrat" CommandName="Select">
                                    <ItemStyle Font-Size="8pt" Font-Bold="True" ForeColor="Blue" BackColor="Khaki" />
                                </asp:ButtonField>
                                <asp:BoundField DataField="THDUserRequest_PK" HeaderText="Id" ReadOnly="True" SortExpression="THDUserRequest_PK" />
                                <asp:HyperLinkField DataNavigateUrlFields="THDUserRequest_PK" DataNavigateUrlFormatString="UserRequestDetail.aspx?request_id={0}"
                                    DataTextField="Subject" HeaderText="Předmět" SortExpression="Subject" />
                                <asp:BoundField DataField="CreateDate" HeaderText="Vytvořeno" SortExpression="THDUserRequest_CreateDate" />
                                <asp:BoundField DataField="SupportPersonSurname" HeaderText="Řešitel" SortExpression="SupportPersonSurname" />
                                <asp:BoundField DataField="RequestStatusName" HeaderText="Stav" SortExpression="RequestStatusName" />
                                <asp:BoundField DataField="RequestCategoryName" HeaderText="Kategorie" SortExpression="RequestCategoryName" />
                                <asp:BoundField DataField="MasterRequestCategoryName" HeaderText="Nadřazená kategorie" SortExpression="MasterRequestCategoryName" />
                                <asp:BoundField DataField="RequestPriorityName" HeaderText="Priorita" SortExpression="RequestPriorityName" />
                                <asp:BoundField Visible="False" DataField="THDUserRequest_PK" HeaderText="PK">
                                    <HeaderStyle Width="5px" />
                                </asp:BoundField>
                                <asp:BoundField DataField="UserEvaluation" HeaderText="Hodnocení" SortExpression="UserEvaluation">
                                    <ItemStyle HorizontalAlign="Center" />
                                </asp:BoundField>
                                <asp:BoundField DataField="RequestProcessDate" HeaderText="Převzato" SortExpression="RequestProcessDate" />
                                <asp:BoundField DataField="RequestCloseDate" HeaderText="Vyřešeno" SortExpression="RequestCloseDate" />
                            </Columns>
                            <PagerStyle HorizontalAlign="Right" ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                        </asp:GridView>
                          &nbsp;&nbsp;<asp:Label ID="Label_Information" runat="server" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" ForeColor="Red"></asp:Label>
                          <table width="100%">
                            <tr>
                              <td colspan="2" style="width: 384px" valign="top">
                                <asp:Panel ID="Panel_Request" runat="server" Font-Bold="True" Font-Names="Arial" Font-Size="10pt"
                                    GroupingText="Požadavek" Height="50px" Width="400px">
                        <asp:TextBox ID="TextBox_UserRequestNumber" runat="server" Width="65px"></asp:TextBox>
                        <asp:Button ID="Button_ShowUserRequestDetail" runat="server" Width="142px" Text="Zobrazit požadavek" OnClick="Button_ShowUserRequestDetail_Click" />
                        <asp:Button ID="Button_UserNewRequest" runat="server" Text="Nový požadavek" OnClick="Button_UserNewRequest_Click" /></asp:Panel>
                              </td>
                              <td valign="top">
                                <asp:Panel ID="Panel_KBRating" runat="server" Font-Bold="True" Font-Names="Arial" Font-Size="10pt"
                                    GroupingText="Hodnocení kvality vyřešení požadavku" Height="50px" Width="330px">
                              <asp:DropDownList ID="DropDownList_UserEvaluation" runat="server" Enabled="False" Width="160px">
                                  <asp:ListItem Value="-1">Nehodnoceno</asp:ListItem>
                                  <asp:ListItem Value="1">1</asp:ListItem>
                                  <asp:ListItem Value="2">2</asp:ListItem>
                                  <asp:ListItem Value="3">3</asp:ListItem>
                                  <asp:ListItem Value="4">4</asp:ListItem>
                                  <asp:ListItem Value="5">5</asp:ListItem>
                              </asp:DropDownList>
                        <asp:Button ID="Button_UserEvaluation" runat="server" Text="Hodnotit řešení" Enabled="False" Width="130px" OnClick="Button_UserEvaluation_Click" /></asp:Panel>
                              </td>
                            </tr>
                            <tr>
                              <td colspan="2" valign="top" width="390">
                                <asp:Panel ID="Panel_RequestStatusChange" runat="server" BorderStyle="None" Height="50px"
                                    HorizontalAlign="Left" Width="400px" Font-Bold="True" Font-Names="Arial" Font-Size="10pt"
                                    GroupingText=" Změna stavu požadavku    ">
                                  <asp:Button ID="Button_SetCanceledStatus" runat="server" Text="Stornovaný" Enabled="False" OnClick="Button_SetCanceledStatus_Click" />
                        <asp:Button ID="Button_SetReopenedStatus" runat="server" Text="Znovu otevřený" Enabled="False" OnClick="Button_SetReopenedStatus_Click" />
                        <asp:Button ID="Button_SetAcceptedStatus" runat="server" Text="Akceptovaný" Enabled="False" OnClick="Button_SetAcceptedStatus_Click" /><br />
                                  <asp:Label ID="Label_NoteTextTitle" runat="server" Text="Důvod stornování nebo opětovného otevření:"></asp:Label><br />
                                <asp:TextBox ID="TextBox_NoteTextTitle" runat="server" Width="370px"></asp:TextBox></asp:Panel>
                                &nbsp; &nbsp;
                                </td>
                              <td valign="top">
                                <asp:Panel ID="Panel_ScreenRefresh" runat="server" BorderStyle="None" Height="50px"
                                    HorizontalAlign="Left" Width="330px" Font-Bold="True" Font-Names="Arial" Font-Size="10pt"
                                    GroupingText=" Interval obnovení obrazovky     ">
                                  <asp:DropDownList ID="DropDownList_PageRefreshInterval" runat="server" AutoPostBack="True" Width="160px"
                                      OnSelectedIndexChanged="DropDownList_PageRefreshInterval_SelectedIndexChanged">
                                      <asp:ListItem Value="9999999">Neaktualizovat</asp:ListItem>
                                      <asp:ListItem Value="60">1 minuta</asp:ListItem>
                                      <asp:ListItem Value="300">5 minut</asp:ListItem>
                                      <asp:ListItem Value="600">10 minut</asp:ListItem>
                                      <asp:ListItem Value="1800">30 minut</asp:ListItem>
                                      <asp:ListItem Value="3600">1 hodina</asp:ListItem>
                                  </asp:DropDownList>
                                  <asp:Button ID="Button_RefreshNow" runat="server" Text="Aktualizovat nyní" Width="120px" OnClick="Button_RefreshNow_Click" /></asp:Panel>
                              </td>
                            </tr>
                          </table>
                          </font></label></span></font></label></span></td>
                </tr>
                <tr>
                </tr>
                <tr>
                    <td style="width: 688px; height: 47px;" valign="top">
                        </td>
                </tr>
      </table>
      <asp:SqlDataSource ID="SqlDataSource_UserRequest" runat="server"></asp:SqlDataSource>
                                <input id="Hidden_NoteText" type="hidden" />
    </form>
</body>
</html>
