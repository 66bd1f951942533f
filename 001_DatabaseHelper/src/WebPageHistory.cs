using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;

/// <summary>
/// Remembers the visited page URLs of one user so that a page can send the browser back. Holds at
/// most MaxStackSize entries.
/// </summary>
public class WebPageHistory
{
    private const int STACK_MAX_SIZE = 50;
    private const string USER_MAIN_PAGE = "UserMainMenu.aspx";

    private Stack<string> stack_PageHistory;
    private int MaxStackSize = STACK_MAX_SIZE;

    public WebPageHistory()
    {
        stack_PageHistory = new Stack<string>();
    }

    public void PushPageURL(HttpRequest httpRequest)
    {
        if (httpRequest != null && httpRequest.Url != null)
        {
            this.PushPageURL(httpRequest.Url.ToString());
        }
    }

    public void PushReferrerPageURL(HttpRequest httpRequest)
    {
        // Requests opened directly have no referrer, so nothing is pushed.
        if (httpRequest != null && httpRequest.UrlReferrer != null && httpRequest.Url != null)
        {
            // Only pages of this web application are remembered for back navigation.
            if (Uri.Compare(httpRequest.UrlReferrer, httpRequest.Url, UriComponents.HostAndPort,
                    UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0)
            {
                this.PushPageURL(httpRequest.UrlReferrer.ToString());
            }
        }
    }

    public void PushPageURL(string pageURL)
    {
        // Some pages are not pushed to the stack because they are alwayes created when necessary.
        List<string> exceptionPageNames = new List<string>();
        // Any URL that contains one of these names, anywhere in it, is never stored.
        exceptionPageNames.Add("UserInformation");
        exceptionPageNames.Add("MainPage");

        foreach (string exceptionPageName in exceptionPageNames)
        {
            if (pageURL.Contains(exceptionPageName))
            {
                return;
            }
        }

        // Do not push a page if it is the same as a page at the top.
        if (this.stack_PageHistory.Count > 0)
        {
            string topPageURL = stack_PageHistory.Peek();

            // Trimmed comparison, so a reload or postback of the same page adds no second entry.
            if (pageURL.Trim() == topPageURL.Trim())
            {
                return;
            }
        }

        // The stack limit is given by MaxStackSize
        if (this.stack_PageHistory.Count >= this.MaxStackSize)
        {
            // The stack is copied to the list.
            List<string> list_PageHistory = new List<string>(this.stack_PageHistory.Count);

            // Popping yields the newest entries first, so the list runs from newest to oldest.
            while (this.stack_PageHistory.Count > 0)
            {
                list_PageHistory.Add(this.stack_PageHistory.Pop());
            }

            // A new stack is created with capacity MaxStackSize.
            Stack<string> newStack = new Stack<string>(this.MaxStackSize);

            // The list is reversed so that it runs from oldest to newest.
            list_PageHistory.Reverse();

            int count = 0;
            foreach (string pageURL_InList in list_PageHistory)
            {
                // Count starts at 1 and the first 19 entries are skipped, so the 19 oldest pages
                // are dropped. Since the list is oldest first, pushing it puts the newest page on
                // top of the new stack, keeping the order.
                if (++count >= (STACK_MAX_SIZE - 30))
                {
                    newStack.Push(pageURL_InList);
                }
            }

            // The old stack is cleared.
            stack_PageHistory.Clear();
            // The new stack replaces the old stack.
            stack_PageHistory = newStack;
            newStack = null;
        }

        // With 50 entries, 31 remain after trimming, so the stack holds 32 after this push.
        this.stack_PageHistory.Push(pageURL);
    }

    public string PopPageURL()
    {
        if (this.stack_PageHistory.Count == 0)
        {
            // An empty history sends the user to the main menu, so PageBack always has somewhere
            // to redirect.
            return USER_MAIN_PAGE;
        }

        string pageURL = this.stack_PageHistory.Pop();
        return pageURL;
    }

    public void PageBack(HttpResponse httpResponse)
    {
        string pageURL = this.PopPageURL();

        if (pageURL == null || pageURL == "")
        {
            return;
        }

        // Redirect ends the current response, so no code after PageBack runs.
        httpResponse.Redirect(pageURL);
    }

    public void Clear()
    {
        this.stack_PageHistory.Clear();
    }
}
