<%@ Page Language="C#" AutoEventWireup="true" CodeFile="SolverRequestList.aspx.cs" Inherits="solverrequestlist" %>

<html>
<head>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body style="FONT-FAMILY: arial">
    <form runat="server">
      <table class="Common" width="100%" align="center" bgcolor="#e0e0e0">
                <tr class="FormTitle">
                    <td>
                        <asp:ImageButton ID="ImageButton_PageBack" runat="server" ImageUrl="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" />
                        &nbsp;Požadavky řešitele
                    </td>
                </tr>
                <tr>
                    <td valign="top">
                        <asp:GridView ID="GridView_SolverRequest" runat="server" BorderWidth="1px"
                            BorderStyle="Solid" BorderColor="Khaki" AllowSorting="True" AllowPaging="True" PageSize="20"
                            BackColor="White" CellPadding="3" Width="100%" AutoGenerateColumns="False"
                            Font-Size="10pt" Font-Names="Arial" DataKeyNames="THDUserRequest_PK" CellSpacing="1"
                            OnPageIndexChanging="GridView_SolverRequest_PageIndexChanging"
                            OnRowDataBound="GridView_SolverRequest_RowDataBound"
                            OnSorting="GridView_SolverRequest_Sorting">
                            <AlternatingRowStyle BackColor="#F7F7F7" />
                            <RowStyle ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                            <HeaderStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#4A3C8C" />
                            <Columns>
                                <asp:BoundField DataField="THDUserRequest_PK" HeaderText="Id" ReadOnly="True" SortExpression="THDUserRequest_PK" />
                                <asp:HyperLinkField DataNavigateUrlFields="THDUserRequest_PK" DataNavigateUrlFormatString="UserRequestDetail.aspx?request_id={0}"
                                    DataTextField="Subject" HeaderText="Předmět" SortExpression="Subject" />
                                <asp:BoundField DataField="THDUserRequest_CreateDate" HeaderText="Vytvořeno" SortExpression="THDUserRequest_CreateDate" />
                                <asp:BoundField DataField="FromUserPersonSurname" HeaderText="Zadal" SortExpression="FromUserPersonSurname" />
                                <asp:BoundField DataField="SupportPersonSurname" HeaderText="Řešitel" SortExpression="SupportPersonSurname" />
                                <asp:BoundField DataField="RequestStatusName" HeaderText="Stav" SortExpression="RequestStatusName" />
                                <asp:BoundField DataField="RequestCategoryName" HeaderText="Kategorie" SortExpression="RequestCategoryName" />
                                <asp:BoundField DataField="RequestPriorityName" HeaderText="Priorita" SortExpression="RequestPriorityName" />
                            </Columns>
                            <PagerStyle HorizontalAlign="Right" ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                        </asp:GridView>
                        <asp:Label ID="Label_Information" runat="server" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" ForeColor="Red"></asp:Label>
                    </td>
                </tr>
      </table>
      <asp:SqlDataSource ID="SqlDataSource_SolverRequest" runat="server"></asp:SqlDataSource>
    </form>
</body>
</html>
