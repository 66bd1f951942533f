/*
 * Builds and runs a SQL query that searches knowledge-base entries of user requests. A caller
 * fills an S_KBSearchParam, usually starting from InitializeKBSearchParamStruct, where -1 or an
 * empty string means a filter is off. GetSQL_SearchInKB turns the struct into query text by
 * appending one condition for each active setting. SearchInKB hands that text and the caller's
 * connection to DatabaseHelper.ExecuteSQLStatementDR. No state is kept between calls.
 */
using System;
using System.Data.SqlClient;

public class KBSearchEngine
{

  /// <summary>
  /// Search options passed by value; in the long fields, -1 turns that filter off.
  /// </summary>
  public struct S_KBSearchParam
  {
    public bool searchInSubject;
    public bool searchInRequest;
    public bool searchInComment;
    public bool searchInSolution;
    public bool caseSensitiveSearch;
    public bool searchOnlyAcceptedRequests;
    public long tHDRequestCategory_PK;
    public long minKBRating;
    public long minRequestPriority;
    public string searchedText;
    public string kbType;
    public long tPerson_PK;
  }

  /// <summary>
  /// Sets every field to its off value, so a caller only sets the filters it needs. As an out
  /// parameter, the struct must be fully assigned here.
  /// </summary>
  public static void InitializeKBSearchParamStruct(out S_KBSearchParam s_KBSearchParam)
  {
    s_KBSearchParam.searchInSubject = false;
    s_KBSearchParam.searchInRequest = false;
    s_KBSearchParam.searchInComment = false;
    s_KBSearchParam.searchInSolution = false;
    s_KBSearchParam.caseSensitiveSearch = false;
    s_KBSearchParam.searchOnlyAcceptedRequests = false;
    s_KBSearchParam.tHDRequestCategory_PK = -1;
    s_KBSearchParam.minKBRating = -1;
    s_KBSearchParam.minRequestPriority = -1;
    s_KBSearchParam.searchedText = "";
    s_KBSearchParam.kbType = "";
    s_KBSearchParam.tPerson_PK = -1;
  } // InitializeKBSearchParamStruct
  
