/*
 * Shows one computer's stored audit record, with its user and operating system, on a web page that
 * requires a valid session. Page_Load runs only on the first request. It reads the computer and
 * person keys from the request. It then fills the labels through the ComputerInformation,
 * PersonInformation and OperatingSystemInformation helpers. The filter checkboxes decide which
 * detail grids (software, hardware, ODBC drivers, MSI, uninstall registry) are shown, and each
 * grid is filled from a SQL statement built for the same computer key. Session state holds the
 * page history that the back button uses.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP
{
public class computerinformation_aspx : System.Web.UI.Page
{
    /// <summary>
    /// Protected control fields are matched by name to the control IDs in the page markup, so
    /// renaming one means renaming its markup ID too.
    /// </summary>
    protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
    protected System.Web.UI.WebControls.Label Label_Information;
    protected System.Web.UI.WebControls.Label Label_TComputer_PK;
    protected System.Web.UI.WebControls.Label Label_ComputerName;
    protected System.Web.UI.WebControls.Label Label_IPAddress;
    protected System.Web.UI.WebControls.Label Label_UserAlias;
    protected System.Web.UI.WebControls.Label Label_MACAddress;
    protected System.Web.UI.WebControls.Label Label_UniqueIdentifier;
    protected System.Web.UI.WebControls.Label Label_EmailAddress;
    protected System.Web.UI.WebControls.Label Label_AuditDate;
    protected System.Web.UI.WebControls.Label Label_Description;
    protected System.Web.UI.WebControls.Label Label_Remarks;
    /// <summary>
    /// The four user-field labels receive GetUserFieldValue with indexes 0 to 3, matched by the
    /// number in each name and not by the order declared here.
    /// </summary>
    protected System.Web.UI.WebControls.Label Label_FieldValue0;
    protected System.Web.UI.WebControls.Label Label_FieldValue2;
    protected System.Web.UI.WebControls.Label Label_FieldValue1;
    protected System.Web.UI.WebControls.Label Label_FieldValue3;
    protected System.Web.UI.WebControls.Panel Panel_ComputerInformation;
    protected System.Web.UI.WebControls.Label Label_PersonName;
    protected System.Web.UI.WebControls.Label Label_PersonSurname;
    protected System.Web.UI.WebControls.Label Label_PersonalNumber;
    protected System.Web.UI.WebControls.Label Label_IdentificationNumber;
    protected System.Web.UI.WebControls.Label Label_PhoneNumber;
    protected System.Web.UI.WebControls.Label Label_MobilePhoneNumber;
    protected System.Web.UI.WebControls.Label Label_FaxNumber;
    protected System.Web.UI.WebControls.Label Label_UserEmailAddress;
    protected System.Web.UI.WebControls.Label Label_Detachment;
    protected System.Web.UI.WebControls.Label Label_JobPosition;
    protected System.Web.UI.WebControls.Label Label_UserDescription;
    protected System.Web.UI.WebControls.Label Label_UserRemarks;
    protected System.Web.UI.WebControls.Panel Panel_UserInformation;
    protected System.Web.UI.WebControls.Label Label_RegisteredCompany;
    protected System.Web.UI.WebControls.Label Label_RegisteredUser;
    protected System.Web.UI.WebControls.Label Label_OSName;
    protected System.Web.UI.WebControls.Label Label_OSVersion;
    protected System.Web.UI.WebControls.Label Label_BuildNumber;
    protected System.Web.UI.WebControls.Label Label_SerialNumber;
    protected System.Web.UI.WebControls.Label Label_ServicePackNumber;
    /// <summary>
    /// Each product-key title label is hidden together with its value label when the product-key
    /// parameter is not "Y".
    /// </summary>
    protected System.Web.UI.WebControls.Label Label_WindowsProductKeyTitle;
    protected System.Web.UI.WebControls.Label Label_WindowsProductKey;
    protected System.Web.UI.WebControls.Label Label_OfficeProductKeyTitle;
    protected System.Web.UI.WebControls.Label Label_OfficeProductKey;
    protected System.Web.UI.WebControls.Panel Panel_OSInformation;
    /// <summary>
    /// These checkboxes drive ChangeInfoSectionSelection: each one both shows its grid and triggers
    /// the query behind it.
    /// </summary>
    protected System.Web.UI.WebControls.CheckBox CheckBox_ShowSoftwareInformation;
    protected System.Web.UI.WebControls.CheckBox CheckBox_ShowHardwareInformation;
    protected System.Web.UI.WebControls.CheckBox CheckBox_ShowODBCDriversInformation;
    protected System.Web.UI.WebControls.CheckBox CheckBox_ShowMSIInformation;
    protected System.Web.UI.WebControls.CheckBox CheckBox_ShowRegistryInformation;
    protected System.Web.UI.WebControls.Panel Panel_Filter;
    protected System.Web.UI.WebControls.GridView GridView_Software;
    protected System.Web.UI.WebControls.DataGrid DataGrid_Hardware;
    protected System.Web.UI.WebControls.GridView GridView_ODBCDrivers;
    protected System.Web.UI.WebControls.DataGrid DataGrid_MSIInformation;
    protected System.Web.UI.WebControls.DataGrid DataGrid_UninstallInformation;
    protected System.Web.UI.HtmlControls.HtmlTable Table1;
    protected System.Web.UI.WebControls.Label Label1;
    
    
    /// <summary>
    /// Labels are filled only on the first request. Postbacks come from the checkboxes and the back
    /// button, and rely on the label values kept by the page.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
    {	
        // Redirect(string) ends the response by default, so nothing below runs for a request
        // without a valid session.
        if( !ASPHelper.CheckValidSession(Session) )
        {
            Response.Redirect("logon.aspx");
        }
    
        // The page history push and the referrer store happen once per visit, so postbacks do not
        // add extra history entries.
        if(!this.Page.IsPostBack)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);
            // Stores the referrer as a string, with an empty string when the browser sent none.
            Session["UrlReferrer"] = Request.UrlReferrer != null ? Request.UrlReferrer.ToString() : "";

            //COMPUTER INFORMATION
            int iTComputer_PK = GetTComputer_PK();

            //USER INFORMATION
            int iTPerson_PK = GetTPerson_PK();

            //COMPUTER: DOES NOT EXISTS
            if(iTComputer_PK == -1)
            {
                // No computer key was given, so the message names the person instead. iTPerson_PK
                // is used as read and may itself be -1 here.
                string sPersonFullName = PersonInformation.GetPersonFullName(iTPerson_PK);
                Label_Information.Text = String.Format("{0}{1}{2}",
                                                        "Není vytvořena vazba mezi uživatelem [",
                                                        sPersonFullName,
                                                        "] a jeho počítačem. Tuto vazbu vytvořte prosím v aplikaci MagikINFO.");
            }
            //COMPUTER: EXISTS
            else
            {
                // The computer exists from here on, so the information label is hidden and every
                // section below is filled.
                ComputerInformation oComputerInformation;
                
                Label_Information.Visible = false;

                //USER INFORMATION - RESOLVE
                if(iTPerson_PK == -1)
                {
                    // With no person key in the request, the person becomes the owner recorded for
                    // this computer. For example, a request with only TComputer_PK=5 shows the
                    // owner of computer 5.
                    iTPerson_PK = PersonInformation.GetTOwnerPerson_PK(iTComputer_PK);
                }

                oComputerInformation = new ComputerInformation(iTComputer_PK);

                //COMPUTER: BASE INFORMATION
                Label_TComputer_PK.Text = iTComputer_PK.ToString();
                Label_ComputerName.Text = oComputerInformation.GetComputerName();
                Label_ComputerName.Text = oComputerInformation.GetComputerName();
                Label_UserAlias.Text = oComputerInformation.GetUserAlias();
                Label_UniqueIdentifier.Text = oComputerInformation.GetUniqueIdentifier();
                Label_IPAddress.Text = oComputerInformation.GetIPAddress();
                Label_MACAddress.Text = oComputerInformation.GetMACAddress();
                Label_EmailAddress.Text = oComputerInformation.GetEmailAddress();
                // The last audit date is formatted by DatabaseHelper rather than shown raw.
                Label_AuditDate.Text = DatabaseHelper.GetDateString(oComputerInformation.GetLastRealAuditDate());
                Label_Description.Text = oComputerInformation.GetDescription();
                Label_Remarks.Text = oComputerInformation.GetRemarks();

                //COMPUTER: USER-FIELDS
                this.Label_FieldValue0.Text = oComputerInformation.GetUserFieldValue(0);
                this.Label_FieldValue1.Text = oComputerInformation.GetUserFieldValue(1);
                this.Label_FieldValue2.Text = oComputerInformation.GetUserFieldValue(2);
                this.Label_FieldValue3.Text = oComputerInformation.GetUserFieldValue(3);


                PersonInformation oPersonInformation = null;
                // Casting null to HttpRequest selects the constructor overload that takes a
                // request. The person is then identified by the key alone.
                oPersonInformation = new PersonInformation(iTPerson_PK, (HttpRequest)null);

                //USER
                Label_PersonName.Text = oPersonInformation.GetPersonName();
                Label_PersonSurname.Text = oPersonInformation.GetPersonSurname();
                Label_PersonalNumber.Text = oPersonInformation.GetPersonalNumber();
                Label_IdentificationNumber.Text = oPersonInformation.GetIdentificationNumber();
                Label_PhoneNumber.Text = oPersonInformation.GetPhoneNumber();
                Label_MobilePhoneNumber.Text = oPersonInformation.GetMobilePhoneNumber();
                Label_FaxNumber.Text = oPersonInformation.GetFaxNumber();
                Label_UserEmailAddress.Text = oPersonInformation.GetEmailAddress();
                Label_Detachment.Text = oPersonInformation.GetDetachment();
                Label_JobPosition.Text = oPersonInformation.GetJobPosition();
                Label_UserDescription.Text = oPersonInformation.GetDescription();
                Label_UserRemarks.Text = oPersonInformation.GetRemarks();


                OperatingSystemInformation oOperatingSystemInformation = null;
                oOperatingSystemInformation = new OperatingSystemInformation(iTComputer_PK);

                //ASSETS: OPERATING SYSTEM INFORMATION
                Label_RegisteredCompany.Text = oOperatingSystemInformation.GetRegisteredCompany();
                Label_RegisteredUser.Text = oOperatingSystemInformation.GetRegisteredUser();
                Label_OSName.Text = oOperatingSystemInformation.GetOSName();
                Label_OSVersion.Text = oOperatingSystemInformation.GetOSVersion();
                Label_BuildNumber.Text = oOperatingSystemInformation.GetBuildNumber();
                Label_SerialNumber.Text = oOperatingSystemInformation.GetSerialNumber();
                Label_ServicePackNumber.Text = oOperatingSystemInformation.GetServicePackNumber();

                //PRODUCT CODES
                if( ApplicationParam.GetHDParameterValue
                        (ApplicationParam.HDApplicationParams.showProductKeys) == "Y" )
                {
                    // Product keys are filled only when the application parameter is exactly "Y".
                    // Any other value, including an empty one, takes the else branch.
                    Label_WindowsProductKey.Text = oOperatingSystemInformation.GetWindowsProductKey();
                    Label_OfficeProductKey.Text = oOperatingSystemInformation.GetOfficeProductKey();
                }
                else
                {
                    // The title labels are hidden as well, so no caption appears without a value.
                    Label_WindowsProductKeyTitle.Visible = false;
                    Label_WindowsProductKey.Visible = false;

                    Label_OfficeProductKeyTitle.Visible = false;
                    Label_OfficeProductKey.Visible = false;
                }

                //ASSET INFORMATION
                if(GetTComputer_PK() != -1)
                {
                    // The key is read again from the request; it is the same value that selected
                    // this branch. The grids come last because they depend only on the computer
                    // key and the checkbox states.
                    ChangeInfoSectionSelection();
                }
            }
        }
    }

    /// <summary>
    /// Sets each software row's license checkbox from its LicenseType column. Header and footer
    /// rows are skipped because they carry no data.
    /// </summary>
    protected void GridView_Software_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if(e.Row.RowType == DataControlRowType.DataRow)
        {
            string sLicenseType = VisualControlsHelper.GetGridViewColumnValue("LicenseType", e);
            CheckBox oCheckBox_LicensedStatus = (CheckBox)e.Row.FindControl("CheckBox_LicensedStatus");

            // An empty license type means unlicensed: the box is cleared and its text emptied. Any
            // other value checks the box and shows the readable name from
            // License.GetLicenseTypeString.
            if(sLicenseType != "")
            {
                oCheckBox_LicensedStatus.Checked = true;
                oCheckBox_LicensedStatus.Text = License.GetLicenseTypeString(sLicenseType);
            }
            else
            {
                oCheckBox_LicensedStatus.Checked = false;
                oCheckBox_LicensedStatus.Text = "";
            }
        }
    }

    protected void CheckBox_LicensedStatus_CheckedChanged(object sender, EventArgs e)
    {

    }
    
    
    //INFORMATION SECTION

    private void ChangeInfoSectionSelection()
    {
        // Each grid's visibility follows its checkbox, and a grid is queried and bound only when
        // shown, so hidden sections cost no database call. The five sections are independent and
        // run in a fixed order.
        this.GridView_Software.Visible = this.CheckBox_ShowSoftwareInformation.Checked;
        if(this.CheckBox_ShowSoftwareInformation.Checked == true)
        {
            this.BindSoftwareGrid();
        }

        this.DataGrid_Hardware.Visible = this.CheckBox_ShowHardwareInformation.Checked;
        if(this.CheckBox_ShowHardwareInformation.Checked == true)
        {
            this.BindHardwareGrid();
        }

        this.GridView_ODBCDrivers.Visible = this.CheckBox_ShowODBCDriversInformation.Checked;
        if(this.CheckBox_ShowODBCDriversInformation.Checked == true)
        {
            this.BindODBCDriversGrid();
        }
        
        this.DataGrid_MSIInformation.Visible = this.CheckBox_ShowMSIInformation.Checked;
        if(this.CheckBox_ShowMSIInformation.Checked == true)
        {
            this.BindMSIInformationGrid();
        }

        this.DataGrid_UninstallInformation.Visible = this.CheckBox_ShowRegistryInformation.Checked;
        if(this.CheckBox_ShowRegistryInformation.Checked == true)
        {
            this.BindRegUninstallGrid();
        }
    }

    /// <summary>
    /// Reads TComputer_PK from the request through ASPHelper. Page_Load treats -1 as meaning no
    /// computer.
    /// </summary>
    private int GetTComputer_PK()
    {
        return ASPHelper.GetRequestInt32Value(Request, "TComputer_PK");
    }

    /// <summary>
    /// Reads TPerson_PK the same way; Page_Load treats -1 as meaning no person given.
    /// </summary>
    private int GetTPerson_PK()
    {
        return ASPHelper.GetRequestInt32Value(Request, "TPerson_PK");
    }

    private void BindSoftwareGrid()
    {
        // The data source is the result of running the SQL built for this computer; DataBind then
        // creates the rows and fires GridView_Software_RowDataBound for each one.
        this.GridView_Software.DataSource = DatabaseHelper.ExecuteSQLStatement
            (AssetsInformation.GetSQL_Software(this.GetTComputer_PK()));

        this.GridView_Software.DataBind();
    }

    private void BindHardwareGrid()
    {
        // The first argument 1 is passed unchanged; DataGrid_Hardware_ItemDataBound passes the
        // same value, so the two must stay equal for the property lookup to match the listed
        // components.
        this.DataGrid_Hardware.DataSource = DatabaseHelper.ExecuteSQLStatement
            (AssetsInformation.GetSQL_HardwareComponents
            (1, GetTComputer_PK()));

        this.DataGrid_Hardware.DataBind();
    }

    protected void DataGrid_Hardware_ItemDataBound(object sender, DataGridItemEventArgs e)
    {
        // Only data rows (Item and AlternatingItem) are processed; header, footer and separator
        // rows are skipped.
        if(e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Column positions are fixed: cell 3 holds the asset type code, cell 2 the asset
            // number, and cell 1 is overwritten with the property list. Text in cell 3 that is not
            // a number makes Convert.ToInt32 throw.
            int iAssetsTypeCode = Convert.ToInt32(e.Item.Cells[3].Text);
            string sAssetsNumber = e.Item.Cells[2].Text;

            // Each row makes its own lookup, so a computer with 20 components issues 20 property
            // queries while the grid binds.
            e.Item.Cells[1].Text = AssetsInformation.GetPropertyValuesList
                                     (1,
                                     GetTComputer_PK(),
                                     iAssetsTypeCode,
                                     sAssetsNumber);
        }
    }

    protected void BindODBCDriversGrid()
    {
        // Same pattern as the other grids: SQL from OptionalInfo for this computer, executed, then
        // bound.
        this.GridView_ODBCDrivers.DataSource = DatabaseHelper.ExecuteSQLStatement
            (OptionalInfo.GetSQL_ODBCDriversInformation(this.GetTComputer_PK()));

        this.GridView_ODBCDrivers.DataBind();
    }

    private void BindRegUninstallGrid()
    {
        // Binds the uninstall-registry grid from the SQL that RegUninstallInformation builds for
        // this computer.
        this.DataGrid_UninstallInformation.DataSource = DatabaseHelper.ExecuteSQLStatement
            (RegUninstallInformation.GetSQL_RegUninstallInformation(this.GetTComputer_PK()));

        this.DataGrid_UninstallInformation.DataBind();
    }

    private void BindMSIInformationGrid()
    {
        // Binds the MSI grid from the SQL that MSIInformation builds for this computer.
        this.DataGrid_MSIInformation.DataSource = DatabaseHelper.ExecuteSQLStatement
            (MSIInformation.GetSQL_MSIInformation(this.GetTComputer_PK()));

        this.DataGrid_MSIInformation.DataBind();
    }

    /// <summary>
    /// Navigates back using the history object that Page_Load pushed the referrer onto on first
    /// load.
    /// </summary>
    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }

    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Every checkbox change reruns the whole selection, so all checked sections are re-queried,
    /// not only the one that changed.
    /// </summary>
    protected void CheckBox_ShowSoftwareInformation_CheckedChanged(object sender, EventArgs e)
    {
        ChangeInfoSectionSelection();
    }
    protected void CheckBox_ShowHardwareInformation_CheckedChanged(object sender, EventArgs e)
    {
        ChangeInfoSectionSelection();
    }
    protected void CheckBox_ShowMSIInformation_CheckedChanged(object sender, EventArgs e)
    {
        ChangeInfoSectionSelection();
    }
    protected void CheckBox_ShowRegistryInformation_CheckedChanged(object sender, EventArgs e)
    {
        ChangeInfoSectionSelection();
    }
}
}
