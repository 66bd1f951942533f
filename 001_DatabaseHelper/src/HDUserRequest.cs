/*
 * Loads, updates, deletes, clones and escalates help-desk requests stored in THDUserRequest,
 * building SQL text with String.Format and running it through DatabaseHelper and DatabaseGeneric.
 * An instance loads one request row in its constructor, together with joined status, category,
 * priority and person names, and then only hands those values out through getters. All writes are
 * static methods keyed by the request's primary key. Status changes write the new status, insert a
 * THDRequestNote describing the transition and then call HDEmailNotificator; AssignUserRequest can
 * chain into ChangeRequestStatus when an ApplicationParam value is "Y". The GetSQL_ methods only
 * return query text for callers to run, and several of them read -1 on a key argument as "no
 * filter".
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using DatabaseHelperWeb;

/// <summary>
/// Snapshot of one request row plus static operations on request rows. The private fields start at
/// -1 or the empty string, and GetUserRequest overwrites them only when a matching row is found.
/// </summary>
public class HDUserRequest
{
	// ------------------------------------------------------------------------
	// Constructors, GetUserRequest
	// ------------------------------------------------------------------------
	public HDUserRequest(long tHDUserRequest_PK)
	{
		// The key is stored before loading, so the instance records the key it was built for even
		// when no row matches it.
		this.THDUserRequest_PK = tHDUserRequest_PK;
		// The boolean result is discarded. Constructing with a key that matches no row gives an
		// object whose getters return the field defaults (-1 and empty strings) instead of
		// failing.
		GetUserRequest(tHDUserRequest_PK);
	}

	// ------------------------------------------------------------------------
	public bool GetUserRequest
	(
		long tHDUserRequest_PK
	)
	// ------------------------------------------------------------------------
	{
		// The connection is passed to ExecuteSQLStatementDR, and the finally block closes it on
		// every path: row found, no row, or an exception.
		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;

		// The status lookup is an INNER JOIN, so a request whose THDRequestStatus_FK matches no
		// status row returns no row and the method gives false. The other lookups are LEFT OUTER
		// JOINs that leave their name columns NULL.
		try
		{
			// SQL Fields
			string cmdText = String.Format(
				"SELECT A_THDUserRequest.*, \n" +
				"  A_THDRequestStatus.RequestStatusCode, A_THDRequestStatus.RequestStatusName, \n" +
				"  A_THDRequestCategory.RequestCategoryCode, A_THDRequestCategory.RequestCategoryName, \n" +
				"  A_THDRequestPriority.RequestPriorityCode, A_THDRequestPriority.RequestPriorityName, \n" +
				"  A_TSupportPerson.PersonSurname + ' ' + A_TSupportPerson.PersonName SupportPersonFullName, \n" +
				"  A_TCreatePerson.PersonSurname CreatePersonSurname, A_TCreatePerson.PersonName CreatePersonName, \n" +
				"  A_TPerson.PersonSurname RequestForPersonSurname, A_TPerson.PersonName RequestForPersonName \n" +
				"FROM THDUserRequest A_THDUserRequest \n" +
				"  INNER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
				"  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK) \n" +
				"  LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK) \n" +
				"  LEFT OUTER JOIN TPerson A_TCreatePerson ON (A_TCreatePerson.TPerson_PK = A_THDUserRequest.TCreatePerson_FK) \n" +
				"  LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) \n" +
				"  LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) \n" +
				"WHERE A_THDUserRequest.THDUserRequest_PK = {0} ",
				tHDUserRequest_PK);

			// The long key is formatted directly into the WHERE clause of the query text above.
			sqlDR = DatabaseHelper.ExecuteSQLStatementDR(cmdText, pcmsConn);

			// Only the first row is read; the filter is on the request's primary key.
			if (sqlDR.Read())
			{
				// String columns go through ToString, and DBNull.ToString() returns an empty
				// string, so NULL columns end up as "" in the fields.
				RequestType = sqlDR["RequestType"].ToString();
				Subject = sqlDR["Subject"].ToString();
				RequestText = sqlDR["RequestText"].ToString();
				SolutionText = sqlDR["SolutionText"].ToString();
				UserName = sqlDR["UserName"].ToString();
				UserSurname = sqlDR["UserSurname"].ToString();
				PhoneNumber = sqlDR["PhoneNumber"].ToString();
				MobilePhoneNumber = sqlDR["MobilePhoneNumber"].ToString();
				EmailAddress = sqlDR["EmailAddress"].ToString();
				Floor = sqlDR["Floor"].ToString();
				Door = sqlDR["Door"].ToString();
				Locality = sqlDR["Locality"].ToString();
				// Numeric columns go through DatabaseHelper.GetLong. The getters below treat -1 in
				// these fields as "no value".
				UserEvaluation = DatabaseHelper.GetLong(sqlDR, "UserEvaluation");
                KbRating = DatabaseHelper.GetLong(sqlDR, "KBRating");
                SolverKbRating = DatabaseHelper.GetLong(sqlDR, "SolverKBRating");
                KbIncludeStatus = sqlDR["KBIncludeStatus"].ToString();
                Description = sqlDR["Description"].ToString();
				Remarks = sqlDR["Remarks"].ToString();

				// These names come from the joined lookup tables; a missing lookup row leaves the
				// column NULL, and so the field becomes empty.
				RequestStatusName = sqlDR["RequestStatusName"].ToString();
				RequestCategoryName = sqlDR["RequestCategoryName"].ToString();
				RequestPriorityName = sqlDR["RequestPriorityName"].ToString();
				// SupportPersonFullName is built in SQL as surname, a space, then name. With no
				// support person, both parts come from the outer join as NULL, which under SQL
				// Server's default NULL concatenation rule gives NULL and hence an empty string
				// here.
				SupportPersonFullName = sqlDR["SupportPersonFullName"].ToString();
				CreatePersonName = sqlDR["CreatePersonName"].ToString();
				CreatePersonSurname = sqlDR["CreatePersonSurname"].ToString();
				RequestForPersonName = sqlDR["RequestForPersonName"].ToString();
				RequestForPersonSurname = sqlDR["RequestForPersonSurname"].ToString();

				// Foreign keys are copied so callers can act on the related rows;
				// ChangeRequestCategory reads TSupportPerson_FK through this path.
				TPerson_FK = DatabaseHelper.GetLong(sqlDR, "TPerson_FK");
				TCreatePerson_FK = DatabaseHelper.GetLong(sqlDR, "TCreatePerson_FK");
				TSupportPerson_FK = DatabaseHelper.GetLong(sqlDR, "TSupportPerson_FK");
				THDRequestCategory_FK = DatabaseHelper.GetLong(sqlDR, "THDRequestCategory_FK");
                THDRequestStatus_FK = DatabaseHelper.GetLong(sqlDR, "THDRequestStatus_FK");
                THDRequestType_FK = DatabaseHelper.GetLong(sqlDR, "THDRequestType_FK");
				THDRequestPriority_FK = DatabaseHelper.GetLong(sqlDR, "THDRequestPriority_FK");
				THDRequestSeverity_FK = DatabaseHelper.GetLong(sqlDR, "THDRequestSeverity_FK");
				// THDOperation_FK is read with GetInt32 because its field and getter are int,
				// unlike the other keys, which are long.
				THDOperation_FK = DatabaseHelper.GetInt32(sqlDR, "THDOperation_FK");

				// True is returned only after every field has been filled from the row.
				return true;
			}

			// With no row, the fields keep their current values, which for a freshly constructed
			// instance are the defaults.
			return false;
		}
		finally
		{
			// The reader is still null if ExecuteSQLStatementDR threw before returning, so the
			// null check keeps the finally block from throwing over the original exception.
			if (sqlDR != null)
				sqlDR.Close();

			// The connection is closed whether or not a row was read.
			pcmsConn.Close();
			pcmsConn = null;
		}
	}

	// ------------------------------------------------------------------------
	// Get functions
	// ------------------------------------------------------------------------
	public string GetRequestType()
	{
		return RequestType;
	}

	public string GetSubject()
	{
		return Subject;
	}

	public string GetRequestText()
	{
		return RequestText;
	}

	public string GetSolutionText()
	{
		return SolutionText;
	}

	public string GetFullUserName()
	{
		// Surname comes first, then a space, then the name. Two empty parts give a single space,
		// not an empty string.
		return UserSurname + " " + UserName;
	}

	public string GetUserEvaluation()
	{
		// -1 marks an absent evaluation and becomes "". For example, 3 gives "3" and -1 gives "".
		if (UserEvaluation != -1)
			return UserEvaluation.ToString();
		else
			return "";
	}

    public string GetKBRating()
    {
        // Same -1-to-empty rule as GetUserEvaluation, applied to the KB rating loaded from the
        // KBRating column.
        if (KbRating != -1)
            return KbRating.ToString();
        else
            return "";
    }

    public string GetKBIncludeStatus()
    {
        // Raw KBIncludeStatus text; the writers in this class store either 'Y' or 'N' there.
        return KbIncludeStatus;
    }

    public string GetPhoneNumber()
	{
		return PhoneNumber;
	}

	public string GetMobilePhoneNumber()
	{
		return MobilePhoneNumber;
	}

	public string GetEmailAddress()
	{
		return EmailAddress;
	}

	public long GetTPerson_FK()
	{
		// Returns -1 when the instance was built for a key with no matching row.
		return TPerson_FK;
	}

	public long GetTCreatePerson_FK()
	{
		return TCreatePerson_FK;
	}

	public long GetTSupportPerson_FK()
	{
		return TSupportPerson_FK;
	}

	public string GetRequestStatusName()
	{
		return RequestStatusName;
	}

	public string GetRequestCategoryName()
	{
		return RequestCategoryName;
	}

	public string GetRequestPriorityName()
	{
		return RequestPriorityName;
	}

	public string GetSupportPersonFullName()
	{
		return SupportPersonFullName;
	}

	public string GetCreatePersonName()
	{
		return CreatePersonName;
	}

	public string GetCreatePersonSurname()
	{
		return CreatePersonSurname;
	}

	public string GetCreatePersonFullName()
	{
		// Same surname-space-name order as GetFullUserName, applied to the creating person's
		// fields.
		return CreatePersonSurname + " " + CreatePersonName;
	}

	public string GetRequestForPersonName()
	{
		return RequestForPersonName;
	}

	public string GetRequestForPersonSurname()
	{
		return RequestForPersonSurname;
	}

	public string GetRequestForPersonFullName()
	{
		// Same ordering for the person the request was raised for, which comes from the TPerson_FK
		// join.
		return RequestForPersonSurname + " " + RequestForPersonName;
	}

	public long GetTHDRequestCategory_FK()
	{
		return THDRequestCategory_FK;
	}

	public long GetTHDRequestType_FK()
	{
		return THDRequestType_FK;
	}

	public long GetTHDRequestPriority_FK()
	{
		return THDRequestPriority_FK;
	}

	public long GetTHDRequestSeverity_FK()
	{
		return THDRequestSeverity_FK;
	}

	public int GetTHDOperation_FK()
	{
		// Returned as int, matching the GetInt32 read in GetUserRequest.
		return THDOperation_FK;
	}

	public long GetTHDRequestStatus_FK()
	{
		return THDRequestStatus_FK;
	}

	// ------------------------------------------------------------------------
	// Solver part
	// ------------------------------------------------------------------------

	// ------------------------------------------------------------------------
	public static long GetTSupportPerson_PK
	(
		long tHDUserRequest_PK
	)
	// ------------------------------------------------------------------------
	{
		// Reads only the support-person key of a request, so callers don't have to load the whole
		// instance.
		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;

		try
		{
			string cmdText = String.Format(
				"SELECT A_THDUserRequest.TSupportPerson_FK FROM THDUserRequest A_THDUserRequest \n" +
				"WHERE A_THDUserRequest.THDUserRequest_PK = {0} ",
				tHDUserRequest_PK);

			// The key is formatted straight into the WHERE clause, and the reader and connection
			// are closed in finally.
			sqlDR = DatabaseHelper.ExecuteSQLStatementDR(cmdText, pcmsConn);

			if (sqlDR.Read())
			{
				// The value comes from GetLong on the single matching row.
				return DatabaseHelper.GetLong(sqlDR, "TSupportPerson_FK");
			}

			// No request row with this key gives -1.
			return -1;
		}
		finally
		{
			if (sqlDR != null)
				sqlDR.Close();

			pcmsConn.Close();
			pcmsConn = null;
		}
	}

	// ------------------------------------------------------------------------
	public static bool UpdateUserRequest
	(
		long tHDUserRequest_PK,
		long tHDRequestStatus_PK
	)
	// ------------------------------------------------------------------------
	{
		// SQL CMS update
		string sqlCMS =
			String.Format("UPDATE THDUserRequest SET THDRequestStatus_FK = {0} WHERE THDUserRequest_PK = {1} ",
			tHDRequestStatus_PK,
			tHDUserRequest_PK);

		// Runs on the helper's own connection. The method returns true unconditionally, so the
		// result does not show whether any row matched the key.
		DatabaseHelper.ExecuteSQLStatement(sqlCMS);

		return true;
	}

	// ------------------------------------------------------------------------
	public static bool IsUserEvaluationEnabled
	(
		long tHDUserRequest_PK
	)
	// ------------------------------------------------------------------------
	{
		// Evaluation is allowed only when the request's current status code maps to resolved or
		// accepted.
		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;

		try
		{
			// SQL Fields
			string cmdText = String.Format(
				"SELECT A_THDRequestStatus.RequestStatusCode FROM THDUserRequest A_THDUserRequest \n" +
				"  LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
				"WHERE THDUserRequest_PK = {0} ",
				tHDUserRequest_PK);

			// This query uses a LEFT OUTER JOIN, so a request with no status row still returns a
			// row. Its NULL code becomes "" before it is passed to GetRequestStatusCode.
			sqlDR = DatabaseHelper.ExecuteSQLStatementDR(cmdText, pcmsConn);

			// No row, or a status other than resolved or accepted, falls through to the false
			// after the finally block.
			if (sqlDR.Read())
			{
				RequestStatuses requestStatus = HDRequestStatus.GetRequestStatusCode(sqlDR["RequestStatusCode"].ToString());

				// Both statuses count as finished work a user may rate.
				if (requestStatus == RequestStatuses.resolved ||
						requestStatus == RequestStatuses.accepted)
					return true;
			}
		}
		finally
		{
			if (sqlDR != null)
				sqlDR.Close();

			pcmsConn.Close();
			pcmsConn = null;
		}

		// Reached for a missing request and for every status except resolved and accepted.
		return false;
	}

	// ------------------------------------------------------------------------
	public static bool UpdateSolutionText
	(
		long tHDUserRequest_PK,
		string solutionText
	)
	// ------------------------------------------------------------------------
	{
		// SQL CMS update
		string sqlCMS =
			String.Format("UPDATE THDUserRequest SET SolutionText = {0} WHERE THDUserRequest_PK = {1} ",
			DatabaseHelper.AdjustStringDBField(DatabaseHelper.QuoteSQLString(solutionText)),
			tHDUserRequest_PK);

		// Before the solution text is embedded in the SET clause, it passes through QuoteSQLString
		// and then AdjustStringDBField. The key is formatted as a plain number.
		DatabaseHelper.ExecuteSQLStatement(sqlCMS);

		return true;
	}

	// ------------------------------------------------------------------------
	public static bool UpdateUserEvaluation
	(
		long tHDUserRequest_PK,
		long userEvaluation
	)
	// ------------------------------------------------------------------------
	{
		// SQL CMS update
		string sqlCMS =
			String.Format("UPDATE THDUserRequest SET UserEvaluation = {0} WHERE THDUserRequest_PK = {1} ",
			DatabaseHelper.AdjustNumericDBField(userEvaluation),
			tHDUserRequest_PK);

		// AdjustNumericDBField produces the SQL text for the evaluation value, and the statement
		// runs on the helper's own connection.
		DatabaseHelper.ExecuteSQLStatement(sqlCMS);

		return true;
	}

	// ------------------------------------------------------------------------
	public static bool UpdateUserKBRating
	(
		int tHDUserRequest_PK,
		int userKbRating
	)
    // ------------------------------------------------------------------------
    {
        // SQL CMS field 'KBIncludeStatus' indicates If this usar request and its attachments
        // or last comment (depending on requestor) will be inserted into KB
        string sqlCMS =
            String.Format(
            "UPDATE THDUserRequest SET KBRating = {0}, " +
            "  KBIncludeStatus = '{1}' WHERE THDUserRequest_PK = {2} ",
            DatabaseHelper.AdjustNumericDBField(userKbRating),
            (userKbRating != -1) ? 'Y' : 'N',
            tHDUserRequest_PK);

        // KBIncludeStatus is derived from the rating: -1 writes 'N' and any other value writes
        // 'Y'. For example, a rating of 4 stores KBRating 4 and KBIncludeStatus 'Y'. The char is
        // formatted inside the quotes of the SQL literal.
        DatabaseHelper.ExecuteSQLStatement(sqlCMS);

        return true;
	}

	// ------------------------------------------------------------------------
	public static bool UpdateTHDOperation_FK
	(
		int tHDUserRequest_PK,
		int tHDOperation_FK
	)
	// ------------------------------------------------------------------------
	{
		// SQL CMS update
		string sqlCMS =
			String.Format(
			"UPDATE THDUserRequest SET THDOperation_FK = {0} WHERE THDUserRequest_PK = {1} ",
			DatabaseHelper.AdjustNumericDBField(tHDOperation_FK),
			tHDUserRequest_PK);

		// The operation key is passed through AdjustNumericDBField before being placed in the SET
		// clause; the method always returns true.
		DatabaseHelper.ExecuteSQLStatement(sqlCMS);

		return true;
	}

	// ------------------------------------------------------------------------
	public static bool UpdateSolverKBRating
	(
		int tHDUserRequest_PK,
		int solverKbRating
	)
	// ------------------------------------------------------------------------
	{
		// SQL CMS field 'SolverKBIncludeStatus' indicates If this usar request and its attachments
		// or last comment (depending on requestor) will be inserted into KB
		string sqlCMS =
			String.Format(
			"UPDATE THDUserRequest SET SolverKBRating = {0}, " +
			"  SolverKBIncludeStatus = '{1}' WHERE THDUserRequest_PK = {2} ",
			DatabaseHelper.AdjustNumericDBField(solverKbRating),
			(solverKbRating != -1) ? 'Y' : 'N',
			tHDUserRequest_PK);

		// Same derivation as UpdateUserKBRating, but it writes the SolverKBRating and
		// SolverKBIncludeStatus columns: -1 gives 'N' and any other rating gives 'Y'.
		DatabaseHelper.ExecuteSQLStatement(sqlCMS);

		return true;
	}

	// ------------------------------------------------------------------------
	public static bool DeleteUserRequest
	(
		int tHDUserRequest_PK
	)
	// ------------------------------------------------------------------------
	{
		// First, veryfy if delete operation is enabled

		if (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableRequestDelete).ToUpper() != "Y")
			return true;

		// Second, delete

		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		SqlConnection pcmsConn_AnotherConnection = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;
		
		// Reached only when enableRequestDelete equals "Y" in any letter case. Otherwise the
		// method has already returned true without deleting, so true does not by itself confirm a
		// deletion.
		try
		{
			// Connections are opened explicitly here because SqlConnection.BeginTransaction
			// requires an open connection.
			pcmsConn.Open();
			pcmsConn_AnotherConnection.Open();

			// Every statement below gets this transaction, so the notes, the request row and the
			// attachment deletions are committed together or rolled back together.
			SqlTransaction transaction = pcmsConn.BeginTransaction();

			try
			{
				string sqlCMS;

				// Delete from THDRequestNote

				sqlCMS = String.Format(
					"DELETE THDRequestNote WHERE THDUserRequest_FK = {0} ",
					tHDUserRequest_PK);

				// Notes that point to the request through THDUserRequest_FK are deleted before the
				// request row itself.
				DatabaseHelper.ExecuteSQLStatement(sqlCMS, pcmsConn, transaction);


				// Delete from THDUserRequest

				sqlCMS = String.Format(
					"DELETE THDUserRequest WHERE THDUserRequest_PK = {0} ",
					tHDUserRequest_PK);

				// The request row is removed inside the same transaction, so a later failure
				// restores it along with its notes.
				DatabaseHelper.ExecuteSQLStatement(sqlCMS, pcmsConn, transaction);

				// Delete Attachments from THDAttachment and also their respective files

				int attachmentPK = -1;

				sqlCMS = String.Format("SELECT A_THDAttachment.THDAttachment_PK FROM THDAttachment A_THDAttachment \n" +
					"WHERE A_THDAttachment.JoinTableId = '{0}' \n" +
					"  AND A_THDAttachment.THDRequestJoin_FK = {1} ",
					HDAttachment.JOIN_TABLE_ID_USER_REQUEST,
					tHDUserRequest_PK);

				// Attachments are linked by the JoinTableId marker plus THDRequestJoin_FK, not by
				// a direct foreign key, so both conditions are needed to select only this
				// request's attachments.
				sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, pcmsConn, transaction);

				// Iterate selected attachments
				System.Collections.Generic.List<int> attachPKcollection = new System.Collections.Generic.List<int>(20);

				// Keys are collected into a list first because a connection cannot run another
				// command while a data reader is still open on it. The reader is closed before
				// DeleteAttachmentFile uses the same connection.
				while (sqlDR.Read())
				{
					attachmentPK = DatabaseHelper.GetInt32(sqlDR, "THDAttachment_PK");
					attachPKcollection.Add(attachmentPK);
				}

				// The reader must be closed here, before the attachment deletions that reuse
				// pcmsConn and the transaction.
				sqlDR.Close();

				// Delete attachments
                foreach (int tmpAttachmentPK in attachPKcollection)
				    HDAttachment.DeleteAttachmentFile(tmpAttachmentPK, pcmsConn, transaction);
				

				// Commit SQL statements

				transaction.Commit();

				// Commit happens only after the notes, the request row and every collected
				// attachment were processed without an exception.
				return true;
			}
			catch (System.Exception e)
			{
				// Any failure undoes all deletions. The exception is then rethrown as a plain
				// Exception carrying only the original message, so the original type and stack
				// trace are not passed on.
				transaction.Rollback();

				Console.WriteLine(e.Message);
				throw new System.Exception(e.Message);
			}
		}
		finally
		{
			// Covers an exception thrown while the reader was still open. On the success path it
			// was already closed, and closing again is harmless.
			if (sqlDR != null)
				sqlDR.Close();

			// Both connections are closed on every path.
			pcmsConn.Close();
			pcmsConn = null;
			pcmsConn_AnotherConnection.Close();
			pcmsConn_AnotherConnection = null;
		}
	}

	// ------------------------------------------------------------------------
	public static bool AssignUserRequest
	(
		int tHDUserRequest_PK,
		int tSupportPerson_FK,
		int tManagerPerson_FK,
        int tPerson_PK
	)
	// ------------------------------------------------------------------------
	{
		// A support person of -1 means "unassign". Any other value is treated as a solver key to
		// assign.
		string sqlCMS = "";

		// Unassigning clears both the support and manager keys and resets the status to new_,
		// which puts the request back into the unassigned pool.
		if (tSupportPerson_FK == -1)
		{
			// The status key is looked up from the RequestStatuses value instead of being
			// hard-coded.
			int THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(RequestStatuses.new_);

			// SQL update
			sqlCMS =
				String.Format(
				"UPDATE THDUserRequest SET TSupportPerson_FK = NULL, \n" +
				"  TManagerPerson_FK = NULL, \n" +
				"  THDRequestStatus_FK = {0} \n" +
				"WHERE THDUserRequest_PK = {1} ",
				THDRequestStatus_PK,
				tHDUserRequest_PK);

			// The unassign branch skips the rule check, the auto-status change and the mail.
			DatabaseHelper.ExecuteSQLStatement(sqlCMS);
		}
		else
		{
			// Check if a valid combination is assigned

			SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
			SqlDataReader sqlDR = null;

			// An assignment is accepted only when a THDAssignRule row links the request's category
			// to this solver as TPersonSolver1_FK. Otherwise false is returned and nothing is
			// written.
			try
			{
				sqlCMS =
					String.Format(
					"SELECT 1 FROM THDAssignRule A_THDAssignRule \n" +
					"  INNER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDAssignRule.THDRequestCategory_FK) " +
					"WHERE A_THDUserRequest.THDUserRequest_PK = {0} \n" +
					"  AND A_THDAssignRule.TPersonSolver1_FK = {1} ",
					tHDUserRequest_PK, tSupportPerson_FK);

			    sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, pcmsConn);

				// Returning false from inside try still runs the finally block, which closes the
				// reader and connection.
				if (!sqlDR.Read())
					return false;
			}
			finally
			{
				if (sqlDR != null)
					sqlDR.Close();

				pcmsConn.Close();
				pcmsConn = null;
			}


			// SQL update
			sqlCMS =
				String.Format(
				"UPDATE THDUserRequest SET TSupportPerson_FK = {0}, TManagerPerson_FK = {1} \n" +
				"WHERE THDUserRequest_PK = {2} ",
				tSupportPerson_FK, tManagerPerson_FK, tHDUserRequest_PK);

			// This update sets the support and manager keys but leaves the status alone; the
			// status only changes through the parameter check below.
			DatabaseHelper.ExecuteSQLStatement(sqlCMS);


			// Verify Status change automatic rule

			string enableAutoProcessedState = 
				ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableAutoProcessedState);

			// This comparison is case-sensitive, unlike the delete check. When it holds,
			// ChangeRequestStatus moves the request to processed, adds a transition note and sends
			// a status-change mail, so one assignment can produce two notifications.
			if (enableAutoProcessedState == "Y")
			{
				ChangeRequestStatus(tHDUserRequest_PK, RequestStatuses.processed, tPerson_PK);
			}


            // Email notification

			string enableSolverNewRequestNotification =
				ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableSolverNewRequestNotification);

			// The solver key goes to the notifier as text, with empty strings for the two
			// remaining arguments.
			if (enableSolverNewRequestNotification == "Y" && tSupportPerson_FK != -1)
			{
                HDEmailNotificator.SendEmailNotification(
                    tHDUserRequest_PK,
                    HDEmailNotificator.HDEmailNotificationTypeEnum.solverAssignment,
                    tSupportPerson_FK.ToString(),
                    "",
					"");
			}
		}

		// True covers both a completed unassignment and a completed assignment; only a failed rule
		// check returns false.
		return true;
	}

    // ------------------------------------------------------------------------
    public static bool ChangeRequestCategory
    (
        long tHDUserRequest_PK,
        int tHDRequestCategory_PK
    )
    // ------------------------------------------------------------------------
    {
		// Change also state to new, for a new assignation

		int tHDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(RequestStatuses.new_);

		// In order to notify origina solver, we need to get the assigned solver (if there was one previously)

		HDUserRequest hdUserRequest = new HDUserRequest(tHDUserRequest_PK);
		// The current solver is read through a full instance load before the update below clears
		// TSupportPerson_FK; otherwise the original solver could not be notified. It is -1 when no
		// solver is loaded.
		long tSupportPerson_FK = hdUserRequest.GetTSupportPerson_FK();

		// New request state and change request category, further requests will be automatically assigned
		// Reset also assigned solver as it is no longer valid
		// This also causes a re assignation to be done in next assignment task

		string cmdText =
			String.Format(
			"UPDATE THDUserRequest SET THDRequestStatus_FK = {0}, \n" +
			"  THDRequestCategory_FK = {1}, \n" +
			"  TSupportPerson_FK = NULL \n" +
			"WHERE THDUserRequest_PK = {2} ",
			tHDRequestStatus_PK, tHDRequestCategory_PK, tHDUserRequest_PK);

		DatabaseGeneric.ExecuteNonQuerySQL(cmdText);

		// ExecuteNonQuerySQL's row count is tested with >= 0, so an update that matched zero rows
		// is still treated as success and still sends the mail.
		int rowsAffected_THDUserRequest =
			DatabaseGeneric.ExecuteNonQuerySQL(cmdText);

		// Send e-mail notification to original solver

		if (rowsAffected_THDUserRequest >= 0)
		{
			// The notification receives the previous solver key as text, which is "-1" when the
			// request had no solver or the row was not found.
			HDEmailNotificator.SendEmailNotification(
			   tHDUserRequest_PK,
			   HDEmailNotificator.HDEmailNotificationTypeEnum.newRequestAddition,
			   tSupportPerson_FK.ToString(),
			   "",
			   "");

			return true;
		}

		// Reached only when the reported row count is negative.
		return false;
	}

	// ------------------------------------------------------------------------
	public static bool EscalateUnassignedRequests
	(
		StringCollection stringCollection_EmailAddressesWarning1,
		StringCollection stringCollection_EmailAddressesWarning2
	)
	// ------------------------------------------------------------------------
	{
		// The output collections are cleared first, so after any call they hold only this run's
		// addresses, even when escalation is disabled and false is returned.
		stringCollection_EmailAddressesWarning1.Clear();
		stringCollection_EmailAddressesWarning2.Clear();

		// Verify If there are emails functions configured and enabled

		if (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableUnassignedRequestsEscalation) != "Y")
			return false;


		// Retrieve requests time and warning intervals

		int THDRequestPriority_AssignReqWarnInterval1 = -1;
		int THDRequestPriority_AssignReqWarnInterval2 = -1;

		// Selects new, user-type, unassigned requests whose priority defines at least one
		// assignment warning interval. The INNER JOIN to THDAssignRule by category yields one row
		// per rule, and the address is that rule's TPersonSolver1_FK person, so one request can
		// contribute several addresses.
		string sqlCMS =
			String.Format(
			"SELECT A_THDUserRequest.THDUserRequest_PK, A_THDUserRequest.CreateDate, A_TSupportPerson.EmailAddress, \n" +
            "  A_THDRequestPriority.RequestResolutionTime, A_THDRequestPriority.AssignReqWarnInterval1, A_THDRequestPriority.AssignReqWarnInterval2 \n" +
            "FROM THDUserRequest A_THDUserRequest \n" +
            "  INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) \n" +
            "  LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDAssignRule.TPersonSolver1_FK) \n" +
			"  LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK) \n" +
			"  LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
			"WHERE A_THDRequestStatus.RequestStatusCode = '{0}' \n" +
			"  AND A_THDUserRequest.RequestType = '{1}' \n" +
			"  AND A_THDUserRequest.TSupportPerson_FK IS NULL \n" +
			"  AND ((A_THDRequestPriority.AssignReqWarnInterval1 IS NOT NULL) OR (A_THDRequestPriority.AssignReqWarnInterval2 IS NOT NULL)) ",
			HDRequestStatus.GetRequestStatusCode(RequestStatuses.new_),
			HDUserRequest.REQUEST_TYPE_USER);

		// One timestamp is taken for the whole run, so every request's age is measured against the
		// same instant.
		DateTime timeStamp = System.DateTime.Now;

		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;

		try
		{

			// All rows are read on one connection, which the finally block closes even if reading
			// or mailing throws.
			sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, pcmsConn);

			while (sqlDR.Read())
			{
				int tHDUserRequest_PK = DatabaseGeneric.GetInt32(sqlDR, "THDUserRequest_PK");

				// Retrieve warning intervals
				THDRequestPriority_AssignReqWarnInterval1 = DatabaseGeneric.GetInt32(sqlDR, "AssignReqWarnInterval1");
				// Both intervals are in hours and are compared against -1 as the "not set" marker.
				THDRequestPriority_AssignReqWarnInterval2 = DatabaseGeneric.GetInt32(sqlDR, "AssignReqWarnInterval2");

				// Convert UNIX date
				DateTime dotNETDBDateTime = DatabaseGeneric.DotNETDateTimeFromUnixTime(DatabaseGeneric.GetInt32(sqlDR, "CreateDate"));

				// Compare dates and determine wich parameter to use as warning interval
				// Priority is given to the error interval
				int dateDiff = Convert.ToInt32(timeStamp.Subtract(dotNETDBDateTime).TotalHours);

				// Age is CreateDate to now in hours, rounded by Convert.ToInt32. Level 2 is tested
				// first and wins. For example, with interval 2 = 24 and interval 1 = 8, a request
				// 31 hours old goes to the level-2 list and one 10 hours old goes to the level-1
				// list.
				if (THDRequestPriority_AssignReqWarnInterval2 != -1 && dateDiff > THDRequestPriority_AssignReqWarnInterval2)
				{
					// Escalate request

					string tmpSupportPersonEmailAddress = sqlDR["EmailAddress"].ToString();

					// IndexOf keeps each address at most once per level. The else-if means one row
					// never adds its address to both lists, although another row may add the same
					// address to the other list.
					if (stringCollection_EmailAddressesWarning2.IndexOf(tmpSupportPersonEmailAddress) == -1)
						stringCollection_EmailAddressesWarning2.Add(tmpSupportPersonEmailAddress);
				}
				else if(THDRequestPriority_AssignReqWarnInterval1 != -1 && dateDiff > THDRequestPriority_AssignReqWarnInterval1)
				{
					// Escalate request
					
					string tmpSupportPersonEmailAddress = sqlDR["EmailAddress"].ToString();

					if (stringCollection_EmailAddressesWarning1.IndexOf(tmpSupportPersonEmailAddress) == -1)
						stringCollection_EmailAddressesWarning1.Add(tmpSupportPersonEmailAddress);
				}
			}

			// The addresses are joined with ";" into one recipient string.
			string emailAddressesWarning1 =
				DK_String.StringCollectionToString(stringCollection_EmailAddressesWarning1, ";");

            // The level-1 mail is requested whether or not the list is empty, with -1 as the
            // request key because it covers many requests and "1" as the level.
            HDEmailNotificator.SendEmailNotification(
               -1,
               HDEmailNotificator.HDEmailNotificationTypeEnum.unassignedRequestsWarning,
               emailAddressesWarning1,
			   "1",
               "");

			// The level-2 list is joined the same way and sent with level "2".
			string emailAddressesWarning2 =
				DK_String.StringCollectionToString(stringCollection_EmailAddressesWarning2, ";");

            HDEmailNotificator.SendEmailNotification(
               -1,
               HDEmailNotificator.HDEmailNotificationTypeEnum.unassignedRequestsWarning,
               emailAddressesWarning2,
			   "2",
               "");
		}
		finally
		{
			if (sqlDR != null)
				sqlDR.Close();

			pcmsConn.Close();
			pcmsConn = null;
		}

		// True means the scan ran; it says nothing about whether anyone was warned.
		return true;
	}

	// ------------------------------------------------------------------------
	public static bool EscalateUnresolvedRequests
	(
		StringCollection stringCollection_EmailAddressesWarning1,
		StringCollection stringCollection_EmailAddressesWarning2
	)
	// ------------------------------------------------------------------------
	{
		// Cleared first, as in EscalateUnassignedRequests, so a disabled run leaves both
		// collections empty.
		stringCollection_EmailAddressesWarning1.Clear();
		stringCollection_EmailAddressesWarning2.Clear();

		// Verify If there are emails functions configured and enabled

		if (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableUnresolvedRequestsEscalation) != "Y")
			return false;


		// Retrieve requests time and warning intervals

		int THDRequestPriority_CloseReqWarnInterval1 = -1;
		int THDRequestPriority_CloseReqWarnInterval2 = -1;

		// Selects user-type requests in the processed, reopened or waiting states whose priority
		// defines a close warning interval. The address taken is the EmailAddress column of the
		// request row itself, not of the support person.
		string sqlCMS =
			String.Format(
			"SELECT A_THDUserRequest.THDUserRequest_PK, A_THDUserRequest.RequiredDate, A_THDUserRequest.EmailAddress, \n" +
			"  A_THDRequestPriority.CloseReqWarnInterval1, A_THDRequestPriority.CloseReqWarnInterval2 \n" +
			"FROM THDUserRequest A_THDUserRequest \n" +
			"  LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) \n" +
			"  LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK) \n" +
			"  LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
			"WHERE A_THDRequestStatus.RequestStatusCode IN ('{0}', '{1}', '{2}') \n" +
			"  AND A_THDUserRequest.RequestType = '{3}' \n" +
			"  AND ((A_THDRequestPriority.CloseReqWarnInterval1 IS NOT NULL) OR (A_THDRequestPriority.CloseReqWarnInterval2 IS NOT NULL)) ",
			
			HDRequestStatus.GetRequestStatusCode(RequestStatuses.processed),
			HDRequestStatus.GetRequestStatusCode(RequestStatuses.reopened),
			HDRequestStatus.GetRequestStatusCode(RequestStatuses.waiting),
			HDUserRequest.REQUEST_TYPE_USER);

		// A single reference instant is used for all rows in this run.
		DateTime timeStamp = System.DateTime.Now;

		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;

		try
		{

			// The reader and connection are closed in finally after the loop and the mails.
			sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, pcmsConn);

			while (sqlDR.Read())
			{
				int tHDUserRequest_PK = DatabaseGeneric.GetInt32(sqlDR, "THDUserRequest_PK");

				// Retrieve warning intervals
				THDRequestPriority_CloseReqWarnInterval1 = DatabaseGeneric.GetInt32(sqlDR, "CloseReqWarnInterval1");
				// Close intervals are hours before RequiredDate, and -1 is treated as "not set".
				THDRequestPriority_CloseReqWarnInterval2 = DatabaseGeneric.GetInt32(sqlDR, "CloseReqWarnInterval2");

				// Convert UNIX date
				DateTime dotNETDBDateTime = DatabaseGeneric.DotNETDateTimeFromUnixTime(DatabaseGeneric.GetInt32(sqlDR, "RequiredDate"));

				// This counts the hours remaining until RequiredDate, rounded, and it is negative
				// once the date has passed. Overdue requests are therefore below any non-negative
				// interval.
				int dateDiffSeg = Convert.ToInt32(dotNETDBDateTime.Subtract(timeStamp).TotalHours);
				
				// Level 2 is tested first. For example, with interval 2 = 4 and interval 1 = 12, a
				// request due in 3 hours goes to level 2, one due in 10 hours to level 1, and one
				// due in 20 hours to neither.
				if (THDRequestPriority_CloseReqWarnInterval2 != -1 && dateDiffSeg < THDRequestPriority_CloseReqWarnInterval2)
				{
					// Escalate request

					string tmpSupportPersonEmailAddress = sqlDR["EmailAddress"].ToString();

					// Deduplicated per level, so the same requester gets one level-2 address entry
					// however many requests qualify.
					if (stringCollection_EmailAddressesWarning2.IndexOf(tmpSupportPersonEmailAddress) == -1)
						stringCollection_EmailAddressesWarning2.Add(tmpSupportPersonEmailAddress);
				}
				else if(THDRequestPriority_CloseReqWarnInterval1 != -1 && dateDiffSeg < THDRequestPriority_CloseReqWarnInterval1)
				{
					// Escalate request
					
					string tmpSupportPersonEmailAddress = sqlDR["EmailAddress"].ToString();

					// Level-1 entries are added only for rows that did not already qualify for
					// level 2.
					if (stringCollection_EmailAddressesWarning1.IndexOf(tmpSupportPersonEmailAddress) == -1)
						stringCollection_EmailAddressesWarning1.Add(tmpSupportPersonEmailAddress);
				}
			}

			// Joined with ";" before it is handed to the notifier.
			string emailAddressesWarning1 =
				DK_String.StringCollectionToString(stringCollection_EmailAddressesWarning1, ";");

            // Sent with request key -1 and level "1", whatever the list size.
            HDEmailNotificator.SendEmailNotification(
               -1,
               HDEmailNotificator.HDEmailNotificationTypeEnum.unresolvedRequestsWarning,
               emailAddressesWarning1,
			   "1",
               "");

			// The level-2 address list is built the same way.
			string emailAddressesWarning2 =
				DK_String.StringCollectionToString(stringCollection_EmailAddressesWarning2, ";");

            // The same notification type, with level "2".
            HDEmailNotificator.SendEmailNotification(
               -1,
               HDEmailNotificator.HDEmailNotificationTypeEnum.unresolvedRequestsWarning,
               emailAddressesWarning2,
			   "2",
               "");
		}
		finally
		{
			if (sqlDR != null)
				sqlDR.Close();

			pcmsConn.Close();
			pcmsConn = null;
		}

        // Returns true once the scan and both notification calls have finished.
        return true;
    }

    // ------------------------------------------------------------------------
    public static bool ChangeRequestPriority
    (
        int tHDUserRequest_PK,
        int tHDRequestPriority_PK,
        int tPerson_PK,
		string comment
    )
    // ------------------------------------------------------------------------
	{
		// The old priority name is read before the update so that a real change can be detected
		// afterwards.
		string oldPriorityName = HDRequestPriority.GetPriorityNameFromRequest(tHDUserRequest_PK);

		// Retrieve requried date basing on new priority

		long tmpRequiredDate = GetRequiredDate(tHDRequestPriority_PK);

		// SQL update
		string sqlCMS =
			String.Format(
			"UPDATE THDUserRequest SET THDRequestPriority_FK = {0}, \n" +
			"  RequiredDate = {1} \n" +
            "WHERE THDUserRequest_PK = {2} ",
			tHDRequestPriority_PK,
            DatabaseHelper.AdjustNumericDBField(tmpRequiredDate),
			tHDUserRequest_PK);

		// The priority and RequiredDate are updated together. RequiredDate is recomputed by
		// GetRequiredDate from the new priority's resolution time counted from now, and a -1
		// result goes through AdjustNumericDBField.
		DatabaseGeneric.ExecuteNonQuerySQL(sqlCMS);

		// The name is re-read from the database after the update, not taken from the argument.
		string newPriorityName = HDRequestPriority.GetPriorityNameFromRequest(tHDUserRequest_PK);

		// The comparison is by name. No note or mail is produced when the names match, including
		// when two different priorities share a name; RequiredDate has still been rewritten.
		if (oldPriorityName == newPriorityName)
			return true;


        // Add TRequestNote

		HDRequestNote.RDO_THDRequestNote rdo_THDRequestNote;

		// RDO_THDRequestNote is declared without new, so it must be a value type, and every field
		// has to be assigned before the struct can be passed to the constructor.
		rdo_THDRequestNote.tHDRequestNote_PK = -1;
		// The comment "Priority" with old and new names "Low" and "High" gives "Priority: [Low] ->
		// [High]".
		rdo_THDRequestNote.requestComment = String.Format(
			"{0}: [{1}] -> [{2}]", 
			comment, oldPriorityName, newPriorityName);
		rdo_THDRequestNote.description = "";
		rdo_THDRequestNote.remarks = "";
		rdo_THDRequestNote.tHDUserRequest_FK = tHDUserRequest_PK;
        rdo_THDRequestNote.tPerson_FK = tPerson_PK;

		// The note is inserted through HDRequestNote, which receives the filled struct.
		HDRequestNote hdRequestNote = new HDRequestNote(rdo_THDRequestNote);
		hdRequestNote.InsertTHDRequestNote();

		// The same note text is sent as the payload of the newNoteAddition mail.
		HDEmailNotificator.SendEmailNotification(
			tHDUserRequest_PK, 
			HDEmailNotificator.HDEmailNotificationTypeEnum.newNoteAddition, 
			rdo_THDRequestNote.requestComment, 
			"", 
			"");

		return true;
	}

    // ------------------------------------------------------------------------
    public static bool ChangeRequestStatus
    (
        int tHDUserRequest_PK,
        RequestStatuses requestStatus,
        int tPerson_PK
    )
    // ------------------------------------------------------------------------
	{
		// A single connection serves the status lookup and the update, so the reader has to be
		// closed in between.
		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;

		try
		{
			string sqlCMS;
			// Stays empty when no request row is found, which makes the note read "[] -> [...]".
			string fromRequestStatusName = "";

			sqlCMS =
				String.Format(
				"SELECT A_THDRequestStatus.THDRequestStatus_PK, \n" +
				"  A_THDRequestStatus.RequestStatusCode, A_THDRequestStatus.RequestStatusName, \n" +
				"  A_THDUserRequest.EmailAddress \n" +
				"FROM THDUserRequest A_THDUserRequest \n" +
				"  INNER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
				"WHERE THDUserRequest_PK = {0} ",
				tHDUserRequest_PK);

			// An INNER JOIN on the status table, so a request without a valid status row leaves
			// the from-name empty.
			sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, pcmsConn);

			if (sqlDR.Read())
			{
				long THDRequestStatus_PK = DatabaseHelper.GetLong(sqlDR, "THDRequestStatus_PK");
				fromRequestStatusName = sqlDR["RequestStatusName"].ToString();
				string emailAddress = sqlDR["EmailAddress"].ToString();
			}
			// Closed before the same connection runs the UPDATE below.
			sqlDR.Close();


			int toTHDRequestStatus_PK = -1;
			string toRequestStatusName = "";

			// RequestStatuses.none leaves the target key at -1 and the name empty; the key then
			// goes through AdjustNumericDBField.
			if (requestStatus != RequestStatuses.none)
			{
				toTHDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus);
				toRequestStatusName = HDRequestStatus.GetRequestStatusName(requestStatus);
			}

			// These defaults mean every status change rewrites KBIncludeStatus to 'N' and KBRating
			// to -1, unless the resolved branch changes them.
			string specialField = "";
			string kbIncludeStatus = "N";
			int userKbRating = -1;

			// Update THDUserRequest table with close time

			if (requestStatus == RequestStatuses.processed ||
				requestStatus == RequestStatuses.waiting)
			{
				// Both processed and waiting stamp RequestProcessDate.
				specialField = "RequestProcessDate";
			}
			else if (requestStatus == RequestStatuses.resolved)
			{
				// Resolved stamps RequestCloseDate and may switch KB inclusion on.
				specialField = "RequestCloseDate";

				// ToUpper makes "y" count as enabled; auto inclusion stores 'Y' with a rating of
				// 1.
				if (ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.enableAutoKBInclude).ToUpper() == "Y")
				{
					kbIncludeStatus = "Y";
					userKbRating = 1;
				}
			}

			// When set, this becomes "RequestCloseDate=<current value>, ", so {1} carries its own
			// trailing comma. When empty, the SET list goes straight from the status to
			// KBIncludeStatus.
			if (specialField != "")
				specialField += "=" + DatabaseHelper.GetCurrentDateTime().ToString() + ", ";

			// Placeholders: {0} status key, {1} optional date assignment, {2} quoted KB flag, {3}
			// rating, {4} request key.
			sqlCMS = String.Format(
				"UPDATE THDUserRequest SET THDRequestStatus_FK = {0}, \n" +
				"  {1} \n" +
				"  KBIncludeStatus = '{2}', \n" +
                "  KBRating = {3} \n" +
                "WHERE THDUserRequest_PK = {4} ",
				DatabaseHelper.AdjustNumericDBField(toTHDRequestStatus_PK),
				specialField,
				kbIncludeStatus,
                DatabaseHelper.AdjustNumericDBField(userKbRating),
				tHDUserRequest_PK);

			// Runs on the connection that was opened for the lookup above.
			DatabaseHelper.ExecuteSQLStatement(sqlCMS, pcmsConn);


			// Add request note

			HDRequestNote.RDO_THDRequestNote rdo_THDRequestNote;

			rdo_THDRequestNote.tHDRequestNote_PK = -1;
			// With from-name A and to-name B this yields "[A] -> [B]".
			rdo_THDRequestNote.requestComment = String.Format(
				"[{0}] -> [{1}]", fromRequestStatusName, toRequestStatusName);
			rdo_THDRequestNote.description = "";
			rdo_THDRequestNote.remarks = "";
			rdo_THDRequestNote.tHDUserRequest_FK = tHDUserRequest_PK;
			rdo_THDRequestNote.tPerson_FK = tPerson_PK;

			// The transition note is inserted through HDRequestNote after the status update has
			// run.
			HDRequestNote hdRequestNote = new HDRequestNote(rdo_THDRequestNote);
			hdRequestNote.InsertTHDRequestNote();

			// The third notification argument is "Y" only for reopened, canceled and accepted.
			bool enableCloseNotification =
				(requestStatus == RequestStatuses.reopened || 
				requestStatus == RequestStatuses.canceled || 
				requestStatus == RequestStatuses.accepted);
				
			// Both status names go to the notifier, so the mail can show the transition.
			HDEmailNotificator.SendEmailNotification(
				tHDUserRequest_PK, 
				HDEmailNotificator.HDEmailNotificationTypeEnum.statusChange, 
				fromRequestStatusName, 
				toRequestStatusName,
				enableCloseNotification ? "Y" : "N");

			return true;
		}
		catch (System.Exception e)
		{
			// The exception is rethrown as a plain Exception with the original message only.
			throw new System.Exception(e.Message);
		}
		finally
		{
			// The connection is closed on every path, including the rethrow above.
			pcmsConn.Close();
			pcmsConn = null;
		}
	}

	// ------------------------------------------------------------------------
	public static long GetRequiredDate
	(
		long tHDRequestPriority_PK
	)
	// ------------------------------------------------------------------------
	{
		// Any negative priority key returns -1 without querying.
		if (tHDRequestPriority_PK < 0)
			return -1;

		SqlConnection cmsConn = DatabaseHelper.GetDBConnection();
		SqlDataReader sqlDR = null;

		try
		{
			string sqlCMS =
				String.Format(
				"SELECT A_THDRequestPriority.RequestResolutionTime " +
				"FROM THDRequestPriority A_THDRequestPriority " +
				"WHERE A_THDRequestPriority.THDRequestPriority_PK = {0} ",
				tHDRequestPriority_PK);

			// Looks up the resolution time, in hours, of a single priority.
			sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, cmsConn);

			DateTime dateTime = System.DateTime.Now;
			long tmpRequestedDate = -1;

			if (sqlDR.Read())
			{
				long tmpRequestResolutionTime = DatabaseHelper.GetLong(sqlDR, "RequestResolutionTime");

				// A resolution time of -1 means none is defined and yields -1.
				if (tmpRequestResolutionTime != -1)
				{
					// The required date is now plus the resolution hours, stored as Unix time. For
					// example, 48 gives the instant two days from now, converted by
					// UnixTimeFromDotNetDateTime.
					dateTime = DateTime.Now.AddHours(tmpRequestResolutionTime);
					tmpRequestedDate = DatabaseHelper.UnixTimeFromDotNetDateTime(dateTime);

					return tmpRequestedDate;
				}
				else
				{
					return -1;
				}
			}
		}
		finally
		{
			if (sqlDR != null)
				sqlDR.Close();

			cmsConn.Close();
			cmsConn = null;
		}

		// Reached when no priority row matches the key.
		return -1;
	}

	// ------------------------------------------------------------------------
	public static string GetSQL_RequestCountByCategory
	(
		long tPerson_PK
	)
	// ------------------------------------------------------------------------
	{
		// WHERE 1=1 lets the optional person filter be appended with AND. The LEFT OUTER JOIN
		// keeps requests without a category, and they are counted in a group whose category
		// columns are NULL.
		string sqlCMS =
			"SELECT A_THDRequestCategory.THDRequestCategory_PK, A_THDRequestCategory.RequestCategoryName, \n" +
			"  A_THDRequestCategory.Description, A_THDRequestCategory.Remarks, COUNT(*) RequestCategoryCount \n" +
			"FROM THDUserRequest A_THDUserRequest \n" +
			"  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK) \n" +
			"WHERE 1=1 ";

		// -1 counts all requests. Any other value restricts the count to requests raised for that
		// person through TPerson_FK.
		if (tPerson_PK != -1)
			sqlCMS += String.Format(" AND TPerson_FK = {0} ", tPerson_PK);

		// The grouping lists every non-aggregated selected column, as SQL Server requires for
		// COUNT(*).
		sqlCMS +=
			"GROUP BY THDRequestCategory_PK, RequestCategoryName, A_THDRequestCategory.Description, A_THDRequestCategory.Remarks ";

		return sqlCMS;
	}

	// ------------------------------------------------------------------------
	public static string GetSQL_RequestCountByStatus
	(
		long tPerson_PK
	)
	// ------------------------------------------------------------------------
	{
		// The same pattern as the category count, grouped by status; requests without a matching
		// status row fall into a NULL group.
		string sqlCMS =
            "SELECT A_THDRequestStatus.THDRequestStatus_PK, A_THDRequestStatus.RequestStatusName, \n" +
            "  A_THDRequestStatus.Description, A_THDRequestStatus.Remarks, COUNT(*) RequestStatusCount \n" +
			"FROM THDUserRequest A_THDUserRequest \n" +
			"  LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
			"WHERE 1=1 ";

		// -1 means every person; otherwise the count is filtered on TPerson_FK.
		if (tPerson_PK != -1)
			sqlCMS += String.Format(" AND TPerson_FK = {0} ", tPerson_PK);

		sqlCMS +=
			"GROUP BY THDRequestStatus_PK, RequestStatusName, A_THDRequestStatus.Description, A_THDRequestStatus.Remarks ";

		return sqlCMS;
	}

	// ------------------------------------------------------------------------
	public static string GetSQL_RequestCountByPriority
	(
		long tPerson_PK
	)
	// ------------------------------------------------------------------------
	{
		// The same pattern grouped by priority, with the LEFT OUTER JOIN keeping requests that
		// have no priority.
		string sqlCMS =
            "SELECT A_THDRequestPriority.THDRequestPriority_PK, A_THDRequestPriority.RequestPriorityName, \n" +
            "  A_THDRequestPriority.Description, A_THDRequestPriority.Remarks, COUNT(*) RequestPriorityCount \n" +
			"FROM THDUserRequest A_THDUserRequest \n" +
			"  LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK) \n" +
			"WHERE 1=1 ";

		// The same optional person filter as in the other count queries.
		if (tPerson_PK != -1)
			sqlCMS += String.Format(" AND TPerson_FK = {0} ", tPerson_PK);

		sqlCMS +=
			"GROUP BY THDRequestPriority_PK, RequestPriorityName, A_THDRequestPriority.Description, A_THDRequestPriority.Remarks ";

		return sqlCMS;
	}

	// ------------------------------------------------------------------------
	public static string GetSQL_UserRequestInformation
	(
		long tHDUserRequest_PK,
		long tPerson_PK,
		long tSupportPerson_PK,
		RequestStatuses requestStatus,
		bool showOnlyUnassigned
	)
	// ------------------------------------------------------------------------
	{
		// The single-status overload passes none as the second status, which selects the
		// single-equality filter in the full overload.
		return GetSQL_UserRequestInformation(
			tHDUserRequest_PK,
			tPerson_PK,
			tSupportPerson_PK,
			requestStatus,
			RequestStatuses.none,
			showOnlyUnassigned);
	}

	// ------------------------------------------------------------------------
	public static string GetSQL_UserRequestInformation
	(
		long tHDUserRequest_PK,
		long tPerson_PK,
		long tSupportPerson_PK,
		RequestStatuses requestStatus1,
		RequestStatuses requestStatus2,
		bool showOnlyUnassigned
	)
	// ------------------------------------------------------------------------
	{
		// Only user-type requests are listed. The category table is joined a second time through
		// TParent_FK to fetch the parent ("master") category code and name.
		string sqlCMS = String.Format(
			"SELECT A_THDUserRequest.*, A_THDUserRequest.CreateDate THDUserRequest_CreateDate, \n" + 
			"  A_TSupportPerson.PersonName SupportPersonName, A_TSupportPerson.PersonSurname SupportPersonSurname, \n" + 
			"  A_TPerson_RequestFromUser.PersonName FromUserPersonName, A_TPerson_RequestFromUser.PersonSurname FromUserPersonSurname, \n" + 
			"  A_TPerson_RequestForUser.PersonName ForUserPersonName, A_TPerson_RequestForUser.PersonSurname ForUserPersonSurname, \n" + 
			"  A_THDRequestCategory.RequestCategoryCode, A_THDRequestCategory.RequestCategoryName, \n" +
			"  A_THDRequestCategory_Master.RequestCategoryCode MasterRequestCategoryCode, A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName, \n" +
			"  A_THDRequestStatus.RequestStatusCode, A_THDRequestStatus.RequestStatusName, \n" +
			"  A_THDRequestType.RequestTypeName, \n" +
			"  A_THDRequestPriority.RequestPriorityName, \n" +
			"  A_THDRequestSeverity.RequestSeverityName \n" +
			"FROM THDUserRequest A_THDUserRequest \n" + 
			"  LEFT OUTER JOIN TPerson A_TPerson_RequestFromUser ON (A_TPerson_RequestFromUser.TPerson_PK = A_THDUserRequest.TCreatePerson_FK) \n" +
			"  LEFT OUTER JOIN TPerson A_TPerson_RequestForUser ON (A_TPerson_RequestForUser.TPerson_PK = A_THDUserRequest.TPerson_FK) \n" +
			"  LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) \n" +
			"  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK) \n" +
			"  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) \n" +
			"  LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
			"  LEFT OUTER JOIN THDRequestType A_THDRequestType ON (A_THDRequestType.THDRequestType_PK = A_THDUserRequest.THDRequestType_FK) \n" +
			"  LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK) \n" +
			"  LEFT OUTER JOIN THDRequestSeverity A_THDRequestSeverity ON (A_THDRequestSeverity.THDRequestSeverity_PK = A_THDUserRequest.THDRequestSeverity_FK) \n" +
			"WHERE A_THDUserRequest.RequestType = '{0}' ",
			HDUserRequest.REQUEST_TYPE_USER);

		// -1 on any key argument leaves that filter out, and each given key adds an AND condition.
		if (tHDUserRequest_PK != -1)
		{
			sqlCMS += String.Format(
				" AND A_THDUserRequest.THDUserRequest_PK = {0}",
				tHDUserRequest_PK);
		}

		if (tPerson_PK != -1)
		{
			sqlCMS += String.Format(
				" AND A_THDUserRequest.TPerson_FK = {0}",
				tPerson_PK);
		}

		if (tSupportPerson_PK != -1)
		{
			sqlCMS += String.Format(
				" AND A_THDUserRequest.TSupportPerson_FK = {0}",
				tSupportPerson_PK);
		}

		// Adds an IS NULL test on the support key, on top of any support-person filter added
		// above.
		if (showOnlyUnassigned)
		{
			sqlCMS += " AND A_THDUserRequest.TSupportPerson_FK IS NULL ";
		}

		int THDRequestStatus_PK = -1;
		int THDRequestStatus_PK2 = -1;

		// With a first status of none, no status filter is added whatever the second is. Resolved
		// plus none gives one equality; resolved plus accepted gives an OR of the two keys.
		if (requestStatus1 != RequestStatuses.none && requestStatus2 == RequestStatuses.none)
		{
			THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus1);

			sqlCMS += String.Format(
				" AND A_THDUserRequest.THDRequestStatus_FK = {0}",
				THDRequestStatus_PK);
		}
		else if (requestStatus1 != RequestStatuses.none && requestStatus2 != RequestStatuses.none)
		{
			// Show both request with requestStatus1 and requestStatus2

			THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus1);
			THDRequestStatus_PK2 = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus2);

			sqlCMS += String.Format(
				" AND (A_THDUserRequest.THDRequestStatus_FK = {0} OR A_THDUserRequest.THDRequestStatus_FK = {1}) ",
				THDRequestStatus_PK, THDRequestStatus_PK2);
		}

		// Newest requests first.
		sqlCMS +=
			" ORDER BY A_THDUserRequest.CreateDate DESC ";

		return sqlCMS;
	}


	// ------------------------------------------------------------------------
	public static int GetSolverRequestCount
	(
		long tPerson_PK,
		long tSupportPerson_PK,
		RequestStatuses requestStatus1,
		RequestStatuses requestStatus2
	)
	// ------------------------------------------------------------------------
	{
		// Counts user-type requests in categories whose assign rule names tPerson_PK as first
		// solver. The LEFT OUTER JOIN to TPerson does not change the count, but the INNER JOIN to
		// THDAssignRule adds one row per matching rule.
		string sqlCMS = String.Format(
			"SELECT COUNT(*) FROM THDUserRequest A_THDUserRequest \n" +
			"  LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) \n" +
			"  INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) \n" +
			"WHERE A_THDUserRequest .RequestType = '{0}' \n" +
			"  AND A_THDAssignRule.TPersonSolver1_FK= {1} ",
			HDUserRequest.REQUEST_TYPE_USER, tPerson_PK);

		// -2 selects unassigned requests, -1 applies no support filter, and any other value
		// filters on that support person.
		if (tSupportPerson_PK == -2) // Unassigned
		{
			sqlCMS += " AND A_THDUserRequest.TSupportPerson_FK IS NULL ";
		}
		else if (tSupportPerson_PK != -1)
		{
			sqlCMS += String.Format(
				" AND A_THDUserRequest.TSupportPerson_FK = {0} ",
				tSupportPerson_PK);
		}

		int THDRequestStatus_PK = -1;
		int THDRequestStatus_PK2 = -1;

		// The same status rule as GetSQL_UserRequestInformation: nothing, one equality, or an OR
		// of two keys.
		if (requestStatus1 != RequestStatuses.none && requestStatus2 == RequestStatuses.none)
		{
			THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus1);

			sqlCMS += String.Format(
				" AND A_THDUserRequest.THDRequestStatus_FK = {0} ",
				THDRequestStatus_PK);
		}
		else if (requestStatus1 != RequestStatuses.none && requestStatus2 != RequestStatuses.none)
		{
			// Show both request with requestStatus1 and requestStatus2

			THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus1);
			THDRequestStatus_PK2 = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus2);

			sqlCMS += String.Format(
				" AND (A_THDUserRequest.THDRequestStatus_FK = {0} OR A_THDUserRequest.THDRequestStatus_FK = {1}) ",
				THDRequestStatus_PK, THDRequestStatus_PK2);
		}


		// Execute count statement and return value

		SqlConnection pcmsConn = DatabaseHelper.GetDBConnection();
		// Opened explicitly because SqlCommand.ExecuteScalar needs an open connection.
		pcmsConn.Open(); // SQL Server uses connection pooling, no parameter needed

		try
		{
			SqlCommand myCommand = new SqlCommand(sqlCMS, pcmsConn);
			// COUNT(*) returns a single scalar, which Convert.ToInt32 turns into the result.
			return Convert.ToInt32(myCommand.ExecuteScalar());
		}
		finally
		{
			pcmsConn.Close();
			pcmsConn = null;
		}
	}

	// ------------------------------------------------------------------------
	public static string GetSQL_SolverRequestInformation
	(
		long tHDUserRequest_PK,
		long tPerson_PK,
		long tSupportPerson_PK,
		RequestStatuses requestStatus1,
		RequestStatuses requestStatus2
	)
	// ------------------------------------------------------------------------
	{
		// Lists the requests in categories where tPerson_PK is first solver, adding manager,
		// delegator, expense, operation and order details. Because of the LEFT OUTER JOIN to
		// THDExpense, a request with several expense rows appears once per expense.
		string sqlCMS = String.Format(
			"SELECT A_THDUserRequest.*, A_THDUserRequest.CreateDate THDUserRequest_CreateDate, \n" + 
			"  A_TPerson_RequestFromUser.PersonName FromUserPersonName, A_TPerson_RequestFromUser.PersonSurname FromUserPersonSurname, \n" + 
			"  A_TPerson_RequestForUser.PersonName ForUserPersonName, A_TPerson_RequestForUser.PersonSurname ForUserPersonSurname, \n" + 
			"  A_TSupportPerson.PersonName SupportPersonName, A_TSupportPerson.PersonSurname SupportPersonSurname, \n" + 
			"  A_TManagerPerson.PersonName ManagerPersonName, A_TManagerPerson.PersonSurname ManagerPersonSurname, \n" +
			"  A_TDelegatorPerson.PersonName DelegatorPersonName, A_TDelegatorPerson.PersonSurname DelegatorPersonSurname, \n" +
			"  A_THDRequestCategory.RequestCategoryCode, A_THDRequestCategory.RequestCategoryName, \n" +
			"  A_THDRequestCategory_Master.RequestCategoryCode MasterRequestCategoryCode, A_THDRequestCategory_Master.RequestCategoryName MasterRequestCategoryName, \n" +
			"  A_THDRequestStatus.RequestStatusCode, A_THDRequestStatus.RequestStatusName, \n" +
			"  A_THDRequestType.RequestTypeName, \n" +
			"  A_THDRequestPriority.RequestPriorityName, \n" +
			"  A_THDRequestSeverity.RequestSeverityName, \n" +
            "  A_THDExpense.OperationBegin, A_THDExpense.TotalHours, A_THDExpense.TotalCosts, \n" +
			"  A_THDOrder.OrderName, \n" +
			"  A_THDOperation.OperationName \n" +
			"FROM THDUserRequest A_THDUserRequest \n" +
			"  LEFT OUTER JOIN TPerson A_TPerson_RequestFromUser ON (A_TPerson_RequestFromUser.TPerson_PK = A_THDUserRequest.TCreatePerson_FK) \n" +
			"  LEFT OUTER JOIN TPerson A_TPerson_RequestForUser ON (A_TPerson_RequestForUser.TPerson_PK = A_THDUserRequest.TPerson_FK) \n" +
			"  LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) \n" +
			"  LEFT OUTER JOIN TPerson A_TManagerPerson ON (A_TManagerPerson.TPerson_PK = A_THDUserRequest.TManagerPerson_FK) \n" +
			"  LEFT OUTER JOIN TPerson A_TDelegatorPerson ON (A_TDelegatorPerson.TPerson_PK = A_THDUserRequest.TDelegationPerson_FK) \n" +
			"  INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) \n" +
			"  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK) \n" +
			"  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory_Master ON (A_THDRequestCategory_Master.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) \n" +
			"  LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) \n" +
			"  LEFT OUTER JOIN THDRequestType A_THDRequestType ON (A_THDRequestType.THDRequestType_PK = A_THDUserRequest.THDRequestType_FK) \n" +
			"  LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK) \n" +
			"  LEFT OUTER JOIN THDRequestSeverity A_THDRequestSeverity ON (A_THDRequestSeverity.THDRequestSeverity_PK = A_THDUserRequest.THDRequestSeverity_FK) \n" +
            "  LEFT OUTER JOIN THDExpense A_THDExpense ON (A_THDExpense.THDUserRequest_FK = A_THDUserRequest.THDUserRequest_PK) \n" +
            "  LEFT OUTER JOIN THDOperation A_THDOperation ON (A_THDOperation.THDOperation_PK = A_THDUserRequest.THDOperation_FK) \n" +
            "  LEFT OUTER JOIN THDOrder A_THDOrder ON (A_THDOrder.THDOrder_PK = A_THDOperation.THDOrder_FK) \n" +
            "WHERE A_THDAssignRule.TPersonSolver1_FK = {0} \n" +
			"  AND A_THDUserRequest.RequestType = '{1}' ",
			tPerson_PK, HDUserRequest.REQUEST_TYPE_USER);

		// -1 leaves the request-key filter out.
		if (tHDUserRequest_PK != -1)
		{
			sqlCMS += String.Format(
				" AND A_THDUserRequest.THDUserRequest_PK = {0} ",
				tHDUserRequest_PK);
		}

		// Same support-person encoding as GetSolverRequestCount: -2 is unassigned, -1 is any.
		if (tSupportPerson_PK == -2) // Unassigned
		{
			sqlCMS += " AND A_THDUserRequest.TSupportPerson_FK IS NULL ";
		}
		else if (tSupportPerson_PK != -1)
		{
			sqlCMS += String.Format(
				" AND A_THDUserRequest.TSupportPerson_FK = {0} ",
				tSupportPerson_PK);
		}

		int THDRequestStatus_PK = -1;
		int THDRequestStatus_PK2 = -1;

		// None as the first status means no status filter; two statuses are combined with OR.
		if (requestStatus1 != RequestStatuses.none && requestStatus2 == RequestStatuses.none)
		{
			THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus1);

			sqlCMS += String.Format(
				" AND A_THDUserRequest.THDRequestStatus_FK = {0} ",
				THDRequestStatus_PK);
		}
		else if (requestStatus1 != RequestStatuses.none && requestStatus2 != RequestStatuses.none)
		{
			// Show both request with requestStatus1 and requestStatus2

			THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus1);
			THDRequestStatus_PK2 = HDRequestStatus.GetTHDRequestStatus_PK(requestStatus2);

			sqlCMS += String.Format(
				" AND (A_THDUserRequest.THDRequestStatus_FK = {0} OR A_THDUserRequest.THDRequestStatus_FK = {1}) ",
				THDRequestStatus_PK,
				THDRequestStatus_PK2);
		}

		// Newest requests first, as in the user listing.
		sqlCMS +=
			" ORDER BY A_THDUserRequest.CreateDate DESC ";

		return sqlCMS;
	}

	// ------------------------------------------------------------------------
	public static int CloneUserRequest
	(
		int tHDUserRequest_PK,
		int tHDRequestCategory_PK,
		int tSupportPerson_PK,
		int tDelegationPerson_PK,
		bool duplicateRequestNote,
		bool duplicateAttachments,
		bool setResolvedStatus
	)
	// ------------------------------------------------------------------------
	{
		// Clone master THDUserRequest
		SqlConnection cmsConn = DatabaseHelper.GetDBConnection();

		try
		{
			// The new key is taken from GetSequenceValue, and the INSERT supplies it explicitly
			// instead of relying on an identity column.
			int tHDUserRequest_PK_New = DatabaseHelper.GetSequenceValue("THDUserRequest");
			int THDRequestStatus_PK = HDRequestStatus.GetTHDRequestStatus_PK(RequestStatuses.new_);
			// Needed only when setResolvedStatus is true.
			int THDRequestStatus_PK_resolved = HDRequestStatus.GetTHDRequestStatus_PK(RequestStatuses.resolved);

			string sqlCMS = "";

			// Set parent request status field to RequestStatuses.resolved
			if (setResolvedStatus)
			{
				// The source request is marked resolved by a direct UPDATE, without the note, KB
				// fields, close date or mail that ChangeRequestStatus would produce.
				sqlCMS = String.Format(
				"UPDATE THDUserRequest SET THDRequestStatus_FK = {0} WHERE THDUserRequest_PK = {1} ",
				THDRequestStatus_PK_resolved, tHDUserRequest_PK);

				DatabaseHelper.ExecuteSQLStatement(sqlCMS, cmsConn);
			}


            // Clone THDUserRequest
            sqlCMS = String.Format(
                "INSERT INTO THDUserRequest " +
                "(THDUserRequest_PK, TDomain_PK, TLocalisation_PK, " +
                " Subject, FaultSeverityCode, RequestText, SolutionText, " +
                " RequiredDate, RequiredPerson, " +
                " PrivateStatus, KBIncludeStatus, KBRating, FAQStatus, CompleteStatus, " +
                " UserName, UserSurname, " +
                " PhoneNumber, SupportPhoneNumber, MobilePhoneNumber, EmailAddress, " +
                " Floor, Door, Locality, Attachment, " +
                " AlertEnabled, RequestProcessDate, RequestCloseDate, UserEvaluation, " +
                " Status, Description, Remarks, " +
                " CreateDate, CreatedBy, UpdateDate, UpdatedBy, DigestCheck, " +
                " TLocation_FK, TCreatePerson_FK, TPerson_FK, TSupportPerson_FK, TDelegationPerson_FK, " +
                " THDRequestCategory_FK, THDRequestStatus_FK, THDRequestType_FK, THDRequestSeverity_FK, THDRequestPriority_FK, " +
                " TDependency_FK) " +
                "SELECT {0}, TDomain_PK, TLocalisation_PK,  " +
                " Subject, FaultSeverityCode, RequestText, SolutionText,  " +
                " RequiredDate, RequiredPerson,  " +
                " PrivateStatus, KBIncludeStatus, KBRating, FAQStatus, CompleteStatus,  " +
                " UserName, UserSurname,  " +
                " PhoneNumber, SupportPhoneNumber, MobilePhoneNumber, EmailAddress,  " +
                " Floor, Door, Locality, Attachment,  " +
                " AlertEnabled, NULL, NULL, UserEvaluation,  " +
                " Status, Description, Remarks,  " +
                " {1}, CreatedBy, NULL, NULL, DigestCheck,  " +
                " TLocation_FK, TCreatePerson_FK, TPerson_FK, {2}, {3}, " +
                " {4}, {5}, THDRequestType_FK, THDRequestSeverity_FK, THDRequestPriority_FK,  " +
                " {6} FROM THDUserRequest WHERE THDUserRequest_PK = {7} ",
                 tHDUserRequest_PK_New,
                 DatabaseHelper.GetCurrentDateTime(),                        // {1}
                 (tSupportPerson_PK == -1) ? "NULL" : tSupportPerson_PK.ToString(),  // {2}
                 (tDelegationPerson_PK == -1) ? "NULL" : tDelegationPerson_PK.ToString(), // {3}
                 tHDRequestCategory_PK,                                          // {4}
                 THDRequestStatus_PK,                                            // {5}
                 tHDUserRequest_PK,
                 tHDUserRequest_PK);

            // INSERT...SELECT copies the source row. It sets CreateDate to now, the status to new_
            // and the category from the argument, NULLs both process and close dates and both
            // update fields, and maps -1 support or delegation to NULL. TDependency_FK receives
            // the source key. For example, cloning 120 with support -1 and delegation 7 gives
            // NULL, 7 and 120.
            DatabaseHelper.ExecuteSQLStatement(sqlCMS, cmsConn);

            // Clone THDRequestNote
            sqlCMS =
                String.Format("SELECT A_THDRequestNote.THDRequestNote_PK FROM THDRequestNote A_THDRequestNote \n" +
                "WHERE A_THDRequestNote.THDUserRequest_FK = {0} ",
                tHDUserRequest_PK);


            // The note query runs regardless of the flag; the loop tests duplicateRequestNote
            // before Read, so with the flag false the reader is never advanced.
            SqlDataReader sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, cmsConn);

            int THDRequestNote_PK_Parent = -1;
            int THDRequestNote_PK_Child = -1;

            while (duplicateRequestNote && sqlDR.Read())
            {
                THDRequestNote_PK_Parent = DatabaseHelper.GetInt32(sqlDR, "THDRequestNote_PK");
                // Each copied note gets a fresh sequence key and keeps its original CreateDate,
                // but points to the new request.
                THDRequestNote_PK_Child = DatabaseHelper.GetSequenceValue("THDRequestNote");

                sqlCMS = String.Format(
                    "INSERT INTO THDRequestNote " +
                    "(THDRequestNote_PK, TDomain_PK, Source, " +
                    " RequestComment, Attachment, " +
                    " Status, Description, Remarks, " +
                    " CreateDate, CreatedBy, UpdateDate, UpdatedBy, DigestCheck, " +
                    " TLocation_FK, THDUserRequest_FK, TPerson_FK ) " +
                    "SELECT {0}, TDomain_PK, Source, " +
                    " RequestComment, Attachment, " +
                    " Status, Description, Remarks, " +
                    " CreateDate, CreatedBy, NULL, NULL, DigestCheck, " +
                    " TLocation_FK, {1}, TPerson_FK FROM THDRequestNote WHERE THDRequestNote_PK = {2} ",
                     THDRequestNote_PK_Child,
                     tHDUserRequest_PK_New,
                     THDRequestNote_PK_Parent);

                // Each note copy is a separate INSERT...SELECT of one source note, with the update
                // fields set to NULL.
                DatabaseHelper.ExecuteSQLStatement(sqlCMS);
            }

            // The reader is closed before the next query is run on the same connection.
            sqlDR.Close();
            sqlDR = null;

            // Clone THDAttachment
            sqlCMS =
                String.Format("SELECT A_THDAttachment.THDAttachment_PK FROM THDAttachment A_THDAttachment \n" +
                "WHERE A_THDAttachment.JoinTableId = '{0}' \n" +
                "  AND A_THDAttachment.THDRequestJoin_FK = {1} ",
                HDAttachment.JOIN_TABLE_ID_USER_REQUEST,
                tHDUserRequest_PK);


            // Attachments are found through the same JoinTableId and THDRequestJoin_FK pair that
            // DeleteUserRequest uses.
            sqlDR = DatabaseHelper.ExecuteSQLStatementDR(sqlCMS, cmsConn);

			int THDAttachment_PK_Parent = -1;
			int THDAttachment_PK_Child = -1;

			// Short-circuits on the flag exactly as the note loop does.
			while (duplicateAttachments && sqlDR.Read())
			{
				THDAttachment_PK_Parent = DatabaseHelper.GetInt32(sqlDR, "THDAttachment_PK");
				THDAttachment_PK_Child = DatabaseHelper.GetSequenceValue("THDAttachment");

				// The copy keeps FilePath, FileName and the stored Attachment column, so the clone
				// refers to the same file details as its parent, and THDRequestJoin_FK is set to
				// the new request.
				sqlCMS = String.Format(
					"INSERT INTO THDAttachment \n" +
					"(THDAttachment_PK, TDomain_PK, Source, \n" +
					" JoinTableId, \n" +
					" FilePath, FileName, FileSize, AttachmentName, Attachment, \n" +
					" Status, Description, Remarks, \n" +
					" CreateDate, CreatedBy, UpdateDate, UpdatedBy, DigestCheck, \n" +
					" THDRequestJoin_FK ) \n" +
					"SELECT {0}, TDomain_PK, Source, \n" +
					" JoinTableId, \n" +
					" FilePath, FileName, FileSize, AttachmentName, Attachment, \n" +
					" Status, Description, Remarks, \n" +
					" CreateDate, CreatedBy, NULL, NULL, DigestCheck, \n" +
					" {1} " +
					"FROM THDAttachment WHERE THDAttachment_PK = {2} ",
					THDAttachment_PK_Child,
					tHDUserRequest_PK_New,
					THDAttachment_PK_Parent);

				// One INSERT per attachment, so the number of copies matches the number of parent
				// attachments read.
				DatabaseHelper.ExecuteSQLStatement(sqlCMS);
			}

			sqlDR.Close();
			sqlDR = null;

			// Notify solver
			if (tSupportPerson_PK != -1)
			{
				// An assigned clone notifies the solver with solverAssignment. An unassigned clone
				// sends newRequestAddition with "-1" as the recipient argument.
				HDEmailNotificator.SendEmailNotification(
					tHDUserRequest_PK_New,
					HDEmailNotificator.HDEmailNotificationTypeEnum.solverAssignment,
					tSupportPerson_PK.ToString(),
					"",
					"");
			}
			else
			{
                HDEmailNotificator.SendEmailNotification(
                    tHDUserRequest_PK_New,
                    HDEmailNotificator.HDEmailNotificationTypeEnum.newRequestAddition,
                    tSupportPerson_PK.ToString(),
                    "",
                    "");
            }

			// The caller receives the new request's key.
			return tHDUserRequest_PK_New;
		}
		finally
		{
			// The connection is closed on every path, including a failed insert.
			cmsConn.Close();
			cmsConn = null;
		}
	}



	// ------------------------------------------------------------------------
	// Public constants
	// ------------------------------------------------------------------------
	public const string REQUEST_TYPE_USER = "U";
	/// <summary>
	/// These are the values of the RequestType column; "U" is the user-type filter used throughout
	/// this file.
	/// </summary>
	public const string REQUEST_TYPE_SOLVER = "S";

	// ------------------------------------------------------------------------
	// Private attributes
	// ------------------------------------------------------------------------
	private long THDUserRequest_PK = -1;
	/// <summary>
	/// Filled by GetUserRequest from the row; empty until a row is read, and empty again wherever
	/// the column is NULL.
	/// </summary>
	private string RequestType = "";
	private string Subject = "";
	private string RequestText = "";
	private string SolutionText = "";
	private string UserName = "";
	private string UserSurname = "";
	private string PhoneNumber = "";
	private string MobilePhoneNumber = "";
	private string EmailAddress = "";
	private string Floor = "";
	private string Door = "";
	private string Locality = "";
	/// <summary>
	/// -1 means no evaluation or rating, and the getters turn it into an empty string.
	/// </summary>
	private long UserEvaluation = -1;
    private long KbRating = -1;
    private long SolverKbRating = -1;
    private string KbIncludeStatus = "";
    private string Description = "";
	private string Remarks = "";

	/// <summary>
	/// Display names from the joined lookup tables; they stay empty when the lookup row is missing.
	/// </summary>
	private string RequestStatusName = "";
	private string RequestCategoryName = "";
	private string RequestPriorityName = "";
	private string SupportPersonFullName = "";
	private string CreatePersonName = "";
	private string CreatePersonSurname = "";
	private string RequestForPersonName = "";
	private string RequestForPersonSurname = "";

	/// <summary>
	/// Foreign keys of the loaded row, -1 until a row is read.
	/// </summary>
	private long TPerson_FK = -1;
	private long TCreatePerson_FK = -1;
	private long TSupportPerson_FK = -1;
	private long THDRequestCategory_FK = -1;
    private long THDRequestStatus_FK = -1;
    private long THDRequestType_FK = -1;
	private long THDRequestPriority_FK = -1;
	private long THDRequestSeverity_FK = -1;
	/// <summary>
	/// Kept as int, unlike the other keys, to match GetInt32 and its getter.
	/// </summary>
	private int THDOperation_FK = -1;
}
