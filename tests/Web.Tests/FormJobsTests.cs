using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;
using DatabaseHelperWeb;

// More jobs of the served site, as users do them with postbacks: changing a password, sorting and paging lists,
// attachments, cloning a request, formatted announcements, the mail server's password, a person's own data, editing
// an administration list and assigning a computer.
public partial class JobsTests
{
    // Sends the page's whole form back with the given fields changed, as a browser does on a postback.
    static string PostBack(Browser browser, string page, string html, Dictionary<string, string> fields)
    {
        var form = Browser.Form(html);
        foreach (var f in fields) form[f.Key] = f.Value;
        return browser.Post(page, html, form);
    }

    static string GridEvent(Browser browser, string page, string html, string grid, string argument) =>
        PostBack(browser, page, html, new Dictionary<string, string> { ["__EVENTTARGET"] = grid, ["__EVENTARGUMENT"] = argument });

    // A new request of the user with one attachment uploaded on its detail page; returns its number.
    static int RequestWithAttachment(Browser user, string fileName)
    {
        int number = NewRequest(user, "Attached " + Guid.NewGuid().ToString("N"));
        string detail = "UserRequestDetail.aspx?request_id=" + number;
        user.Upload(detail, user.Get(detail), new Dictionary<string, string> { ["Button_SaveAttachment"] = "x" }, "FileUpload_Attachment", fileName, "log");
        return number;
    }

    // Clones the request on RequestClone.aspx into category 1 without a solver; returns the clone's number.
    static int Clone(Browser user, int number, bool notes, bool attachments)
    {
        string page = "RequestClone.aspx?request_id=" + number;
        string html = PostBack(user, page, user.Get(page), new Dictionary<string, string> { ["__EVENTTARGET"] = "ListBox_RequestCategory", ["ListBox_RequestCategory"] = "1" });
        var fields = new Dictionary<string, string> { ["CheckBox_DontSelectSolver"] = "on", ["Button_OK"] = "OK" };
        if (notes) fields["CheckBox_DuplicateRequestNotes"] = "on";
        if (attachments) fields["CheckBox_DuplicateAttachments"] = "on";
        return int.Parse(Regex.Match(PostBack(user, page, html, fields), "pod numerem (\\d+)").Groups[1].Value);
    }

    static int Count(string sql, int key) => Convert.ToInt32(Site.Sql(sql, key));

    [Fact]
    public void APersonChangesThePasswordFromTheLogonPage()
    {
        int person = Site.Person("passwordchanger", "U");
        Site.Sql("UPDATE TPerson SET HDPassword = 'admin' WHERE TPerson_PK = @p0", person);
        var browser = new Browser();
        browser.Post("Logon.aspx", browser.Get("Logon.aspx"), new Dictionary<string, string>
            { ["DropDownList_UserName"] = person.ToString(), ["Button_ChangePassword"] = "x" });
        Assert.Equal("PasswordChange.aspx", browser.Address);

        string page = "PasswordChange.aspx?person_id=" + person;
        string answer = PostBack(browser, page, browser.Get(page), new Dictionary<string, string>
        {
            ["TextBox_OldPassword"] = "admin", ["TextBox_NewPassword"] = "changed", ["TextBox_NewPasswordConfirmation"] = "changed",
            ["Button_ConfirmNewPassword"] = "x",
        });
        Assert.Contains("Heslo bylo úspěšně změněno.", answer);
        Assert.Equal(person, ApplicationLogin.PerformLogin(person, "P", "", "changed", true));
    }

    [Fact]
    public void ANewPasswordWithAnApostropheIsStoredAsTyped()
    {
        int person = Site.Person("apostrophe", "U");
        Site.Sql("UPDATE TPerson SET HDPassword = 'admin' WHERE TPerson_PK = @p0", person);
        var browser = new Browser();
        string page = "PasswordChange.aspx?person_id=" + person;
        string answer = PostBack(browser, page, browser.Get(page), new Dictionary<string, string>
        {
            ["TextBox_OldPassword"] = "admin", ["TextBox_NewPassword"] = "O'Brien", ["TextBox_NewPasswordConfirmation"] = "O'Brien",
            ["Button_ConfirmNewPassword"] = "x",
        });
        Assert.Contains("Heslo bylo úspěšně změněno.", answer);
        Assert.Equal("O'Brien", Site.Sql("SELECT HDPassword FROM TPerson WHERE TPerson_PK = @p0", person));
    }

