<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminRequestCategory.aspx.cs" Inherits="adminrequestcategory_aspx" %>

<html>
<head>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body style="FONT-FAMILY: arial">
    <form runat="server">
        <table class="Common" style="WIDTH: 100%; HEIGHT: 100%" align="center" bgcolor="#e0e0e0" id="Table1" runat="server">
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
                        <asp:GridView ID="GridView_RequestCategory" runat="server" Font-Names="Arial" Font-Size="10pt"
                            AutoGenerateColumns="False" BorderWidth="1px" BorderStyle="None" BorderColor="#E7E7FF"
                            DataKeyNames="THDRequestCategory_PK" AllowPaging="True" PageSize="20" BackColor="White"
                            CellPadding="3" CellSpacing="1" Width="100%" DataSourceID="SqlDataSource_AdminRequestCategory"
                            AllowSorting="True"
                            OnRowEditing="GridView_RequestCategory_RowEditing"
                            OnRowCancelingEdit="GridView_RequestCategory_RowCancelingEdit"
                            OnRowDataBound="GridView_RequestCategory_RowDataBound"
                            OnRowCommand="GridView_RequestCategory_RowCommand"
                            OnRowUpdated="GridView_RequestCategory_RowUpdated">
                            <FooterStyle ForeColor="#4A3C8C" BackColor="#B5C7DE" />
                            <SelectedRowStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#738A9C" />
                            <AlternatingRowStyle BackColor="#F7F7F7" />
                            <RowStyle ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                            <HeaderStyle Font-Bold="True" ForeColor="#F7F7F7" BackColor="#4A3C8C" />
                            <Columns>
                              <asp:TemplateField ShowHeader="False">
                                <EditItemTemplate>
                                  <asp:LinkButton ID="LinkButton19" runat="server" CausesValidation="True" CommandName="Update" Text="Potwierdź"></asp:LinkButton>
                                  <asp:LinkButton ID="LinkButton25" runat="server" CausesValidation="False" CommandName="Cancel" Text="Storno"></asp:LinkButton>
                                </EditItemTemplate>
                                <ItemTemplate>
                                  <asp:LinkButton ID="LinkButton1" runat="server" CausesValidation="False" CommandName="Edit" Text="Edytuj"></asp:LinkButton>
                                </ItemTemplate>
                                <FooterTemplate>
                                  <asp:LinkButton ID="LinkButton_NewRecordCommit" runat="server" CausesValidation="True" CommandName="NewRecordCommit" Font-Bold="True" Font-Size="8pt" Text="Potwierdź" OnClick="LinkButton_NewRecordCommit_Click"></asp:LinkButton><asp:LinkButton ID="LinkButton_NewRecordCancel" runat="server" CausesValidation="False" CommandName="Cancel" Font-Bold="True" Font-Size="8pt" Text="Storno"></asp:LinkButton>
                                </FooterTemplate>
                                <ItemStyle BackColor="Khaki" Font-Bold="True" Font-Size="8pt" ForeColor="Blue" Width="10%" />
                              </asp:TemplateField>
                              <asp:TemplateField ShowHeader="False">
                                <ItemTemplate>
                                  <asp:LinkButton ID="LinkButton2" runat="server" CausesValidation="False" CommandName="Delete" Text="Skasuj"></asp:LinkButton>
                                </ItemTemplate>
                                <ItemStyle BackColor="Khaki" Font-Bold="True" Font-Size="8pt" ForeColor="Blue" Width="10%" />
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="Id" SortExpression="THDRequestCategory_PK">
                                <EditItemTemplate>
                                  <asp:Label ID="Label1" runat="server" Text='<%# Eval("THDRequestCategory_PK") %>'></asp:Label>
                                </EditItemTemplate>
                                <ItemTemplate>
                                  <asp:Label ID="Label1" runat="server" Text='<%# Bind("THDRequestCategory_PK") %>'></asp:Label>
                                </ItemTemplate>
                                <HeaderStyle Font-Underline="True" />
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="Nazwa kategorii" SortExpression="RequestCategoryName">
                                <EditItemTemplate>
                                  <asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("RequestCategoryName") %>'></asp:TextBox>
                                </EditItemTemplate>
                                <FooterTemplate>
                                  <asp:TextBox ID="TextBox_NewRecordCategoryName" runat="server" Text='<%# Bind("RequestCategoryName") %>'></asp:TextBox>
                                </FooterTemplate>
                                <ItemTemplate>
                                  <asp:Label ID="Label2" runat="server" Text='<%# Bind("RequestCategoryName") %>'></asp:Label>
                                </ItemTemplate>
                                <HeaderStyle Font-Underline="True" />
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="Kod kategorii" SortExpression="RequestCategoryCode">
                                <EditItemTemplate>
                                  <asp:TextBox ID="TextBox2" runat="server" Text='<%# Bind("RequestCategoryCode") %>'></asp:TextBox>
                                </EditItemTemplate>
                                <ItemTemplate>
                                  <asp:Label ID="Label3" runat="server" Text='<%# Bind("RequestCategoryCode") %>'></asp:Label>
                                </ItemTemplate>
                                <FooterTemplate>
                                  <asp:TextBox ID="TextBox_NewRecordCategoryCode" runat="server" Text='<%# Bind("RequestCategoryCode") %>'></asp:TextBox>
                                </FooterTemplate>
                                <HeaderStyle Font-Underline="True" />
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="Opis" SortExpression="Description">
                                <EditItemTemplate>
                                  <asp:TextBox ID="TextBox3" runat="server" Text='<%# Bind("Description") %>'></asp:TextBox>
                                </EditItemTemplate>
                                <ItemTemplate>
                                  <asp:Label ID="Label4" runat="server" Text='<%# Bind("Description") %>'></asp:Label>
                                </ItemTemplate>
                                <FooterTemplate>
                                  <asp:TextBox ID="TextBox_NewRecordDescription" runat="server" Text='<%# Bind("Description") %>'></asp:TextBox>
                                </FooterTemplate>
                                <HeaderStyle Font-Underline="True" />
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="Notatki" SortExpression="Remarks">
                                <EditItemTemplate>
                                  <asp:TextBox ID="TextBox4" runat="server" Text='<%# Bind("Remarks") %>'></asp:TextBox>
                                </EditItemTemplate>
                                <ItemTemplate>
                                  <asp:Label ID="Label5" runat="server" Text='<%# Bind("Remarks") %>'></asp:Label>
                                </ItemTemplate>
                                <FooterTemplate>
                                  <asp:TextBox ID="TextBox_NewRecordRemarks" runat="server" Text='<%# Bind("Remarks") %>'></asp:TextBox>
                                </FooterTemplate>
                                <HeaderStyle Font-Underline="True" />
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="Kategoria nadrzędna" SortExpression="MasterRequestCategoryName">
                                <EditItemTemplate>
                                  <asp:Label ID="Label2" runat="server" Text='<%# Eval("MasterRequestCategoryName") %>'></asp:Label>
                                </EditItemTemplate>
                                <ItemTemplate>
                                  <asp:Label ID="Label6" runat="server" Text='<%# Bind("MasterRequestCategoryName") %>'></asp:Label>
                                </ItemTemplate>
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="Kategoria nadrzędna" Visible="False">
                                <ItemTemplate>
                                  <asp:DropDownList ID="DropDownList_MasterCategory" runat="server" AutoPostBack="False" DataValueField="TParent_FK" DataTextField="RequestCategoryName" Visible="False"></asp:DropDownList>
                                </ItemTemplate>
                                <FooterTemplate>
                                  <asp:DropDownList ID="DropDownList_NewRecordMasterCategory" runat="server" AutoPostBack="False" DataValueField="TParent_FK" DataTextField="RequestCategoryName"></asp:DropDownList>
                                </FooterTemplate>
                              </asp:TemplateField>
                              <asp:TemplateField HeaderText="TParent_FK" Visible="False">
                                <EditItemTemplate>
                                  <asp:TextBox ID="TextBox5" runat="server" Text='<%# Bind("TParent_FK") %>'></asp:TextBox>
                                </EditItemTemplate>
                                <ItemTemplate>
                                  <asp:Label ID="Label7" runat="server" Text='<%# Bind("TParent_FK") %>'></asp:Label>
                                </ItemTemplate>
                              </asp:TemplateField>
                            </Columns>
                            <PagerStyle Font-Size="Smaller" HorizontalAlign="Right" ForeColor="#4A3C8C" BackColor="#E7E7FF" />
                        </asp:GridView>
                        </font>
                        <table>
                            <tr>
                                <td>
                                        <asp:LinkButton ID="LinkButton1" runat="server" Font-Names="Arial" Font-Size="10pt" Text="Nowy wpis" Font-Bold="True" Width="116px" OnClick="AddNew_Click"></asp:LinkButton>
                                        <asp:Label ID="Message" runat="server" Width="100%" ForeColor="Red" EnableViewState="False"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                        <asp:ListBox ID="ListBox_RequestCategory" runat="server" Height="100%" Width="250px" AutoPostBack="True"></asp:ListBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                        <asp:Button ID="Button_MainMenu" runat="server" Text="Menu główne" OnClick="Button_MainMenu_Click" />
                                </td>
                            </tr>
                        </table>
                </td>
            </tr>
        </table>
      <asp:SqlDataSource ID="SqlDataSource_AdminRequestCategory" runat="server"
          ProviderName="System.Data.SqlClient"
          SelectCommand="SELECT A_THDRequestCategory.*,
  A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName 
