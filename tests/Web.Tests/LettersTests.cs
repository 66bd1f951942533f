using System.Collections.Generic;
using Xunit;

// Czech and Polish letters typed into the site's forms are kept as typed.
public class LettersTests
{
    public LettersTests() { Site.Start(); }

    [Fact]
    public void OwnDataKeepTheirCzechAndPolishLetters()
    {
        int person = Site.Person("lettersuser", "U");
        var user = new Browser();
        user.LogIn(person, "admin");
        string page = "UserInformationForm.aspx?person_id=" + person;
        const string remarks = "Łódź, Żabka, Dvořáková, kůň, čeština";
        user.Submit(page, new Dictionary<string, string> { ["TextBox_Remarks"] = remarks, ["Button_SaveChanges"] = "x" });

        Assert.Equal(remarks, Browser.Form(user.Get(page))["TextBox_Remarks"]);
    }
}
