/*
 * Takes files already placed in the upload folder, renames each one and records it as a row in the
 * THDAttachment table. Temporary files are named "$$$_<person>_<index>_<name>", which lets
 * DeleteTempAttachFiles find all of one person's leftovers with a wildcard. UploadFiles opens one
 * connection and works through the list in order. For each entry it checks that the path stays
 * inside the upload folder, reads its size and takes a key from the THDAttachment sequence. It
 * then strips the temporary prefix, moves the file to "<name>_<key><ext>" and inserts the row.
 */
using System;
using System.Data.SqlClient;
using System.Web.Hosting;
using System.IO;
using System.Collections.Specialized;

namespace DatabaseHelperWeb
{
	public class FilesUploader
	{
		/// <summary>
		/// Result codes returned by UploadFiles: 1 means every file was recorded, 2 an empty list,
		/// 3 a rejected path or a failed insert.
		/// </summary>
		public static readonly int FILE_UPLOAD_SUCCESS = 1;
		public static readonly int FILE_UPLOAD_MISSING_FILE = 2;
		public static readonly int FILE_UPLOAD_UPLOAD_ERROR = 3;

		public static readonly int FILE_SAVE_MODE_LINK           = 1;
		public static readonly int FILE_SAVE_MODE_DATABASE       = 2;

		public const string UPLOAD_DIRECTORY = "~/UPLOAD/";

		public static string GetServerUploadDirectory()
		{
            return HostingEnvironment.MapPath (UPLOAD_DIRECTORY);
		}

		/// <summary>
		/// Builds the temporary name from the bare file name only. For example, person 42,
		/// "C:\x\report.pdf" and index 3 give "$$$_42_3_report.pdf".
		/// </summary>
		public static string GetTempAttachFileName ( int tPerson_PK, string attachFileName, int selectedItemIndex)
		{
            return "$$$_" + tPerson_PK + "_" + selectedItemIndex + "_" + Path.GetFileName ( attachFileName);
		}
		public string GetTempAttachFileNameFull ( int tPerson_PK, string attachFileName, int selectedItemIndex)
		{
			return GetServerUploadDirectory() + GetTempAttachFileName ( tPerson_PK, attachFileName, selectedItemIndex);
		}
		/// <summary>
		/// Convert.ToInt32 throws OverflowException for values outside the int range, and this
		/// happens before the try block of the int overload.
		/// </summary>
		public static bool DeleteTempAttachFiles ( long tPerson_PK)
		{
			return ( DeleteTempAttachFiles ( Convert.ToInt32 ( tPerson_PK)));
		}
		/// <summary>
		/// The pattern "$$$_42_*" matches person 42 but not 420, because an underscore must follow
		/// the number. Any failure to list or delete is caught, and the method returns false; files
		/// deleted before the failure stay deleted.
		/// </summary>
		public static bool DeleteTempAttachFiles ( int tPerson_PK)
		{
			try
			{
				// get all temp file :
				string[] tempFileNames = Directory.GetFiles ( GetServerUploadDirectory (), "$$$_"+tPerson_PK+"_*");
			
				// delete them :
				foreach ( string tempFileName in tempFileNames)
				{
					File.Delete ( tempFileName);
				}
				return true;
			}
			catch ( Exception e)
			{
				return false;
			}
		}