    [Fact]
    public void ListsSortAndPageOnTheirOwnPostbacks()
    {
        var user = new Browser();
        int person = Site.Person("lister", "UM");
        user.LogIn(person, "admin");
        for (int i = Count("SELECT COUNT(*) FROM THDUserRequest WHERE RequestType = 'U' AND TPerson_FK = @p0", person) + 1; i <= 11; i++)
            NewRequest(user, "List " + i.ToString("00"));
        for (int i = Count("SELECT COUNT(*) FROM THDUserRequest WHERE RequestType = 'S' AND TPerson_FK = @p0", person) + 1; i <= 3; i++)
            NewRequest(user, "Toner " + i, "S");

        string list = GridEvent(user, "UserRequestList.aspx", user.Get("UserRequestList.aspx"), "GridView_UserRequest", "Sort$Subject");
        Assert.Contains(">List 01<", list);
        list = GridEvent(user, "UserRequestList.aspx", list, "GridView_UserRequest", "Page$2");
        Assert.Contains(">List 11<", list);
        Assert.DoesNotContain(">List 01<", list);

        var grids = new Dictionary<string, string>
        {
            ["UserList.aspx"] = "GridView_UserList", ["RequestStatusStatistics.aspx"] = "GridView_UserRequestStatusStatistics",
            ["RequestCategoryStatistics.aspx"] = "GridView_UserRequestCategoryStatistics",
            ["RequestPriorityStatistics.aspx"] = "GridView_UserRequestPriorityStatistics",
        };
        foreach (var grid in grids)
        {
            string html = user.Get(grid.Key);
            string sort = Regex.Match(html, "Sort\\$\\w+").Value;
            Assert.Contains("id=\"" + grid.Value + "\"", GridEvent(user, grid.Key, html, grid.Value, sort));
        }

        string kb = "KBSearchEngine.aspx?KBType=S";
        string hits = PostBack(user, kb, user.Get(kb), new Dictionary<string, string>
            { ["TextBox_SearchedText"] = "Toner", ["TextBox_LinksPerPage"] = "2", ["Button_SearchKB"] = "x" });
        hits = GridEvent(user, kb, hits, "GridView_KBResults", "Sort$THDUserRequest_PK");
        hits = GridEvent(user, kb, hits, "GridView_KBResults", "Page$2");
        Assert.Matches("kb_view=1\">\\d+<", hits);
    }

    [Fact]
    public void AnAttachmentIsDeletedFromTheRequestDetail()
    {
        var user = new Browser();
        user.LogIn(Site.Person("plainuser", "U"), "admin");
        int number = RequestWithAttachment(user, "delete-me.txt");
        string file = Site.Sql("SELECT FileName FROM THDAttachment WHERE THDRequestJoin_FK = @p0", number).ToString();
        string upload = Path.Combine(Site.Root, "001_DatabaseHelper", "site", "UPLOAD", file);
        Assert.True(File.Exists(upload));

        string detail = "UserRequestDetail.aspx?request_id=" + number;
        string answer = GridEvent(user, detail, user.Get(detail), "GridView_Attachments", "Delete$0");
        Assert.DoesNotContain("delete-me.txt", answer);
        Assert.Equal(0, Count("SELECT COUNT(*) FROM THDAttachment WHERE THDRequestJoin_FK = @p0", number));
        Assert.False(File.Exists(upload));
    }

    [Fact]
    public void ACloneOfARequestWithAnAttachmentHasTheAttachment()
    {
        var solver = new Browser();
        solver.LogIn(1, "admin");
        int clone = Clone(solver, RequestWithAttachment(solver, "cloned.txt"), false, true);
        Assert.Equal("cloned.txt", Site.Sql("SELECT AttachmentName FROM THDAttachment WHERE JoinTableId = 'R' AND THDRequestJoin_FK = @p0", clone));
    }

    [Fact]
    public void TheCloneCopiesNotesAndAttachmentsOnlyWhenTicked()
    {
        var solver = new Browser();
        solver.LogIn(1, "admin");
        int number = RequestWithAttachment(solver, "kept.txt");
        solver.Submit("RequestNote.aspx?request_id=" + number, new Dictionary<string, string>
            { ["TextBox_RequestComment"] = "Called the user.", ["Button_SaveChanges"] = "x" });

        int clone = Clone(solver, number, true, false);
        Assert.Equal(1, Count("SELECT COUNT(*) FROM THDRequestNote WHERE THDUserRequest_FK = @p0", clone));
        Assert.Equal(0, Count("SELECT COUNT(*) FROM THDAttachment WHERE THDRequestJoin_FK = @p0", clone));
        clone = Clone(solver, number, false, false);
        Assert.Equal(0, Count("SELECT COUNT(*) FROM THDRequestNote WHERE THDUserRequest_FK = @p0", clone));
    }

    [Fact]
    public void AnAnnouncementKeepsTheTagsOfItsFormattingButtons()
    {
        var admin = new Browser();
        admin.LogIn(1, "admin");
        string page = "AnnouncementAdmin.aspx?AnnouncementType=F";
        string form = admin.Post(page, admin.Get(page), new Dictionary<string, string> { ["__EVENTTARGET"] = "LinkButton_NewRecord" });
        string subject = "News " + Guid.NewGuid().ToString("N");
        PostBack(admin, page, form, new Dictionary<string, string>
        {
            ["TextBox_AnnouncementSubject"] = subject, ["TextBox_AnnouncementText"] = "<b>New</b> printers<br /><i>today</i>",
            ["Button_Commit"] = "x",
        });
        Assert.Equal("<b>New</b> printers<br /><i>today</i>", Site.Sql("SELECT AnnouncementText FROM THDAnnouncement WHERE AnnouncementSubject = @p0", subject));
    }

