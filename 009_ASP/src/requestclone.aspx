<%@ Page Language="C#" AutoEventWireup="true" CodeFile="requestclone.aspx.cs" Inherits="requestclone_aspx" %>

<html>
<head>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form runat="server">
        <table id="Table1" runat="server" class="Common" style="WIDTH: 600px; HEIGHT: 350px" align="center" bgcolor="#e0e0e0">
            <tr class="FormTitle">
                <td colspan="8">
                        <table>
                            <tbody>
                                <tr>
                                    <td>
                                        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" />
                                         
                                    </td>        
                                </tr>
                            </tbody>
                        </table>
                    </td>
            </tr>
            <tr style="font-size: 10pt; height: 18px">
                <td style="width: 20px; height: 18px">
                </td>
                <td colspan="3" style="width: 160px" valign="bottom">
                  <strong><span style="font-size: 9pt; font-family: Arial">Kategoria</span></strong>
                </td>
                <td style="width: 20px">
                </td>
                <td style="width: 160px">
                  <strong><span style="font-size: 9pt; font-family: Arial">Serwisanci</span></strong></td>
                <td style="width: 10px" valign="bottom">
                  <strong><span style="font-size: 9pt; font-family: Arial"></span></strong></td>
                <td style="width: 80px">
                  <strong><span style="font-size: 9pt; font-family: Arial"></span></strong></td>
            </tr>
            <tr style="font-size: 10pt;">
                <td>
                  </td>
                <td colspan="3" height="300" valign="top">
                        <font face="Arial"><strong><u><span style="font-size: 12pt">
                          <asp:ListBox ID="ListBox_RequestCategory" runat="server" Height="100%" Width="100%" AutoPostBack="True" OnSelectedIndexChanged="ListBox_RequestCategory_SelectedIndexChanged"></asp:ListBox></span></u></strong></font></td>
                <td colspan="1">
                    </td>
                <td align="left" height="300" valign="top">
                    <strong><font face="Arial"><u><span style="font-size: 12pt">
                    <asp:ListBox ID="ListBox_Solvers" runat="server" Height="100%" Width="100%" AutoPostBack="True" OnSelectedIndexChanged="ListBox_Solvers_SelectedIndexChanged"></asp:ListBox></span></u></font></strong></td>
                <td>
                  </td>
                <td>
                    <asp:CheckBox ID="CheckBox_DontSelectSolver" runat="server" Font-Names="Arial" Font-Size="9pt" Text="Nie przydzielaj serwisanta" AutoPostBack="True" OnCheckedChanged="CheckBox_DontSelectSolver_CheckedChanged" /><br />
                    <br />
                    <asp:CheckBox ID="CheckBox_DuplicateRequestNotes" runat="server" Font-Names="Arial" Font-Size="9pt" Text="Kopiuj notatki" /><br />
                    <br />
                    <asp:CheckBox ID="CheckBox_DuplicateAttachments" runat="server" Font-Names="Arial" Font-Size="9pt" Text="Kopiuj załączniki" /><br />
                    <br />
                    <br />
                    <asp:CheckBox ID="CheckBox_SetResolvedStatus" runat="server" Font-Names="Arial" Font-Size="9pt" Text="Rozwiązać pierwotne zgłoszenie" Checked="True" /></td>
            </tr>
            <tr>
                <td>
                  </td>
                <td bordercolor="#00c0c0" colspan="12">
                    <asp:Label ID="Label_Information" runat="server" Font-Bold="True" Font-Names="Arial" Font-Size="10pt" Text="Label" ForeColor="RoyalBlue"></asp:Label></td>
            </tr>
            <tr>
                <td colspan="1">
                </td>
                <td colspan="11">
                   
                </td>
            </tr>
            <tr>
                <td>
                  </td>
                <td align="center" colspan="11">
                    <asp:Button ID="Button_OK" runat="server" Text="OK" OnClick="Button_OK_Click" />
                    <asp:Button ID="Button_Cancel" runat="server" Text="Wstecz" OnClick="Button_Cancel_Click" /></td>
            </tr>
        </table>
    </form>
</body>
</html>
