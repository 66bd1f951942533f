namespace ASP
{
    public partial class userlist_aspx
    {
        protected System.Web.UI.WebControls.ImageButton ImageButton_PageBack;
        protected System.Web.UI.WebControls.GridView GridView_UserList;
        protected System.Web.UI.WebControls.Label Message;
        protected System.Web.UI.WebControls.Button Button_MainMenu;
        protected System.Web.UI.HtmlControls.HtmlTable Table1;
        protected System.Web.UI.WebControls.SqlDataSource SqlDataSource_UserList;
    }
}
