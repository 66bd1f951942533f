<%@ Page Language="C#" AutoEventWireup="true" CodeFile="KBSearchEnginePage.cs" Inherits="KBSearchEnginePage" %>

<html>
<head>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form runat="server" defaultbutton="Button_SearchKB">
        <table id="Table1" runat="server" class="Common" style="WIDTH: 100%" align="center" bgcolor="#e0e0e0">
            <tr style="HEIGHT: 25px; vertical-align: top;">
                <td colspan="2">
                        <table>
                            <tbody>
                                <tr>
                                    <td>
                                        <%= GetFormTitle() %>
                                    </td>
                                    <td align="right">
                                        <asp:ImageButton ID="ImageButton_PageBack" runat="server" ImageUrl="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" />
                                        &nbsp;
                                    </td>        
                                </tr>
                            </tbody>
                        </table>
                    </td>
            </tr>
            <tr style="HEIGHT: 20px;">
                <td>
                    </td>
                <td>
                        &nbsp;</td>
            </tr>
            <tr>
                <td>
                    </td>
                <td valign="top">
                        <asp:Panel ID="Panel_SearchCriteria" runat="server" Height="120px">
                        <table>
                            <tbody>
                                <tr>
                                    <td colspan="4">
                                        <asp:Label ID="Label_SearchCriteriaTitle" runat="server" Text="Parametry vyhledávání"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td bgcolor="#99ccff">
                                        <asp:CheckBox ID="CheckBox_SearchInSubject" runat="server" Text="Předmět požadavku" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" Checked="True" Width="200px" />
                                    </td>
                                    <td>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="DropDownList_RequestCategory" runat="server" Enabled="False" DataTextField="RequestCategoryName" DataValueField="THDRequestCategory_PK" Width="141px">
                                        </asp:DropDownList>
                                        <asp:CheckBox ID="CheckBox_EnableCategoryFilter" runat="server" Text=" " AutoPostBack="True" OnCheckedChanged="CheckBox_EnableCategoryFilter_CheckedChanged" />
                                    </td>
                                </tr>
                                <tr>
                                    <td bgcolor="#99ccff">
                                        <asp:CheckBox ID="CheckBox_SearchInRequest" runat="server" Text="Text požadavku" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" Checked="True" />
                                    </td>
                                    <td>
                                    </td>
                                    <td>
                                        <asp:DropDownList ID="DropDownList_MinKBRating" runat="server" DataTextField="RequestPriorityName" DataValueField="THDRequestPriority_PK" Enabled="False" Width="141px">
                                            <asp:ListItem Value="1" Text="1 (Nejnižší)"></asp:ListItem>
                                            <asp:ListItem Value="2" Text="2"></asp:ListItem>
                                            <asp:ListItem Value="3" Text="3"></asp:ListItem>
                                            <asp:ListItem Value="4" Text="4"></asp:ListItem>
                                            <asp:ListItem Value="5" Text="5 (Nejvyšší)"></asp:ListItem>
                                        </asp:DropDownList>
                                      <asp:CheckBox ID="CheckBox_EnableKBRatingFilter" runat="server" AutoPostBack="True" Text=" " OnCheckedChanged="CheckBox_EnableKBRatingFilter_CheckedChanged" />
                                    </td>
                                </tr>
                                <tr>
                                    <td bgcolor="#99ccff">
                                        <asp:CheckBox ID="CheckBox_SearchInComment" runat="server" Text="Poznámky" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" />
                                    </td>
                                    <td>
                                        <asp:CheckBox ID="CheckBox_CaseSensitiveSearch" runat="server" Text="Rozlišovat VELKÁ/malá" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" Visible="False" />
                                    </td>
                                </tr>
                                <tr>
                                    <td bgcolor="#99ccff">
                                        <asp:CheckBox ID="CheckBox_SearchInSolution" runat="server" Checked="True" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" Text="Řešení" />
                                    </td>
                                    <td colspan="2">
                                      <asp:CheckBox ID="CheckBox_SearchOnlyAcceptedRequests" runat="server" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" Text="Vyhledávat pouze akceptované požadavky" Visible="False" Width="304px" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:TextBox ID="TextBox_LinksPerPage" runat="server" Width="65px" Text="20"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                  <td colspan="4">
                                    <strong><span>
                                    <asp:TextBox ID="TextBox_SearchedText" runat="server" Height="23px" Width="250px"></asp:TextBox>
                                    <asp:Button ID="Button_SearchKB" runat="server" Text="Vyhledat" OnClick="Button_SearchKB_Click" />
                                    </span></strong>
                                  </td>
                                </tr>
                            </tbody>
                        </table>
                        </asp:Panel>
                     </td>
            </tr>
            <tr class="Subtitle1">
                <td colspan="2">
                        <font face="Arial">Výsledky hledání&nbsp; </font><asp:Label ID="Label_NumOfFoundRecords" runat="server" Font-Names="Arial">Label</asp:Label>
                    </td>
            </tr>
            <tr>
                <td>
                    </td>
                <td valign="top">
                        <span><label><font size="2">
                        <asp:GridView ID="GridView_KBResults" runat="server" BackColor="White" Font-Names="Arial" Font-Size="10pt" Width="100%"
                            OnItemDataBound="DataGrid_THDRequestNote_ItemDataBound" AutoGenerateColumns="False" ShowFooter="True"
                            BorderColor="#E7E7FF" BorderStyle="None" BorderWidth="1px" CellPadding="3"
                            AllowPaging="True" AllowSorting="True" PageSize="20"
                            OnRowDataBound="GridView_KBResults_RowDataBound"
                            OnPageIndexChanging="GridView_KBResults_PageIndexChanging"
                            OnSorting="GridView_KBResults_Sorting">
                            <FooterStyle ForeColor="#4A3C8C" BackColor="#B5C7DE" />
                            <SelectedRowStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#738A9C" />
                            <AlternatingRowStyle BackColor="#F7F7F7" />
                            <RowStyle ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                            <HeaderStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#4A3C8C" />
                            <Columns>
                                <asp:HyperLinkField DataNavigateUrlFields="THDUserRequest_PK" DataNavigateUrlFormatString="UserRequestDetail.aspx?request_id={0}&kb_view=1"
                                    DataTextField="THDUserRequest_PK" HeaderText="Id" SortExpression="THDUserRequest_PK">
                                    <ItemStyle Font-Underline="True" />
                                </asp:HyperLinkField>
                                <asp:BoundField DataField="Subject" HeaderText="Předmět" ReadOnly="True" SortExpression="Subject" />
                                <asp:BoundField DataField="RequestText" HeaderText="Text" ReadOnly="True" SortExpression="RequestText" />
                                <asp:BoundField DataField="SolutionText" HeaderText="Řešení" SortExpression="SolutionText" />
                                <asp:BoundField DataField="CreateDate" HeaderText="Vytvořeno" SortExpression="THDUserRequest_CreateDate" />
                                <asp:BoundField DataField="KBRating" HeaderText="Hodnocení KB" SortExpression="KBRating" />
                                <asp:BoundField DataField="RequestCategoryName" HeaderText="Kategorie" SortExpression="RequestCategoryName" />
                            </Columns>
                            <PagerStyle HorizontalAlign="Right" ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                        </asp:GridView>
                        </font></label></span></td>
            </tr>
            <tr>
                <td style="height: 7px">
                    </td>
                <td bordercolor="#00c0c0" style="height: 7px">
                          <asp:SqlDataSource ID="SqlDataSource_KBResults" runat="server"></asp:SqlDataSource>
                    </td>
            </tr>
        </table>
    </form>
</body>
</html>
