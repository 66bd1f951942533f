/*
 * Drives a helpdesk form on which a signed-in user creates a new request, either a user request or
 * a service request depending on the RequestType query-string value. On the first load it fills
 * the contact fields from the PersonInformation in Session["UserInfo"], binds the user, category
 * and priority lists, and starts an empty list of temporary attachment file names in
 * ViewState["Attachments"]. The add and remove buttons keep that list in step, index by index,
 * with the items of ListBox_Attachments while saving or deleting the temporary files on the
 * server. Saving checks the required fields and takes a new id from the THDUserRequest sequence.
 * It then stores the attachments under that id, inserts the request row with a parameterized
 * INSERT, and for user requests sends an email notification.
 */
using System;
using System.IO;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DatabaseHelperWeb;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace ASP
{
    public partial class usernewrequest_aspx : System.Web.UI.Page, IRequiresSessionState
    {
        /// <summary>
        /// Only the session check runs on every request; all form setup is inside the IsPostBack
        /// guard, so on postbacks the controls keep their values from view state.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!ASPHelper.CheckValidSession(Session))
            {
                // The single-argument Redirect ends the response, so the rest of the method does
                // not run for an invalid session.
                Response.Redirect("logon.aspx");
            }
            if (!Page.IsPostBack)
            {
                ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);
                string RequestType = GetRequestParameterRequestType();
                // Only "U" counts as a user request; any other value, including the empty string
                // returned when the parameter is missing, takes the service branch and hides the
                // for-user checkbox.
                if (RequestType == "U")
                {
                    // User request
                    Label_SolutionTextTitle.Visible = false;
                    TextBox_SolutionText.Visible = false;
                }
                else
                {
                    // Service request
                    CheckBox_RequestForUser.Visible = false;
                }
                // Solver remarks start hidden and blank, and become visible only for helpdesk
                // solver or manager users.
                Label_SolverRemarksTitle.Visible = false;
                TextBox_SolverRemarks.Visible = false;
                TextBox_SolverRemarks.Text = "";
                if (((PersonInformation)Session["UserInfo"]).IsHDSolverOrManagerUser())
                {
                    Label_SolverRemarksTitle.Visible = true;
                    TextBox_SolverRemarks.Visible = true;
                }
                Label_UserRequestId.Text = "";
                Label_UserName.Text = ((PersonInformation)Session["UserInfo"]).GetUserName();
                TextBox_EmailAddress.Text = ((PersonInformation)Session["UserInfo"]).GetEmailAddress();
                TextBox_PhoneNumber.Text = ((PersonInformation)Session["UserInfo"]).GetPhoneNumber();
                TextBox_MobilePhoneNumber.Text = ((PersonInformation)Session["UserInfo"]).GetMobilePhoneNumber();
                // The request-for-user list holds all helpdesk users and is preselected to the
                // signed-in person by matching the TPerson_PK value.
                DropDownList_RequestForUser.DataSource = DatabaseHelper.ExecuteSQLStatement(PersonInformation.GetSQL_HDUsers(""));
                DropDownList_RequestForUser.DataBind();
                DropDownList_RequestForUser.SelectedIndex = DropDownList_RequestForUser.Items.IndexOf(
                    DropDownList_RequestForUser.Items.FindByValue(((PersonInformation)Session["UserInfo"]).GetTPerson_PK().ToString()));
                // Disabled to match CheckBox_RequestForUser, which starts checked;
                // CheckBox_RequestForUser_CheckedChanged enables it again when the box is cleared.
                DropDownList_RequestForUser.Enabled = false;
                DropDownList_RequestCategory.DataSource = DatabaseHelper.ExecuteSQLStatement(HDRequestCategory.GetSQL_THDRequestMasterCategory());
                DropDownList_RequestCategory.DataBind();
                // Button_SaveRequest_Click rejects SelectedIndex 0 on this list as a missing
                // category.
                VisualControlsHelper.AddNoChoiceItem(DropDownList_RequestCategory, true);
                DropDownList_RequestPriority.DataSource = DatabaseHelper.ExecuteSQLStatement(HDRequestPriority.GetSQL_THDRequestPriority(-1));
                DropDownList_RequestPriority.DataBind();
                // The file names in this collection stay parallel to the items of
                // ListBox_Attachments: entry i is the temporary file of list item i.
                ViewState["Attachments"] = new StringCollection();
                // Clears temporary attachment files left from an earlier visit by the same person,
                // so the new, empty collection matches what is on disk.
                FilesUploader.DeleteTempAttachFiles(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());
            }
        }

        /// <summary>
        /// On the first, non-postback request the person's temporary files are deleted again at
        /// unload; the null check guards against a session that no longer holds user info.
        /// </summary>
        private void Page_Unload(object sender, System.EventArgs e)
        {
            if (!Page.IsPostBack && Session["UserInfo"] != null)
            {
                FilesUploader.DeleteTempAttachFiles(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());
            }
        }


        /// <summary>
        /// Reads the query string afresh on each call and returns "" when the parameter is absent,
        /// so callers compare against "U" and "S" without a null check.
        /// </summary>
        private string GetRequestParameterRequestType()
        {
            if (Request.QueryString["RequestType"] != null)
            {
                return Request.QueryString["RequestType"].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Steps in order: validate, lock the button, allocate the id, store attachments, resolve
        /// the lookup ids, insert the row, notify, then report the id.
        /// </summary>
        private void Button_SaveRequest_Click(object sender, System.EventArgs e)
        {
            // Text fields are compared without trimming, so whitespace-only subject or text passes
            // here and is trimmed to empty only when stored.
            if (TextBox_RequestSubject.Text == "" || TextBox_RequestText.Text == "" || DropDownList_RequestCategory.SelectedIndex == 0)
            {
                {
                    Label_RequestInformation.ForeColor = Color.Red;
                    Label_RequestInformation.Text = "Není vyplněno některé z povinných polí Předmět, Text nebo Kategorie.";
                    return;
                }
            }
            // If user presses the save button mutliple times, will not allow to duplicate request saving
            Button_SaveRequest.Enabled = false;

            Label_RequestInformation.Font.Size = FontUnit.Point(14);
            Label_RequestInformation.ForeColor = Color.Blue;

            // Create new request ID
            int iNewUserRequestID = DatabaseHelper.GetSequenceValue("THDUserRequest");
            // Upload attachement files, save them first in database
            StringCollection AttachFilesArr = (StringCollection)ViewState["Attachments"];
            // Attachments are written under the new id before the request row itself is inserted.
            FilesUploader.UploadFiles(AttachFilesArr, iNewUserRequestID,
                HDAttachment.JOIN_TABLE_ID_USER_REQUEST, FilesUploader.FILE_SAVE_MODE_DATABASE);

            // -1 marks "no category" and becomes NULL at the THDRequestCategory_FK parameter.
            int RequestSubcategoryID = -1;
            try
            {
                // The subcategory wins when its list has a selected item; SelectedItem is null
                // while that list is empty, e.g. before any category change has bound it, and then
                // the category value is used. Example: empty subcategory list, category value "7"
                // gives 7.
                if (DropDownList_RequestSubcategory.SelectedItem != null)
                {
                    RequestSubcategoryID = (Convert.ToInt32(DropDownList_RequestSubcategory.SelectedItem.Value));
                }
                else if (DropDownList_RequestCategory.SelectedItem != null)
                {
                    RequestSubcategoryID = (Convert.ToInt32(DropDownList_RequestCategory.SelectedItem.Value));
                }
            }
            catch (System.Exception)
            {
                // A non-numeric selected value makes Convert.ToInt32 throw; it is caught here and
                // treated as no category.
                RequestSubcategoryID = -1;
            }

            // As with the category, -1 means no usable priority; it later makes both RequiredDate
            // and THDRequestPriority_FK NULL.
            int RequestPriorityID = -1;
            try
            {
                if (DropDownList_RequestPriority.SelectedItem != null)
                {
                    RequestPriorityID = (Convert.ToInt32(DropDownList_RequestPriority.SelectedItem.Value));
                }
            }
            catch (System.Exception)
            {
                RequestPriorityID = -1;
            }

            // A -1 result here is stored as a NULL status at the THDRequestStatus_FK parameter.
            int iTHDRequestStatus = HDRequestStatus.GetTHDRequestStatus_PK(RequestStatuses.New);

            long CreatePerson_FK = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();
            // Equals the creator unless the own-request box was cleared and another user was
            // picked.
            long RequestForPerson_FK = Convert.ToInt32(DropDownList_RequestForUser.SelectedValue);

            // The id is shown before the insert runs.
            Label_UserRequestId.Text = iNewUserRequestID.ToString();

            SqlCommand cmd = new SqlCommand();
            // The connection is opened only after all parameters are set and is closed in the
            // finally block, even when the insert throws.
            cmd.Connection = DatabaseHelper.GetDBConnection();
            
            try
            {
                string sSqlStatement = @"INSERT INTO THDUserRequest (" +
                @"   THDUserRequest_PK, TLocalisation_PK, TDomain_PK, " +
                @"   RequestType, " +
                @"   Subject, RequestText, SolutionText, SolverRemarks, " +
                @"   RequiredDate, KBIncludeStatus, " +
                @"   UserName, UserSurname, " +
                @"   PhoneNumber, MobilePhoneNumber, EmailAddress, " +
                @"   AlertEnabled, " +
                @"   Status, CreateDate, CreatedBy, " +
                @"   TLocation_FK, TCreatePerson_FK, TPerson_FK, " +
                @"   THDRequestCategory_FK, THDRequestStatus_FK, THDRequestType_FK, THDRequestSeverity_FK, THDRequestPriority_FK) " +
                @"VALUES (" +
                @"   @THDUserRequest_PK, @TLocalisation_PK, @TDomain_PK, " +
                @"   @RequestType, " +
                @"   @Subject, @RequestText, @SolutionText, @SolverRemarks, " +
                @"   @RequiredDate, @KBIncludeStatus, " +
                @"   @UserName, @UserSurname, " +
                @"   @PhoneNumber, @MobilePhoneNumber, @EmailAddress, " +
                @"   @AlertEnabled, " +
                @"   @Status, @CreateDate, @CreatedBy, " +
                @"   @TLocation_FK, @TCreatePerson_FK, @TPerson_FK, " +
                @"   @THDRequestCategory_FK, @THDRequestStatus_FK, @THDRequestType_FK, @THDRequestSeverity_FK, @THDRequestPriority_FK) ";

                cmd.Parameters.Add("@THDUserRequest_PK", SqlDbType.Int, 15).Value = iNewUserRequestID;
                cmd.Parameters.Add("@TLocalisation_PK", SqlDbType.Int, 15).Value = 1;
                cmd.Parameters.Add("@TDomain_PK", SqlDbType.Int, 15).Value = 1;
                // RequestType is stored exactly as given in the query string, as a single
                // character.
                cmd.Parameters.Add("@RequestType", SqlDbType.Char, 1).Value = GetRequestParameterRequestType();
                cmd.Parameters.Add("@Subject", SqlDbType.VarChar, 50).Value = TextBox_RequestSubject.Text.Trim();
                cmd.Parameters.Add("@RequestText", SqlDbType.VarChar, 2000).Value = TextBox_RequestText.Text.Trim();
                // Solution text is hidden for user requests, so for them this is normally the
                // empty input.
                cmd.Parameters.Add("@SolutionText", SqlDbType.VarChar, 2000).Value = DatabaseGeneric.AdjustParameterNULLValue(TextBox_SolutionText.Text.Trim());
                cmd.Parameters.Add("@SolverRemarks", SqlDbType.VarChar, 2000).Value = DatabaseGeneric.AdjustParameterNULLValue(TextBox_SolverRemarks.Text.Trim());
                // RequiredDate is NULL when there is no priority or when GetRequiredDate returns
                // -1; otherwise it holds the value computed from the priority.
                if (RequestPriorityID == -1)
                {
                    cmd.Parameters.Add("@RequiredDate", SqlDbType.Int, 15).Value = System.DBNull.Value;
                }
                else 
                {
                    long lRequiredDate = HDUserRequest.GetRequiredDate(RequestPriorityID );
                    if (lRequiredDate != -1)
                    {
                        cmd.Parameters.Add("@RequiredDate", SqlDbType.Int, 15).Value = lRequiredDate;
                    }
                    else
                    {
                        cmd.Parameters.Add("@RequiredDate", SqlDbType.Int, 15).Value = System.DBNull.Value;
                    }
                }
                // Only service requests ("S") are marked for knowledge-base inclusion; "U" and an
                // empty type give "N".
                cmd.Parameters.Add("@KBIncludeStatus", SqlDbType.Char, 1).Value = (GetRequestParameterRequestType() == "S") ? "Y" : "N";
                // Name and contact data come from the session's PersonInformation, not from the
                // read-only text boxes on the form.
                cmd.Parameters.Add("@UserName", SqlDbType.VarChar, 20).Value = ((PersonInformation)Session["UserInfo"]).GetPersonName();
                cmd.Parameters.Add("@UserSurname", SqlDbType.VarChar, 20).Value = ((PersonInformation)Session["UserInfo"]).GetPersonSurname();
                cmd.Parameters.Add("@PhoneNumber", SqlDbType.VarChar, 30).Value = ((PersonInformation)Session["UserInfo"]).GetPhoneNumber();
                cmd.Parameters.Add("@MobilePhoneNumber", SqlDbType.VarChar, 30).Value = ((PersonInformation)Session["UserInfo"]).GetMobilePhoneNumber();
                cmd.Parameters.Add("@EmailAddress", SqlDbType.VarChar, 50).Value = ((PersonInformation)Session["UserInfo"]).GetEmailAddress();
                cmd.Parameters.Add("@AlertEnabled", SqlDbType.Char, 1).Value = "N";
                cmd.Parameters.Add("@Status", SqlDbType.Char, 1).Value = "Y";
                // The creation time is written as an Int parameter, in whatever numeric form
                // GetCurrentDateTime returns.
                cmd.Parameters.Add("@CreateDate", SqlDbType.Int, 15).Value = DatabaseHelper.GetCurrentDateTime();
                cmd.Parameters.Add("@CreatedBy", SqlDbType.VarChar, 15).Value = "HelpDesk";
                cmd.Parameters.Add("@TLocation_FK", SqlDbType.Int, 15).Value = System.DBNull.Value;
                cmd.Parameters.Add("@TCreatePerson_FK", SqlDbType.Int, 15).Value = CreatePerson_FK;
                cmd.Parameters.Add("@TPerson_FK", SqlDbType.Int, 15).Value = RequestForPerson_FK;
                // From here the -1 markers computed above are mapped to DBNull.
                if (RequestSubcategoryID != -1)
                {
                    cmd.Parameters.Add("@THDRequestCategory_FK", SqlDbType.Int, 15).Value = RequestSubcategoryID;
                }
                else 
                {
                    cmd.Parameters.Add("@THDRequestCategory_FK", SqlDbType.Int, 15).Value = System.DBNull.Value;
                }
                if (iTHDRequestStatus != -1)
                {
                    cmd.Parameters.Add("@THDRequestStatus_FK", SqlDbType.Int, 15).Value = iTHDRequestStatus;
                }
                else
                {
                    cmd.Parameters.Add("@THDRequestStatus_FK", SqlDbType.Int, 15).Value = System.DBNull.Value;
                }
                // Type and severity are written as the literal -1, not as NULL like the other
                // missing ids.
                cmd.Parameters.Add("@THDRequestType_FK", SqlDbType.Int, 15).Value = -1;
                cmd.Parameters.Add("@THDRequestSeverity_FK", SqlDbType.Int, 15).Value = -1;
                if (RequestPriorityID != -1)
                {
                    cmd.Parameters.Add("@THDRequestPriority_FK", SqlDbType.Int, 15).Value = RequestPriorityID;
                }
                else
                {
                    cmd.Parameters.Add("@THDRequestPriority_FK", SqlDbType.Int, 15).Value = System.DBNull.Value;
                }
                // If ExecuteNonQuery throws, the exception leaves the method after the connection
                // closes, so no email or success message follows and the save button stays
                // disabled.
                cmd.Connection.Open();
                cmd.CommandText = sSqlStatement;
                cmd.ExecuteNonQuery();
            }
            finally 
            {
                cmd.Connection.Close();
            }

            // Email notification is sent only for user requests.
            if (GetRequestParameterRequestType() == "U")
            {
                HDEmailNotificator.SendEmailNotification(iNewUserRequestID, HDEmailNotificator.HDEmailNotificationTypeEnum.newRequestAddition, TextBox_RequestSubject.Text, "", "");
            }

            // On success the label shows the registered request number in blue at 14 points, as
            // set before the insert.
            Label_RequestInformation.Text = String.Format("Váš požadavek byl zaregistrován pod číslem {0}.", iNewUserRequestID);
            Label_UserRequestId.Text = iNewUserRequestID.ToString();
        }

        private void Button_MainMenu_Click(object sender, System.EventArgs e)
        {
            Response.Redirect("UserMainMenu.aspx");
        }

        /// <summary>
        /// Returns the id shown in Label_UserRequestId, or -1 when the label is empty (before a
        /// save) or not numeric.
        /// </summary>
        private int GetTHDUserRequest_PK()
        {
            try
            {
                return (Convert.ToInt32(Label_UserRequestId.Text));
            }
            catch 
            {
                return -1;
            }
        }

        protected void GridView_Attachments_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Sort commands carry no row index in CommandArgument, so they must return before it
            // is parsed.
            if (e.CommandName == "Sort")
            {
                return;
            }
            // For the other commands CommandArgument holds the row index, and the attachment
            // primary key is read from the text of the second cell of that row.
            int index = Convert.ToInt32(e.CommandArgument);
            GridViewRow selectedRow = GridView_Attachments.Rows[index];

            int iTHDAttachment_PK = Convert.ToInt32(selectedRow.Cells[1].Text);

            if (e.CommandName == "ShowAttach")
            {
                // View attachment
                HDAttachment.ShowAttachmentFile(iTHDAttachment_PK, Response);
                // Showing an attachment writes the file into the current Response, so nothing else
                // may be written after it.
                return;
            }
            else if (e.CommandName == "Delete")
            {
                // Delete attachment
                HDAttachment.DeleteAttachmentFile(iTHDAttachment_PK);
            }
        }

        protected void LinkButton_KB_Click(object sender, EventArgs e)
        {
            // Loads the knowledge-base search page with KBType=U into the "WorkSpace" frame.
            ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "KBSearchEngine.aspx?KBType=U");
        }


        /// <summary>
        /// Runs on the category list's auto-postback and rebinds the subcategory list to the
        /// children of the chosen category.
        /// </summary>
        protected void DropDownList_RequestCategory_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int iTHDRequestCategory_PK = -1;
            try
            {
                iTHDRequestCategory_PK =(Convert.ToInt32(DropDownList_RequestCategory.SelectedValue));
            }
            catch
            {
                // The no-choice item, or any value that is not numeric, falls back to -1 for the
                // subcategory query.
                iTHDRequestCategory_PK = -1;
            }

            DropDownList_RequestSubcategory.DataSource = DatabaseHelper.ExecuteSQLStatement(HDRequestCategory.GetSQL_THDRequestSubCategory(iTHDRequestCategory_PK));
            DropDownList_RequestSubcategory.DataBind();
        }

        protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
        }

        /// <summary>
        /// Stores one uploaded file as a temporary file and records it in both the list box and
        /// ViewState["Attachments"] at the same index.
        /// </summary>
        protected void Button_AddAttachmentFile_Click(object sender, EventArgs e)
        {
            // Does nothing when no file was chosen.
            if (FileUpload_Attachment.FileName.Trim() == "")
            {
                return;
            }
            if (ListBox_Attachments.Items.FindByText(FileUpload_Attachment.PostedFile.FileName) != null)
            {
                return;
            }
            // Add the file to the file list
            ListBox_Attachments.Items.Add(FileUpload_Attachment.PostedFile.FileName + " (" + FileUpload_Attachment.PostedFile.ContentLength + " B)");
            int iTPerson_FK = Convert.ToInt32(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());

            // Path.GetFileName drops any client-side directory part, and Count - 1 is the index of
            // the item just added, so the temporary name is tied to that list position.
            string sTempFileName = FilesUploader.GetTempAttachFileName(iTPerson_FK, Path.GetFileName(FileUpload_Attachment.PostedFile.FileName), ListBox_Attachments.Items.Count - 1);
            // Saving of temporary files
            StringCollection AttachFilesArr = (StringCollection)this.ViewState["Attachments"];
            AttachFilesArr.Add(sTempFileName);
            // The file is saved under the server upload directory with the temporary name, where
            // FilesUploader.UploadFiles picks it up when the request is saved.
            FileUpload_Attachment.SaveAs(FilesUploader.GetServerUploadDirectory() + sTempFileName);
            FileUpload_Attachment.PostedFile.InputStream.Dispose();

            if (ListBox_Attachments.Items.Count > 0)
            {
                // Keeps an item selected so the remove button always has a target.
                ListBox_Attachments.SelectedIndex = 0;
            }
            Button_RemoveAttachmentFile.Enabled = ListBox_Attachments.Items.Count > 0;
        }

        /// <summary>
        /// Removes the selected attachment from the list, from disk and from
        /// ViewState["Attachments"], using one index for all three.
        /// </summary>
        protected void Button_RemoveAttachmentFile_Click(object sender, EventArgs e)
        {
            int iItemIndex = ListBox_Attachments.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, and then nothing is removed.
            if (iItemIndex >= 0)
            {
                ListBox_Attachments.Items.RemoveAt(iItemIndex);
                StringCollection AttachFilesArr = (StringCollection)this.ViewState["Attachments"];
                // Reading the collection by the same index right after the list removal is valid
                // because the collection entry is removed only at the end of this block.
                string sFilePath = FilesUploader.GetServerUploadDirectory() + AttachFilesArr[iItemIndex];
                // If file exist, remove it first
                if (System.IO.File.Exists(sFilePath))
                {
                    // The file may already be gone from the upload directory; the Exists check
                    // keeps Delete from running on a missing path.
                    System.IO.File.Delete(sFilePath);
                }
                AttachFilesArr.RemoveAt(iItemIndex);
            }
            if (ListBox_Attachments.Items.Count > 0)
            {
                ListBox_Attachments.SelectedIndex = 0;
            }
            // The remove button is enabled only while at least one attachment remains.
            Button_RemoveAttachmentFile.Enabled = ListBox_Attachments.Items.Count > 0;
        }
        protected void CheckBox_RequestForUser_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the request is the user's own, so the user list is locked; clearing
            // the box lets the requester pick another user.
            DropDownList_RequestForUser.Enabled = !CheckBox_RequestForUser.Checked;
        }
    }
}
