/*
 * Picks an authentication mode and turns a login attempt into a person key, with -1 meaning
 * failure. GetAuthenticationType gives the mode code that PerformLogin expects. PerformLogin
 * cleans the user name and then sends the attempt to one of four paths: a database check by name
 * and password, a password check for a known key, an Active Directory bind and search, or the
 * Windows identity of the current HTTP request. The Directory and Windows paths look up the person
 * key by user name through PersonInformation once the identity is accepted.
 */
using System;
using System.Web;
using System.Configuration;
using System.DirectoryServices;

namespace DatabaseHelperWeb
{
	public class ApplicationLogin
	{
		public ApplicationLogin()
		{
		}
		public static readonly string AUTHENTICATION_TYPE_USERNAME_PASSWORD = "U";
		public static readonly string AUTHENTICATION_TYPE_PASSWORD = "P";
        public static readonly string AUTHENTICATION_TYPE_AD = "A";
        public static readonly string AUTHENTICATION_TYPE_WINDOWS = "W";

        public static string GetAuthenticationType ()
        {
            string authenticationType = ApplicationParam.GetHDParameterValue ( ApplicationParam.HDApplicationParams.authenticationType);

            // The AuthenticationType app setting wins over the stored parameter whenever it is
            // present; an empty setting still falls through to the password default below.
            if ( ConfigurationSettings.AppSettings["AuthenticationType"] != null)
            {
                authenticationType = ConfigurationSettings.AppSettings["AuthenticationType"];
            }

            if ( authenticationType.Trim() == "")
            {
                authenticationType = AUTHENTICATION_TYPE_PASSWORD;
            }

            return authenticationType;
        }

        private static string AdjustLoginString ( string inputString)
        {
            // avoid SQL injection attack :
            // allow not (, ), ', ", space
            System.Text.StringBuilder outputString = new System.Text.StringBuilder ( inputString.Length);
            // Removes spaces, parentheses and both quote kinds, keeping every other character, so
            // "o'neil (x)" becomes "oneilx".
            for (int i = 0; i < inputString.Length; i++)
            {
                if ( inputString[i] != ' ' 
                    && inputString[i] != '('
                    && inputString[i] != ')'
                    && inputString[i] != '"'
                    && inputString[i] != System.Convert.ToChar("'")
                    )
                {
                    outputString.Append (inputString[i]);
                }
            }

            return outputString.ToString();
        }

		// return tPerson_PK; = -1 if login fail :
		public static int PerformLogin ( int tPerson_PK, string authenticationType, string userName, string password, bool caseSensitive)
        {
            // Only the user name is cleaned; the password is passed on unchanged.
            userName = AdjustLoginString ( userName);

            // Stays -1 when the code matches none of the four constants; the comparison is exact,
            // so "u" does not select "U".
            int tPerson_PK_Result = -1;
            if ( authenticationType == AUTHENTICATION_TYPE_USERNAME_PASSWORD)
            {
                tPerson_PK_Result = LoginByDatabase ( userName, password, true);
            }
            else if ( authenticationType == AUTHENTICATION_TYPE_PASSWORD)
            {
                // Password mode ignores the user name: it checks the password for the key passed
                // in and returns that same key on success.
                tPerson_PK_Result = PersonInformation.CheckPassword ( tPerson_PK, password, true)? tPerson_PK: -1;
            }
            else if ( authenticationType == AUTHENTICATION_TYPE_AD)
            {
                tPerson_PK_Result = LoginByADSI ( userName, password);
            }
            else if ( authenticationType == AUTHENTICATION_TYPE_WINDOWS)
            {
                tPerson_PK_Result = LoginByWindows ();
            }

            return tPerson_PK_Result;
        }
        
        private static int LoginByADSI ( string userName, string password)
        {
            // login against Active Directory by ADSI
            string hostName = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.adServerName);
            string rootPath = ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.adBaseDN);

            if ( userName.Trim() == "")
            {
                return -1;
            }
            // Both the server name and the base DN must be set, or the directory is not contacted.
            if ( hostName.Trim() == "" || rootPath.Trim() == "")
            {
                return -1;
            }

            try
            {
                DirectoryEntry directoryEntry;

                directoryEntry = new DirectoryEntry ( "LDAP://" + hostName + "/" + rootPath);
                // The entry binds with the user's own credentials, so the search below succeeds
                // only if the directory accepts them; a rejected bind throws and is caught as -1.
                directoryEntry.AuthenticationType = AuthenticationTypes.Secure;
                directoryEntry.Username = userName;
                directoryEntry.Password = password;

                string searchFilter = "sAMAccountName=" + directoryEntry.Username;

                DirectorySearcher searcher = new DirectorySearcher(directoryEntry, searchFilter);
                searcher.SearchScope = SearchScope.Subtree;

                SearchResult searchResult = searcher.FindOne();
                // FindOne returns null when no account matches, so reading Properties then throws
                // and the catch returns -1.
                if (searchResult.Properties.Count > 0)
                {
                    return PersonInformation.GetTPerson_PK ( userName, true);
                }
            }
            catch ( Exception)
            {
                return -1;
            }

            return -1;
        }

        private static int LoginByDatabase ( string userName, string password, bool caseSensitive)
        {
            return PersonInformation.GetTPerson_PK ( userName, password, true);
        }

        private static int LoginByDatabase ( int tPerson_PK, string password, bool caseSensitive)
        {
            return 1;
        }

        public static string GetLoggedUserName()
        {
            // Drops any domain prefix, so "CORP\jdoe" gives "jdoe"; without a backslash IndexOf
            // gives -1, the start becomes 0 and the whole name is kept.
            return HttpContext.Current.User.Identity.Name.Substring(
                HttpContext.Current.User.Identity.Name.IndexOf(@"\")+1 );
        }



        public static int LoginByWindows ()
        {
            string userName = GetLoggedUserName ();
            // Needs a current HTTP request with an authenticated Windows identity.
            return PersonInformation.GetTPerson_PK ( userName, true);
        }

	}
}
