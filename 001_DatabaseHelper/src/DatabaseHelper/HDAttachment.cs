/*
 * Reads THDAttachment rows and serves or removes the files in the upload folder that those rows
 * name. Rows belong either to a user request ("R") or to a request note ("N"), as shown by
 * JoinTableId and THDRequestJoin_FK. ShowAttachmentFile looks up the stored file name and streams
 * that file as a download. DeleteAttachmentFile deletes the row inside a transaction. It removes
 * the file from disk only when no other row still refers to the same FileName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace DatabaseHelperWeb
{
	public class HDAttachment
	{
		public HDAttachment()
		{
		}

        public static readonly string JOIN_TABLE_ID_USER_REQUEST = "R";
        public static readonly string JOIN_TABLE_ID_REQUEST_NOTE = "N";

        /// <summary>
        /// Returns an empty string for any joinTableId other than "R" or "N", so callers must check
        /// for that before running the query.
        /// </summary>
        public static string GetSQL_THDAttachment (int tHDRequestJoin_FK, string joinTableId)
        {
            string sqlString = "";
            if ( joinTableId == JOIN_TABLE_ID_USER_REQUEST || joinTableId == JOIN_TABLE_ID_REQUEST_NOTE)
            {
                sqlString = string.Format (
                    "SELECT * FROM THDAttachment A_THDAttachment "
                    + "WHERE A_THDAttachment.JoinTableId = '{0}' "
                    + "  AND A_THDAttachment.THDRequestJoin_FK = {1} "
                    ,
                    joinTableId 
                    ,tHDRequestJoin_FK);
            }

            return sqlString;
        }

		/// <summary>
		/// Returns false when no row has this key, or when the row's FileName is empty. In those
		/// cases nothing is written to the response.
		/// </summary>
		public static bool ShowAttachmentFile ( int tHDAttachment_PK, System.Web.HttpResponse httpResponse)
		{
			string fileName = "";

			SqlConnection sqlConnection = DatabaseHelper.GetDBConnection ();
			SqlDataReader sqlDataReader = null;
			try
			{
				string sqlString_AttachmentFile = string.Format (
					"SELECT * FROM THDAttachment A_THDAttachment WHERE A_THDAttachment.THDAttachment_PK = {0} "
					,tHDAttachment_PK);
				sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR ( sqlString_AttachmentFile, sqlConnection);
				if ( sqlDataReader.Read ())
				{
					fileName = DatabaseHelper.GetString ( sqlDataReader, "FileName");
				}
			}
			finally
			{
				if ( sqlDataReader != null)
				{
					sqlDataReader.Close ();
				}
				sqlConnection.Close ();
				sqlConnection = null;
			}

			if ( fileName == "")
			{
				return ( false);
			}

			// our file, open locally :
			string applicationPath = HostingEnvironment.MapPath ( FilesUploader.UPLOAD_DIRECTORY);
			string fullname = applicationPath + fileName;

			FileInfo fileInfo = new FileInfo ( fullname);

			// Any buffered content and headers are cleared first, so that only the file bytes and
			// these headers reach the client. End then stops further processing of the request.
			httpResponse.ClearContent();
			httpResponse.ClearHeaders();
			httpResponse.AddHeader("Content-Disposition", "attachment; filename=" + fileInfo.Name);
			httpResponse.AddHeader("Content-Length", fileInfo.Length.ToString());
			httpResponse.ContentType = "application/octet-stream";
			httpResponse.WriteFile ( fileInfo.FullName);
			httpResponse.Flush();
			httpResponse.End();

			return ( true);
		}


		/// <summary>
		/// Owns its own connection and transaction. The row delete is committed only when the inner
		/// overload reports success, and is otherwise rolled back.
		/// </summary>
		public static bool DeleteAttachmentFile ( int tHDAttachment_PK)
		{
			SqlConnection sqlConnection = DatabaseHelper.GetDBConnection ();
			sqlConnection.Open ();
			SqlTransaction sqlTransaction = sqlConnection.BeginTransaction ();

			try
			{
				if ( DeleteAttachmentFile ( tHDAttachment_PK, sqlConnection, sqlTransaction))
				{
					sqlTransaction.Commit ();
					return ( true);
				}
				else
				{
					sqlTransaction.Rollback ();
					return ( false);
				}
			}
			finally
			{
				sqlConnection.Close ();
				sqlConnection = null;
			}
		}

		/// <summary>
		/// Works within the caller's connection and transaction and leaves commit or rollback to
		/// the caller.
		/// </summary>
		public static bool DeleteAttachmentFile ( int tHDAttachment_PK, SqlConnection sqlConnection_Connection, SqlTransaction sqlTransaction_Transaction)
		{
			string fileName = "";

			SqlDataReader sqlDataReader = null;
			try
			{
				string sqlString = string.Format (
					"SELECT * FROM THDAttachment A_THDAttachment WHERE A_THDAttachment.THDAttachment_PK = {0} "
					,tHDAttachment_PK);

				sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR ( sqlString, sqlConnection_Connection, sqlTransaction_Transaction);
				if ( sqlDataReader.Read ())
				{
					fileName = DatabaseHelper.GetString ( sqlDataReader, "FileName");
				}
				// The reader is closed before the DELETE because the same connection is used for
				// the next command.
				sqlDataReader.Close ();

				// now delete from THDAttachment :
				sqlString = string.Format (
					"DELETE THDAttachment WHERE THDAttachment_PK = {0} "
					,tHDAttachment_PK);
				DatabaseHelper.ExecuteSQLStatement ( sqlString, sqlConnection_Connection, sqlTransaction_Transaction);

				// now query how many is other attachment file Path :
				sqlString = "SELECT COUNT(*) AttachmentCount FROM THDAttachment A_THDAttachment "
					+ "WHERE A_THDAttachment.FileName = @FileName ";

				SqlCommand sqlCommand = new SqlCommand ( sqlString, sqlConnection_Connection, sqlTransaction_Transaction);
				sqlCommand.Parameters.AddWithValue ( "@FileName", fileName);
				sqlDataReader = sqlCommand.ExecuteReader ();
				if ( sqlDataReader.Read ())
				{
					long attachmentCount = DatabaseHelper.GetNumber ( sqlDataReader, "AttachmentCount");
					if ( attachmentCount == 0)
					{
						// no other usage, now delete file :
						try
						{
							string applicationPath = HostingEnvironment.MapPath ( FilesUploader.UPLOAD_DIRECTORY);

							string fullname = applicationPath + fileName;
							File.Delete ( fullname);
						}
						catch ( Exception)
						{
							// A failed file delete returns false, which makes the wrapper roll
							// back the row delete so that the row and the file stay consistent.
							return ( false);
						}
					}
				}
			}
			finally
			{
				sqlDataReader.Close ();
			}
			return ( true);
		}

	}
}