        /// <summary>
        /// Each entry is a file name relative to the upload folder, and joinTableId picks which
        /// parent table tHDUserRequest_PK refers to. The work is not wrapped in a transaction. An
        /// early return leaves the files moved and the rows inserted for earlier entries in place,
        /// while the finally block still closes the connection.
        /// </summary>
        public static int UploadFiles ( StringCollection stringCollection_AttachmentFiles, int tHDUserRequest_PK, string joinTableId,
            int fileSaveMode)
        {
            // An empty list returns before the folder is created or any connection is opened.
            if ( stringCollection_AttachmentFiles.Count == 0)
            {
                return ( FILE_UPLOAD_MISSING_FILE);
            }

            string serverDirectory = HostingEnvironment.MapPath ( UPLOAD_DIRECTORY);
            if ( Directory.Exists ( serverDirectory) == false)
            {
                Directory.CreateDirectory ( serverDirectory);
            }

            string sqlString = "";
            SqlConnection sqlConnection = DatabaseHelper.GetDBConnection ();
            sqlConnection.Open ();

            try
            {
                foreach ( string attachmentFile in stringCollection_AttachmentFiles)
                {
                    // Rejects entries such as "..\x" that resolve outside the upload folder,
                    // before anything is read, moved or inserted.
                    if ( IsInsideDirectory ( serverDirectory, serverDirectory + attachmentFile) == false)
                    {
                        return ( FILE_UPLOAD_UPLOAD_ERROR);
                    }

                    long fileSize = 0;
                    FileInfo fileInfo = new FileInfo ( serverDirectory + attachmentFile);
                    if (fileInfo != null)
                    {
                        fileSize = fileInfo.Length;
                    }

                    // Auto-generate tHDAttachment_PK by sequence with THDAttachment :
                    int THDAttachment_PK = DatabaseHelper.GetSequenceValue ( "THDAttachment");

                    // for original full path :
					string originalFullPath = attachmentFile;
					// Drops everything up to the third underscore. "$$$_42_3_report.pdf" has
					// underscores after "$$$", "42" and "3", so it becomes "report.pdf". Names
					// without the prefix are kept as they are.
					if ( originalFullPath.StartsWith ( "$$$_") == true)
					{
						// remove "$$$_nnn_nn_"
						int countUnderScore = 0;
						for (int i = 0; i < originalFullPath.Length; i++)
						{
							if ( originalFullPath[i] == '_')
							{
								countUnderScore ++;
							}
							if ( countUnderScore == 3)
							{
								originalFullPath = originalFullPath.Substring ( i+1);
								break;
							}
						}
					}
					string filePath = Path.GetFullPath ( originalFullPath);

                    // for new file name :
                    string savedAs = Path.GetFileNameWithoutExtension(originalFullPath)
                        + "_" + THDAttachment_PK + Path.GetExtension(originalFullPath);
                    // The file is renamed before the insert, so if the insert fails the file keeps
                    // its new name.
                    File.Move ( serverDirectory + attachmentFile, serverDirectory + savedAs);

                    // Every value is passed as a parameter except the creation time, whose text
                    // from DatabaseHelper.GetCurrentDateTime is placed directly into the SQL.
                    sqlString = "INSERT INTO THDAttachment "
                        + "(THDAttachment_PK, TDomain_PK, Source, JoinTableId, "
                        + " FilePath, FileName, FileSize, AttachmentName, " 
                        + " Status, Description, Remarks, " 
                        + " CreateDate, CreatedBy, DigestCheck, " 
                        + " THDRequestJoin_FK) " 

                        + "VALUES ( " 
                        + "@THDAttachment_PK, @TDomain_PK, @Source, @JoinTableId, "
                        + "@FilePath, @FileName, @FileSize, @AttachmentName, "
                        + "@Status, @Description, @Remarks, "
                        + DatabaseHelper.GetCurrentDateTime () + ", @CreatedBy, @DigestCheck, "
                        + "@THDRequestJoin_FK"

                        + "  ) ";

                    SqlCommand sqlCommand = new SqlCommand ( sqlString, sqlConnection);
                    sqlCommand.Parameters.AddWithValue ( "@THDAttachment_PK", THDAttachment_PK);
                    sqlCommand.Parameters.AddWithValue ( "@TDomain_PK", 1);
                    sqlCommand.Parameters.AddWithValue ( "@Source", ApplicationParam.SOURCE_TYPE_USER);
                    sqlCommand.Parameters.AddWithValue ( "@JoinTableId", joinTableId ?? "");
                    sqlCommand.Parameters.AddWithValue ( "@FilePath", filePath);
                    sqlCommand.Parameters.AddWithValue ( "@FileName", savedAs);
                    sqlCommand.Parameters.AddWithValue ( "@FileSize", fileSize);
                    sqlCommand.Parameters.AddWithValue ( "@AttachmentName", Path.GetFileName ( originalFullPath));
                    sqlCommand.Parameters.AddWithValue ( "@Status", "Y");
                    sqlCommand.Parameters.AddWithValue ( "@Description", "");
                    sqlCommand.Parameters.AddWithValue ( "@Remarks", "");
                    sqlCommand.Parameters.AddWithValue ( "@CreatedBy", ApplicationParam.MODULE_NAME_HELPDESK);
                    sqlCommand.Parameters.AddWithValue ( "@DigestCheck", 0);
                    // PK of tHDUserRequest or tHDRequestNote depending on joinTableId
                    sqlCommand.Parameters.AddWithValue ( "@THDRequestJoin_FK", tHDUserRequest_PK);
                    // Any row count other than one is treated as a failure and stops processing of
                    // the rest of the list.
                    if ( sqlCommand.ExecuteNonQuery() != 1)
                    {
                        sqlConnection.Close ();
                        return ( FILE_UPLOAD_UPLOAD_ERROR);
                    }
                }
            }
            finally
            {
                sqlConnection.Close ();
            }

            return ( FILE_UPLOAD_SUCCESS);
        }

        /// <summary>
        /// A separator is added to the base folder first, so that a sibling such as "UPLOAD2" is
        /// not taken to be inside "UPLOAD". Both paths are normalised by GetFullPath and compared
        /// without regard to case.
        /// </summary>
        private static bool IsInsideDirectory ( string directory, string path)
        {
            string baseDirectory = Path.GetFullPath ( directory);
            if ( baseDirectory.EndsWith ( Path.DirectorySeparatorChar.ToString ()) == false)
            {
                baseDirectory += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath ( path).StartsWith ( baseDirectory, StringComparison.OrdinalIgnoreCase);
        }
        
	}
}
