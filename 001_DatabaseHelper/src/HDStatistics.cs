/*
 * Builds SQL text for help-desk request statistics; each public static method returns a query
 * string and runs nothing itself. Every method follows the same path. It picks a base SELECT by
 * whether a solver key was given; a key adds an INNER JOIN to THDAssignRule and a filter on its
 * TPersonSolver1_FK. It then appends optional AND clauses: a category or person key in most
 * methods, and a CreateDate range in all of them. It ends with a GROUP BY, or an ORDER BY for the
 * request list. Negative values switch the optional filters off, while the solver filter is off
 * for any value below 1. No state is shared, so calls may come in any order; the caller runs the
 * string and reads aliased columns such as ItemCount or ItemAverage.
 */
using System.Web.UI;
using System.Xml.Serialization;
using System.ServiceProcess;
using System.DirectoryServices;
using System.Web.Security;
using System.Transactions;
using System.Data.OleDb;
using System.Web;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Resources;


public class HDStatistics
{
    #region GetSQL_AllCategory_RequestCategoryName_Count
    /// <summary>
    /// Counts requests per category and also returns the parent category's name. Rows are grouped
    /// by category key, so two categories sharing a name stay in separate rows. COUNT on the
    /// request key skips the NULLs the LEFT OUTER JOIN produces, so with no filters a category
    /// without requests shows ItemCount 0. Example: (5, 0, -1, -1) gives the base text, then " AND
    /// A_THDUserRequest.THDRequestCategory_FK = 5 ", then the GROUP BY.
    /// </summary>
    public static string GetSQL_AllCategory_RequestCategoryName_Count(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        // Solver keys of 0 or below select the unfiltered query. "WHERE 1=1" lets every later
        // clause begin with AND, whichever filters follow.
        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) WHERE 1=1 ";
        }
        else
        {
            // The solver branch INNER JOINs THDAssignRule on the request's category. Only
            // categories with at least one request under a rule naming this solver remain, and a
            // request is counted once for each matching rule row.
            strSQL = string.Format(@"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // The test is > -1, so a category key of 0 still adds a filter; pass -1 to switch it off.
        // Any condition on a request column also fails for the NULL row of a category without
        // requests, so such categories leave the result once this filter is added.
        if (tHDRequestCategory_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.THDRequestCategory_FK = {0} ", tHDRequestCategory_PK);
        }

        // The bound is an int written into the text as decimal digits and compared directly with
        // CreateDate. Both ends are inclusive: beginDate 100 with endDate 200 keeps rows where 100
        // <= CreateDate <= 200.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Each appended fragment ends in a space, which lets this GROUP BY follow without a
        // leading space of its own. Any new fragment placed before it needs the same trailing
        // space.
        strSQL += "GROUP BY A_THDRequestCategory.THDRequestCategory_PK, A_THDRequestCategory.RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName ";

        return strSQL;

    }
    #endregion GetSQL_AllCategory_RequestCategoryName_Count

    #region GetSQL_AllCategory_RequestCategoryName_RequestStatusName_Count
    /// <summary>
    /// Does the same per-category counting but also splits by status, so one category yields one
    /// row per RequestStatusName. The status join is LEFT OUTER, so requests whose status key
    /// matches nothing, and categories with no requests, fall into a row with a NULL status name.
    /// </summary>
    public static string GetSQL_AllCategory_RequestCategoryName_RequestStatusName_Count(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, RequestStatusName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) WHERE 1=1 ";
        }
        else
        {
            // With a solver key, the statuses counted come only from requests whose category has a
            // THDAssignRule row for that solver.
            strSQL = string.Format(@"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, RequestStatusName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tHDRequestCategory_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.THDRequestCategory_FK = {0} ", tHDRequestCategory_PK);
        }

        // A beginDate of 0 is still applied as ">= 0"; only negative values leave the lower bound
        // out.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // The status name is grouped as well as selected, as standard SQL requires for a
        // non-aggregated column. Without it the query fails, or all statuses merge into one count.
        strSQL += "GROUP BY A_THDRequestCategory.THDRequestCategory_PK, A_THDRequestCategory.RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName, RequestStatusName ";

        return strSQL;

    }
    #endregion GetSQL_AllCategory_RequestCategoryName_RequestStatusName_Count

    #region GetSQL_MainCategory_RequestCategoryName_Count
    /// <summary>
    /// Rolls counts up to top-level categories. Through the comma join, each category a is paired
    /// with the row x whose key equals a's parent, or a itself when it has no parent. Rows are then
    /// grouped by that top-level key. Example: category 7 with TParent_FK 3 and category 3 with no
    /// parent both map to 3, so their requests count under category 3's name.
    /// </summary>
    public static string GetSQL_MainCategory_RequestCategoryName_Count(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            // The IN test wraps both sides in Coalesce with the same value, so a category row with
            // no request (b NULL) compares equal instead of NULL and is kept. That lets an empty
            // main category report ItemCount 0. The subquery gathers the request keys of every
            // category that shares a's top-level key.
            strSQL = @"SELECT x.RequestCategoryName RequestCategoryName, COUNT(b.THDUserRequest_PK) ItemCount FROM THDRequestCategory x, THDRequestCategory a   LEFT OUTER JOIN THDUserRequest b ON (b.THDRequestCategory_FK = a.THDRequestCategory_PK) WHERE Coalesce(b.THDUserRequest_PK, -999) IN   (SELECT Coalesce(c.THDUserRequest_PK, -999)    FROM THDRequestCategory d      LEFT OUTER JOIN THDUserRequest c ON (c.THDRequestCategory_FK = d.THDRequestCategory_PK)    WHERE Coalesce(d.TParent_FK, d.THDRequestCategory_PK) = Coalesce(a.TParent_FK, a.THDRequestCategory_PK)    )   AND x.THDRequestCategory_PK = Coalesce(a.TParent_FK, a.THDRequestCategory_PK) ";
        }
        else
        {
            // This branch INNER JOINs THDAssignRule on b's category. That drops the request-less
            // rows the Coalesce test would keep, and the solver condition is ANDed after the
            // top-level pairing.
            strSQL = string.Format(@"SELECT x.RequestCategoryName RequestCategoryName, COUNT(b.THDUserRequest_PK) ItemCount FROM THDRequestCategory x, THDRequestCategory a   LEFT OUTER JOIN THDUserRequest b ON (b.THDRequestCategory_FK = a.THDRequestCategory_PK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = b.THDRequestCategory_FK) WHERE Coalesce(b.THDUserRequest_PK, -999) IN   (SELECT Coalesce(c.THDUserRequest_PK, -999)    FROM THDRequestCategory d      LEFT OUTER JOIN THDUserRequest c ON (c.THDRequestCategory_FK = d.THDRequestCategory_PK)    WHERE Coalesce(d.TParent_FK, d.THDRequestCategory_PK) = Coalesce(a.TParent_FK, a.THDRequestCategory_PK)    )   AND x.THDRequestCategory_PK = Coalesce(a.TParent_FK, a.THDRequestCategory_PK)   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // The date bounds here apply to alias b, the request joined to each category. Like any
        // condition on b, they reject rows with no request, so empty main categories disappear
        // once a bound is given.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND b.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND b.CreateDate <= {0} ", endDate);
        }

        // Grouping by the Coalesce expression, not by a's own key, is what merges sub-categories
        // into their parent. x.RequestCategoryName is included so the name can be selected.
        strSQL += " GROUP BY Coalesce(a.TParent_FK, a.THDRequestCategory_PK), x.RequestCategoryName ";

        return strSQL;

    }
    #endregion GetSQL_MainCategory_RequestCategoryName_Count

    #region GetSQL_MainCategory_RequestCategoryName_RequestStatusName_Count
    /// <summary>
    /// Adds a status split to the top-level roll-up: each main category yields one row per status
    /// found among its own and its sub-categories' requests. Status is looked up from alias b, so a
    /// row with no request carries a NULL status.
    /// </summary>
    public static string GetSQL_MainCategory_RequestCategoryName_RequestStatusName_Count(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT x.RequestCategoryName RequestCategoryName, RequestStatusName, COUNT(b.THDUserRequest_PK) ItemCount FROM THDRequestCategory x, THDRequestCategory a   LEFT OUTER JOIN THDUserRequest b ON (b.THDRequestCategory_FK = a.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = b.THDRequestStatus_FK) WHERE Coalesce(b.THDUserRequest_PK, -999) IN   (SELECT Coalesce(c.THDUserRequest_PK, -999)    FROM THDRequestCategory d      LEFT OUTER JOIN THDUserRequest c ON (c.THDRequestCategory_FK = d.THDRequestCategory_PK)    WHERE Coalesce(d.TParent_FK, d.THDRequestCategory_PK) = Coalesce(a.TParent_FK, a.THDRequestCategory_PK)    )   AND x.THDRequestCategory_PK = Coalesce(a.TParent_FK, a.THDRequestCategory_PK) ";
        }
        else
        {
            // Solver branch: the THDAssignRule join on b's category comes before the status
            // lookup. The counted requests are limited to categories with a rule naming this
            // solver.
            strSQL = string.Format(@"SELECT x.RequestCategoryName RequestCategoryName, RequestStatusName, COUNT(b.THDUserRequest_PK) ItemCount FROM THDRequestCategory x, THDRequestCategory a   LEFT OUTER JOIN THDUserRequest b ON (b.THDRequestCategory_FK = a.THDRequestCategory_PK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = b.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = b.THDRequestStatus_FK) WHERE Coalesce(b.THDUserRequest_PK, -999) IN   (SELECT Coalesce(c.THDUserRequest_PK, -999)    FROM THDRequestCategory d      LEFT OUTER JOIN THDUserRequest c ON (c.THDRequestCategory_FK = d.THDRequestCategory_PK)    WHERE Coalesce(d.TParent_FK, d.THDRequestCategory_PK) = Coalesce(a.TParent_FK, a.THDRequestCategory_PK)    )   AND x.THDRequestCategory_PK = Coalesce(a.TParent_FK, a.THDRequestCategory_PK)   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // As in the status-free roll-up, a lower bound on b.CreateDate also removes the
        // NULL-status rows of categories without requests.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND b.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND b.CreateDate <= {0} ", endDate);
        }

        // The three grouping keys are the top-level key, its name from x, and the status name.
        // Dropping RequestStatusName would collapse the statuses back into one total per main
        // category.
        strSQL += " GROUP BY Coalesce(a.TParent_FK, a.THDRequestCategory_PK), x.RequestCategoryName, RequestStatusName ";

        return strSQL;

    }
    #endregion GetSQL_MainCategory_RequestCategoryName_RequestStatusName_Count

    #region GetSQL_Subcategory_RequestCategoryName_Count
    /// <summary>
    /// Counts requests only for categories that have a parent; TParent_FK IS NOT NULL keeps
    /// top-level categories out, and each row also names the parent. With no filter, a sub-category
    /// without requests still appears with ItemCount 0.
    /// </summary>
    public static string GetSQL_Subcategory_RequestCategoryName_Count(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            // The base condition is a real test instead of 1=1, and later clauses still begin with
            // AND, so they need no change.
            strSQL = @"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) WHERE A_THDRequestCategory.TParent_FK IS NOT NULL ";
        }
        else
        {
            strSQL = string.Format(@"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) WHERE A_THDRequestCategory.TParent_FK IS NOT NULL   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // A top-level category key matches no rows here, since the parent test already excludes
        // those categories; only sub-category keys narrow the result.
        if (tHDRequestCategory_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.THDRequestCategory_FK = {0} ", tHDRequestCategory_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        strSQL += " GROUP BY A_THDRequestCategory.THDRequestCategory_PK, A_THDRequestCategory.RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName ";

        return strSQL;

    }
    #endregion GetSQL_Subcategory_RequestCategoryName_Count

    #region GetSQL_Subcategory_RequestCategoryName_RequestStatusName_Count
    /// <summary>
    /// Counts sub-category requests split by status. One sub-category can give several rows, and
    /// their ItemCount values add up to the plain sub-category count for the same arguments.
    /// </summary>
    public static string GetSQL_Subcategory_RequestCategoryName_RequestStatusName_Count(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, RequestStatusName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) WHERE A_THDRequestCategory.TParent_FK IS NOT NULL ";
        }
        else
        {
            // The parent test and the solver condition are combined with AND in the base text, so
            // every clause below narrows both.
            strSQL = string.Format(@"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, RequestStatusName, COUNT(A_THDUserRequest.THDUserRequest_PK) ItemCount FROM THDRequestCategory A_THDRequestCategory   LEFT OUTER JOIN THDUserRequest A_THDUserRequest ON (A_THDUserRequest.THDRequestCategory_FK = A_THDRequestCategory.THDRequestCategory_PK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK) WHERE A_THDRequestCategory.TParent_FK IS NOT NULL   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }        

        if (tHDRequestCategory_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.THDRequestCategory_FK = {0} ", tHDRequestCategory_PK);
        }

        // The date range and the category key combine with AND. Example: (9, 0, 100, 200) keeps
        // requests filed under sub-category 9 with CreateDate from 100 to 200.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // The category key stays in the grouping next to the names, so same-named sub-categories
        // under one parent remain separate rows.
        strSQL += " GROUP BY A_THDRequestCategory.THDRequestCategory_PK, A_THDRequestCategory.RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName, RequestStatusName ";

        return strSQL;

    }
    #endregion GetSQL_Subcategory_RequestCategoryName_RequestStatusName_Count

    #region GetSQL_SolverName_Count
    /// <summary>
    /// Counts requests per assigned support person, shown as surname, a space, then name. The
    /// category INNER JOIN drops requests whose category key has no match. In the unfiltered
    /// branch, requests with no support person join no TPerson row, and their NULL names form one
    /// group of their own.
    /// </summary>
    public static string GetSQL_SolverName_Count(int tSolverPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            // COUNT(*) counts every joined row, including rows whose support person is missing,
            // where a count on a person column would give 0.
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE 1=1 ";
        }
        else
        {
            // The THDAssignRule join limits requests to categories with a rule for the given
            // solver. The grouping still uses the support person stored on each request, not the
            // rule's solver.
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // tSolverPerson_PK filters the request's support person: 0 still filters, -1 does not.
        // With both keys set, both apply; (12, 4, -1, -1) keeps requests handled by person 12 in
        // categories whose rule names 4.
        if (tSolverPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TSupportPerson_FK = {0} ", tSolverPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Grouping uses the unqualified name columns, which resolve to the only TPerson alias. No
        // person key is grouped, so two support people with the same surname and name share one
        // row.
        strSQL += " GROUP BY PersonSurname, PersonName ";

        return strSQL;

    }
    #endregion GetSQL_SolverName_Count

    #region GetSQL_SolverName_RequestStatusName_Count
    /// <summary>
    /// Counts per support person split by status. Rows are keyed by name and RequestStatusName, and
    /// a request whose status key matches nothing is grouped under a NULL status.
    /// </summary>
    public static string GetSQL_SolverName_RequestStatusName_Count(int tSolverPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, A_THDRequestStatus.RequestStatusName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE 1=1 ";
        }
        else
        {
            // The solver join sits before the status and person lookups, which are both LEFT
            // OUTER, so it alone decides which requests are counted.
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, A_THDRequestStatus.RequestStatusName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tSolverPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TSupportPerson_FK = {0} ", tSolverPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // The status name is added to the name columns; adding up a person's rows gives that
        // person's figure in the status-free support-person count for the same arguments.
        strSQL += " GROUP BY PersonSurname, PersonName, RequestStatusName ";

        return strSQL;

    }
    #endregion GetSQL_SolverName_RequestStatusName_Count

    #region GetSQL_UserName_TotalCount
    /// <summary>
    /// Counts requests per person stored in the request's TPerson_FK, not per support person as the
    /// solver counts do. The name concatenation and the grouping by surname and name work the same
    /// way.
    /// </summary>
    public static string GetSQL_UserName_TotalCount(int tUserPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) PersonFullName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE 1=1 ";
        }
        else
        {
            // In the solver branch, requests are filtered by the rule on their category while
            // still being attributed to the requesting person, so the solver key and the person
            // key refer to different roles.
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) PersonFullName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // tUserPerson_PK filters TPerson_FK; -1 or any other negative value leaves every
        // requesting person in.
        if (tUserPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TPerson_FK = {0} ", tUserPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        strSQL += " GROUP BY PersonSurname, PersonName ";

        return strSQL;

    }
    #endregion GetSQL_UserName_TotalCount

    #region GetSQL_UserName_RequestStatusName_TotalCount
    /// <summary>
    /// Counts per requesting person and status. A status key with no match gives a NULL status row,
    /// and requests whose person key matches nothing fall under a NULL name.
    /// </summary>
    public static string GetSQL_UserName_RequestStatusName_TotalCount(int tUserPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) PersonFullName, A_THDRequestStatus.RequestStatusName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE 1=1 ";
        }
        else
        {
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) PersonFullName, A_THDRequestStatus.RequestStatusName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // The person filter is ANDed with the solver condition, so with both keys set a person's
        // requests outside that solver's categories are not counted.
        if (tUserPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TPerson_FK = {0} ", tUserPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        strSQL += " GROUP BY PersonSurname, PersonName, RequestStatusName ";

        return strSQL;

    }
    #endregion GetSQL_UserName_RequestStatusName_TotalCount

    #region GetSQL_UserName_UnassignedCount
    /// <summary>
    /// Counts, per requesting person, only requests with no support person (TSupportPerson_FK IS
    /// NULL). With the same arguments, every row here also appears in the requesting-person total
    /// count, and its ItemCount here is never larger than there.
    /// </summary>
    public static string GetSQL_UserName_UnassignedCount(int tUserPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) PersonFullName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NULL ";
        }
        else
        {
            // The null test and the solver condition are joined by AND in the base text, and the
            // optional clauses keep adding to both.
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) PersonFullName, COUNT(*) ItemCount FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NULL   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tUserPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TPerson_FK = {0} ", tUserPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Grouped like the total count, by surname and name, so the two results can be matched row
        // by row on PersonFullName.
        strSQL += " GROUP BY PersonSurname, PersonName ";

        return strSQL;

    }
    #endregion GetSQL_UserName_UnassignedCount

    #region GetSQL_RequestCategoryName_AssignTime
    /// <summary>
    /// Averages, per category, RequestProcessDate minus CreateDate. A request missing either date
    /// gives a NULL difference, which AVG leaves out, so unprocessed requests do not pull the
    /// average toward zero. Example: requests created at 10 and 20 and processed at 14 and 30 give
    /// 4 and 10, so ItemAverage is 7, in whatever unit subtracting those columns yields.
    /// </summary>
    public static string GetSQL_RequestCategoryName_AssignTime(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            // The request table drives this query and INNER JOINs its category, so categories
            // without requests give no row, unlike the count queries that start from
            // THDRequestCategory.
            strSQL = @"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, AVG(A_THDUserRequest.RequestProcessDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) WHERE 1=1 ";
        }
        else
        {
            // A request whose category matches two rule rows for the solver enters the average
            // twice, weighting that request more than the others.
            strSQL = string.Format(@"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, AVG(A_THDUserRequest.RequestProcessDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tHDRequestCategory_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.THDRequestCategory_FK = {0} ", tHDRequestCategory_PK);
        }

        // The range filters on CreateDate only, so a request created inside the range counts even
        // if it was processed after the end bound.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Only the two names are grouped, not the category key, so two categories with the same
        // name under the same parent name are averaged as one row.
        strSQL += " GROUP BY A_THDRequestCategory.RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName ";

        return strSQL;

    }
    #endregion GetSQL_RequestCategoryName_AssignTime

    #region GetSQL_RequestCategoryName_ProcessTime
    /// <summary>
    /// Averages RequestCloseDate minus RequestProcessDate, the span between processing and closing.
    /// Requests not yet processed or closed give a NULL difference and are skipped. Example: spans
    /// of 3, 5 and NULL average to 4.
    /// </summary>
    public static string GetSQL_RequestCategoryName_ProcessTime(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.RequestProcessDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) WHERE 1=1 ";
        }
        else
        {
            strSQL = string.Format(@"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.RequestProcessDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // The key is matched against the request's own category, so a parent key covers only
        // requests filed directly under the parent, not under its sub-categories.
        if (tHDRequestCategory_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.THDRequestCategory_FK = {0} ", tHDRequestCategory_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Grouping is the same as in the assign-time category query: names only, with no category
        // key.
        strSQL += " GROUP BY A_THDRequestCategory.RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName ";

        return strSQL;

    }
    #endregion GetSQL_RequestCategoryName_ProcessTime

    #region GetSQL_RequestCategoryName_ResolveTime
    /// <summary>
    /// Averages RequestCloseDate minus CreateDate, the whole span from creation to closing. For one
    /// request with all three dates, this equals its assign span plus its process span: created 10,
    /// processed 14, closed 20 gives 4 + 6 = 10.
    /// </summary>
    public static string GetSQL_RequestCategoryName_ResolveTime(int tHDRequestCategory_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK) WHERE 1=1 ";
        }
        else
        {
            strSQL = string.Format(@"SELECT A_THDRequestCategory.RequestCategoryName RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName RequestMainCategoryName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tHDRequestCategory_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.THDRequestCategory_FK = {0} ", tHDRequestCategory_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Unlike the assign-time and process-time category queries, this grouping includes the
        // category key, so same-named categories stay in separate rows.
        strSQL += " GROUP BY A_THDRequestCategory.THDRequestCategory_PK, A_THDRequestCategory.RequestCategoryName, A_THDRequestMainCategory.RequestCategoryName ";

        return strSQL;

    }
    #endregion GetSQL_RequestCategoryName_ResolveTime

    #region GetSQL_SolverName_AssignTime
    /// <summary>
    /// Averages the assign span per support person, and only over requests that have one, because
    /// TSupportPerson_FK IS NOT NULL is in the base condition of both branches. Example: a person
    /// whose requests took 2 and 6 gets ItemAverage 4.
    /// </summary>
    public static string GetSQL_SolverName_AssignTime(int tSolverPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, AVG(A_THDUserRequest.RequestProcessDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NOT NULL ";
        }
        else
        {
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, AVG(A_THDUserRequest.RequestProcessDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NOT NULL   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tSolverPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TSupportPerson_FK = {0} ", tSolverPerson_PK);
        }

        // Because the lower bound also uses CreateDate, a range narrows which requests are
        // averaged but never cuts a span in two.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Groups by the concatenated name expression that also forms SolverFullName, not by the
        // two columns as the count queries do. Rows are keyed by that text, so people with the
        // same full name share one row.
        strSQL += " GROUP BY (PersonSurname + ' ' + PersonName) ";

        return strSQL;

    }
    #endregion GetSQL_SolverName_AssignTime

    #region GetSQL_SolverName_ProcessTime
    /// <summary>
    /// Per support person, averages RequestCloseDate minus RequestProcessDate. Open requests add
    /// NULL differences that AVG skips, so a person whose requests are all still open gets a NULL
    /// ItemAverage.
    /// </summary>
    public static string GetSQL_SolverName_ProcessTime(int tSolverPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.RequestProcessDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NOT NULL ";
        }
        else
        {
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.RequestProcessDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NOT NULL   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }        

        // With a person key, the non-null test in the base is already met by any request matching
        // the key, so the key alone decides which requests are averaged.
        if (tSolverPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TSupportPerson_FK = {0} ", tSolverPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        strSQL += " GROUP BY (PersonSurname + ' ' + PersonName) ";

        return strSQL;

    }
    #endregion GetSQL_SolverName_ProcessTime

    #region GetSQL_SolverName_ResolveTime
    /// <summary>
    /// Per support person, averages RequestCloseDate minus CreateDate. With a solver key, the
    /// person's requests are also limited to categories whose rule names that solver, so one person
    /// can get different averages under different solver keys.
    /// </summary>
    public static string GetSQL_SolverName_ResolveTime(int tSolverPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NOT NULL ";
        }
        else
        {
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) SolverFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK) WHERE A_THDUserRequest.TSupportPerson_FK IS NOT NULL   AND A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }        

        if (tSolverPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TSupportPerson_FK = {0} ", tSolverPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // The grouping text matches the select expression exactly; changing one without the other
        // makes SolverFullName an ungrouped column.
        strSQL += " GROUP BY (PersonSurname + ' ' + PersonName) ";

        return strSQL;

    }
    #endregion GetSQL_SolverName_ResolveTime

    #region GetSQL_UserName_AssignTime
    /// <summary>
    /// Averages the assign span per requesting person (TPerson_FK), labelled UserFullName. The base
    /// has no non-null test on the support person, so any request with both dates set takes part,
    /// assigned or not.
    /// </summary>
    public static string GetSQL_UserName_AssignTime(int tUserPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) UserFullName, AVG(A_THDUserRequest.RequestProcessDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE 1=1 ";
        }
        else
        {
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) UserFullName, AVG(A_THDUserRequest.RequestProcessDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }        

        if (tUserPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TPerson_FK = {0} ", tUserPerson_PK);
        }

        // As in the other averages, the range is on CreateDate; a request created before beginDate
        // is left out even if its processing fell inside the range.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // Keyed by the name text of the requesting person, so requesters sharing a full name are
        // averaged together.
        strSQL += " GROUP BY (PersonSurname + ' ' + PersonName) ";

        return strSQL;

    }
    #endregion GetSQL_UserName_AssignTime

    #region GetSQL_UserName_ProcessTime
    /// <summary>
    /// Per requesting person, averages RequestCloseDate minus RequestProcessDate. Only requests
    /// with both dates add to a person's figure, but the person still gets a row, with a NULL
    /// average, when none of their requests has both.
    /// </summary>
    public static string GetSQL_UserName_ProcessTime(int tUserPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) UserFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.RequestProcessDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE 1=1 ";
        }
        else
        {
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) UserFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.RequestProcessDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tUserPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TPerson_FK = {0} ", tUserPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        strSQL += " GROUP BY (PersonSurname + ' ' + PersonName) ";

        return strSQL;

    }
    #endregion GetSQL_UserName_ProcessTime

    #region GetSQL_UserName_ResolveTime
    /// <summary>
    /// Per requesting person, averages RequestCloseDate minus CreateDate. The optional key filters
    /// TPerson_FK, the same column the names come from, so passing a key narrows the result to that
    /// person's row.
    /// </summary>
    public static string GetSQL_UserName_ResolveTime(int tUserPerson_PK, int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            strSQL = @"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) UserFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE 1=1 ";
        }
        else
        {
            strSQL = string.Format(@"SELECT (A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName) UserFullName, AVG(A_THDUserRequest.RequestCloseDate-A_THDUserRequest.CreateDate) ItemAverage FROM THDUserRequest A_THDUserRequest   INNER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN TPerson A_TPerson ON (A_TPerson.TPerson_PK = A_THDUserRequest.TPerson_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        if (tUserPerson_PK > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.TPerson_FK = {0} ", tUserPerson_PK);
        }

        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        strSQL += " GROUP BY (PersonSurname + ' ' + PersonName) ";

        return strSQL;

    }
    #endregion GetSQL_UserName_ResolveTime

    #region GetSQL_SolverRequestList
    /// <summary>
    /// Lists individual requests instead of totals: all request columns, display names for the
    /// creating, requesting and support person, category and main-category code and name, status,
    /// type, priority and severity. Every lookup is a LEFT OUTER JOIN, so a request with a missing
    /// lookup still appears, with NULLs in those columns.
    /// </summary>
    public static string GetSQL_SolverRequestList(int tPersonSolver1_FK, int beginDate, int endDate)
    {
        string strSQL = "";

        if (tPersonSolver1_FK < 1)
        {
            // COALESCE returns the parent's code and name when the category has a parent and the
            // category's own otherwise, so a top-level category lists itself as its main category.
            strSQL = @"SELECT A_THDUserRequest.*, A_THDUserRequest.CreateDate THDUserRequest_CreateDate,   (A_TSupportPerson.PersonSurname + ' ' + A_TSupportPerson.PersonName) SupportPersonFullName,   (A_TPerson_RequestFromUser.PersonSurname + ' ' + A_TPerson_RequestFromUser.PersonName) RequestFromUserFullName,   (A_TPerson_RequestForUser.PersonSurname + ' ' + A_TPerson_RequestForUser.PersonName) RequestForUserFullName,   A_THDRequestCategory.RequestCategoryCode RequestCategoryCode, A_THDRequestCategory.RequestCategoryName RequestCategoryName,   COALESCE(A_THDRequestMainCategory.RequestCategoryCode, A_THDRequestCategory.RequestCategoryCode) RequestMainCategoryCode, COALESCE(A_THDRequestMainCategory.RequestCategoryName, A_THDRequestCategory.RequestCategoryName) RequestMainCategoryName,   A_THDRequestStatus.RequestStatusCode, A_THDRequestStatus.RequestStatusName,   A_THDRequestType.RequestTypeName,   A_THDRequestPriority.RequestPriorityName,   A_THDRequestSeverity.RequestSeverityName FROM THDUserRequest A_THDUserRequest   LEFT OUTER JOIN TPerson A_TPerson_RequestFromUser ON (A_TPerson_RequestFromUser.TPerson_PK = A_THDUserRequest.TCreatePerson_FK)   LEFT OUTER JOIN TPerson A_TPerson_RequestForUser ON (A_TPerson_RequestForUser.TPerson_PK = A_THDUserRequest.TPerson_FK)   LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK)   LEFT OUTER JOIN THDRequestType A_THDRequestType ON (A_THDRequestType.THDRequestType_PK = A_THDUserRequest.THDRequestType_FK)   LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK)   LEFT OUTER JOIN THDRequestSeverity A_THDRequestSeverity ON (A_THDRequestSeverity.THDRequestSeverity_PK = A_THDUserRequest.THDRequestSeverity_FK) WHERE 1=1 ";
        }
        else
        {
            // With a solver key, THDAssignRule is the only INNER JOIN; a request appears once for
            // each rule row that matches its category and the solver, and the other lookups stay
            // optional.
            strSQL = string.Format(@"SELECT A_THDUserRequest.*, A_THDUserRequest.CreateDate THDUserRequest_CreateDate,   (A_TSupportPerson.PersonSurname + ' ' + A_TSupportPerson.PersonName) SupportPersonFullName,   (A_TPerson_RequestFromUser.PersonSurname + ' ' + A_TPerson_RequestFromUser.PersonName) RequestFromUserFullName,   (A_TPerson_RequestForUser.PersonSurname + ' ' + A_TPerson_RequestForUser.PersonName) RequestForUserFullName,   A_THDRequestCategory.RequestCategoryCode RequestCategoryCode, A_THDRequestCategory.RequestCategoryName RequestCategoryName,   COALESCE(A_THDRequestMainCategory.RequestCategoryCode, A_THDRequestCategory.RequestCategoryCode) RequestMainCategoryCode, COALESCE(A_THDRequestMainCategory.RequestCategoryName, A_THDRequestCategory.RequestCategoryName) RequestMainCategoryName,   A_THDRequestStatus.RequestStatusCode, A_THDRequestStatus.RequestStatusName,   A_THDRequestType.RequestTypeName,   A_THDRequestPriority.RequestPriorityName,   A_THDRequestSeverity.RequestSeverityName FROM THDUserRequest A_THDUserRequest   LEFT OUTER JOIN TPerson A_TPerson_RequestFromUser ON (A_TPerson_RequestFromUser.TPerson_PK = A_THDUserRequest.TCreatePerson_FK)   LEFT OUTER JOIN TPerson A_TPerson_RequestForUser ON (A_TPerson_RequestForUser.TPerson_PK = A_THDUserRequest.TPerson_FK)   LEFT OUTER JOIN TPerson A_TSupportPerson ON (A_TSupportPerson.TPerson_PK = A_THDUserRequest.TSupportPerson_FK)   INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.THDRequestCategory_FK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestCategory ON (A_THDRequestCategory.THDRequestCategory_PK = A_THDUserRequest.THDRequestCategory_FK)   LEFT OUTER JOIN THDRequestCategory A_THDRequestMainCategory ON (A_THDRequestMainCategory.THDRequestCategory_PK = A_THDRequestCategory.TParent_FK)   LEFT OUTER JOIN THDRequestStatus A_THDRequestStatus ON (A_THDRequestStatus.THDRequestStatus_PK = A_THDUserRequest.THDRequestStatus_FK)   LEFT OUTER JOIN THDRequestType A_THDRequestType ON (A_THDRequestType.THDRequestType_PK = A_THDUserRequest.THDRequestType_FK)   LEFT OUTER JOIN THDRequestPriority A_THDRequestPriority ON (A_THDRequestPriority.THDRequestPriority_PK = A_THDUserRequest.THDRequestPriority_FK)   LEFT OUTER JOIN THDRequestSeverity A_THDRequestSeverity ON (A_THDRequestSeverity.THDRequestSeverity_PK = A_THDUserRequest.THDRequestSeverity_FK) WHERE A_THDAssignRule.TPersonSolver1_FK = {0} ", tPersonSolver1_FK);
        }

        // The list has no category or person filter; only the CreateDate range narrows it,
        // inclusive at both ends.
        if (beginDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate >= {0} ", beginDate);
        }

        if (endDate > -1)
        {
            strSQL += string.Format(@" AND A_THDUserRequest.CreateDate <= {0} ", endDate);
        }

        // The sort uses the THDUserRequest_CreateDate alias from the select list, a name no other
        // select item carries; DESC puts the latest request first.
        strSQL += " ORDER BY THDUserRequest_CreateDate DESC ";

        return strSQL;

    }
    #endregion GetSQL_SolverRequestList
}
