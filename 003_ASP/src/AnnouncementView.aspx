<%@ Page Language="C#" AutoEventWireup="true" CodeFile="AnnouncementView.aspx.cs" Inherits="announcementview_aspx" %>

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
                  &nbsp;Oznámení
              </td>
          </tr>
          <tr>
              <td valign="top">
                  <asp:Repeater ID="Repeater_Announcement" runat="server" DataSourceID="SqlDataSource_Announcement">
                      <ItemTemplate>
                          <p>
                              <b><font color='<%# Eval("SubjectTextColor") %>'><%# Eval("AnnouncementSubject") %></font></b><br />
                              <font color='<%# Eval("TextTextColor") %>'><%# Eval("AnnouncementText") %></font>
                          </p>
                      </ItemTemplate>
                  </asp:Repeater>
              </td>
          </tr>
      </table>
      <asp:SqlDataSource ID="SqlDataSource_Announcement" runat="server" ProviderName="System.Data.SqlClient"
          SelectCommand="SELECT A_THDAnnouncement.*
FROM THDAnnouncement A_THDAnnouncement
WHERE A_THDAnnouncement.AnnouncementType = @AnnouncementType
  AND A_THDAnnouncement.Enabled = 'Y'
  AND (A_THDAnnouncement.PublishBeginDate IS NULL OR A_THDAnnouncement.PublishBeginDate <= @Now)
  AND (A_THDAnnouncement.PublishEndDate IS NULL OR A_THDAnnouncement.PublishEndDate >= @Now)
ORDER BY A_THDAnnouncement.PublishBeginDate DESC"
          OnSelecting="SqlDataSource_Announcement_Selecting">
          <SelectParameters>
              <asp:QueryStringParameter Name="AnnouncementType" QueryStringField="AnnouncementType" DefaultValue="F" />
              <asp:Parameter Name="Now" />
          </SelectParameters>
      </asp:SqlDataSource>
    </form>
</body>
</html>
