using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

// The served helpdesk site (001_DatabaseHelper/start-site.sh): started once for the tests if it does not answer,
// in sign-in mode P, with the SQL Server stand-in and the schema behind it.
public static class Site
{
    public static readonly int Port = int.Parse(Environment.GetEnvironmentVariable("HTTP_PORT") ?? "8088");
    public static readonly string Url = "http://127.0.0.1:" + Port + "/";
    public static readonly string ConnectionString = "Data Source=127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433")
        + ";Initial Catalog=" + (Environment.GetEnvironmentVariable("HELPDESK_DATABASE") ?? "helpdesk") + ";User ID=sa;Password=helpdesk;";
    static readonly object started = new object();
    static bool ready;

    public static void Start()
    {
        lock (started)
        {
            if (ready) return;
            var logon = TryGet("Logon.aspx");
            if (logon == null || !logon.Contains("DropDownList_UserName"))
            {
                var start = new ProcessStartInfo("bash", Path.Combine(Root, "001_DatabaseHelper", "start-site.sh")) { UseShellExecute = false };
                start.EnvironmentVariables["AUTHENTICATION_TYPE"] = "P";
                using (var p = Process.Start(start))
                    if (!p.WaitForExit(300000) || p.ExitCode != 0) throw new Exception("start-site.sh failed");
            }
            DatabaseHelper.SetDBConnectionString(ConnectionString);
            ready = true;
        }
    }

    // The repository's root folder.
    public static string Root
    {
        get
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "001_DatabaseHelper", "start-site.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            return root;
        }
    }

    // Runs a statement on the site's database with the given parameter values (@p0, @p1, ...); returns the first value.
    public static object Sql(string sql, params object[] values)
    {
        Start();
        using (var c = new SqlConnection(ConnectionString))
        {
            c.Open();
            var command = new SqlCommand(sql, c);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
            return command.ExecuteScalar();
        }
    }

    static string TryGet(string page)
    {
        try { return new Browser().Get(page); } catch (WebException) { return null; }
    }

    // A person with the given role letters and password admin, made once through the project's own sequence.
    public static int Person(string userName, string role)
    {
        Start();
        lock (started)
        using (var c = new SqlConnection(ConnectionString))
        {
            c.Open();
            var find = new SqlCommand("SELECT TPerson_PK FROM TPerson WHERE HDUserName = @name", c);
            find.Parameters.AddWithValue("@name", userName);
            object pk = find.ExecuteScalar();
            if (pk != null) return Convert.ToInt32(pk);
            int id = DatabaseHelper.GetSequenceValue("TPerson");
            var insert = new SqlCommand("INSERT INTO TPerson (TPerson_PK, PersonName, PersonSurname, HDUserName, HDPassword, HDUserRole, HDAccessEnabled) "
                + "VALUES (@pk, @name, @name, @name, 'admin', @role, 'Y')", c);
            insert.Parameters.AddWithValue("@pk", id);
            insert.Parameters.AddWithValue("@name", userName);
            insert.Parameters.AddWithValue("@role", role);
            insert.ExecuteNonQuery();
            return id;
        }
    }
}

// A user's browser: cookies kept, redirects followed, the last page's address known.
public class Browser
{
    public readonly CookieContainer Cookies = new CookieContainer();
    public string Address;
    public string Url = Site.Url;        // the site it talks to
    public ICredentials Credentials;     // what it answers when the host asks for a user name and password

    public string Get(string page) => Send(page, null);

    // Posts the page's form back with its hidden fields and the given fields.
    public string Post(string page, string html, Dictionary<string, string> fields)
    {
        var form = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        foreach (var f in fields) form[f.Key] = f.Value;
        return Send(page, string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
    }

    string Send(string page, string body, string contentType = "application/x-www-form-urlencoded")
    {
        var request = (HttpWebRequest)WebRequest.Create(Url + page);
        request.CookieContainer = Cookies;
        request.Credentials = Credentials;
        request.Timeout = 120000;
        if (body != null)
        {
            request.Method = "POST";
            request.ContentType = contentType;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (var s = request.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
        }
        using (var response = (HttpWebResponse)request.GetResponse())
        using (var reader = new StreamReader(response.GetResponseStream()))
        {
            Address = response.ResponseUri.AbsolutePath.TrimStart('/');
            return reader.ReadToEnd();
        }
    }

    // The values a browser would send back from the page's form: inputs, checked boxes, selected options, text areas.
    public static Dictionary<string, string> Form(string html)
    {
        var form = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(html, "<input([^>]*)>"))
        {
            string a = m.Groups[1].Value;
            string name = Attribute(a, "name"), type = Attribute(a, "type") ?? "text", value = Attribute(a, "value") ?? "";
            if (name == null || type == "submit" || type == "image" || type == "button" || type == "file") continue;
            if ((type == "checkbox" || type == "radio") && !a.Contains("checked")) continue;
            form[name] = type == "checkbox" ? "on" : WebUtility.HtmlDecode(value);
        }
        foreach (Match m in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value).TrimStart('\r', '\n');
        foreach (Match m in Regex.Matches(html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            Match option = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            if (!option.Success) option = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
            if (option.Success) form[m.Groups[1].Value] = WebUtility.HtmlDecode(option.Groups[1].Value);
        }
        return form;
    }

    static string Attribute(string attributes, string name)
    {
        Match m = Regex.Match(attributes, "\\b" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
        return m.Success ? m.Groups[1].Value : null;
    }

    // Opens the page and sends its form back with the given fields changed (a button's name to press it).
    public string Submit(string page, Dictionary<string, string> fields)
    {
        var form = Form(Get(page));
        foreach (var f in fields) form[f.Key] = f.Value;
        return Send(page, string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
    }

    // Sends the page's form back as multipart/form-data, as a browser does with a file chosen in the given file field.
    public string Upload(string page, string html, Dictionary<string, string> fields, string fileField, string fileName, string content)
    {
        string boundary = "----" + Guid.NewGuid().ToString("N");
        var form = Form(html);
        foreach (var f in fields) form[f.Key] = f.Value;
        var body = new StringBuilder();
        foreach (var f in form)
            body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
        body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName
            + "\"\r\nContent-Type: text/plain\r\n\r\n" + content + "\r\n--" + boundary + "--\r\n");
        return Send(page, body.ToString(), "multipart/form-data; boundary=" + boundary);
    }

    // Signs in on Logon.aspx in mode P: picks the person, gives the password.
    public string LogIn(int person, string password, bool remember = false)
    {
        string logon = Get("Logon.aspx");
        var fields = new Dictionary<string, string>
        {
            ["DropDownList_UserName"] = person.ToString(),
            ["TextBox_LoginPassword"] = password,
            ["Button_LoginUser"] = "x",
        };
        if (remember) fields["CheckBox_RememberLastLogedUser"] = "on";
        return Post("Logon.aspx", logon, fields);
    }
}
