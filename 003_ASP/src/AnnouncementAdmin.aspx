<%@ Page Language="C#" AutoEventWireup="true" CodeFile="AnnouncementAdmin.aspx.cs" Inherits="announcementadmin_aspx" MaintainScrollPositionOnPostBack="true" ValidateRequest="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head id="Head1" runat="server">
    <title>Untitled Page</title>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
        <table id="Table1" runat="server" class="Common" style="WIDTH: 100%; HEIGHT: 100%" align="center" bgcolor="#e0e0e0">
            <tr class="FormTitle">
                <td colspan="5">
                        <table width="100%">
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
                <td style="width: 937px;">
      <asp:MultiView ID="MultiView_DBForm" runat="server" ActiveViewIndex="0">
        <asp:View ID="View_List" runat="server">
          <asp:GridView ID="GridView_Announcement" runat="server" AllowPaging="True" AllowSorting="True"
              AutoGenerateColumns="False" BackColor="White" BorderColor="#E7E7FF" BorderStyle="None"
              BorderWidth="1px" CellPadding="3" CellSpacing="1"
              DataKeyNames="THDAnnouncement_PK,PublishBeginDate,PublishEndDate"
              DataSourceID="SqlDataSource_Announcement" Font-Names="Arial" Font-Size="10pt"
              PageSize="20" Width="100%"
              OnRowCancelingEdit="GridView_Announcement_RowCancelingEdit"
              OnRowCommand="GridView_Announcement_RowCommand"
              OnRowDataBound="GridView_Announcement_RowDataBound"
              OnRowEditing="GridView_Announcement_RowEditing"
              OnRowUpdated="GridView_Announcement_RowUpdated">
              <FooterStyle BackColor="#B5C7DE" ForeColor="#4A3C8C" />
              <SelectedRowStyle BackColor="#738A9C" Font-Bold="True" ForeColor="#F7F7F7" />
              <AlternatingRowStyle BackColor="#F7F7F7" />
              <RowStyle BackColor="#E7E7FF" ForeColor="#4A3C8C" />
              <HeaderStyle BackColor="#4A3C8C" Font-Bold="True" ForeColor="#F7F7F7" />
              <Columns>
                  <asp:CommandField ShowEditButton="True" ShowDeleteButton="True" CancelText="Zrušit"
                      DeleteText="Smazat" EditText="Opravit" InsertText="Vložit" NewText="Nový"
                      SelectText="Vybrat" UpdateText="Potvrdit">
                      <ItemStyle BackColor="PaleGoldenrod" Font-Bold="True" Font-Names="Arial" Font-Size="8pt" Width="80px" />
                  </asp:CommandField>
                  <asp:BoundField DataField="THDAnnouncement_PK" HeaderText="Id" SortExpression="THDAnnouncement_PK" />
                  <asp:BoundField DataField="AnnouncementSubject" ReadOnly="True" SortExpression="AnnouncementSubject" HeaderText="Předmět" HtmlEncode="False" />
                  <asp:BoundField DataField="AnnouncementText" ReadOnly="True" SortExpression="AnnouncementText" HeaderText="Text" HtmlEncode="False" />
                  <asp:BoundField DataField="PublishBeginDate" HeaderText="Zobrazit od" SortExpression="PublishBeginDate" />
                  <asp:BoundField DataField="PublishEndDate" SortExpression="PublishEndDate" HeaderText="Zobrazit do" />
                  <asp:BoundField DataField="Description" HeaderText="Popis" SortExpression="Description" HtmlEncode="False" />
                  <asp:BoundField DataField="Remarks" HeaderText="Poznámky" SortExpression="Remarks" HtmlEncode="False" />
              </Columns>
              <PagerStyle BackColor="#E7E7FF" Font-Size="Smaller" ForeColor="#4A3C8C" HorizontalAlign="Right" />
          </asp:GridView>
          <asp:LinkButton ID="LinkButton_NewRecord" runat="server" Font-Bold="True" Font-Names="Arial" Font-Size="8pt" Text="Nový záznam" OnClick="LinkButton_NewRecord_Click" /></asp:View>
        <asp:View ID="View_Detail" runat="server">
          <table width="100%">
            <tr>
              <td colspan="2" style="height: 21px; background-color: #ccccff;" valign="middle">
                <asp:ImageButton ID="ImageButton_Bold" runat="server" ImageUrl=".\Images\bold.gif" />
                <asp:ImageButton ID="ImageButton_Cursive" runat="server" ImageUrl=".\Images\italic.gif" />
                <asp:ImageButton ID="ImageButton_Break" runat="server" ImageUrl=".\Images\Break.gif" />
                <asp:ImageButton ID="ImageButton_WWWLink" runat="server" ImageUrl=".\Images\earth.gif" /></td>
            </tr>
            <tr>
              <td style="height: 21px" valign="middle" colspan="2">
                <span style="font-size: 10pt; font-family: Arial">Předmět:<br />
              <asp:TextBox ID="TextBox_AnnouncementSubject" runat="server" CausesValidation="True" Width="700px"></asp:TextBox></span></td>
            </tr>
            <tr>
              <td style="height: 21px" colspan="2">
                  <span style="font-family: Arial">Text:<br />
                      <asp:TextBox ID="TextBox_AnnouncementText" runat="server" TextMode="MultiLine" Width="700px" Height="110px"></asp:TextBox><br />
                      Popis:<br />
                      <asp:TextBox ID="TextBox_Description" runat="server" TextMode="MultiLine" Width="700px" MaxLength="200"></asp:TextBox><br />
                      Poznámky:<br />
                      <asp:TextBox ID="TextBox_Remarks" runat="server" TextMode="MultiLine" Width="700px"></asp:TextBox></span></td>
            </tr>
              <tr>
                  <td style="height: 21px" width="30%">
                      <span style="font-family: Arial">Zobrazit od:<br />
                          <asp:Calendar ID="Calendar_PublishBeginDate" runat="server">
                              <SelectedDayStyle BackColor="#FF8080" Font-Bold="True" />
                              <DayStyle Font-Bold="False" ForeColor="DarkCyan" />
                              <TodayDayStyle BackColor="#80FF80" />
                          </asp:Calendar>
                          <asp:CheckBox ID="CheckBox_PublishBeginDate" runat="server" Text="Neomezeno" AutoPostBack="True" OnCheckedChanged="CheckBox_PublishBeginDate_CheckedChanged" /></span></td>
                  <td style="font-family: Arial">
                      <span style="font-family: Arial">Zobrazit do:</span><br />
                      <asp:Calendar ID="Calendar_PublishEndDate" runat="server">
                          <DayStyle ForeColor="DarkCyan" />
                          <SelectedDayStyle Font-Bold="True" BackColor="#FF8080" />
                          <TodayDayStyle BackColor="#80FF80" />
                      </asp:Calendar>
                      <asp:CheckBox ID="CheckBox_PublishEndDate" runat="server" Text="Neomezeno" AutoPostBack="True" OnCheckedChanged="CheckBox_PublishEndDate_CheckedChanged" /></td>
              </tr>
          </table>
            <asp:Button ID="Button_Commit" runat="server" Text="Uložit změny" Width="100px" OnClick="Button_Commit_Click" />&nbsp;<asp:Button ID="Button_Cancel" runat="server" Text="Storno" Width="100px" OnClick="Button_Cancel_Click" /></asp:View>
      </asp:MultiView></td>
            </tr>
            <tr>
                <td style="width: 937px" align="center">
              &nbsp;<asp:Button ID="Button_MainMenu" runat="server" halign="right" Text="Hlavní nabídka" OnClick="Button_MainMenu_Click" /></td>
            </tr>
        </table>
    <div>
      &nbsp;</div>
      <asp:SqlDataSource ID="SqlDataSource_Announcement" runat="server" ConnectionString="ppp"
          DeleteCommand="DELETE FROM THDAnnouncement where THDAnnouncement_PK=@THDAnnouncement_PK"
          InsertCommand="INSERT INTO THDAnnouncement(THDAnnouncement_PK, TDomain_PK, TLocalisation_PK, AnnouncementType, AnnouncementSubject, AnnouncementText, SubjectTextColor, TextTextColor, PublishBeginDate, PublishEndDate, Enabled, Status, Description, Remarks, CreateDate, CreatedBy) VALUES (@THDAnnouncement_PK, @TDomain_PK, @TLocalisation_PK, @AnnouncementType, @AnnouncementSubject, @AnnouncementText, @SubjectTextColor, @TextTextColor, @PublishBeginDate, @PublishEndDate, @Enabled, @Status, @Description, @Remarks, @CreateDate, @CreatedBy)"
          ProviderName="System.Data.SqlClient"
          SelectCommand="SELECT A_THDAnnouncement.*
