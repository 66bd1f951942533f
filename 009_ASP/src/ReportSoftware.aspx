<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ReportSoftware.aspx.cs" Inherits="ReportSoftware" %>

<html>
<head>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body style="FONT-FAMILY: arial">
    <form runat="server">
        <table class="Common" style="WIDTH: 100%; HEIGHT: 100%" align="center" bgcolor="#e0e0e0" runat="server">
            <tr class="FormTitle">
                <td colspan="5">
                        <table>
                            <tbody>
                                <tr>
                                    <td>
                                        <asp:ImageButton ID="ImageButton_PageBack" runat="server" ImageUrl="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" />
                                         
                                    </td>        
                                </tr>
                            </tbody>
                        </table>
                    </td>
            </tr>
            <tr>
                <td width="1">
                    </td>
                <td valign="top" width="100%" colspan="2">
                        <font face="Arial">
                        <asp:GridView ID="GridView_ReportSoftwareStatistics" runat="server"
                            Font-Names="Arial" Font-Size="10pt" AllowSorting="True" AutoGenerateColumns="False"
                            BorderWidth="1px" BorderStyle="None" BorderColor="#E7E7FF" AllowPaging="True"
                            PageSize="500" BackColor="White" CellPadding="3" CellSpacing="1" Width="100%"
                            DataSourceID="SqlDataSource_ReportSoftwareStatistics"
                            OnSorting="GridView_ReportSoftwareStatistics_Sorting"
                            OnPageIndexChanging="GridView_ReportSoftwareStatistics_PageIndexChanging"
                            OnRowDataBound="GridView_ReportSoftwareStatistics_RowDataBound">
                            <FooterStyle ForeColor="#4A3C8C" BackColor="#B5C7DE" />
                            <SelectedRowStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#738A9C" />
                            <AlternatingRowStyle BackColor="#F7F7F7" />
                            <RowStyle ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                            <HeaderStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#4A3C8C" />
                            <Columns>
                                <asp:BoundField DataField="TSWProduct_PK" SortExpression="TSWProduct_PK" ReadOnly="True" HeaderText="Id">
                                    <HeaderStyle Font-Underline="True" />
                                </asp:BoundField>
                                <asp:BoundField DataField="VendorName" SortExpression="VendorName" HeaderText="Producent">
                                    <HeaderStyle Font-Underline="True" />
                                </asp:BoundField>
                                <asp:BoundField DataField="ProductName" SortExpression="ProductName" HeaderText="Imię programu">
                                    <HeaderStyle Font-Underline="True" />
                                </asp:BoundField>
                                <asp:BoundField DataField="ProductVersion" SortExpression="ProductVersion" HeaderText="Wersja">
                                    <HeaderStyle Font-Underline="True" />
                                </asp:BoundField>
                                <asp:BoundField DataField="NumOfPurchasedLicenses" SortExpression="NumOfPurchasedLicenses" HeaderText="Zakoupeno">
                                    <HeaderStyle Font-Underline="True" />
                                    <ItemStyle HorizontalAlign="Center" />
                                </asp:BoundField>
                                <asp:BoundField DataField="NumOfFoundLicenses" HeaderText="Nalezeno" ReadOnly="True" SortExpression="NumOfFoundLicenses">
                                    <ItemStyle HorizontalAlign="Center" />
                                </asp:BoundField>
                                <asp:BoundField DataField="Difference" HeaderText="Różnica" ReadOnly="True" SortExpression="Difference">
                                    <ItemStyle HorizontalAlign="Center" />
                                </asp:BoundField>
                                <asp:BoundField HeaderText="Typ licence" DataField="LicenseTypeName" SortExpression="LicenseTypeName" />
                            </Columns>
                            <PagerStyle Font-Size="Smaller" HorizontalAlign="Right" ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                        </asp:GridView>
                          </font></td>
            </tr>
            <tr>
                <td width="1">
                </td>
                <td colspan="2" style="text-align: center" valign="top" width="100%">
                          <asp:Button ID="Button_MainMenu" runat="server" Text="Menu główne" OnClick="Button_MainMenu_Click" /></td>
            </tr>
        </table>
      <asp:SqlDataSource ID="SqlDataSource_ReportSoftwareStatistics" runat="server"
          ProviderName="System.Data.SqlClient"
          SelectCommand="SELECT A_THDRequestCategory.*,
  A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName 
FROM THDRequestCategory A_THDRequestCategory 
  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)
"
          ConnectionString="<%$ AppSettings:ConnectionString %>">
      </asp:SqlDataSource>
    </form>
</body>
</html>