    [Fact]
    public void TheSettingsPageHidesTheMailServerPasswordAndKeepsItOnSaving()
    {
        var admin = new Browser();
        admin.LogIn(1, "admin");
        admin.Submit("AdminApplicationParams.aspx", new Dictionary<string, string> { ["TextBox_SMTPServerPassword"] = "mail-secret", ["Button_SaveApplicationParams"] = "x" });
        string html = admin.Get("AdminApplicationParams.aspx");
        string state = Regex.Match(html, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
        Assert.DoesNotContain("mail-secret", html + System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(state)));
        PostBack(admin, "AdminApplicationParams.aspx", html, new Dictionary<string, string> { ["Button_SaveApplicationParams"] = "x" });
        Assert.Equal("mail-secret", ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.EmailSMTPServerPassword));
    }

    [Fact]
    public void APersonsPageHidesTheStoredPasswordAndKeepsItOnSaving()
    {
        int person = Site.Person("infoholder", "U");
        Site.Sql("UPDATE TPerson SET HDPassword = 'info-secret' WHERE TPerson_PK = @p0", person);
        var user = new Browser();
        user.LogIn(person, "info-secret");
        string html = user.Get("UserInformationForm.aspx");
        string state = Regex.Match(html, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
        Assert.DoesNotContain("info-secret", html + System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(state)));
        PostBack(user, "UserInformationForm.aspx", html, new Dictionary<string, string> { ["Button_SaveChanges"] = "x" });
        Assert.Equal("info-secret", Site.Sql("SELECT HDPassword FROM TPerson WHERE TPerson_PK = @p0", person));
    }

    [Fact]
    public void AnAdministrationListKeepsTheRowBeingEditedWhenAColumnHeaderIsClicked()
    {
        var admin = new Browser();
        admin.LogIn(1, "admin");
        foreach (string list in new[] { "RequestStatus", "RequestPriority" })
        {
            string page = "Admin" + list + ".aspx", grid = "DataGrid_" + list + "$ctl0", editor = "<input type=\"text\" value=\"([^\"]*)\"";
            string html = PostBack(admin, page, admin.Get(page), new Dictionary<string, string> { ["__EVENTTARGET"] = grid + "2$ctl00" });
            string edited = Regex.Match(html, editor).Groups[1].Value;
            html = PostBack(admin, page, html, new Dictionary<string, string> { ["__EVENTTARGET"] = grid + "1$ctl01" });
            Assert.Equal(edited, Regex.Match(html, editor).Groups[1].Value);
        }
    }

    [Fact]
    public void AnUnassignedComputerIsSelectedAndAssigned()
    {
        Site.Sql("INSERT INTO TAssetsType (TAssetsType_PK, TLocalisation_PK, AssetsTypeCode) SELECT 1, 1, 'Computer' "
            + "WHERE NOT EXISTS (SELECT 1 FROM TAssetsType WHERE AssetsTypeCode = 'Computer')");
        int type = Convert.ToInt32(Site.Sql("SELECT MIN(TAssetsType_PK) FROM TAssetsType WHERE AssetsTypeCode = 'Computer' AND TLocalisation_PK = 1"));
        int computer = DatabaseHelper.GetSequenceValue("TComputer");
        Site.Sql("INSERT INTO TComputer (TComputer_PK, ComputerName) VALUES (@p0, @p1)", computer, "PC-" + computer);
        Site.Sql("INSERT INTO TUserField (TComputer_FK) VALUES (@p0)", computer);
        Site.Sql("INSERT INTO TAssets (TAssets_PK, TAssetsType_FK, TComputer_FK) VALUES (@p0, @p1, @p2)", DatabaseHelper.GetSequenceValue("TAssets"), type, computer);

        var admin = new Browser();
        admin.LogIn(1, "admin");
        string html = admin.Get("ComputerAssignment.aspx");
        string row = Regex.Match(html, "Select\\$(\\d+)&#39;\\)\"[^>]*>Vybrat</a></td><td>" + computer + "</td>").Groups[1].Value;
        html = GridEvent(admin, "ComputerAssignment.aspx", html, "GridView_UnassignedComputers", "Select$" + row);
        PostBack(admin, "ComputerAssignment.aspx", html, new Dictionary<string, string> { ["Button_AssignComputer"] = "x" });
        Assert.Equal(1846, Count("SELECT TOwnerPerson_FK FROM TAssets WHERE TComputer_FK = @p0", computer));
    }
}
