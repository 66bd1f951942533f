<%@ Page Language="C#" Inherits="requestcategorystatistics" %>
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
                      <asp:GridView ID="GridView_UserRequestCategoryStatistics" runat="server"
                          AllowPaging="True" AllowSorting="True" AutoGenerateColumns="False"
                          BackColor="White" BorderColor="#E7E7FF" BorderStyle="None" BorderWidth="1px"
                          CellPadding="3" CellSpacing="1" Font-Names="Arial" Font-Size="10pt"
                          Height="10px" ShowFooter="True" Width="100%"
                          DataKeyNames="THDRequestCategory_PK"
                          OnPageIndexChanging="GridView_UserRequestCategoryStatistics_PageIndexChanging"
                          OnSelectedIndexChanged="GridView_UserRequestCategoryStatistics_SelectedIndexChanged"
                          OnSorting="GridView_UserRequestCategoryStatistics_Sorting">
                          <FooterStyle BackColor="#B5C7DE" ForeColor="#4A3C8C" />
                          <Columns>
                              <asp:HyperLinkField DataNavigateUrlFields="THDRequestCategory_PK"
                                  DataNavigateUrlFormatString="UserRequestList.aspx?filter=THDRequestCategory_FK={0}"
                                  DataTextField="RequestCategoryName" HeaderText="Kategorie"
                                  SortExpression="RequestCategoryName">
                                  <ItemStyle Width="150px" />
                              </asp:HyperLinkField>
                              <asp:BoundField DataField="RequestCategoryCount" HeaderText="Počet"
                                  SortExpression="RequestCategoryCount" ReadOnly="True">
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
                      <asp:SqlDataSource ID="SqlDataSource_RequestCategoryStatistics" runat="server" />
                    </td>
            </tr>
            <tr runat="server">
            </tr>
        </table>
    </form>
</body>
</html>
