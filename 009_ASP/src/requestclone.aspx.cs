/*
 * Lets a logged-in user clone an existing request, named by the request_id query string, into a
 * chosen category, with an optional solver. The first load fills the category list. Choosing a
 * category fills the solver list and enables OK. OK collects the choices and passes them to
 * HDUserRequest.CloneUserRequest. Cancel and the back image both return through the session's page
 * history.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DatabaseHelperWeb;

public partial class requestclone_aspx : System.Web.UI.Page
{
    private void Page_Load(object sender, System.EventArgs e)
    {
        if (ASPHelper.CheckValidSession(this.Session) == false)
        {
            Response.Redirect("logon.aspx");
            return;
        }

        // Runs on the first load only. It records the referrer so that PageBack can later return
        // to it.
        if (this.Page.IsPostBack == false)
        {
            ((WebPageHistory)Session["WebPageHistory"]).PushReferrerPageURL(Request);

            HDRequestCategory.SetCategoryListBox(this.ListBox_RequestCategory);

            Label_Information.Text = "";
            // OK stays disabled until a category is picked.
            Button_OK.Enabled = false;
        }
    }

    protected void ListBox_RequestCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        Button_OK.Enabled = (ListBox_RequestCategory.SelectedValue != null);
        
        if (ListBox_RequestCategory.SelectedValue != null)
        {
            Int32 iCategory_PK = Convert.ToInt32(ListBox_RequestCategory.SelectedValue.ToString());

            PersonInformation.SetSolverListBox(this.ListBox_Solvers, iCategory_PK);
        }
    }

    
    protected void ListBox_Solvers_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void CheckBox_DontSelectSolver_CheckedChanged(object sender, EventArgs e)
    {
        this.ListBox_Solvers.Enabled = !(CheckBox_DontSelectSolver.Checked);
    }

    protected void Button_OK_Click(object sender, EventArgs e)
    {
        // A value of -1 marks a key as not chosen. fTEmployee_PK keeps -1 when the solver is
        // skipped or none is selected.
        Int32 fTPerson_PK = -1;
        Int32 fTEmployee_PK = -1;
        Int32 fTUserRequest_PK = -1;

        try
        {
            // A query value that is not numeric throws, and the click then ends with no message.
            fTUserRequest_PK = Convert.ToInt32(Request.QueryString["request_id"]);
        }
        catch
        {
            return;
        }

        // fTPerson_PK takes the selected category value and is passed to CloneUserRequest in that
        // position.
        fTPerson_PK = Convert.ToInt32(ListBox_RequestCategory.SelectedValue);
        
        if ((CheckBox_DontSelectSolver.Checked == false) && (ListBox_Solvers.SelectedValue != null))
        {
            try
            {
                fTEmployee_PK = Convert.ToInt32(ListBox_Solvers.SelectedValue);
            }
            catch
            {
                Label_Information.Text = String.Format("Proszę wybrać serwisanta.");
                return;
            }
        }

        Int32 fCreatingTEmploee_PK = Convert.ToInt32(((PersonInformation)Session["UserInfo"]).GetTPerson_PK());
        
        Int32 fNewTUserRequest_PK = HDUserRequest.CloneUserRequest(fTUserRequest_PK, fTPerson_PK, fTEmployee_PK, fCreatingTEmploee_PK, CheckBox_DuplicateRequestNotes.Checked, CheckBox_DuplicateAttachments.Checked, CheckBox_SetResolvedStatus.Checked);
        // A return of -1 means no clone was made, so the label is left unchanged.
        if (fNewTUserRequest_PK != -1)
        {
            Label_Information.Text = String.Format("Zgłoszenie zostało skopiowane pod numerem {0}.", fNewTUserRequest_PK);
            // Disabling OK after a clone stops a second click from making another copy.
            Button_OK.Enabled = false;
        }
    }

    protected void Button_Cancel_Click(object sender, EventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }
    protected void ImageButton_PageBack_Click(object sender, ImageClickEventArgs e)
    {
        ((WebPageHistory)Session["WebPageHistory"]).PageBack(Response);
    }
}
