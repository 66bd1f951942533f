/*
 * Stores and reads the HelpDesk module's configuration rows in the TApplicationParam table, using
 * the static DatabaseHelper for connections and SQL execution. The HDApplicationParams enum names
 * each setting, and the two GetParameterName overloads translate between that enum and the
 * ParameterName text kept in the table. InsertInitialTApplicationParamData seeds default rows or
 * refreshes the description of rows that already exist. The getters read one value, or gather the
 * mail or directory settings into a struct that starts from built-in defaults, and the setters
 * overwrite ParameterValue. Every reading method opens its own connection and closes it in a
 * finally block, so no connection is shared between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data.OracleClient;

public class ApplicationParam
{
    /// <summary>
    /// Creates and manager data access object for the TApplicationParam table.
    /// </summary>
    public static bool InsertInitialTApplicationParamData()
    {
        // One struct instance is reused for every parameter in the loop below. The fields set here
        // are the ones common to all rows; the loop fills in the parameter name, the value and,
        // for some cases, the description.
        RDO_TApplicationParam rdoTApplicationParam = new RDO_TApplicationParam();
        // This key is never written to the table. The INSERT statement below takes its key from
        // DatabaseHelper.GetSequenceValue instead.
        rdoTApplicationParam.tApplicationParam_PK = -1;
        rdoTApplicationParam.tDomain_PK = 1;
        rdoTApplicationParam.tLocalisation_PK = 1;
        rdoTApplicationParam.moduleName = MODULE_NAME_HELPDESK;
        rdoTApplicationParam.longParameterValue = "";
        rdoTApplicationParam.status = "Y";
        rdoTApplicationParam.description = "";
        rdoTApplicationParam.remarks = "";
        // The timestamp is taken once, before the loop, so every row inserted in one run gets the
        // same CreateDate. The UPDATE branch calls GetCurrentDateTime again for each row it
        // touches.
        rdoTApplicationParam.createDate = DatabaseHelper.GetCurrentDateTime();
        rdoTApplicationParam.createdBy = MODULE_NAME_HELPDESK;
        rdoTApplicationParam.digestCheck = 0;

        string sSQL = "";
        // A single connection serves the whole loop, covering both the existence check and the
        // write for each parameter. The finally block at the end of the method closes it.
        SqlConnection dbConnection = DatabaseHelper.GetDBConnection();
        SqlDataReader reader = null;

        try
        {
            // The loop counts integers from 0 and casts each one to the enum, so it relies on the
            // members being numbered without gaps. A new setting needs a number in that run, a
            // case in this switch and a case in both GetParameterName overloads, or it is never
            // seeded.
            for (int i = 0; i < Enum.GetValues(typeof(HDApplicationParams)).Length; i++)
            {
                // Any integer that has no case in GetParameterName gets an empty name here. Its
                // value also stays empty through the default branch below, so the check further
                // down skips it.
                rdoTApplicationParam.parameterName = ApplicationParam.GetParameterName((HDApplicationParams)i);
                // The value is cleared on every pass so that a value from the previous parameter
                // cannot leak into this one when the switch reaches its default branch.
                rdoTApplicationParam.parameterValue = "";
                switch ((HDApplicationParams)i)
                {
                    case HDApplicationParams.smtpServerName:
                        rdoTApplicationParam.parameterValue = "SMTPServerName";
                        break;
                    case HDApplicationParams.smtpServerPort:
                        rdoTApplicationParam.parameterValue = "25";
                        break;
                    case HDApplicationParams.smtpServerUserName:
                        rdoTApplicationParam.parameterValue = "user";
                        break;
                    case HDApplicationParams.smtpServerPassword:
                        rdoTApplicationParam.parameterValue = "password";
                        break;
                    case HDApplicationParams.emailNotification:
                        rdoTApplicationParam.parameterValue = "N";
                        break;
                    case HDApplicationParams.emailNotificationSubject:
                        rdoTApplicationParam.parameterValue = "HelpDesk info";
                        break;
                    case HDApplicationParams.emailNotificationBody:
                        // The %...% tokens are stored literally as part of the text. Nothing in
                        // this file substitutes them; they are only written to the table as the
                        // default template.
                        rdoTApplicationParam.parameterValue = "Information about request %REQUEST_ID%." + "%CRLF%";
                        break;
                    case HDApplicationParams.emailAddressFrom:
                        rdoTApplicationParam.parameterValue = "HelpDesk";
                        break;
                    case HDApplicationParams.emailNotificationSolverAssignmentTempl:
                        rdoTApplicationParam.parameterValue = "The request %REQUEST_ID% in category %CATEGORY_NAME% was assigned to you."
                        +"%CRLF% Request subject: %REQUEST_SUBJECT% "
                        +"%CRLF% Request text: %REQUEST_TEXT%";
                        rdoTApplicationParam.description = "Solver assignment mail template";
                        break;
                    case HDApplicationParams.emailNotificationSolverChangeTempl:
                        rdoTApplicationParam.parameterValue = "Solver of request %REQUEST_ID% in category %CATEGORY_NAME% was changed from %OLD_SOLVER% to %NEW_SOLVER%."
                        + "%CRLF% Request subject: %REQUEST_SUBJECT% "
                        + "%CRLF% Request text: %REQUEST_TEXT%";
                        rdoTApplicationParam.description = "Solver change mail template";
                        break;
                    case HDApplicationParams.emailNotificationStatusChangeTempl:
                        rdoTApplicationParam.parameterValue = "Status of request %REQUEST_ID% in category %CATEGORY_NAME% was changed from %OLD_STATUS% to %NEW_STATUS%."
                        + "%CRLF% Request subject: %REQUEST_SUBJECT% "
                        + "%CRLF% Request text: %REQUEST_TEXT% "
                        + "%CRLF% Request solution: %REQUEST_SOLUTION%";
                        rdoTApplicationParam.description = "Status change mail template";
                        break;
                    case HDApplicationParams.emailNotificationNoteAdditionTempl:
                        rdoTApplicationParam.parameterValue = "The new note " + "%CRLF%" + "%NOTE_TEXT% " + "%CRLF%" + "was added to request %REQUEST_ID%.";
                        rdoTApplicationParam.description = "New note addition mail template";
                        break;
                    case HDApplicationParams.emailNotificationNewRequestTempl:
                        rdoTApplicationParam.parameterValue = "The new request %REQUEST_ID% in category %CATEGORY_NAME% was created."
                        + " %CRLF% Request subject: %REQUEST_SUBJECT% "
                        + "%CRLF% Request text: %REQUEST_TEXT%";
                        rdoTApplicationParam.description = "New request addition mail template";
                        break;
                    case HDApplicationParams.emailNotificationRequestAssignTimeoutTempl:
                        rdoTApplicationParam.parameterValue = "There are some unassigned requests near the expiration.";
                        rdoTApplicationParam.description = "Unassigned requests expiration mail template";
                        break;
                    case HDApplicationParams.emailNotificationRequestCloseTimeoutTempl:
                        rdoTApplicationParam.parameterValue = "There are some unresolved requests near the expiration.";
                        rdoTApplicationParam.description = "Unresolved requests expiration mail template";
                        break;
                    case HDApplicationParams.baseURL:
                        // Like every other default in this switch, this text is written only when
                        // the row is first inserted. For a row that already exists, the UPDATE
                        // branch leaves ParameterValue as it is.
                        rdoTApplicationParam.parameterValue = "http://server_name:port/hd";
                        break;
                    case HDApplicationParams.adServerName:
                        rdoTApplicationParam.parameterValue = "ADServerName";
                        break;
                    case HDApplicationParams.adServerPort:
                        rdoTApplicationParam.parameterValue = "389";
                        break;
                    case HDApplicationParams.adBaseDN:
                        rdoTApplicationParam.parameterValue = "OU=Organization,DC=company,DC=com";
                        break;
                    case HDApplicationParams.authenticationType:
                        rdoTApplicationParam.parameterValue = "P";
                        // The description holds HTML line breaks and lists four single-letter
                        // codes. The default value "P" is one of those codes.
                        rdoTApplicationParam.description = "\"U\"- User name and password<br>" +
                        " \"P\"- Password only<br>" +
                        " \"A\"- Active Directory<br>" +
                        " \"W\"- Windows integrated<br>";
                        break;
                    case HDApplicationParams.enableUserEvaluation:
                        rdoTApplicationParam.parameterValue = "Y";
                        rdoTApplicationParam.description = "Enables user to evaluate solution";
                        break;
                   case HDApplicationParams.enableUserRequestCancel:
                        rdoTApplicationParam.parameterValue = "Y";
                        rdoTApplicationParam.description = "Enables user to cancel request";
                        break;
                    case HDApplicationParams.enableUserRequestDelete:
                        rdoTApplicationParam.parameterValue = "Y";
                        rdoTApplicationParam.description = "Enables user to delete request, it depends on EnableRequestDelete parameter";
                        break;
                    case HDApplicationParams.enableSolutionAccept:
                        rdoTApplicationParam.parameterValue = "Y";
                        rdoTApplicationParam.description = "Enables user to accept solution";
                        break;
                    case HDApplicationParams.enableRequestAutoAssignment:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enables automatic request assignment";
                        break;
                    case HDApplicationParams.enableAutoKBInclude:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enables request to include in KB";
                        break;
                    case HDApplicationParams.enableAutoProcessedState:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enables request to set to \"Processed\" state after solver`s assignment";
                        break;
                    case HDApplicationParams.enableRequestDelete:
                        rdoTApplicationParam.parameterValue = "Y";
                        rdoTApplicationParam.description = "Enables request deletion in application";
                        break;
                    case HDApplicationParams.enableMainMenuOtherLinks:
                        rdoTApplicationParam.parameterValue = "Y";
                        rdoTApplicationParam.description = "Enables \"Other\" section in main menu";
                        break;
                    case HDApplicationParams.solverNewRequestsNavigate:
                        rdoTApplicationParam.parameterValue = "Y";
                        rdoTApplicationParam.description = "Navigates solver to \"New Requests\" screen after login";
                        break;
                    case HDApplicationParams.enableSolverNewRequestNotification:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enables solver email notification after request assignment by manager or solver";
                        break;
                    case HDApplicationParams.enableUnassignedRequestsEscalation:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enables mail escalation of unassigned requests";
                        break;
                    case HDApplicationParams.enableUnresolvedRequestsEscalation:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enables mail escalation of unresolved requests";
                        break;
                    case HDApplicationParams.enableSolverChangePriority:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enables solver to change priority of the user request";
                        break;
                    case HDApplicationParams.showProductKeys:
                        rdoTApplicationParam.parameterValue = "N";
                        rdoTApplicationParam.description = "Enable/disable showing Windows and Office product keys";
                        break;
                    case HDApplicationParams.timeToSolveUnit:
                        rdoTApplicationParam.parameterValue = "D";
                        rdoTApplicationParam.description = "Display time unit to solve request (\"D\"-in days, \"H\"-in hours, \"M\"-in minutes)";
                        break;

                    // This branch catches none and every integer with no named case. Those values
                    // come out empty, so the check below skips them and no row is written.
                    default:
                        rdoTApplicationParam.parameterValue = "";
                        break;
                }

                // Only parameters that got a non-empty default go on to the database. Every named
                // setting above has one, so in practice only none and unnamed integers are
                // skipped.
                if (rdoTApplicationParam.parameterValue != "")
                {

                   //
                    //  Check param existance in "TApplicationParam"
                    //
                    sSQL = string.Format(
                                    "SELECT 1 " +
                                    "FROM TApplicationParam A_TApplicationParam " +
                                    "WHERE A_TApplicationParam.ParameterName = '{0}' ",
                                    rdoTApplicationParam.parameterName);

                    // The reader opened here is checked only for HasRows. Its rows are never read.
                    reader = DatabaseHelper.ExecuteSQLStatementDR(sSQL, dbConnection);

                    // When the row exists, the branch rewrites only Description, Remarks and the
                    // update audit columns. A ParameterValue already in the table is kept, so
                    // running the seeding again does not reset any setting an administrator has
                    // changed.
                    if (reader.HasRows)
                    {
                        //
                        //  Update parameters description
                        //
                        sSQL = string.Format(
                                        "UPDATE TApplicationParam SET " +
                                        "Description = '{0}', " +
                                        "  Remarks = '{1}', " +
                                        "  UpdateDate = {2}, " +
                                        "  UpdatedBy = '{3}' " +
                                        "WHERE ParameterName = '{4}' ",
                                        rdoTApplicationParam.description,
                                        rdoTApplicationParam.remarks,
                                        DatabaseHelper.GetCurrentDateTime(),
                                        MODULE_NAME_HELPDESK,
                                        rdoTApplicationParam.parameterName
                                    );
                    }
                    else
                    {
                        //
                        //  Insert new param to "TApplicationParam"
                        //
                        sSQL = string.Format(
                                        "INSERT INTO TApplicationParam (" +
                                        "TApplicationParam_PK, TDomain_PK, TLocalisation_PK, " +
                                        " ModuleName, ParameterName, ParameterValue, LongParameterValue, " +
                                        " Status, Description, Remarks, " +
                                        " CreateDate, CreatedBy, DigestCheck) VALUES (" +
                                        " {0}, {1}, {2}, " +
                                        " '{3}', '{4}', '{5}', '{6}', " +
                                        " '{7}', '{8}', '{9}', " +
                                        " {10}, '{11}', {12} " +
                                        " ) ",
                                        DatabaseHelper.GetSequenceValue("TApplicationParam"),
                                        1,
                                        1,
                                        rdoTApplicationParam.moduleName,
                                        rdoTApplicationParam.parameterName,
                                        rdoTApplicationParam.parameterValue,
                                        rdoTApplicationParam.longParameterValue,

                                        rdoTApplicationParam.status,
                                        rdoTApplicationParam.description,
                                        rdoTApplicationParam.remarks,

                                        rdoTApplicationParam.createDate,
                                        rdoTApplicationParam.createdBy,
                                        rdoTApplicationParam.digestCheck
                                    );
                    }
                    // The reader has to be closed before the next statement runs on the same
                    // connection. A SqlConnection without multiple active result sets cannot
                    // execute a command while a reader on it is still open.
                    reader.Close();

                    try
                    {
                        // Each parameter's write is a separate statement. Nothing wraps the loop
                        // in a transaction, so the rows written before a failure stay written.
                        DatabaseHelper.ExecuteSQLStatement(sSQL, dbConnection);
                    }
                    catch (System.Exception)
                    {
                        // The exception raised here carries the failing SQL text as its message.
                        // That text is what a caller sees when one statement fails.
                        throw new Exception(sSQL);
                    }
                    
                }
            }
        }
        finally
        {
            // Setting the variable to null after Close only affects this local variable.
            dbConnection.Close();
            dbConnection = null;
        }
        // The method returns true whenever the loop finishes. Any failure reaches the caller as an
        // exception rather than as false.
        return true;
    }
    
     
    /// <summary>
    /// Each member's number is the key that both GetParameterName overloads switch on. The seeding
    /// loop also walks these numbers as a contiguous range starting at 0.
    /// </summary>
    public enum HDApplicationParams
    {
        /// <summary>
        /// The string-to-enum overload returns none for any unknown name, and the enum-to-string
        /// overload maps none to an empty name.
        /// </summary>
        none = 0,
        smtpServerName = 1,
        smtpServerPort = 2,
        smtpServerUserName = 3,
        smtpServerPassword = 4,

        emailNotification = 5,
        emailNotificationSubject = 6,
        emailNotificationBody = 7,
        emailAddressFrom = 8,
        emailNotificationSolverAssignmentTempl = 9,
        emailNotificationSolverChangeTempl = 10,
        emailNotificationStatusChangeTempl = 11,
        emailNotificationNoteAdditionTempl = 12,
        emailNotificationNewRequestTempl = 13,
        emailNotificationRequestAssignTimeoutTempl = 14,
        emailNotificationRequestCloseTimeoutTempl = 15,

        baseURL = 16,
        
        adServerName = 17,
        adServerPort = 18,
        adBaseDN = 19,

        authenticationType = 20,

        enableUserEvaluation = 21,
        enableUserRequestCancel = 22,
        enableUserRequestDelete = 23,
        enableSolutionAccept = 24,
        enableRequestAutoAssignment = 25,
        enableRequestDelete = 26,
        enableAutoKBInclude = 27,
        enableAutoProcessedState = 28,
        enableMainMenuOtherLinks = 29,
        solverNewRequestsNavigate = 30,
        enableSolverNewRequestNotification = 31,
        enableUnassignedRequestsEscalation = 32,
        enableUnresolvedRequestsEscalation = 33,
        enableSolverChangePriority = 34,
        showProductKeys = 35,
        timeToSolveUnit = 36,

        // The names 009's AdminApplicationParams page uses.
        EmailSMTPServer = smtpServerName,
        /// <summary>
        /// Each alias has the same numeric value as the member it points to. Switches written
        /// against either name therefore behave the same, and both overloads of GetParameterName
        /// return the same text for either one. An alias cannot also appear as a separate case
        /// label next to its target, because C# rejects a duplicate case value.
        /// </summary>
        EmailSMTPServerPort = smtpServerPort,
        EmailSMTPServerUserName = smtpServerUserName,
        EmailSMTPServerPassword = smtpServerPassword,
        EmailNotificationEnabled = emailNotification,
        EmailMessageSubject = emailNotificationSubject,
        EmailMessageBody = emailNotificationBody,
        EmailMessageFrom = emailAddressFrom,
        EmailMessageRequestAssignedToSolver = emailNotificationSolverAssignmentTempl,
        EmailMessageRequestChangeSolver = emailNotificationSolverChangeTempl,
        EmailMessageRequestStateChanged = emailNotificationStatusChangeTempl,
        EmailMessageRequestNoteAdded = emailNotificationNoteAdditionTempl,
        EmailMessageNewRequestNotification = emailNotificationNewRequestTempl,
        EmailMessageRequestAssignTimeout = emailNotificationRequestAssignTimeoutTempl,
        EmailMessageRequestCloseTimeout = emailNotificationRequestCloseTimeoutTempl,
        HDBaseURL = baseURL,
        ADServerName = adServerName,
        ADServerPort = adServerPort,
        ADBaseDB = adBaseDN,
        UserAuthenticationType = authenticationType,
        UserAllowSolutionEvaluation = enableUserEvaluation,
        UserAllowRequestCancel = enableUserRequestCancel,
        UserAllowRequestDelete = enableUserRequestDelete,
        UserAllowSolutionAccept = enableSolutionAccept,
        AutoRequestAssignment = enableRequestAutoAssignment,
        SolverEnableRequestDelete = enableRequestDelete,
        AutoKBInclude = enableAutoKBInclude,
        AutoProcessedState = enableAutoProcessedState,
        EnableMainMenuOtherLinks = enableMainMenuOtherLinks,
        NavigateToNewRequests = solverNewRequestsNavigate,
        AssignmentEmailNotificationEnabled = enableSolverNewRequestNotification,
        EscalationUnassignedRequestEmailNotificationEnabled = enableUnassignedRequestsEscalation,
        EscalationUnresolvedRequestEmailNotificationEnabled = enableUnresolvedRequestsEscalation,
        SolverAllowChangePriority = enableSolverChangePriority,
        ShowProductKeys = showProductKeys,
        TimeToSolveUnit = timeToSolveUnit
    }

    //   
    //  Restrictions
    //

    // Modules
    public static readonly string MODULE_NAME_HELPDESK = "HelpDesk";

    // Source Types
    public static readonly string SOURCE_TYPE_APPLICATION = "A";
    public static readonly string SOURCE_TYPE_USER = "U";
    
    //
    //  Data Container structs
    //
    public struct RDO_TApplicationParam
    {
        /// <summary>
        /// This key is filled only in the seeding method, with -1, and it is not read anywhere in
        /// this file.
        /// </summary>
        public Int64 tApplicationParam_PK;
        public Int64 tDomain_PK;
        public Int64 tLocalisation_PK;

        public string moduleName;
        public string parameterName;
        public string parameterValue;
        public string longParameterValue;

        public string status;

        public string description;
        public string remarks;

        /// <summary>
        /// The create date is held as a number and is written into the INSERT statement without
        /// quotes.
        /// </summary>
        public Int64 createDate;
        public string createdBy;
        public Int64 digestCheck;
    }

    /// <summary>
    /// The mail settings are gathered into this struct by GetEmailNotificationParams. That method
    /// starts every string as empty and the port as 25 before it reads the table.
    /// </summary>
    public struct STR_MailNofificationParams
    {
        public string smtpServerName;
        /// <summary>
        /// Although this field is Int64, it is filled through Convert.ToInt32. A stored port value
        /// above the Int32 range therefore fails conversion and falls back to 25.
        /// </summary>
        public Int64 smtpServerPort;
        public string smtpServerUserName;
        public string smtpServerPassword;

        public string emailNotification;
        public string emailNotificationSubject;
        public string emailNotificationBody;
        public string emailAddressFrom;
        public string emailNotificationNewRequestTempl;
        public string emailNotificationSolverAssignmentTempl;
        public string emailNotificationSolverChangeTempl;
        public string emailNotificationStatusChangeTempl;
        public string emailNotificationNoteAdditionTempl;
        public string emailNotificationRequestAssignTimeoutTempl;
        public string emailNotificationRequestCloseTimeoutTempl;
        public string baseURL;
    }

    /// <summary>
    /// The directory connection settings are gathered into this struct by
    /// GetActiveDirectoryConnection. That method starts with an empty server and base DN and a port
    /// of 389.
    /// </summary>
    public struct STR_ActiveDirectoryConnection
    {
        public string adServerName;
        /// <summary>
        /// The field is Int16, so the stored text must fit in -32768..32767. For example, "636"
        /// converts, but "70000" overflows inside Convert.ToInt16, the getter catches the error,
        /// and the port stays 389.
        /// </summary>
        public Int16 adServerPort;
        public string adBaseDN;
    }
    
    //
    //  Resource Access methods
    //

    public static string GetParameterName(HDApplicationParams hdApplicationParam)
    {
        // Maps a setting to the exact ParameterName text stored in the table. The string overload
        // below performs the reverse lookup. The two switches must list the same pairs, or a value
        // written under one name will not be found under the other.
        switch (hdApplicationParam)
        {
            case HDApplicationParams.smtpServerName:
                return "SMTPServerName";
            case HDApplicationParams.smtpServerPort:
                return "SMTPServerPort";
            case HDApplicationParams.smtpServerUserName:
                return "SMTPServerUserName";
            case HDApplicationParams.smtpServerPassword:
                return "SMTPServerPassword";
            case HDApplicationParams.emailNotification:
                return "EmailNotification";
            case HDApplicationParams.emailNotificationSubject:
                return "EmailNotificationSubject";
            case HDApplicationParams.emailNotificationBody:
                return "EmailNotificationBody";
            case HDApplicationParams.emailAddressFrom:
                return "EmailAddressFrom";
            case HDApplicationParams.emailNotificationNewRequestTempl:
                return "EmailNotificationNewRequestTempl";
            case HDApplicationParams.emailNotificationSolverAssignmentTempl:
                return "EmailNotificationSolverAssignmentTempl";
            case HDApplicationParams.emailNotificationSolverChangeTempl:
                return "EmailNotificationSolverChangeTempl";
            case HDApplicationParams.emailNotificationStatusChangeTempl:
                return "EmailNotificationStatusChangeTempl";
            case HDApplicationParams.emailNotificationNoteAdditionTempl:
                return "EmailNotificationNoteAdditionTempl";
            case HDApplicationParams.emailNotificationRequestAssignTimeoutTempl:
                return "EmailNotificationRequestAssignTimeoutTempl";
            case HDApplicationParams.emailNotificationRequestCloseTimeoutTempl:
                return "EmailNotificationRequestCloseTimeoutTempl";
            case HDApplicationParams.adServerName:
                return "ADServerName";
            case HDApplicationParams.adServerPort:
                return "ADServerPort";
            case HDApplicationParams.adBaseDN:
                return "ADBaseDN";
            case HDApplicationParams.baseURL:
                return "BaseURL";
            case HDApplicationParams.authenticationType:
                return "AuthenticationType";
            case HDApplicationParams.enableUserEvaluation:
                return "EnableUserEvaluation";
            case HDApplicationParams.enableUserRequestCancel:
                return "EnableUserRequestCancel";
            case HDApplicationParams.enableUserRequestDelete:
                return "EnableUserRequestDelete";
            case HDApplicationParams.enableSolutionAccept:
                return "EnableSolutionAccept";
            case HDApplicationParams.enableRequestAutoAssignment:
                return "EnableRequestAutoAssignment";
            case HDApplicationParams.enableAutoKBInclude:
                return "EnableAutoKBInclude";
            case HDApplicationParams.enableAutoProcessedState:
                return "EnableAutoProcessedState";
            case HDApplicationParams.enableRequestDelete:
                return "EnableRequestDelete";
            case HDApplicationParams.enableMainMenuOtherLinks:
                return "EnableMainMenuOtherLinks";
            case HDApplicationParams.solverNewRequestsNavigate:
                return "SolverNewRequestsNavigate";
            case HDApplicationParams.enableSolverNewRequestNotification:
                return "EnableSolverNewRequestNotification";
            case HDApplicationParams.enableUnassignedRequestsEscalation:
                return "EnableUnassignedRequestsEscalation";
            case HDApplicationParams.enableUnresolvedRequestsEscalation:
                return "EnableUnresolvedRequestsEscalation";
            case HDApplicationParams.enableSolverChangePriority:
                return "EnableSolverChangePriority";
            case HDApplicationParams.showProductKeys:
                return "ShowProductKeys";
            case HDApplicationParams.timeToSolveUnit:
                return "TimeToSolveUnit";
                
            // This branch covers none and any cast integer with no named case. The empty name it
            // returns is what makes the seeding loop skip that value.
            default:
                return "";
        }
    }

    public static HDApplicationParams GetParameterName(string ParameterName)
    {
        // A C# string switch matches exactly and is case-sensitive. So "smtpservername" or "
        // SMTPServerName" with a leading space falls to the default branch and gives none.
        switch (ParameterName)
        {
            case "SMTPServerName":
                return HDApplicationParams.smtpServerName;
            case "SMTPServerPort":
                return HDApplicationParams.smtpServerPort;
            case "SMTPServerUserName":
                return HDApplicationParams.smtpServerUserName;
            case "SMTPServerPassword":
                return HDApplicationParams.smtpServerPassword;
            case "EmailNotification":
                return HDApplicationParams.emailNotification;
            case "EmailNotificationSubject":
                return HDApplicationParams.emailNotificationSubject;
            case "EmailNotificationBody":
                return HDApplicationParams.emailNotificationBody;
            case "EmailAddressFrom":
                return HDApplicationParams.emailAddressFrom;
            case "EmailNotificationNewRequestTempl":
                return HDApplicationParams.emailNotificationNewRequestTempl;
            case "EmailNotificationSolverAssignmentTempl":
                return HDApplicationParams.emailNotificationSolverAssignmentTempl;
            case "EmailNotificationSolverChangeTempl":
                return HDApplicationParams.emailNotificationSolverChangeTempl;
            case "EmailNotificationStatusChangeTempl":
                return HDApplicationParams.emailNotificationStatusChangeTempl;
            case "EmailNotificationNoteAdditionTempl":
                return HDApplicationParams.emailNotificationNoteAdditionTempl;
            case "EmailNotificationRequestAssignTimeoutTempl":
                return HDApplicationParams.emailNotificationRequestAssignTimeoutTempl;
            case "EmailNotificationRequestCloseTimeoutTempl":
                return HDApplicationParams.emailNotificationRequestCloseTimeoutTempl;
            case "ADServerName":
                return HDApplicationParams.adServerName;
            case "ADServerPort":
                return HDApplicationParams.adServerPort;
            case "ADBaseDN":
                return HDApplicationParams.adBaseDN;
            case "AuthenticationType":
                return HDApplicationParams.authenticationType;
            case "BaseURL":
                return HDApplicationParams.baseURL;
            case "EnableUserEvaluation":
                return HDApplicationParams.enableUserEvaluation;
            case "EnableUserRequestCancel":
                return HDApplicationParams.enableUserRequestCancel;
            case "EnableUserRequestDelete":
                return HDApplicationParams.enableUserRequestDelete;
            case "EnableSolutionAccept":
                return HDApplicationParams.enableSolutionAccept;
            case "EnableRequestAutoAssignment":
                return HDApplicationParams.enableRequestAutoAssignment;
            case "EnableAutoKBInclude":
                return HDApplicationParams.enableAutoKBInclude;
            case "EnableAutoProcessedState":
                return HDApplicationParams.enableAutoProcessedState;
            case "EnableRequestDelete":
                return HDApplicationParams.enableRequestDelete;
            case "EnableMainMenuOtherLinks":
                return HDApplicationParams.enableMainMenuOtherLinks;
            case "SolverNewRequestsNavigate":
                return HDApplicationParams.solverNewRequestsNavigate;
            case "EnableSolverNewRequestNotification":
                return HDApplicationParams.enableSolverNewRequestNotification;
            case "EnableUnassignedRequestsEscalation":
                return HDApplicationParams.enableUnassignedRequestsEscalation;
            case "EnableUnresolvedRequestsEscalation":
                return HDApplicationParams.enableUnresolvedRequestsEscalation;
            case "EnableSolverChangePriority":
                return HDApplicationParams.enableSolverChangePriority;
            case "ShowProductKeys":
                return HDApplicationParams.showProductKeys;
            case "TimeToSolveUnit":
                return HDApplicationParams.timeToSolveUnit;
            // Callers that switch on the result, such as the two struct getters, have no case for
            // none. Rows with unrecognised names are therefore ignored.
            default:
                return HDApplicationParams.none;
        }
    }

    public static string GetHDParameterValue(HDApplicationParams hdApplicationParam)
    {
         // This fixes the module to HelpDesk and then goes through the enum and name lookup below.
         return GetParameterValue(MODULE_NAME_HELPDESK, hdApplicationParam);
    }

    public static string GetParameterValue(string moduleName, HDApplicationParams hdApplicationParam)
    {
        // A value with no name, such as none, produces an empty name. The query below then matches
        // no row, and the result is an empty string.
        string parameterName = GetParameterName(hdApplicationParam);
        return GetParameterValue(moduleName, parameterName);
    }

    /// <summary>
    /// The method returns the ParameterValue of the first matching row, or an empty string when no
    /// row matches. A NULL value also comes back as empty, because DBNull's ToString returns an
    /// empty string, so the caller cannot tell a missing row from an empty value.
    /// </summary>
    public static string GetParameterValue(string moduleName, string parameterName)
    {
        SqlConnection dbConnection = DatabaseHelper.GetDBConnection();
        SqlDataReader reader = null;
        try
        {
            // Both literals pass through EscapeSqlLiteral before being placed in the quoted SQL
            // strings. A name containing an apostrophe therefore still forms a valid literal.
            string sSQL =
                    string.Format("SELECT A_TApplicationParam.ParameterValue " +
                                        "FROM TApplicationParam A_TApplicationParam " +
                                        "WHERE A_TApplicationParam.ModuleName = '{0}' " +
                                        "  AND A_TApplicationParam.ParameterName = '{1}' "
                                        ,
                                        EscapeSqlLiteral(moduleName),
                                        EscapeSqlLiteral(parameterName)
                                );


            reader = DatabaseHelper.ExecuteSQLStatementDR(sSQL, dbConnection);

            // Only the first row is read, so if duplicate rows exist for this module and name, one
            // of them wins and the others are ignored.
            if (reader.Read())
            {
                return reader["ParameterValue"].ToString();

            }
            else
            {
                return "";

            }
        }
        finally
        {
            // The reader is null only if ExecuteSQLStatementDR threw before assigning it. Checking
            // for null keeps the finally block from throwing a second exception that would hide
            // the first one.
            if (reader != null)
            {
                reader.Close();
            }
            // The connection is closed in the finally block even when the method returns from
            // inside the try block, so both return paths release it.
            dbConnection.Close();
        }
    
    }
    
    
    /// <summary>
    /// A true flag is stored as "Y" and a false flag as "N", which are the same codes the seeding
    /// defaults use for the enable settings.
    /// </summary>
    public static bool SetHDParameterValue(HDApplicationParams hdApplicationParam, bool parameterValue)
    {
        string parameterName = GetParameterName(hdApplicationParam);
        return UpdateParameterValue(MODULE_NAME_HELPDESK, parameterName, parameterValue? "Y": "N");
    }

    public static bool SetHDParameterValue(HDApplicationParams hdApplicationParam, string parameterValue)
    {
        string parameterName = GetParameterName(hdApplicationParam);
        // The value is passed through unchanged, and EscapeSqlLiteral handles its quoting inside
        // UpdateParameterValue.
        return UpdateParameterValue(MODULE_NAME_HELPDESK, parameterName, parameterValue);
    }

    /// <summary>
    /// The method only updates an existing row. It never inserts one, so a setting that was never
    /// seeded stays absent from the table.
    /// </summary>
    public static bool UpdateParameterValue(string moduleName, string parameterName, string parameterValue)
    {
        string sSQL =
                        string.Format(
                        "UPDATE TApplicationParam SET " +
                        "ParameterValue = '{0}' " +
                        "WHERE ModuleName = '{1}' " +
                        "  AND ParameterName = '{2}' ",
                        EscapeSqlLiteral(parameterValue),
                        EscapeSqlLiteral(moduleName),
                        EscapeSqlLiteral(parameterName)
                    );

        try
        {
            // This call uses the single-argument overload, so no connection is opened or closed in
            // this method, unlike the readers above.
            DatabaseHelper.ExecuteSQLStatement(sSQL);
            // A true result means only that the statement did not throw. Nothing here checks how
            // many rows the UPDATE changed, so an unmatched name still returns true.
            return true;
        }
        catch (System.Exception)
        {
            // Every exception is turned into false, and the error itself is discarded.
            return false;
        }
    }

    public static STR_MailNofificationParams GetEmailNotificationParams()
    {
        // Every field gets a default before the table is read, so a setting missing from the table
        // leaves an empty string, or a port of 25, in the returned struct.
        ApplicationParam.STR_MailNofificationParams mailNofificationParams = new ApplicationParam.STR_MailNofificationParams();

        mailNofificationParams.smtpServerName = "";
        mailNofificationParams.smtpServerPort = 25;
        mailNofificationParams.smtpServerUserName = "";
        mailNofificationParams.smtpServerPassword = "";

        mailNofificationParams.emailNotification = "";
        mailNofificationParams.emailNotificationSubject = "";
        mailNofificationParams.emailNotificationBody = "";
        mailNofificationParams.emailAddressFrom = "";
        mailNofificationParams.emailNotificationNewRequestTempl = "";
        mailNofificationParams.emailNotificationSolverAssignmentTempl = "";
        mailNofificationParams.emailNotificationNoteAdditionTempl = "";
        mailNofificationParams.emailNotificationSolverChangeTempl = "";
        mailNofificationParams.emailNotificationStatusChangeTempl = "";
        mailNofificationParams.emailNotificationRequestAssignTimeoutTempl = "";
        mailNofificationParams.emailNotificationRequestCloseTimeoutTempl = "";

        mailNofificationParams.baseURL = "";

        string parameterName = "";
        string parameterValue = "";
        ApplicationParam.HDApplicationParams parameterValueDummy;

        SqlConnection dbConnection = DatabaseHelper.GetDBConnection();
        SqlDataReader reader = null;

        try
        {

            // One query loads every HelpDesk row, and the loop keeps only the mail-related names.
            // This avoids a separate query for each field.
            string sSQL =
                    string.Format("SELECT A_TApplicationParam.ParameterName, A_TApplicationParam.ParameterValue " +
                                        "FROM TApplicationParam A_TApplicationParam " +
                                        "WHERE A_TApplicationParam.ModuleName = '{0}' "
                                        ,
                                        ApplicationParam.MODULE_NAME_HELPDESK
                                );


            reader = DatabaseHelper.ExecuteSQLStatementDR(sSQL, dbConnection);

            while (reader.Read())
            {
                parameterName = reader["ParameterName"].ToString();
                parameterValue = reader["ParameterValue"].ToString();
                // The text name is mapped back to the enum so that the switch below can assign the
                // matching field. If two rows share a name, the one read last wins.
                parameterValueDummy = ApplicationParam.GetParameterName(parameterName);

                // Names with no case here, including the directory settings, the flags and any
                // unknown name that mapped to none, are skipped without error.
                switch (parameterValueDummy)
                {
                    case ApplicationParam.HDApplicationParams.smtpServerName:
                        mailNofificationParams.smtpServerName = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.smtpServerPort:
                        try
                        {
                            // For example, "587" gives 587. Empty or non-numeric text such as
                            // "abc" makes Convert.ToInt32 throw a FormatException, and the catch
                            // block below restores 25.
                            mailNofificationParams.smtpServerPort = System.Convert.ToInt32(parameterValue);
                        }
                        catch (System.Exception)
                        {
                            mailNofificationParams.smtpServerPort = 25;
                        }
                        break;
                    case ApplicationParam.HDApplicationParams.smtpServerUserName:
                        mailNofificationParams.smtpServerUserName = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.smtpServerPassword:
                        mailNofificationParams.smtpServerPassword = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotification:
                        mailNofificationParams.emailNotification = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationSubject:
                        mailNofificationParams.emailNotificationSubject = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationBody:
                        mailNofificationParams.emailNotificationBody = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailAddressFrom:
                        mailNofificationParams.emailAddressFrom = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationNewRequestTempl:
                        mailNofificationParams.emailNotificationNewRequestTempl = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationSolverAssignmentTempl:
                        mailNofificationParams.emailNotificationSolverAssignmentTempl = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationNoteAdditionTempl:
                        mailNofificationParams.emailNotificationNoteAdditionTempl = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationSolverChangeTempl:
                        mailNofificationParams.emailNotificationSolverChangeTempl = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationStatusChangeTempl:
                        mailNofificationParams.emailNotificationStatusChangeTempl = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationRequestAssignTimeoutTempl:
                        mailNofificationParams.emailNotificationRequestAssignTimeoutTempl = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.emailNotificationRequestCloseTimeoutTempl:
                        mailNofificationParams.emailNotificationRequestCloseTimeoutTempl = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.baseURL:
                        mailNofificationParams.baseURL = parameterValue;
                        break;
                }
            }
        }
        finally
        {
            if (reader != null)
            {
                reader.Close();
            }
            dbConnection.Close();
            dbConnection = null;
        }
        // The struct is returned by value, so each call gives the caller an independent copy built
        // from the table at that moment.
        return mailNofificationParams;

    }

    public static STR_ActiveDirectoryConnection GetActiveDirectoryConnection()
    {
        // This method follows the same pattern as GetEmailNotificationParams. It sets defaults
        // first, runs one query over all HelpDesk rows, and then overwrites only the three
        // directory fields.
        ApplicationParam.STR_ActiveDirectoryConnection adConnectionParams = new ApplicationParam.STR_ActiveDirectoryConnection();

        adConnectionParams.adServerName = "";
        adConnectionParams.adServerPort = 389;
        adConnectionParams.adBaseDN = "";

        string parameterName = "";
        string parameterValue = "";
        ApplicationParam.HDApplicationParams parameterValueDummy;

        SqlConnection dbConnection = DatabaseHelper.GetDBConnection();
        SqlDataReader reader = null;

        try
        {

            string sSQL =
                    string.Format("SELECT A_TApplicationParam.ParameterName, A_TApplicationParam.ParameterValue " +
                                        "FROM TApplicationParam A_TApplicationParam " +
                                        "WHERE A_TApplicationParam.ModuleName = '{0}' "
                                        ,
                                        ApplicationParam.MODULE_NAME_HELPDESK
                                );


            reader = DatabaseHelper.ExecuteSQLStatementDR(sSQL, dbConnection);

            while (reader.Read())
            {
                parameterName = reader["ParameterName"].ToString();
                parameterValue = reader["ParameterValue"].ToString();
                parameterValueDummy = ApplicationParam.GetParameterName(parameterName);

                switch (parameterValueDummy)
                {
                    case ApplicationParam.HDApplicationParams.adServerName:
                        adConnectionParams.adServerName = parameterValue;
                        break;
                    case ApplicationParam.HDApplicationParams.adServerPort:
                        try
                        {
                            // For example, text such as "" or "abc" throws a FormatException, a
                            // value outside the Int16 range throws an OverflowException, and both
                            // are caught so the port stays 389.
                            adConnectionParams.adServerPort = System.Convert.ToInt16(parameterValue);
                        }
                        catch (System.Exception)
                        {
                            adConnectionParams.adServerPort = 389;
                        }
                        break;
                    case ApplicationParam.HDApplicationParams.adBaseDN:
                        adConnectionParams.adBaseDN = parameterValue;
                        break;
                }
            }
        }
        finally
        {
            if (reader != null)
            {
                reader.Close();
            }
            dbConnection.Close();
            dbConnection = null;
        }
        // If the table holds no directory rows, the result is an empty server name and base DN
        // with port 389.
        return adConnectionParams;

    }
    

    
    public static string GetSQL_HDApplicationParams(string parameterName)
    {
        // This only builds the query text for the HelpDesk module. Executing it and reading the
        // results is left to the caller.
        return GetSQL_TApplicationParam(MODULE_NAME_HELPDESK, parameterName);
    }
    
    public static string GetSQL_TApplicationParam(string moduleName, string parameterName)
    {

        // The WHERE 1=1 clause lets each optional filter below be appended with AND, whether or
        // not the other filter is present.
        string sSQL = 
            "SELECT TApplicationParam_PK, TDomain_PK, TLocalisation_PK, "
            + " ModuleName, ParameterName, ParameterValue, LongParameterValue, "
            + " Status, Description, Remarks, "
            + " CreateDate, CreatedBy, DigestCheck "
            + "FROM TApplicationParam A_TApplicationParam "
            + "WHERE 1=1 ";

        // An empty module name adds no filter. For example, passing ("HelpDesk", "") returns SQL
        // for every HelpDesk row, and passing ("", "") returns SQL for the whole table. A null
        // argument is not equal to the empty string, so it adds a filter, and because
        // EscapeSqlLiteral returns null and string.Format writes null as nothing, the condition
        // becomes ModuleName = ''.
        if (moduleName != "")
        {
            sSQL = sSQL
                        + string.Format(" AND A_TApplicationParam.ModuleName = '{0}' ", EscapeSqlLiteral(moduleName));
        }

        // The parameter name follows the same rule as the module name. An empty string skips the
        // filter, and any other value, including null, adds an escaped equality condition.
        if (parameterName != "")
        {
            sSQL = sSQL
                        + string.Format(" AND A_TApplicationParam.ParameterName = '{0}' ", EscapeSqlLiteral(parameterName));
        }

        return sSQL;
    }

    private static string EscapeSqlLiteral(string value)
    {
        // Each single quote is doubled so the value can sit inside a quoted SQL literal. For
        // example, "O'Brien" becomes "O''Brien". A null input comes back as null.
        return value == null ? null : value.Replace("'", "''");
    }
}
