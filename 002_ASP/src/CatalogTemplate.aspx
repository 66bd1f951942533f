<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CatalogTemplate.aspx.cs" Inherits="catalogtemplate_aspx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>Untitled Page</title>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
        <table id="Table1" class="Common" style="WIDTH: 100%; HEIGHT: 100%" align="center" bgcolor="#e0e0e0" runat="server">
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
                <td>
      <asp:MultiView ID="MultiView_DBForm" runat="server" ActiveViewIndex="0">
        <asp:View ID="View1" runat="server">
          <asp:GridView ID="GridView_RequestCategory" runat="server" AllowPaging="True" AllowSorting="True"
              AutoGenerateColumns="False" BackColor="White" BorderColor="#E7E7FF" BorderStyle="None"
              BorderWidth="1px" CellPadding="3" CellSpacing="1" DataKeyNames="THDRequestCategory_PK"
              DataSourceID="SqlDataSource_AdminRequestCategory" Font-Names="Arial" Font-Size="10pt"
              PageSize="20" Width="100%"
              OnRowCancelingEdit="GridView_RequestCategory_RowCancelingEdit"
              OnRowCommand="GridView_RequestCategory_RowCommand"
              OnRowDataBound="GridView_RequestCategory_RowDataBound"
              OnRowEditing="GridView_RequestCategory_RowEditing"
              OnRowUpdated="GridView_RequestCategory_RowUpdated">
              <FooterStyle BackColor="#B5C7DE" ForeColor="#4A3C8C" />
              <SelectedRowStyle BackColor="#738A9C" Font-Bold="True" ForeColor="#F7F7F7" />
              <AlternatingRowStyle BackColor="#F7F7F7" />
              <RowStyle BackColor="#E7E7FF" ForeColor="#4A3C8C" />
              <HeaderStyle BackColor="#4A3C8C" Font-Bold="True" ForeColor="#F7F7F7" />
              <Columns>
                  <asp:CommandField ShowEditButton="True" ShowDeleteButton="True" CancelText="Zrušiť"
                      DeleteText="Zmazať" EditText="Opraviť" InsertText="Vložiť" NewText="Nový"
                      SelectText="Vybrať" UpdateText="Potvrdiť">
                      <ItemStyle BackColor="PaleGoldenrod" Font-Bold="True" Font-Names="Arial" Font-Size="8pt" Width="80px" />
                  </asp:CommandField>
                  <asp:BoundField DataField="THDRequestCategory_PK" HeaderText="PK" />
                  <asp:BoundField DataField="RequestCategoryName" />
                  <asp:BoundField DataField="RequestCategoryCode" />
              </Columns>
              <PagerStyle BackColor="#E7E7FF" Font-Size="Smaller" ForeColor="#4A3C8C" HorizontalAlign="Right" />
          </asp:GridView>
          <asp:LinkButton ID="LinkButton_NewRecord" runat="server" Font-Bold="True" Font-Names="Arial"
              Font-Size="8pt" Text="Nový záznam" OnClick="LinkButton_NewRecord_Click" /></asp:View>
        <asp:View ID="View_Detail" runat="server">
          <table>
            <tr>
              <td style="height: 21px">
              </td>
              <td style="width: 3px; height: 21px">
                <asp:TextBox ID="TextBox_RequestCategoryName" runat="server" CausesValidation="True"></asp:TextBox></td>
              <td style="width: 70px; height: 21px">
              </td>
            </tr>
            <tr>
              <td style="height: 21px">
              </td>
              <td style="width: 3px; height: 21px">
                <asp:TextBox ID="TextBox_RequestCategoryCode" runat="server"></asp:TextBox></td>
              <td style="width: 70px; height: 21px">
              </td>
            </tr>
          </table>
          <asp:Button ID="Button_Commit" runat="server" Text="Uložiť" Width="100px" OnClick="Button_Commit_Click" />
          <asp:Button ID="Button_Cancel" runat="server" Text="Storno" Width="100px" OnClick="Button_Cancel_Click" /></asp:View>
      </asp:MultiView></td>
            </tr>
            <tr>
                <td>
          </td>
            </tr>
        </table>
    <div>
       </div>
      <asp:SqlDataSource ID="SqlDataSource_AdminRequestCategory" runat="server" ConnectionString="ppp"
          DeleteCommand="DELETE FROM THDRequestCategory where THDRequestCategory_PK=@THDRequestCategory_PK"
          InsertCommand="INSERT INTO THDRequestCategory(THDRequestCategory_PK, TDomain_PK, TLocalisation_PK, Source, RequestCategoryName, RequestCategoryCode, Status, Description, Remarks, CreateDate, CreatedBy, TParent_FK) VALUES (@THDRequestCategory_PK, @TDomain_PK, @TLocalisation_PK, @Source, @RequestCategoryName, @RequestCategoryCode, @Status, @Description, @Remarks, @CreateDate, @CreatedBy, @TParent_FK)"
          ProviderName="System.Data.SqlClient"
          SelectCommand="SELECT A_THDRequestCategory.*,
  A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName 
FROM THDRequestCategory A_THDRequestCategory 
  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)
"
          UpdateCommand="UPDATE THDRequestCategory SET RequestCategoryName = @RequestCategoryName, RequestCategoryCode = @RequestCategoryCode, Description = @Description, Remarks = @Remarks, UpdateDate=@UpdateDate, UpdatedBy=@UpdatedBy, TParent_FK=@TParent_FK WHERE THDRequestCategory_PK = @THDRequestCategory_PK"
          OnDeleted="SqlDataSource_AdminRequestCategory_Deleted"
          OnDeleting="SqlDataSource_AdminRequestCategory_Deleting"
          OnInserting="SqlDataSource_AdminRequestCategory_Inserting"
          OnUpdating="SqlDataSource_AdminRequestCategory_Updating"
          OnSelecting="SqlDataSource_AdminRequestCategory_Selecting"
          OnUpdated="SqlDataSource_AdminRequestCategory_Updated">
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