FROM THDRequestCategory A_THDRequestCategory 
  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)
"
          InsertCommand="INSERT INTO THDRequestCategory(THDRequestCategory_PK, TDomain_PK, TLocalisation_PK, Source, RequestCategoryName, RequestCategoryCode, Status, Description, Remarks, CreateDate, CreatedBy, TParent_FK) VALUES (@THDRequestCategory_PK, @TDomain_PK, @TLocalisation_PK, @Source, @RequestCategoryName, @RequestCategoryCode, @Status, @Description, @Remarks, @CreateDate, @CreatedBy, @TParent_FK)"
          UpdateCommand="UPDATE THDRequestCategory SET RequestCategoryName = @RequestCategoryName, RequestCategoryCode = @RequestCategoryCode, Description = @Description, Remarks = @Remarks, UpdateDate=@UpdateDate, UpdatedBy=@UpdatedBy, TParent_FK=@TParent_FK WHERE THDRequestCategory_PK = @THDRequestCategory_PK"
          DeleteCommand="DELETE FROM THDRequestCategory where THDRequestCategory_PK=@THDRequestCategory_PK"
          ConnectionString="ppp"
          OnInserting="SqlDataSource_AdminRequestCategory_Inserting"
          OnDeleting="SqlDataSource_AdminRequestCategory_Deleting"
          OnDeleted="SqlDataSource_AdminRequestCategory_Deleted"
          OnUpdating="SqlDataSource_AdminRequestCategory_Updating">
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
