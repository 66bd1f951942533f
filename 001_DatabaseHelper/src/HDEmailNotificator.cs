/*
 * Builds and sends one help-desk notification email, either about a single request or as a warning
 * that is not tied to a request. SendEmailNotification reads the mail settings from
 * ApplicationParam and loads the request through HDUserRequest. It fills the configured subject
 * and body templates by replacing %NAME% placeholders. The enum value then picks the recipients
 * and which extra template is added. Finally a MainPage.aspx link is appended, CDO SMTP fields are
 * set and SmtpMail sends the message. A database connection is taken at the start and closed in
 * the finally block, including on the early returns inside the try.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mail;
using System.Web.Security;

/// <summary>
/// Holds only a static method and a nested enum, so it keeps no state between calls.
/// </summary>
public class HDEmailNotificator
{
	/// <summary>
	/// Returns false when notifications are switched off or no recipient remains, and true once
	/// SmtpMail.Send returns. Exceptions are passed on to the caller. The meaning of param1..param3
	/// depends on the type: old/new status plus a "Y" flag for statusChange, old/new solver for
	/// solverChange, note text and a person key for newNoteAddition, and recipient list plus
	/// warning number for the two warning types.
	/// </summary>
	public static bool SendEmailNotification(
		long tHDRequest_PK,
		HDEmailNotificationTypeEnum hdEmailNotificationTypeEnum,
		string param1,
		string param2,
		string param3)
	{
		// Declared outside the try so the finally block can close it if the category query fails
		// while reading.
		SqlDataReader myReader = null;

		// Used both to expand the %CRLF% placeholder and as a line separator around the appended
		// parts.
		string CRLF = "\r\n";
		// Only the newRequestAddition branch queries with this connection, but every path that
		// reaches the try closes it in finally.
		SqlConnection myConnection = DatabaseHelper.GetDBConnection();

		string requestId = "";
		// A key of -1 marks a mail with no request: %REQUEST_ID% is then replaced by an empty
		// string and the link omits request_id.
		if (tHDRequest_PK != -1)
		{
			requestId = tHDRequest_PK.ToString();
		}

		try
		{
			// The templates are rewritten in place on emNotParams, so each Replace works on the
			// result of the one before it.
			ApplicationParam.STR_MailNofificationParams emNotParams = 
				ApplicationParam.GetEmailNotificationParams();

			// "n" or "N" disables sending; any other value goes on.
			if (emNotParams.emailNotification.ToUpper() == "N")
				return false;

			HDUserRequest userRequest = new HDUserRequest(tHDRequest_PK);
			MailMessage emailMessage = new MailMessage();	

			string hdRequestCategoryName = userRequest.GetRequestCategoryName();
			// With a master category the name becomes "Master -> Category", e.g. "Hardware ->
			// Printer". An empty master name leaves the category name as it is.
			string hdRequestMasterCategoryName = 
				HDRequestCategory.GetMasterRequestCategoryName(
				Convert.ToInt32(userRequest.GetTHDRequestCategory_FK()));	
			if (hdRequestMasterCategoryName != "")
			{
				hdRequestCategoryName = 
					hdRequestMasterCategoryName + 
					" -> " + 
					hdRequestCategoryName;
			}

			// When the creator is also the person the request is for, the address from the request
			// object is used. Otherwise the for-person's address is looked up by key.
			if (userRequest.GetTCreatePerson_FK() == userRequest.GetTPerson_FK())
			{
				emailMessage.To = userRequest.GetEmailAddress();
			}
			else
			{
				emailMessage.To = PersonInformation.GetPersonEmailAddress(
					Convert.ToInt32(userRequest.GetTPerson_FK()));
			}
			emailMessage.From = emNotParams.emailAddressFrom;

			// Subject and body use the same five placeholders: %USER% is the creator, %FOR_USER%
			// the person the request is for and %SOLVER% the support person.
			emNotParams.emailNotificationSubject =
				emNotParams.emailNotificationSubject.Replace(
				"%CRLF%", CRLF);
			emNotParams.emailNotificationSubject =
				emNotParams.emailNotificationSubject.Replace(
				"%REQUEST_ID%", requestId);
			emNotParams.emailNotificationSubject =
				emNotParams.emailNotificationSubject.Replace(
				"%USER%", userRequest.GetCreatePersonFullName());
			emNotParams.emailNotificationSubject =
				emNotParams.emailNotificationSubject.Replace(
				"%FOR_USER%", userRequest.GetRequestForPersonFullName());
			emNotParams.emailNotificationSubject =
				emNotParams.emailNotificationSubject.Replace(
				"%SOLVER%", userRequest.GetSupportPersonFullName());
			emailMessage.Subject = emNotParams.emailNotificationSubject;

			emNotParams.emailNotificationBody =
				emNotParams.emailNotificationBody.Replace(
				"%CRLF%", CRLF);
			emNotParams.emailNotificationBody =
				emNotParams.emailNotificationBody.Replace(
				"%REQUEST_ID%", requestId);
			emNotParams.emailNotificationBody =
				emNotParams.emailNotificationBody.Replace(
				"%USER%", userRequest.GetCreatePersonFullName());
			emNotParams.emailNotificationBody =
				emNotParams.emailNotificationBody.Replace(
				"%FOR_USER%", userRequest.GetRequestForPersonFullName());
			emNotParams.emailNotificationBody =
				emNotParams.emailNotificationBody.Replace(
				"%SOLVER%", userRequest.GetSupportPersonFullName());
			// The trailing CRLF makes the type-specific template below start on its own line.
			emailMessage.Body = emNotParams.emailNotificationBody + CRLF;

			// Each branch may change To and appends its own template only when that template is
			// not blank. A blank template keeps the generic body, but the recipient changes in
			// that branch still apply.
			if (hdEmailNotificationTypeEnum == 
				HDEmailNotificationTypeEnum.newRequestAddition)
			{
				string supportPersonEmailAddresses = "";
				// Collects the first-solver addresses from the assign rules of the request's
				// category, limited to persons whose InOutStatus is 'P' or null.
				string strSQL =
					"SELECT A_TPerson.EmailAddress " + 
					"FROM TPerson A_TPerson " +
					"  INNER JOIN THDAssignRule A_THDAssignRule ON " +
					"  (A_THDAssignRule.TPersonSolver1_FK = A_TPerson.TPerson_PK) " +
					"WHERE A_THDAssignRule.THDRequestCategory_FK = {0} " +
					"  AND ((A_TPerson.InOutStatus = '{1}') OR (A_TPerson.InOutStatus IS NULL))";
				strSQL = string.Format(
					strSQL,
					userRequest.GetTHDRequestCategory_FK(),
					"P");
				// The reader runs on the shared connection and is closed straight after the loop,
				// before the template work.
				myReader = DatabaseHelper.ExecuteSQLStatementDR(strSQL, myConnection);
				while(myReader.Read())
				{
					supportPersonEmailAddresses +=
						DatabaseHelper.GetString(myReader, "EmailAddress") + "; ";
				}
				myReader.Close();
				// Drops the trailing "; ". For example, "a@x; b@x; " (length 10) becomes
				// Substring(0, 8) = "a@x; b@x". With no rows the string stays empty.
				if (supportPersonEmailAddresses.Length > 1)
				{
					supportPersonEmailAddresses =
						supportPersonEmailAddresses.Substring(
						0,
						supportPersonEmailAddresses.Length - 2);
				}
				// Replaces rather than appends, so new-request mails go only to the matching
				// solvers. With no solvers, To is empty and the check near the end returns false.
				emailMessage.To = supportPersonEmailAddresses;

				// This template can also use %CATEGORY_NAME%, %REQUEST_SUBJECT%, %REQUEST_TEXT%
				// and %REQUEST_SOLUTION%; %SOLVER% is not expanded here.
				if (emNotParams.emailNotificationNewRequestTempl.Trim() != "")
				{
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%CRLF%", CRLF);
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%REQUEST_ID%", requestId);
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%FOR_USER%", userRequest.GetRequestForPersonFullName());
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%CATEGORY_NAME%", hdRequestCategoryName);
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%REQUEST_SUBJECT%", userRequest.GetSubject());
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%REQUEST_TEXT%", userRequest.GetRequestText());
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%REQUEST_SOLUTION%", userRequest.GetSolutionText());
					emNotParams.emailNotificationNewRequestTempl =
						emNotParams.emailNotificationNewRequestTempl.Replace(
						"%USER%", userRequest.GetCreatePersonFullName());
					emailMessage.Body +=
						emNotParams.emailNotificationNewRequestTempl;
				}
			}
			else if (hdEmailNotificationTypeEnum == 
				HDEmailNotificationTypeEnum.solverAssignment)
			{
				// The assigned solver is added after the requester, separated by "; ".
				string emailAddresses = 
					PersonInformation.GetPersonEmailAddress(
					userRequest.GetTSupportPerson_FK());
				emailMessage.To +=
					"; " +
					emailAddresses;

				if (emNotParams.emailNotificationSolverAssignmentTempl.Trim() != "")
				{
					emNotParams.emailNotificationSolverAssignmentTempl =
						emNotParams.emailNotificationSolverAssignmentTempl.Replace(
						"%CRLF%", CRLF);
					emNotParams.emailNotificationSolverAssignmentTempl =
						emNotParams.emailNotificationSolverAssignmentTempl.Replace(
						"%REQUEST_ID%", requestId);
					emNotParams.emailNotificationSolverAssignmentTempl =
						emNotParams.emailNotificationSolverAssignmentTempl.Replace(
						"%FOR_USER%", userRequest.GetRequestForPersonFullName());
					emNotParams.emailNotificationSolverAssignmentTempl =
						emNotParams.emailNotificationSolverAssignmentTempl.Replace(
						"%CATEGORY_NAME%", hdRequestCategoryName);
					emNotParams.emailNotificationSolverAssignmentTempl =
						emNotParams.emailNotificationSolverAssignmentTempl.Replace(
						"%REQUEST_SUBJECT%", userRequest.GetSubject());
					emNotParams.emailNotificationSolverAssignmentTempl =
						emNotParams.emailNotificationSolverAssignmentTempl.Replace(
						"%REQUEST_TEXT%", userRequest.GetRequestText());
					emNotParams.emailNotificationSolverAssignmentTempl =
						emNotParams.emailNotificationSolverAssignmentTempl.Replace(
						"%REQUEST_SOLUTION%", userRequest.GetSolutionText());
					emailMessage.Body +=
						emNotParams.emailNotificationSolverAssignmentTempl;
				}
			}
			else if (hdEmailNotificationTypeEnum == 
				HDEmailNotificationTypeEnum.statusChange)
			{
				// Only an exact "Y" in param3 also sends to the solver. param1 and param2 fill
				// %OLD_STATUS% and %NEW_STATUS%.
				if (param3 == "Y")
				{
					string emailAddresses = PersonInformation.GetPersonEmailAddress(
						userRequest.GetTSupportPerson_FK());
					emailMessage.To +=
						"; " +
						emailAddresses;
				}

				if (emNotParams.emailNotificationStatusChangeTempl.Trim() != "")
				{
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%CRLF%", CRLF);
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%REQUEST_ID%", requestId);
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%FOR_USER%", userRequest.GetRequestForPersonFullName());
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%SOLVER%", userRequest.GetSupportPersonFullName());
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%CATEGORY_NAME%", hdRequestCategoryName);
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%REQUEST_SUBJECT%", userRequest.GetSubject());
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%REQUEST_TEXT%", userRequest.GetRequestText());
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%REQUEST_SOLUTION%", userRequest.GetSolutionText());
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%OLD_STATUS%", param1);
					emNotParams.emailNotificationStatusChangeTempl =
						emNotParams.emailNotificationStatusChangeTempl.Replace(
						"%NEW_STATUS%", param2);
					emailMessage.Body +=
						emNotParams.emailNotificationStatusChangeTempl;
				}
			}
			else if (hdEmailNotificationTypeEnum == 
				HDEmailNotificationTypeEnum.solverChange)
			{
				// To stays as chosen above. param1 and param2 fill %OLD_SOLVER% and %NEW_SOLVER%.
				if (emNotParams.emailNotificationSolverChangeTempl.Trim() != "")
				{
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%CRLF%", CRLF);
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%REQUEST_ID%", requestId);
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%FOR_USER%", userRequest.GetRequestForPersonFullName());
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%CATEGORY_NAME%", hdRequestCategoryName);
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%REQUEST_SUBJECT%", userRequest.GetSubject());
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%REQUEST_TEXT%", userRequest.GetRequestText());
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%OLD_SOLVER%", param1);
					emNotParams.emailNotificationSolverChangeTempl =
						emNotParams.emailNotificationSolverChangeTempl.Replace(
						"%NEW_SOLVER%", param2);
					emailMessage.Body +=
						emNotParams.emailNotificationSolverChangeTempl;
				}			
			}
			else if (hdEmailNotificationTypeEnum == 
				HDEmailNotificationTypeEnum.newNoteAddition)
			{
				// The solver is copied on every note mail, whether or not the note template is
				// blank.
				string supportPersonEmailAddress =
					PersonInformation.GetPersonEmailAddress(userRequest.GetTSupportPerson_FK());
				emailMessage.To +=
					"; " +
					supportPersonEmailAddress;

				if (emNotParams.emailNotificationNoteAdditionTempl.Trim() != "")
				{
					emNotParams.emailNotificationNoteAdditionTempl =
						emNotParams.emailNotificationNoteAdditionTempl.Replace(
						"%CRLF%", CRLF);
					emNotParams.emailNotificationNoteAdditionTempl =
						emNotParams.emailNotificationNoteAdditionTempl.Replace(
						"%REQUEST_ID%", requestId);
					emNotParams.emailNotificationNoteAdditionTempl =
						emNotParams.emailNotificationNoteAdditionTempl.Replace(
						"%FOR_USER%", userRequest.GetRequestForPersonFullName());
					emNotParams.emailNotificationNoteAdditionTempl =
						emNotParams.emailNotificationNoteAdditionTempl.Replace(
						"%REQUEST_SUBJECT%", userRequest.GetSubject());
					emNotParams.emailNotificationNoteAdditionTempl =
						emNotParams.emailNotificationNoteAdditionTempl.Replace(
						"%REQUEST_TEXT%", userRequest.GetRequestText());
					emNotParams.emailNotificationNoteAdditionTempl =
						emNotParams.emailNotificationNoteAdditionTempl.Replace(
						"%NOTE_TEXT%", param1);
					// A non-blank param2 is turned into a person key and that person's address is
					// looked up. It is appended unless To is exactly equal to it. This extra
					// recipient is added only when the note template is non-blank.
					string emailAddress = "";
					if (param2.Trim() != "")
					{  
						emailAddress = PersonInformation.GetPersonEmailAddress(
							DK_String.StringToInt32(param2, -1));
					}
					if (emailMessage.To != emailAddress)
					{
						emailMessage.To +=
							"; " +
							emailAddress;
					}
					emailMessage.Body +=
						emNotParams.emailNotificationNoteAdditionTempl;
				}			
			}
			else if (hdEmailNotificationTypeEnum == 
				HDEmailNotificationTypeEnum.unassignedRequestsWarning)
			{
				// param1 becomes the whole recipient list and the body is replaced, dropping the
				// generic text. param2 fills %WARNING_NUMBER%. With a blank template, To and Body
				// keep the values set from the request.
				if (emNotParams.emailNotificationRequestAssignTimeoutTempl.Trim() != "")
				{
					emNotParams.emailNotificationRequestAssignTimeoutTempl =
						emNotParams.emailNotificationRequestAssignTimeoutTempl.Replace(
						"%CRLF%", CRLF);
					emNotParams.emailNotificationRequestAssignTimeoutTempl =
						emNotParams.emailNotificationRequestAssignTimeoutTempl.Replace(
						"%WARNING_NUMBER%", param2);
					emailMessage.To = param1;
					emailMessage.Body =
						emNotParams.emailNotificationRequestAssignTimeoutTempl;
				}
			}
			else if (hdEmailNotificationTypeEnum == 
				HDEmailNotificationTypeEnum.unresolvedRequestsWarning)
			{
				// Same handling as the unassigned warning, but with the close-timeout template.
				if (emNotParams.emailNotificationRequestCloseTimeoutTempl.Trim() != "")
				{
					emNotParams.emailNotificationRequestCloseTimeoutTempl =
						emNotParams.emailNotificationRequestCloseTimeoutTempl.Replace(
						"%CRLF%", CRLF);
					emNotParams.emailNotificationRequestCloseTimeoutTempl =
						emNotParams.emailNotificationRequestCloseTimeoutTempl.Replace(
						"%WARNING_NUMBER%", param2);
					emailMessage.To = param1;
					emailMessage.Body =
						emNotParams.emailNotificationRequestCloseTimeoutTempl;
				}
			}

			// With key 42 this appends a line of baseURL + "/MainPage.aspx?request_id=42". Without
			// a request, the link points to the page alone.
			if (tHDRequest_PK != -1)
			{
				emailMessage.Body +=
					CRLF +
					emNotParams.baseURL +
					"/MainPage.aspx" + 
					"?request_id=" +
					tHDRequest_PK +
					CRLF;
			}
			else
			{
				emailMessage.Body +=
					CRLF +
					emNotParams.baseURL +
					"/MainPage.aspx" + 
					CRLF;
			}

			// These are CDO configuration fields read by System.Web.Mail. The port is 25, and the
			// authenticate flag 1 is set only when a user name is configured. User name and
			// password are set either way.
			emailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/smtpserverport"]=25;
			if (emNotParams.smtpServerUserName != "")
			{
				emailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"]=1;
			}
			emailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/sendusername"] = 
				emNotParams.smtpServerUserName;
			emailMessage.Fields["http://schemas.microsoft.com/cdo/configuration/sendpassword"] = 
				emNotParams.smtpServerPassword;

			// Checked after all branches, so any branch that left To blank stops sending. The
			// finally block still closes the connection.
			if (emailMessage.To.Trim() == "")
				return false;

			// SmtpServer is a static property, so the value set here applies to every SmtpMail
			// user in the process.
			SmtpMail.SmtpServer = emNotParams.smtpServerName;
			SmtpMail.Send(emailMessage);
			return true;
		}
		catch (Exception ex)
		{
			// Sends the exception on to the caller; the finally block runs first.
			throw ex;
		}
		finally
		{
			// Needed when the category query fails before its own Close.
			if (myReader != null)
				myReader.Close();
			myConnection.Close();
			myConnection = null;

		} //try

	} //SendEmailNotification

	/// <summary>
	/// Selects the branch in SendEmailNotification. For none, which has no branch, only the generic
	/// subject, body and link go to the requester.
	/// </summary>
	public enum HDEmailNotificationTypeEnum
	{
		none,
		newRequestAddition,
		solverAssignment,
		solverChange,
		statusChange,
		newNoteAddition,
		unassignedRequestsWarning,
		unresolvedRequestsWarning
	}

} //HDEmailNotificator
