using System;
using System.Web;
using System.Web.SessionState;
using Microsoft.Win32;

public class ASPHelper
{


  /// <summary>
  /// Retrieves the string value of a HTTP session variable. If the session variable is null, an empty
  /// string will be returned.
  /// </summary>
  public static string GetSessionStringValue(HttpSessionState session, string variableName)
  {
    // A missing key and a stored null both give an empty string. The value is trimmed, so a
    // whitespace-only value also comes back as "".
    if(session[variableName] != null)
    {
      return(session[variableName].ToString().Trim());
    } // if
    else
    {
      return("");
    } // else
  } // GetSessionStringValue

  /// <summary>
  /// Retrieves the string value of a HTTP request query string variable. If the variable is null, 
  /// an empty string will be returned.
  /// </summary>
  public static string GetRequestStringValue(HttpRequest httpRequest, string variableName)
  {
    // A key that is present with an empty value also gives "", the same as an absent key.
    if(httpRequest.QueryString[variableName] != null)
    {
      return(httpRequest.QueryString[variableName].ToString().Trim());
    } // if
    else
    {
      return("");
    } // else
  } // GetRequestStringValue

  /// <summary>
  /// Retrieves the int value of a HTTP request query string variable. If the variable is null 
  /// or not a number, -1 will be returned.
  /// </summary>
  public static int GetRequestInt32Value(HttpRequest httpRequest, string variableName)
  {
    // Any conversion failure maps to -1, whether empty, non-numeric or outside the Int32 range. A
    // query value of "-1" therefore cannot be told apart from a missing or bad one.
    try
    {
      if(httpRequest.QueryString[variableName] != null)
      {
        return(Convert.ToInt32(httpRequest.QueryString[variableName].ToString().Trim()));
      } // if
      else
      {
        return(-1);
      } // else
    }
    catch
    {
      return(-1);
    }
  } // GetRequestInt32Value

  /// <summary>
  /// Saves calling form URL in HTTP session as 'CallingFormURL'.
  /// </summary>
  public static void SetCallingPageURL(HttpSessionState session, HttpRequest httpRequest)
  {
    // Overwrites any earlier URL and keeps the full URL, including its query string.
    session["CallingFormURL"] = httpRequest.Url.ToString();
  } // SetCallingPageURL

  /// <summary>
  /// Gets calling form URL from HTTP session 'CallingFormURL'.
  /// </summary>
  public static string GetCallingPageURL(HttpSessionState session)
  {
    // A null session is tolerated here, unlike in the other session helpers.
    if(session != null && session["CallingFormURL"] != null)
    {
      return(session["CallingFormURL"].ToString());
    }
    else
    {
      return("");
    }
  } // GetCallingPageURL

  /// <summary>
  /// Redirect to calling page.
  /// </summary>
  public static void RedirectToCallingPage(HttpSessionState session, HttpResponse httpResponse)
  {
    string callingPageURL = ASPHelper.GetCallingPageURL(session);
    // With no saved URL nothing is written and the current response carries on.
    if(callingPageURL != "")
    {
      httpResponse.Redirect(callingPageURL);
    } // if
  } // RedirectToCallingPage

  /// <summary>
  /// Gets login page URL.
  /// </summary>
  public static string GetLoginPageURL()
  {
    return("Logon.aspx");
  } // GetLoginPageURL

  /// <summary>
  /// Checks if HTTP session is valid.
  /// </summary>
  public static bool CheckValidSession(HttpSessionState session)
  {
    if(session == null)
    {
      return(false);
    }
    // A session counts as valid only while UserInfo is set. SetSession sets it and
    // InvalidateSession clears it.
    return(session["UserInfo"] != null);
  } // CheckValidSession

  /// <summary>
  /// Save person information in session and initialize web page history.
  /// </summary>
  public static void SetSession(HttpSessionState session, PersonInformation personInformation)
  {
    session["UserInfo"] = personInformation;
    // Each login starts a fresh history, which replaces any previous one.
    session["WebPageHistory"] = new WebPageHistory();
  } // SetSession

  /// <summary>
  /// Clears data saved in session and closes session. This method is called at logout.
  /// </summary>
  public static void InvalidateSession(HttpSessionState session)
  {
    // Keys are cleared before Abandon because an abandoned session's items stay readable until the
    // request ends. Clearing them first makes later code in the same request see the session as
    // invalid.
    session["UserInfo"] = null;
    if(session["WebPageHistory"] != null)
    {
      ((WebPageHistory) (session["WebPageHistory"])).Clear();
    } // if
    session["WebPageHistory"] = null;
    session.Abandon();
  } // InvalidateSession

  /// <summary>
  /// Redirects application within a given <I>frame</I> to a new URL . <BR>
  /// Example: <BR>
  /// top.notesframe.location.href='newpage.aspx' <BR><BR>
  /// In this case, the method is invoked with <I>frameName</I>='notesframe'. 
  /// If <I>frameName</I> is null, redirection will be applied to the frame with the index <I>frameindex</I>.
  /// </summary>
  public static void UpdateIFrame(HttpResponse httpResponse, string frameName, int frameIndex, string frameURL)
  {
    string scriptString = "";
    // A null name selects the index-based form; otherwise the frame is addressed by name from the
    // top window.
    if (frameName == null)
    {
      scriptString = string.Format("<script> window.parent.frames[{0}].location='{1}?'; </script>'",
                                   frameIndex, frameURL);
    } // if
    else
    {
      scriptString = string.Format("<script> top.{0}.location.href='{1}'; </script> ",
                                    frameName, frameURL);

    } // else
    httpResponse.Write(scriptString);
    // Flush sends the headers now, so a Redirect later in the same request can no longer succeed.
    httpResponse.Flush();
  } // UpdateIFrame

  /// <summary>
  /// Shows a JavaScript dialog box having a message.
  /// </summary>
  public static void ShowDialogBox(HttpResponse httpResponse, string messageString)
  {
    httpResponse.Write("<script> language='jscript'>");
    // Backslashes are doubled first so the escapes added after them are not doubled again. "</" is
    // split so the message cannot close the script block. Example: It's becomes It\'s.
    httpResponse.Write(string.Format("alert('{0}');", (messageString ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("</", "<\\/")));
    httpResponse.Write("</script>");
    httpResponse.Flush();
  } // ShowDialogBox

  /// <summary>
  /// Handles back button behavior. Normally it returns to the previous page visited.
  /// In our application, when is invoked we want to produce a return from an
  /// "edit" detail page to the respective summary page.
  /// </summary>
  public static void BackButtonHandler(HttpRequest httpRequest, HttpResponse httpResponse)
  {
    // Relies only on browser history. The request is not used.
    string javaScriptString = "<script> history.go(-1); </script>";
    httpResponse.Write(javaScriptString);
    httpResponse.Flush();
  } // BackButtonHandler

  /// <summary>
  /// Redirects the current web page (automatically reloads the page).
  /// By default, the browser does not reload a page when the user Push the back button.
  /// This approach does not works in Netscape or IE that runs on Windows 95/98 systems,
  /// because these browsers does not tells the server that Push the back button.
  /// As workaround of this issue, the application stores all requested URL's (requests with
  /// QUERY_STRING in a "WebPageHistory" object) in page visiting order in session.
  /// If the page visited from a page is not the last page visited founded in WebPageHistory's
  /// top element, we call this method to automatically refresh the page.
  /// </summary>
  public static void RefreshPage(System.Web.UI.Page page)
  {
    // Passing true ends the response at this point, so no code after this call runs for the
    // request.
    page.Response.Redirect(page.Request.Url.ToString(), true);
  } // RefreshPage

} // ASPHelper
