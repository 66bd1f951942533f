using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class KBSearchEnginePage : System.Web.UI.Page 
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!ASPHelper.CheckValidSession(Session))
        {
            // The return stops the rest of the handler should the redirect not end the request.
            Response.Redirect("logon.aspx");
            return;
        }

        // The category list is filled only on first load; postbacks keep its items and selection.
        if (!Page.IsPostBack)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);

            DropDownList_RequestCategory.DataSource = DatabaseHelper.ExecuteSQLStatement(HDRequestCategory.GetSQL_THDRequestCategory(-1));
            DropDownList_RequestCategory.DataBind();

            // pokud je KB typ předán jako querystring, zachova se jako ViewState
            Label_NumOfFoundRecords.Text = "";
            
            if (Request.QueryString["KBType"] != null)
            {
                // BindGrid and GetFormTitle read the type from ViewState, so it is kept across
                // postbacks.
                ViewState["KBType"] = Request.QueryString["KBType"].ToString();
            }

            if (Request.QueryString["My"] != null)
            {               
                // With "My" set, BindGrid skips the empty-text check, so results show on first
                // load without a search.
                ViewState["My"] = "1";
                BindGrid();
                return; // v případě přímého zobrazení moje znalostní báze se již nic dalšího nenastavuje
            }
            else
            {                                                            
                VisualControlsHelper.SetFocus(TextBox_SearchedText); // na textové pole se dá rovnou kurzor
            }
        }
    }

    /// <summary>
    /// získání podnadpisu - typu znalostní báze
    /// </summary>
    /// <returns></returns>
    protected string GetFormTitle()
    {
        if (ViewState["KBType"] != null)
            switch (ViewState["KBType"].ToString())
            {
                case "U" :
                    return "Znalostní báze"; 
                case "S" : // tuto KB využívají pouze řešitelé
                    return "Řešitelská znalostní báze"; 
            }

        // A missing or unknown type gives "?".
        return "?";
    }

    /// <summary>
    /// Po načtení jednoho řádku - již načteného z DB komponenty
    /// </summary>
    protected void GridView_KBResults_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows are skipped; only data rows hold the date.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // datum ve sloupci č.4
            if (e.Row.Cells[4].Text != "")
            {
                // Index 4 depends on the column order of the grid.
                e.Row.Cells[4].Text = DatabaseHelper.GetDateTimeString(e.Row.Cells[4].Text);
            }
        }
    }

    /// <summary>
    /// Zpracování změny stránky
    /// </summary>
    protected void GridView_KBResults_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Passes false so that only the query and page size are rebuilt from the current controls.
        // The grid then binds itself with the new page index.
        BindGrid(false);
    }

    /// <summary>
    /// Zpracování změny řazení
    /// </summary>
    protected void GridView_KBResults_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Same as paging: the query is rebuilt without binding, and the grid binds once with the
        // new sort.
        BindGrid(false);
    }

    /// <summary>
    /// Vyhledání && vazba dat
    /// </summary>
    private void BindGrid(bool dataBind = true)
    {
        KBSearchEngine.S_KBSearchParam actualSearchParam;
        KBSearchEngine.InitializeKBSearchParamStruct(out actualSearchParam);

        if (ViewState["My"] == null)
        {
            // An empty or whitespace-only text returns before the data source is touched, so the
            // grid keeps whatever it showed before.
            if (TextBox_SearchedText.Text.Trim() == "")
            {
                // pokud není v parametrech uvedeno hledané slovo a zároveň se nejedná o připad automaticky zavolaného my znalostní báze, vyhledávání se provádět nebude
                return; 
            }

            actualSearchParam.searchInSubject = CheckBox_SearchInSubject.Checked;
            actualSearchParam.searchInRequest = CheckBox_SearchInRequest.Checked;
            actualSearchParam.searchInComment = CheckBox_SearchInComment.Checked;
            actualSearchParam.searchInSolution = CheckBox_SearchInSolution.Checked;
            actualSearchParam.caseSensitiveSearch = CheckBox_CaseSensitiveSearch.Checked;
            actualSearchParam.searchOnlyAcceptedRequests = CheckBox_SearchOnlyAcceptedRequests.Checked;
            actualSearchParam.kbType = ViewState["KBType"].ToString();
            // -1 stays in place when the category filter is off or the list has no selected item.
            actualSearchParam.tHDRequestCategory_PK = -1;

            if (CheckBox_EnableCategoryFilter.Checked && (DropDownList_RequestCategory.SelectedItem != null))
            {
                actualSearchParam.tHDRequestCategory_PK = Convert.ToInt32(DropDownList_RequestCategory.SelectedItem.Value); // filtrování podle kategorie
            }

            // -1 stays in place when the rating filter is off or nothing is selected.
            actualSearchParam.minKBRating = -1;

            if (CheckBox_EnableKBRatingFilter.Checked && (DropDownList_MinKBRating.SelectedItem != null))
            {
                actualSearchParam.minKBRating = Convert.ToInt32(DropDownList_MinKBRating.SelectedItem.Value); // filtrování podle minimálního hodnocení KB
            }
            
            actualSearchParam.minRequestPriority = -1;

            actualSearchParam.searchedText = TextBox_SearchedText.Text;
        }
        else
        {
            actualSearchParam.tPerson_PK = -1;

            // moje znalostní báze ... zadávaný kritéria se nebudou brát v potaz
            if (ViewState["My"] != null)
            {
                Panel_SearchCriteria.Visible = false;

                // In "My" mode the entered criteria are ignored. The type is fixed to "S", and
                // results are limited to the person from the session.
                actualSearchParam.kbType = "S";
                actualSearchParam.caseSensitiveSearch = false;
                actualSearchParam.searchedText = "%";
                actualSearchParam.tPerson_PK = ((PersonInformation)Session["UserInfo"]).GetTPerson_PK();
            }
        }

        SqlDataSource_KBResults.ConnectionString = DatabaseHelper.GetDBConnectionString();
        SqlDataSource_KBResults.SelectCommand = KBSearchEngine.GetSQL_SearchInKB(actualSearchParam);
        try
        {
            // Convert.ToInt32 throws on text such as "abc" or "" and on values outside the int
            // range, and the PageSize setter throws below 1. Every such case falls back to 20 and
            // writes 20 back into the text box.
            GridView_KBResults.PageSize = Convert.ToInt32(TextBox_LinksPerPage.Text);
        }
        catch (Exception)
        {
            // kdyby se nepodařilo načtení nastavení, tak se nastaví default na 20 a v okně se to pozmění
            GridView_KBResults.PageSize = 20;
            TextBox_LinksPerPage.Text = GridView_KBResults.PageSize.ToString();
        }

        GridView_KBResults.DataSourceID = SqlDataSource_KBResults.ID;
        // Paging and sorting only set the query: the grid then binds once, with the new page or sort (Mono's HyperLinkField keeps a first bind's columns).
        if (dataBind) GridView_KBResults.DataBind();

        Label_NumOfFoundRecords.Text = "";

    }

    /// <summary>
    /// Vyhledání znalostní báze
    /// </summary>
    protected void Button_SearchKB_Click(object sender, EventArgs e)
    {
        BindGrid();
    }

    /// <summary>
    /// Povolení/zakázání uživatelského nastavení filtrování podle kategorie
    /// </summary>
    protected void CheckBox_EnableCategoryFilter_CheckedChanged(object sender, EventArgs e)
    {
        // BindGrid reads the checkbox itself, not the list's Enabled state.
        DropDownList_RequestCategory.Enabled = CheckBox_EnableCategoryFilter.Checked;
    }


    /// <summary>
    /// Povolení/zakázání uživatelského nastavení vyhledávání podle hodnocení znalostní báze
    /// </summary>
    protected void CheckBox_EnableKBRatingFilter_CheckedChanged(object sender, EventArgs e)
    {
        DropDownList_MinKBRating.Enabled = CheckBox_EnableKBRatingFilter.Checked;
    }

    /// <summary>
    /// Návrat na předchozí stránku
    /// </summary>
    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }
}
