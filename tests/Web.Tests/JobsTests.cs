using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

// Pages doing their jobs on the served site, as a user and the administrator would use them.
public partial class JobsTests
{
    static readonly object prepared = new object();
    static bool ready;

    // The administrator seeds the initial data (menu button), assigns category 1 to himself as solver and turns
    // the e-mail notification on, sent to the SMTP server on this machine.
    public JobsTests()
    {
        Site.Start();
        lock (prepared)
        {
            if (ready) return;
            var admin = new Browser();
            admin.LogIn(1, "admin");
            admin.Submit("UserMainMenu.aspx", new Dictionary<string, string> { ["Button1"] = "x" });
            if (Site.Sql("SELECT COUNT(*) FROM THDAssignRule WHERE THDRequestCategory_FK = 1 AND TPersonSolver1_FK = 1").ToString() == "0")
                admin.Submit("RequestCategoryAssignment.aspx", new Dictionary<string, string>
                    { ["ListBox_RequestCategory"] = "1", ["ListBox_Solvers"] = "1", ["Button_AssignCategoriesToSolver"] = "x" });
            admin.Submit("AdminApplicationParams.aspx", new Dictionary<string, string>
                { ["TextBox_SMTPServerName"] = "127.0.0.1", ["CheckBox_EmailNofification"] = "on", ["TextBox_EmailAddressFrom"] = "helpdesk@localhost",
                  ["CheckBox_SolverNewRequestsNavigate"] = "", ["Button_SaveApplicationParams"] = "x" });
            ready = true;
        }
    }

    // A user files a request (type U) or a solution for the knowledge base (type S); returns its number.
    static int NewRequest(Browser user, string subject, string type = "U")
    {
        string answer = user.Submit("UserNewRequest.aspx?RequestType=" + type, new Dictionary<string, string>
        {
            ["DropDownList_RequestCategory"] = "1", ["DropDownList_RequestPriority"] = "3", ["TextBox_RequestSubject"] = subject,
            ["TextBox_RequestText"] = "The printer does not print.", ["TextBox_EmailAddress"] = "user@localhost", ["Button_SaveRequest"] = "x",
        });
        return int.Parse(Regex.Match(answer, "pod číslem (\\d+)").Groups[1].Value);
    }

