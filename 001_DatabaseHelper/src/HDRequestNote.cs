/// <summary>
/// Stores notes attached to a help-desk user request. A static entry point builds a note record,
/// wraps it in an instance, sends an email notification for some request types, and then inserts
/// the row. The instance keeps its record in the public do_THDRequestNote field, whose primary key
/// is filled from a sequence during insertion. A separate builder returns the SQL that lists a
/// request's notes with the author's name.
/// </summary>
public class HDRequestNote
{
    // BEGIN PUBLIC STRUCTURES //
    public struct RDO_THDRequestNote
    {
        public long tHDRequestNote_PK;

        public string requestComment;

        public string description;
        public string remarks;

        public long tHDUserRequest_FK;
        public long tPerson_FK;
    }
    // END PUBLIC STRUCTURES //

    // BEGIN PRIVATE MEMBERS //
    public RDO_THDRequestNote do_THDRequestNote;

    // END PRIVATE MEMBERS //

    // BEGIN PUBLIC MEMBERS //
    public HDRequestNote(RDO_THDRequestNote do_THDRequestNote)
    {
        // Copies the record into the instance's own struct field by field.
        this.do_THDRequestNote.tHDRequestNote_PK = do_THDRequestNote.tHDRequestNote_PK;

        this.do_THDRequestNote.requestComment = do_THDRequestNote.requestComment;

        this.do_THDRequestNote.description = do_THDRequestNote.description;
        this.do_THDRequestNote.remarks = do_THDRequestNote.remarks;

        this.do_THDRequestNote.tHDUserRequest_FK = do_THDRequestNote.tHDUserRequest_FK;
        this.do_THDRequestNote.tPerson_FK = do_THDRequestNote.tPerson_FK;
    }

    /// <summary>
    /// The -1 key marks the note as unassigned until InsertTHDRequestNote draws a sequence value;
    /// description and remarks start empty.
    /// </summary>
    public static bool AddUserRequestNote(string requestComment, int tHDUserRequest_PK, int tPerson_PK)
    {
        RDO_THDRequestNote do_THDRequestNote;

        do_THDRequestNote.tHDRequestNote_PK = -1;
        do_THDRequestNote.requestComment = requestComment;
        do_THDRequestNote.description = "";
        do_THDRequestNote.remarks = "";
        do_THDRequestNote.tHDUserRequest_FK = tHDUserRequest_PK;
        do_THDRequestNote.tPerson_FK = tPerson_PK;

        HDRequestNote rq = new HDRequestNote(do_THDRequestNote);
        return rq.AddUserRequestNote();
    }

    public bool AddUserRequestNote()
    {
        // selective email notificator
        HDUserRequest hdUserRequest = new HDUserRequest(do_THDRequestNote.tHDUserRequest_FK);
        // Email goes out only for requests of type "U", and it is sent before the insert, so a
        // notification can be sent even when the insert then throws.
        if (hdUserRequest.GetRequestType() == "U")
        {
            HDEmailNotificator.SendEmailNotification(do_THDRequestNote.tHDUserRequest_FK, HDEmailNotificator.HDEmailNotificationTypeEnum.newNoteAddition, do_THDRequestNote.requestComment, do_THDRequestNote.tPerson_FK.ToString(), "");
        }

        return InsertTHDRequestNote();
    }

    public bool InsertTHDRequestNote()
    {
        // Overwrites the key in the instance's record, so after the call it holds the stored
        // note's key.
        do_THDRequestNote.tHDRequestNote_PK = DatabaseHelper.GetSequenceValue("THDRequestNote");

        // Domain 1, source "U", a null attachment, status "Y", creator "HelpDesk" and location 1
        // are fixed here rather than taken from the record.
        string SQL = @"INSERT INTO THDRequestNote (THDRequestNote_PK, TDomain_PK, Source,  RequestComment, Attachment,  Status, Description, Remarks,  CreateDate, CreatedBy, DigestCheck,  TLocation_FK, THDUserRequest_FK, TPerson_FK ) VALUES ( {0}, {1}, '{2}',  '{3}', {4},  '{5}', '{6}', '{7}',  {8}, '{9}', {10},  {11}, {12}, {13}  ) ";

        string SQLString = string.Format(SQL,
                do_THDRequestNote.tHDRequestNote_PK,
                1,
                "U",

                DatabaseHelper.QuoteSQLString(do_THDRequestNote.requestComment),
                "NULL",

                "Y",
                DatabaseHelper.QuoteSQLString(do_THDRequestNote.description), DatabaseHelper.QuoteSQLString(do_THDRequestNote.remarks),

                DatabaseHelper.GetCurrentDateTime(),
                "HelpDesk",
                0,

                1,
                do_THDRequestNote.tHDUserRequest_FK,
                DatabaseHelper.AdjustNumericDBField(do_THDRequestNote.tPerson_FK)
                );

        // Uses the overload without a connection argument; the method returns true whenever no
        // exception is thrown.
        DatabaseHelper.ExecuteSQLStatement(SQLString);

        return true;
    }

    /// <summary>
    /// Lists one request's notes; COALESCE turns a missing author into an empty surname and name,
    /// and newest-first ordering applies only when orderByCreateDate is true.
    /// </summary>
    public static string GetSQL_THDRequestNote(long tHDUserRequest_PK, bool orderByCreateDate)
    {
        string SQL = string.Format(
                    @"SELECT THDRequestNote_PK, RequestComment, A_THDRequestNote.CreateDate,   COALESCE(A_TPerson.PersonSurname, '') PersonSurname, COALESCE(A_TPerson.PersonName, '') PersonName FROM THDRequestNote A_THDRequestNote   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDRequestNote.TPerson_FK) WHERE A_THDRequestNote.THDUserRequest_FK = {0} ",
                    tHDUserRequest_PK);

        if (orderByCreateDate)
        {
            SQL += " ORDER BY A_THDRequestNote.CreateDate DESC ";
        }

        return SQL;
    }

    // END PUBLIC MEMBERS //
}