  public static string GetSQL_SearchInKB(S_KBSearchParam s_KBSearchParam)
  {
    string sqlSelect;

    // The base query keeps only rows marked for the knowledge base with the given request type.
    // DISTINCT is needed because the left join to notes yields one row per note.
    sqlSelect = string.Format(
      "SELECT DISTINCT A_THDUserRequest.THDUserRequest_PK, A_THDUserRequest.Subject, A_THDUserRequest.RequestText, A_THDUserRequest.SolutionText, " +
      "  A_THDUserRequest.CreateDate, A_THDUserRequest.KBRating, A_THDUserRequest.CreateDate THDUserRequest_CreateDate, " + 
      "  A_THDRequestCategory.RequestCategoryName FROM THDUserRequest A_THDUserRequest " +
      "  LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK) " +
      "  LEFT OUTER JOIN THDRequestNote A_THDRequestNote ON (A_THDRequestNote.THDUserRequest_FK = A_THDUserRequest.THDUserRequest_PK) "
      + "WHERE A_THDUserRequest.KBIncludeStatus = 'Y' "
      + "  AND A_THDUserRequest.RequestType = '{0}' ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.kbType));
    // A search text of just "%", with surrounding spaces ignored, skips all text conditions.
    // searchedText must not be null, or Trim throws.
    if(s_KBSearchParam.searchedText.Trim() != "%") 
    {
      // "0=1" starts the group as false so each enabled field can append its own " OR ...". If no
      // field flag is set, the group stays false and no rows match.
      sqlSelect += "  AND (0=1 "; 
      if(s_KBSearchParam.searchInSubject)
      {
        if(s_KBSearchParam.caseSensitiveSearch)
        {
          sqlSelect += string.Format(" OR A_THDUserRequest.Subject LIKE '%{0}%' ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
        else
        {
          // Upper-casing both sides makes the match ignore case; for example, "abc" matches a
          // subject "xABCy".
          sqlSelect += string.Format(" OR UPPER(A_THDUserRequest.Subject) LIKE UPPER('%{0}%') ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
      }
      if(s_KBSearchParam.searchInRequest)
      {
        if(s_KBSearchParam.caseSensitiveSearch)
        {
          sqlSelect += string.Format(" OR A_THDUserRequest.RequestText LIKE '%{0}%' ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
        else
        {
          sqlSelect += string.Format(" OR UPPER(A_THDUserRequest.RequestText) LIKE UPPER('%{0}%') ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
      }
      if(s_KBSearchParam.searchInSolution)
      {
        if(s_KBSearchParam.caseSensitiveSearch)
        {
          sqlSelect += string.Format(" OR A_THDUserRequest.SolutionText LIKE '%{0}%' ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
        else
        {
          sqlSelect += string.Format(" OR UPPER(A_THDUserRequest.SolutionText) LIKE UPPER('%{0}%') ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
      }
      if(s_KBSearchParam.searchInComment)
      {
        if(s_KBSearchParam.caseSensitiveSearch)
        {
          // Notes come from the left join, so a request matches if any one of its notes contains
          // the text.
          sqlSelect += string.Format(" OR A_THDRequestNote.RequestComment LIKE '%{0}%' ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
        else
        {
          sqlSelect += string.Format(" OR UPPER(A_THDRequestNote.RequestComment) LIKE UPPER('%{0}%') ", DatabaseHelper.QuoteSQLString(s_KBSearchParam.searchedText));
        }
      }
      sqlSelect += " ) "; 
    }
    // Only rows in the chosen category are kept.
    if(s_KBSearchParam.tHDRequestCategory_PK != -1)
    {
      sqlSelect += string.Format(" AND A_THDUserRequest.THDRequestCategory_FK = '{0}' ", s_KBSearchParam.tHDRequestCategory_PK);
    }
    if(s_KBSearchParam.kbType != "")
    {
      // The rating column depends on the type: "U" checks KBRating and "S" checks SolverKBRating,
      // and any other type ignores minKBRating. Rows with no rating pass either check.
      if(s_KBSearchParam.kbType == "U")
      {
        if(s_KBSearchParam.minKBRating != -1)
        {
          sqlSelect += string.Format( " AND ((A_THDUserRequest.KBRating >= '{0}') OR (A_THDUserRequest.KBRating IS NULL))", 
                                       s_KBSearchParam.minKBRating);
        }
      }
      else if(s_KBSearchParam.kbType == "S")
      {
        if(s_KBSearchParam.minKBRating != -1)
        {
          sqlSelect += string.Format( " AND ((A_THDUserRequest.SolverKBRating >= '{0}') OR (A_THDUserRequest.SolverKBRating IS NULL))", 
                                       s_KBSearchParam.minKBRating);
        }
      }
    }
    // The status key is looked up at query-build time rather than written into the query as a
    // constant.
    if(s_KBSearchParam.searchOnlyAcceptedRequests)
    {
      sqlSelect += string.Format(" AND A_THDUserRequest.THDRequestStatus_FK = {0} ", HDRequestStatus.GetTHDRequestStatus_PK(RequestStatuses.accepted));
    }
    if(s_KBSearchParam.minRequestPriority != -1)
    {
      // The priorities' keys rise with their level, as the initial data inserts them (none first, critical last).
      sqlSelect += string.Format(" AND A_THDUserRequest.THDRequestPriority_FK >= '{0}' ", s_KBSearchParam.minRequestPriority);
    }
    // Keeps only requests created by the given person.
    if(s_KBSearchParam.tPerson_PK != -1)
    {
      sqlSelect += string.Format(" AND A_THDUserRequest.TCreatePerson_FK = {0} ", s_KBSearchParam.tPerson_PK);
    }
    // Sorting always uses KBRating, even for type "S".
    sqlSelect += " ORDER BY KBRating DESC ";
    return(sqlSelect);
  } // GetSQL_SearchInKB

  
  /// <summary>
  /// The caller owns the returned reader and must close it.
  /// </summary>
  public static SqlDataReader SearchInKB(S_KBSearchParam s_KBSearchParam, SqlConnection sqlConnection_Connection)
  {
    return(DatabaseHelper.ExecuteSQLStatementDR(GetSQL_SearchInKB(s_KBSearchParam), sqlConnection_Connection));
  } // SearchInKB

} // KBSearchEngine