    [Fact]
    public void EveryPageTheMenusLinkToAnswersWithoutAServerError()
    {
        var admin = new Browser();
        admin.LogIn(1, "admin");
        var pages = new List<string> { "UserMainMenu.aspx", "UserInformation.aspx", "MainPage.aspx" };
        foreach (string menu in pages.ToList())
            pages.AddRange(Regex.Matches(admin.Get(menu), "(?:href|src)=\"([A-Za-z]+\\.aspx[^\"]*)\"").Cast<Match>()
                .Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)).Where(p => !p.StartsWith("Logon", StringComparison.OrdinalIgnoreCase)));
        pages.AddRange(new[] { "ComputerInformation.aspx?TComputer_PK=-1&TPerson_PK=1", "RequestNote.aspx?request_id=1", "RequestClone.aspx?request_id=1",
            "UserRequestDetail.aspx?request_id=1", "UserNewRequestConfirmation.aspx?request_id=1", "UserInformationForm.aspx?person_id=1" });
        Assert.True(pages.Count > 30);
        foreach (string page in pages.Distinct())
        {
            string html = admin.Get(page);
            Assert.False(html.Contains("<title>Error 500</title>"), page);
            Assert.NotEqual("logon.aspx", admin.Address);
        }
    }

    [Fact]
    public void ANewRequestGetsANumberAndIsMailedToTheSolversOfItsCategory()
    {
        var user = new Browser();
        user.LogIn(Site.Person("plainuser", "U"), "admin");
        string subject = "Printer " + Guid.NewGuid().ToString("N");
        int number = NewRequest(user, subject);

        Assert.Equal(subject, Site.Sql("SELECT Subject FROM THDUserRequest WHERE THDUserRequest_PK = @p0", number));
        string mail = Path.Combine(Site.Root, "001_DatabaseHelper", "run", "mail", "new");
        Assert.Contains(Directory.GetFiles(mail).Select(File.ReadAllText),
            text => text.Contains("To: <admin@localhost>") && text.Contains("Request subject: " + subject));
    }

    [Fact]
    public void ASolverTakesOnAndResolvesARequest()
    {
        var user = new Browser();
        user.LogIn(Site.Person("plainuser", "U"), "admin");
        int number = NewRequest(user, "Screen " + Guid.NewGuid().ToString("N"));

        var solver = new Browser();
        solver.LogIn(1, "admin");
        Assert.Contains("request_id=" + number + "\"", solver.Get("SolverRequestList.aspx?RequestStatus1=New&RequestStatus2=Reopened&Assigned=0"));
        string detail = "UserRequestDetail.aspx?request_id=" + number;
        solver.Submit(detail, new Dictionary<string, string> { ["DropDownList_SolverName"] = "1", ["Button_SetSolver"] = "x" });
        solver.Submit(detail, new Dictionary<string, string> { ["Button_SetProcessedStatus"] = "x" });
        solver.Submit(detail, new Dictionary<string, string> { ["TextBox_SolutionText"] = "Cable replaced.", ["Button_UpdateRequestSolution"] = "x" });
        solver.Submit(detail, new Dictionary<string, string> { ["Button_SetResolvedStatus"] = "x" });

        Assert.Equal("Resolved", Site.Sql("SELECT RequestStatusCode FROM THDUserRequest r JOIN THDRequestStatus s ON s.THDRequestStatus_PK = r.THDRequestStatus_FK "
            + "WHERE r.THDUserRequest_PK = @p0 AND r.TSupportPerson_FK = 1 AND r.SolutionText LIKE '%Cable replaced.'", number));
        Assert.Contains("request_id=" + number + "\"", solver.Get("SolverRequestList.aspx?RequestStatus1=Resolved&RequestStatus2=None&Assigned=1"));
    }

    [Fact]
    public void APlainUserSeesAnotherPersonsRequestFromTheKnowledgeBaseOnlyWhenItIsInIt()
    {
        var owner = new Browser();
        owner.LogIn(Site.Person("plainuser", "U"), "admin");
        string subject = "Keyboard " + Guid.NewGuid().ToString("N");
        int number = NewRequest(owner, subject);

        var other = new Browser();
        other.LogIn(Site.Person("otheruser", "U"), "admin");
        string detail = "UserRequestDetail.aspx?request_id=" + number + "&kb_view=1";
        Assert.DoesNotContain(subject, other.Get(detail));
        HDUserRequest.UpdateUserKBRating(number, 1);
        Assert.Contains(subject, other.Get(detail));
    }

    // Two requests of the user in the knowledge base, both found by one word of their subjects: the second is changed
    // by the given statement (@p0 its number); returns the numbers.
    static int[] KBPair(string word, string change)
    {
        var user = new Browser();
        user.LogIn(Site.Person("plainuser", "U"), "admin");
        int[] numbers = { NewRequest(user, word + " one"), NewRequest(user, word + " two") };
        foreach (int number in numbers) HDUserRequest.UpdateUserKBRating(number, 1);
        Site.Sql(change, numbers[1]);
        return numbers;
    }

    // The requests the knowledge base search finds for the word in the subjects of user requests.
    static List<int> KBHits(string word, Func<KBSearchEngine.S_KBSearchParam, KBSearchEngine.S_KBSearchParam> filter)
    {
        KBSearchEngine.S_KBSearchParam search;
        KBSearchEngine.InitializeKBSearchParamStruct(out search);
        search.searchInSubject = true;
        search.kbType = "U";
        search.searchedText = word;
        var found = new List<int>();
        var connection = DatabaseHelper.GetDBConnection();
        using (var reader = KBSearchEngine.SearchInKB(filter(search), connection))
            while (reader.Read()) found.Add(Convert.ToInt32(reader["THDUserRequest_PK"]));
        connection.Close();
        return found;
    }

    [Fact]
    public void TheKnowledgeBaseSearchForAcceptedRequestsOnlyFindsTheAcceptedOne()
    {
        string word = "Mouse" + Guid.NewGuid().ToString("N");
        int[] numbers = KBPair(word, "UPDATE THDUserRequest SET THDRequestStatus_FK = (SELECT THDRequestStatus_PK FROM THDRequestStatus "
            + "WHERE RequestStatusCode = 'Accepted') WHERE THDUserRequest_PK = @p0");
        Assert.Equal(new[] { numbers[1] }, KBHits(word, s => { s.searchOnlyAcceptedRequests = true; return s; }));
    }

    [Fact]
    public void TheKnowledgeBaseSearchWithAMinimumPriorityLeavesOutLowerOnes()
    {
        string word = "Monitor" + Guid.NewGuid().ToString("N");
        int[] numbers = KBPair(word, "UPDATE THDUserRequest SET THDRequestPriority_FK = (SELECT THDRequestPriority_PK FROM THDRequestPriority "
            + "WHERE RequestPriorityCode = 'High') WHERE THDUserRequest_PK = @p0");
        long middle = Convert.ToInt64(Site.Sql("SELECT THDRequestPriority_PK FROM THDRequestPriority WHERE RequestPriorityCode = 'Middle'"));
        Assert.Equal(new[] { numbers[1] }, KBHits(word, s => { s.minRequestPriority = middle; return s; }));
    }
}
