<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserList.aspx.cs" Inherits="ASP.userlist_aspx" ClassName="UserListPage" %>

<html>
<head>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body style="FONT-FAMILY: arial">
    <form runat="server">
        <table class="Common" id="Table1" style="WIDTH: 100%; HEIGHT: 100%" align="center" bgcolor="#e0e0e0" runat="server">
            <tr class="FormTitle">
                <td colspan="5">
                    <table width="100%">
                        <tbody>
                            <tr>
                                <td align="right">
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
                        <asp:GridView ID="GridView_UserList" runat="server" Font-Names="Arial" Font-Size="10pt"
                            AutoGenerateColumns="False" BorderWidth="1px" BorderStyle="None" BorderColor="#E7E7FF"
                            AllowPaging="True" PageSize="500" BackColor="White" CellPadding="3" CellSpacing="1"
                            Width="100%" DataSourceID="SqlDataSource_UserList" AllowSorting="True"
                            OnSorting="GridView_UserList_Sorting"
                            OnPageIndexChanging="GridView_UserList_PageIndexChanging"
                            OnRowDataBound="GridView_UserList_RowDataBound">
                            <FooterStyle ForeColor="#4A3C8C" BackColor="#B5C7DE" />
                            <SelectedRowStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#738A9C" />
                            <AlternatingRowStyle BackColor="#F7F7F7" />
                            <RowStyle ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                            <HeaderStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#4A3C8C" />
                            <Columns>
                                <asp:BoundField DataField="TPerson_PK" HeaderText="Id" SortExpression="TPerson_PK" />
                                <asp:HyperLinkField DataNavigateUrlFields="TPerson_PK" DataNavigateUrlFormatString="UserInformationForm.aspx?person_id={0}"
                                    DataTextField="PersonFullName" HeaderText="Užívateľ" SortExpression="PersonFullName" />
                                <asp:BoundField DataField="PersonalNumber" HeaderText="Osobné číslo" SortExpression="PersonalNumber" />
                                <asp:BoundField DataField="IdentificationNumber" HeaderText="Identifikačné číslo" SortExpression="IdentificationNumber" />
                                <asp:HyperLinkField DataNavigateUrlFields="TComputer_PK" DataNavigateUrlFormatString="ComputerInformation.aspx?TComputer_PK={0}"
                                    DataTextField="ComputerName" HeaderText="Meno PC" SortExpression="ComputerName" />
                                <asp:BoundField DataField="IPAddress" HeaderText="IP adresa" SortExpression="IPAddress" />
                                <asp:BoundField DataField="FieldValue0" HeaderText="Pole0" SortExpression="FieldValue0" />
                                <asp:BoundField DataField="FieldValue1" HeaderText="Pole1" SortExpression="FieldValue1" />
                                <asp:BoundField DataField="Detachment" HeaderText="Oddelenie" SortExpression="Detachment" />
                            </Columns>
                            <PagerStyle Font-Size="Smaller" HorizontalAlign="Right" ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                        </asp:GridView>
                        <table width="100%">
                            <tbody>
                                <tr>
                                    <td>
                                        <span><label><font size="2"> <asp:Label ID="Message" runat="server" Width="100%" ForeColor="Red" EnableViewState="False"></asp:Label></font></label></span>
                                    </td>
                                </tr>
                                <tr>
                                    <td align="right">
                                        <asp:Button ID="Button_MainMenu" runat="server" Text="Hlavná ponuka" OnClick="Button_MainMenu_Click" />
                                    </td>
                                </tr>
                            </tbody>
                        </table>
                        </font>
                    </td>
            </tr>
        </table>
      <asp:SqlDataSource ID="SqlDataSource_UserList" runat="server" ProviderName="System.Data.SqlClient">
          <InsertParameters>
              <asp:Parameter Name="THDRequestCategory_PK" />
              <asp:Parameter Name="TDomain_PK" />
              <asp:Parameter Name="TLocalisation_PK" />
              <asp:Parameter Name="Source" />
              <asp:Parameter Name="RequestCategoryName" />
              <asp:Parameter Name="RequestCategoryCode" />
              <asp:Parameter Name="Status" />
              <asp:Parameter Name="Description" />
              <asp:Parameter Name="Remarks" />
              <asp:Parameter Name="CreateDate" />
              <asp:Parameter Name="CreatedBy" />
              <asp:Parameter Name="TParent_FK" />
          </InsertParameters>
          <UpdateParameters>
              <asp:Parameter Name="RequestCategoryName" />
              <asp:Parameter Name="RequestCategoryCode" />
              <asp:Parameter Name="Description" />
              <asp:Parameter Name="Remarks" />
              <asp:Parameter Name="UpdateDate" />
              <asp:Parameter Name="UpdatedBy" />
              <asp:Parameter Name="TParent_FK" />
              <asp:Parameter Name="THDRequestCategory_PK" />
          </UpdateParameters>
          <DeleteParameters>
              <asp:Parameter Name="THDRequestCategory_PK" />
          </DeleteParameters>
      </asp:SqlDataSource>
    </form>
</body>
</html>
