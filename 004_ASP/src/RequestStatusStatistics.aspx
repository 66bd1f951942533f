<%@ Page Language="C#" Inherits="requeststatusstatistics" %>
<html>
<head>
  <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body style="FONT-FAMILY: arial">
    <form runat="server">
        <table class="Common" height="100%" width="100%" bgcolor="#e0e0e0" runat="server">
            <tr class="Head1" runat="server">
                <td colspan="7" runat="server">
                    <table>
                        <tbody>
                            <tr>
                                <td>
                                    <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" />
                                        &nbsp;
                                    </td>        
                                </tr>
                            </tbody>
                        </table>
                    </td>
            </tr>
            <tr runat="server">
                    <td valign="top" colspan="5" runat="server">
                      <asp:GridView ID="GridView_UserRequestStatusStatistics" runat="server"
                          AllowPaging="True" AllowSorting="True" AutoGenerateColumns="False"
                          BackColor="White" BorderColor="#E7E7FF" BorderStyle="None" BorderWidth="1px"
                          CellPadding="3" CellSpacing="1" Font-Names="Arial" Font-Size="10pt"
                          Height="10px" ShowFooter="True" Width="100%"
                          DataKeyNames="THDRequestStatus_PK"
                          OnPageIndexChanging="GridView_UserRequestStatusStatistics_PageIndexChanging"
                          OnSelectedIndexChanged="GridView_UserRequestStatusStatistics_SelectedIndexChanged"
                          OnSorting="GridView_UserRequestStatusStatistics_Sorting">
                          <FooterStyle BackColor="#B5C7DE" ForeColor="#4A3C8C" />
                          <Columns>
                              <asp:HyperLinkField DataNavigateUrlFields="THDRequestStatus_PK"
                                  DataNavigateUrlFormatString="UserRequestList.aspx?filter=THDRequestStatus_FK={0}"
                                  DataTextField="RequestStatusName" HeaderText="Stav"
                                  SortExpression="RequestStatusName">
                                  <ItemStyle Width="150px" />
                              </asp:HyperLinkField>
                              <asp:BoundField DataField="RequestStatusCount" HeaderText="Počet"
                                  SortExpression="RequestStatusCount" ReadOnly="True">
                                  <ItemStyle HorizontalAlign="Center" Width="150px" />
                              </asp:BoundField>
                              <asp:BoundField DataField="Description" HeaderText="Popis" ReadOnly="True"
                                  SortExpression="Description" />
                              <asp:BoundField DataField="Remarks" HeaderText="Poznámky" ReadOnly="True"
                                  SortExpression="Remarks" />
                          </Columns>
                          <RowStyle BackColor="#E7E7FF" ForeColor="#4A3C8C" />
                          <SelectedRowStyle BackColor="#738A9C" Font-Bold="True" ForeColor="#F7F7F7" />
                          <PagerStyle BackColor="#E7E7FF" ForeColor="#4A3C8C" HorizontalAlign="Right" />
                          <HeaderStyle BackColor="#4A3C8C" Font-Bold="True" ForeColor="#F7F7F7" />
                          <AlternatingRowStyle BackColor="#F7F7F7" />
                      </asp:GridView>
                      <asp:SqlDataSource ID="SqlDataSource_RequestStatusStatistics" runat="server" />
                    </td>
            </tr>
            <tr runat="server">
            </tr>
        </table>
    </form>
</body>
</html>