FROM THDAnnouncement A_THDAnnouncement 
WHERE A_THDAnnouncement.AnnouncementType = @AnnouncementType
"
          UpdateCommand="UPDATE THDAnnouncement SET AnnouncementType = @AnnouncementType, AnnouncementSubject = @AnnouncementSubject, AnnouncementText = @AnnouncementText, 
SubjectTextColor = @SubjectTextColor, TextTextColor = @TextTextColor,
PublishBeginDate = @PublishBeginDate, PublishEndDate = @PublishEndDate,
Description = @Description, Remarks = @Remarks, 
UpdateDate=@UpdateDate, UpdatedBy=@UpdatedBy
WHERE THDAnnouncement_PK = @THDAnnouncement_PK"
          OnDeleted="SqlDataSource_Announcement_Deleted"
          OnDeleting="SqlDataSource_Announcement_Deleting"
          OnInserting="SqlDataSource_Announcement_Inserting"
          OnUpdating="SqlDataSource_Announcement_Updating"
          OnSelecting="SqlDataSource_Announcement_Selecting"
          OnUpdated="SqlDataSource_Announcement_Updated">
          <InsertParameters>
              <asp:Parameter Name="THDAnnouncement_PK" />
              <asp:Parameter Name="TDomain_PK" />
              <asp:Parameter Name="TLocalisation_PK" />
              <asp:Parameter Name="AnnouncementType" />
              <asp:Parameter Name="AnnouncementSubject" />
              <asp:Parameter Name="AnnouncementText" />
              <asp:Parameter Name="SubjectTextColor" />
              <asp:Parameter Name="TextTextColor" />
              <asp:Parameter Name="PublishBeginDate" />
              <asp:Parameter Name="PublishEndDate" />
              <asp:Parameter Name="Enabled" />
              <asp:Parameter Name="Status" />
              <asp:Parameter Name="Description" />
              <asp:Parameter Name="Remarks" />
              <asp:Parameter Name="CreateDate" />
              <asp:Parameter Name="CreatedBy" />
          </InsertParameters>
          <UpdateParameters>
              <asp:Parameter Name="AnnouncementType" />
              <asp:Parameter Name="AnnouncementSubject" />
              <asp:Parameter Name="AnnouncementText" />
              <asp:Parameter Name="SubjectTextColor" />
              <asp:Parameter Name="TextTextColor" />
              <asp:Parameter Name="PublishBeginDate" />
              <asp:Parameter Name="PublishEndDate" />
              <asp:Parameter Name="Description" />
              <asp:Parameter Name="Remarks" />
              <asp:Parameter Name="UpdateDate" />
              <asp:Parameter Name="UpdatedBy" />
              <asp:Parameter Name="THDAnnouncement_PK" />
          </UpdateParameters>
          <DeleteParameters>
              <asp:Parameter Name="THDAnnouncement_PK" />
          </DeleteParameters>
          <SelectParameters>
              <asp:Parameter Name="AnnouncementType" />
          </SelectParameters>
      </asp:SqlDataSource>
    </form>
</body>
</html>
