<%@ Page Language="C#" AutoEventWireup="true" Inherits="ASP.computerinformation_aspx" ClassName="ComputerInformationPage" %>

<html>
<head>
    <link href="defaultstyle.css" type="text/css" rel="stylesheet" />
</head>
<body style="FONT-FAMILY: arial">
    <form runat="server">
        <table class="Common" id="Table1" style="WIDTH: 100%" align="center" bgcolor="#e0e0e0" runat="server">
            <tr class="FormTitle">
                <td>
                    <asp:ImageButton ID="ImageButton_PageBack" runat="server" ImageUrl="IMAGES/BackArrow.gif" OnClick="ImageButton_PageBack_Click" />
                    &nbsp;<asp:Label ID="Label1" runat="server" Text="Informace o počítači"></asp:Label>
                </td>
            </tr>
            <tr>
                <td valign="top">
        <asp:Label ID="Label_Information" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label>
        <asp:Panel ID="Panel_ComputerInformation" runat="server" GroupingText="Počítač" Font-Size="10pt">
            <table>
                <tr><td class="FieldTitle">Id</td><td><asp:Label ID="Label_TComputer_PK" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Název počítače</td><td><asp:Label ID="Label_ComputerName" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">IP adresa</td><td><asp:Label ID="Label_IPAddress" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">MAC adresa</td><td><asp:Label ID="Label_MACAddress" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Alias uživatele</td><td><asp:Label ID="Label_UserAlias" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Jedinečný identifikátor</td><td><asp:Label ID="Label_UniqueIdentifier" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">E-mail</td><td><asp:Label ID="Label_EmailAddress" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Datum auditu</td><td><asp:Label ID="Label_AuditDate" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Popis</td><td><asp:Label ID="Label_Description" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Poznámka</td><td><asp:Label ID="Label_Remarks" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Pole 1</td><td><asp:Label ID="Label_FieldValue0" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Pole 2</td><td><asp:Label ID="Label_FieldValue1" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Pole 3</td><td><asp:Label ID="Label_FieldValue2" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Pole 4</td><td><asp:Label ID="Label_FieldValue3" runat="server"></asp:Label></td></tr>
            </table>
        </asp:Panel>
        <asp:Panel ID="Panel_UserInformation" runat="server" GroupingText="Uživatel" Font-Size="10pt">
            <table>
                <tr><td class="FieldTitle">Jméno</td><td><asp:Label ID="Label_PersonName" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Příjmení</td><td><asp:Label ID="Label_PersonSurname" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Osobní číslo</td><td><asp:Label ID="Label_PersonalNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Identifikační číslo</td><td><asp:Label ID="Label_IdentificationNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Telefon</td><td><asp:Label ID="Label_PhoneNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Mobilní telefon</td><td><asp:Label ID="Label_MobilePhoneNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Fax</td><td><asp:Label ID="Label_FaxNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">E-mail</td><td><asp:Label ID="Label_UserEmailAddress" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Útvar</td><td><asp:Label ID="Label_Detachment" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Pracovní pozice</td><td><asp:Label ID="Label_JobPosition" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Popis</td><td><asp:Label ID="Label_UserDescription" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Poznámka</td><td><asp:Label ID="Label_UserRemarks" runat="server"></asp:Label></td></tr>
            </table>
        </asp:Panel>
        <asp:Panel ID="Panel_OSInformation" runat="server" GroupingText="Operační systém" Font-Size="10pt">
            <table>
                <tr><td class="FieldTitle">Registrovaná společnost</td><td><asp:Label ID="Label_RegisteredCompany" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Registrovaný uživatel</td><td><asp:Label ID="Label_RegisteredUser" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Operační systém</td><td><asp:Label ID="Label_OSName" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Verze</td><td><asp:Label ID="Label_OSVersion" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Build</td><td><asp:Label ID="Label_BuildNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Sériové číslo</td><td><asp:Label ID="Label_SerialNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle">Service pack</td><td><asp:Label ID="Label_ServicePackNumber" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle"><asp:Label ID="Label_WindowsProductKeyTitle" runat="server" Text="Klíč Windows"></asp:Label></td><td><asp:Label ID="Label_WindowsProductKey" runat="server"></asp:Label></td></tr>
                <tr><td class="FieldTitle"><asp:Label ID="Label_OfficeProductKeyTitle" runat="server" Text="Klíč Office"></asp:Label></td><td><asp:Label ID="Label_OfficeProductKey" runat="server"></asp:Label></td></tr>
            </table>
        </asp:Panel>
        <asp:Panel ID="Panel_Filter" runat="server" GroupingText="Zobrazit" Font-Size="10pt">
            <asp:CheckBox ID="CheckBox_ShowSoftwareInformation" runat="server" Text="Software" AutoPostBack="True" OnCheckedChanged="CheckBox_ShowSoftwareInformation_CheckedChanged" />
            <asp:CheckBox ID="CheckBox_ShowHardwareInformation" runat="server" Text="Hardware" AutoPostBack="True" OnCheckedChanged="CheckBox_ShowHardwareInformation_CheckedChanged" />
            <asp:CheckBox ID="CheckBox_ShowODBCDriversInformation" runat="server" Text="ODBC ovladače" AutoPostBack="True" OnCheckedChanged="CheckBox_ShowSoftwareInformation_CheckedChanged" />
            <asp:CheckBox ID="CheckBox_ShowMSIInformation" runat="server" Text="MSI" AutoPostBack="True" OnCheckedChanged="CheckBox_ShowMSIInformation_CheckedChanged" />
            <asp:CheckBox ID="CheckBox_ShowRegistryInformation" runat="server" Text="Odinstalace (registry)" AutoPostBack="True" OnCheckedChanged="CheckBox_ShowRegistryInformation_CheckedChanged" />
        </asp:Panel>
        <asp:GridView ID="GridView_Software" runat="server" AutoGenerateColumns="False" Font-Size="10pt" Width="100%" OnRowDataBound="GridView_Software_RowDataBound">
            <Columns>
                <asp:BoundField DataField="VendorName" HeaderText="Výrobce" />
                <asp:BoundField DataField="AssetsName1" HeaderText="Název" />
                <asp:BoundField DataField="AssetsVersion" HeaderText="Verze" />
                <asp:BoundField DataField="CategoryName" HeaderText="Kategorie" />
                <asp:TemplateField HeaderText="Licence">
                    <ItemTemplate><asp:CheckBox ID="CheckBox_LicensedStatus" runat="server" Enabled="False" /></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:DataGrid ID="DataGrid_Hardware" runat="server" AutoGenerateColumns="False" Font-Size="10pt" Width="100%" OnItemDataBound="DataGrid_Hardware_ItemDataBound">
            <Columns>
                <asp:BoundColumn DataField="DisplayValue" HeaderText="Komponenta"></asp:BoundColumn>
                <asp:BoundColumn HeaderText="Vlastnosti"></asp:BoundColumn>
                <asp:BoundColumn DataField="AssetsNumber" HeaderText="Číslo"></asp:BoundColumn>
                <asp:BoundColumn DataField="AssetsTypeCode" Visible="False"></asp:BoundColumn>
            </Columns>
        </asp:DataGrid>
        <asp:GridView ID="GridView_ODBCDrivers" runat="server" AutoGenerateColumns="True" Font-Size="10pt" Width="100%"></asp:GridView>
        <asp:DataGrid ID="DataGrid_MSIInformation" runat="server" AutoGenerateColumns="False" Font-Size="10pt" Width="100%">
            <Columns>
                <asp:BoundColumn DataField="Publisher" HeaderText="Vydavatel"></asp:BoundColumn>
                <asp:BoundColumn DataField="InstalledProductName" HeaderText="Produkt"></asp:BoundColumn>
                <asp:BoundColumn DataField="VersionString" HeaderText="Verze"></asp:BoundColumn>
            </Columns>
        </asp:DataGrid>
        <asp:DataGrid ID="DataGrid_UninstallInformation" runat="server" AutoGenerateColumns="False" Font-Size="10pt" Width="100%">
            <Columns>
                <asp:BoundColumn DataField="DisplayName" HeaderText="Název"></asp:BoundColumn>
                <asp:BoundColumn DataField="DisplayVersion" HeaderText="Verze"></asp:BoundColumn>
            </Columns>
        </asp:DataGrid>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
