/*
 * Builds a logon page entirely in code and signs a user in against the configured authentication
 * type. FrameworkInitialize creates the control tree and wires the button handlers. On the first
 * request, Page_Load copies the session request id into a hidden label, sets up the database
 * connection, shows the inputs that suit the authentication type and preselects the user stored in
 * the "hd" cookie. Both login buttons run LogonUser, which writes the cookie and session and
 * points the LeftBar and WorkSpace frames at follow-up pages. The change-password button resolves
 * a person key and redirects.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DatabaseHelperWeb;

namespace ASP
{
	/// <summary>
	/// Implementing IRequiresSessionState gives the page read/write access to Session, which
	/// Page_Load and LogonUser both use.
	/// </summary>
	public class logon_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
	{
		protected DropDownList DropDownList_UserName;
		protected TextBox TextBox_LoginUserName;
		/// <summary>
		/// Hidden holder for the request id taken from Session on first load;
		/// GetSessionRequestIdParam parses its text when a login button is pressed.
		/// </summary>
		protected Label Label_THDUserRequest_PK;
		protected Label Label_LoginPasswordTitle;
		protected TextBox TextBox_LoginPassword;
		protected Button Button_ChangePassword;
		protected CheckBox CheckBox_RememberLastLogedUser;
		/// <summary>
		/// Hidden and only written by Page_Load with the authentication type string; the handlers
		/// ask ApplicationLogin again instead of reading it.
		/// </summary>
		protected TextBox TextBox_AuthenticationType;
		protected Button Button_LoginUser;
		protected Button Button_LoginUserAndNewRequest;
		protected Label Label_LoginInformation;
		protected HtmlForm Form1;

		public logon_aspx()
		{
			// There is no markup file, so the page sets its own app-relative path.
			AppRelativeVirtualPath = "~/Logon.aspx";
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			// Controls are created here, before view state and posted values are loaded. This lets
			// the text boxes, drop-down and label get their postback state and lets the Click
			// events fire.
			BuildLayout();
			// Turns on ASP.NET request validation, so form, query string and cookie values are
			// checked for dangerous content when they are read.
			Request.ValidateInput();
		}

		private static HtmlTableRow AddRow(HtmlTable table)
		{
			HtmlTableRow row = new HtmlTableRow();
			table.Rows.Add(row);
			return row;
		}

		/// <summary>
		/// A null or empty html leaves the cell empty so the caller can add server controls to it.
		/// </summary>
		private static HtmlTableCell AddCell(HtmlTableRow row, string html)
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			if (!string.IsNullOrEmpty(html))
			{
				cell.Controls.Add(new LiteralControl(html));
			};
			row.Cells.Add(cell);
			return cell;
		}

		/// <summary>
		/// Controls render in the order they are added, so the opening literal, the form with its
		/// table and the closing literal must stay in this sequence.
		/// </summary>
		private void BuildLayout()
		{
			Controls.Add(new LiteralControl("\r\n<html>\r\n<head>\r\n  <link href=\"defaultstyle.css\" type=\"text/css\" rel=\"stylesheet\" />\r\n  <style type=\"text/css\">\r\n    .style1\r\n    {}\r\n  </style>\r\n</head>\r\n<body>\r\n    &nbsp;\r\n    "));

			Form1 = new HtmlForm();
			Form1.ID = "Form1";
			// Refers to the login button by ID, so pressing Enter in the form submits as a normal
			// login.
			Form1.DefaultButton = "Button_LoginUser";

			HtmlTable table = new HtmlTable();
			table.Attributes["class"] = "Logon";
			table.Width = "380";
			table.Align = "center";
			table.BgColor = "#e0e0e0";

			// title
			HtmlTableRow row = AddRow(table);
			row.Attributes["class"] = "FormTitle";
			HtmlTableCell cell = AddCell(row, "Login");
			cell.ColSpan = 3;
			cell.Attributes["style"] = "text-indent: 10";

			AddCell(AddRow(table), "&nbsp;");

			cell = AddCell(AddRow(table), "<input tabindex=\"-1\" type=\"image\" src=\"images/key.gif\" align=\"middle\" />");
			cell.Align = "center";
			cell.ColSpan = 3;
			cell.Attributes["class"] = "style1";

			AddCell(AddRow(table), "&nbsp;");

			// user name
			row = AddRow(table);
			AddCell(row, null).Width = "10";
			AddCell(row, "<font face=\"Arial\" size=\"2\">Uživatel:</font>").Attributes["style"] = "FONT-WEIGHT: bold";
			cell = AddCell(row, null);

			DropDownList_UserName = new DropDownList();
			DropDownList_UserName.ID = "DropDownList_UserName";
			DropDownList_UserName.TabIndex = 1;
			DropDownList_UserName.Width = Unit.Pixel(150);
			// The item value is the person key. LogonUser and the change-password handler convert
			// it to int, and Page_Load matches the cookie's UserId against it.
			DropDownList_UserName.DataValueField = "TPerson_PK";
			DropDownList_UserName.DataTextField = "PersonFullName";
			cell.Controls.Add(DropDownList_UserName);

			// The drop-down and this text box share one cell; Page_Load shows whichever the
			// authentication type needs.
			TextBox_LoginUserName = new TextBox();
			TextBox_LoginUserName.ID = "TextBox_LoginUserName";
			TextBox_LoginUserName.TabIndex = 2;
			TextBox_LoginUserName.Width = Unit.Pixel(150);
			cell.Controls.Add(TextBox_LoginUserName);

			Label_THDUserRequest_PK = new Label();
			Label_THDUserRequest_PK.ID = "Label_THDUserRequest_PK";
			Label_THDUserRequest_PK.TabIndex = -1;
			Label_THDUserRequest_PK.Font.Size = FontUnit.Point(10);
			Label_THDUserRequest_PK.Font.Names = new string[] { "Arial" };
			Label_THDUserRequest_PK.Visible = false;
			Label_THDUserRequest_PK.Text = "Label";
			cell.Controls.Add(Label_THDUserRequest_PK);
			cell.Controls.Add(new LiteralControl("<span><label></label></span>"));

			// password
			row = AddRow(table);
			AddCell(row, null);
			cell = AddCell(row, null);
			cell.Attributes["style"] = "FONT-WEIGHT: bold";

			Label_LoginPasswordTitle = new Label();
			Label_LoginPasswordTitle.ID = "Label_LoginPasswordTitle";
			Label_LoginPasswordTitle.Font.Bold = true;
			Label_LoginPasswordTitle.Font.Size = FontUnit.Point(10);
			Label_LoginPasswordTitle.Font.Names = new string[] { "Arial" };
			Label_LoginPasswordTitle.Text = "Heslo:";
			cell.Controls.Add(Label_LoginPasswordTitle);

			cell = AddCell(row, null);

			TextBox_LoginPassword = new TextBox();
			TextBox_LoginPassword.ID = "TextBox_LoginPassword";
			TextBox_LoginPassword.TabIndex = 2;
			TextBox_LoginPassword.Width = Unit.Pixel(150);
			// In password mode the entered text is not written back into the page after a
			// postback.
			TextBox_LoginPassword.TextMode = TextBoxMode.Password;
			cell.Controls.Add(TextBox_LoginPassword);

			Button_ChangePassword = new Button();
			Button_ChangePassword.ID = "Button_ChangePassword";
			Button_ChangePassword.TabIndex = 5;
			Button_ChangePassword.Text = "Změna hesla";
			Button_ChangePassword.Click += new EventHandler(Button_ChangePassword_Click);
			cell.Controls.Add(Button_ChangePassword);

			// remember user
			row = AddRow(table);
			AddCell(row, "&nbsp;");
			AddCell(row, "&nbsp;").Attributes["style"] = "FONT-WEIGHT: bold";
			cell = AddCell(row, null);

			CheckBox_RememberLastLogedUser = new CheckBox();
			CheckBox_RememberLastLogedUser.ID = "CheckBox_RememberLastLogedUser";
			// This default only lasts until the first Page_Load, which sets the box from the
			// cookie.
			CheckBox_RememberLastLogedUser.Checked = true;
			CheckBox_RememberLastLogedUser.Font.Names = new string[] { "Arial" };
			CheckBox_RememberLastLogedUser.Font.Size = FontUnit.Smaller;
			CheckBox_RememberLastLogedUser.Text = "Zapamatovat přihlášeného uživatele";
			cell.Controls.Add(CheckBox_RememberLastLogedUser);

			row = AddRow(table);
			AddCell(row, "&nbsp;");
			cell = AddCell(row, "&nbsp;&nbsp;");
			cell.Attributes["style"] = "FONT-WEIGHT: bold";
			cell.ColSpan = 2;

			// authentication type
			row = AddRow(table);
			AddCell(row, null);
			cell = AddCell(row, null);
			cell.ColSpan = 2;

			TextBox_AuthenticationType = new TextBox();
			TextBox_AuthenticationType.ID = "TextBox_AuthenticationType";
			TextBox_AuthenticationType.TabIndex = 2;
			TextBox_AuthenticationType.Visible = false;
			TextBox_AuthenticationType.Width = Unit.Pixel(26);
			cell.Controls.Add(TextBox_AuthenticationType);

			// login buttons
			cell = AddCell(AddRow(table), null);
			cell.Align = "center";
			cell.ColSpan = 3;

			// Its ID must match Form1.DefaultButton.
			Button_LoginUser = new Button();
			Button_LoginUser.ID = "Button_LoginUser";
			Button_LoginUser.TabIndex = 3;
			Button_LoginUser.Text = "Přihlásit";
			Button_LoginUser.Click += new EventHandler(Button_LoginUser_Click);
			cell.Controls.Add(Button_LoginUser);

			Button_LoginUserAndNewRequest = new Button();
			Button_LoginUserAndNewRequest.ID = "Button_LoginUserAndNewRequest";
			Button_LoginUserAndNewRequest.TabIndex = 4;
			Button_LoginUserAndNewRequest.Width = Unit.Pixel(199);
			Button_LoginUserAndNewRequest.Text = "Přihlásit a zadat požadavek";
			Button_LoginUserAndNewRequest.Click += new EventHandler(Button_LoginUserAndNewRequest_Click);
			cell.Controls.Add(Button_LoginUserAndNewRequest);
			cell.Controls.Add(new LiteralControl("&nbsp;"));

			row = AddRow(table);
			AddCell(row, null);
			AddCell(row, "&nbsp;").ColSpan = 2;

			// login information
			cell = AddCell(AddRow(table), "<div align=\"left\">");
			cell.Align = "right";
			cell.ColSpan = 3;

			Label_LoginInformation = new Label();
			Label_LoginInformation.ID = "Label_LoginInformation";
			Label_LoginInformation.TabIndex = -1;
			Label_LoginInformation.Font.Names = new string[] { "Arial" };
			Label_LoginInformation.ForeColor = System.Drawing.Color.Red;
			cell.Controls.Add(Label_LoginInformation);
			cell.Controls.Add(new LiteralControl("</div>"));

			Form1.Controls.Add(table);
			Controls.Add(Form1);

			Controls.Add(new LiteralControl("\r\n    <div>\r\n    </div>\r\n</body>\r\n</html>\r\n"));
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Setup runs only on the first request; on postbacks the controls keep their state
			// from view state and posted data.
			if (!Page.IsPostBack)
			{

				if (Session["request_id"] != null)
				{
					SetSessionRequestIdParam(Session["request_id"].ToString());
				}
				else
				{
					// An empty string makes GetSessionRequestIdParam return -1, which means there
					// is no pending request to open after login.
					SetSessionRequestIdParam("");
				};

				string connectionString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
				DatabaseHelper.SetDBConnectionString(connectionString);
				DatabaseConnection.SetDBConnectionType(DatabaseGeneric.DBConnectionTypeEnum.SQLServer);
				// The ConnectionString app setting configures both helpers, with a pool array of
				// 10 connections.
				DatabaseConnection.CreateConnectionPoolArray(connectionString, 10);

				string AuthenticationTypeStr = ApplicationLogin.GetAuthenticationType();

				TextBox_AuthenticationType.Text = AuthenticationTypeStr;

				if (AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_USERNAME_PASSWORD)
				{
					DropDownList_UserName.Visible = false;
					TextBox_LoginUserName.Visible = true;
					TextBox_LoginPassword.Visible = true;
					VisualControlsHelper.SetFocus(TextBox_LoginUserName);
				}
				else if (AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_PASSWORD)
				{
					DropDownList_UserName.Visible = true;


					// Only password mode fills the drop-down, with rows whose TPerson_PK and
					// PersonFullName feed the item value and text.
					DropDownList_UserName.DataSource = DatabaseHelper.ExecuteSQLStatement(PersonInformation.GetSQL_HDUsers(""));
					DropDownList_UserName.DataBind();



					TextBox_LoginUserName.Visible = false;
					TextBox_LoginPassword.Visible = true;
					VisualControlsHelper.SetFocus(DropDownList_UserName);
				}
				else if (AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_AD)
				{
					DropDownList_UserName.Visible = false;
					TextBox_LoginUserName.Visible = true;
					TextBox_LoginPassword.Visible = true;
					VisualControlsHelper.SetFocus(TextBox_LoginUserName);
				}
				else if (AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_WINDOWS)
				{
					// Windows mode takes the user name from ApplicationLogin, locks the text box
					// and hides every password control.
					DropDownList_UserName.Visible = false;
					TextBox_LoginUserName.Enabled = false;
					TextBox_LoginUserName.Text = ApplicationLogin.GetLoggedUserName();
					Label_LoginPasswordTitle.Visible = false;
					TextBox_LoginPassword.Visible = false;
					Button_ChangePassword.Visible = false;
				};

				// -1 means no remembered user.
				int selected_user_id = -1;

				HttpCookie authcookie = Request.Cookies["hd"];
				if (authcookie != null)
				{
					if (authcookie[USER_ID_COOKIE_NAME] != null)
					{
						try
						{
							// With a cookie value UserId=42, 42 is parsed and "42" is selected. A
							// value such as "abc" makes Convert throw, so selected_user_id stays
							// -1.
							selected_user_id = System.Convert.ToInt32(authcookie[USER_ID_COOKIE_NAME]);
							if (selected_user_id != -1)
							{
								DropDownList_UserName.SelectedValue = selected_user_id.ToString();
							};
						}
						catch
						{
						};
					};
				};


				// The box ends up checked only when the cookie held a parseable id other than -1.
				CheckBox_RememberLastLogedUser.Checked = ((selected_user_id == -1) ? false : true);

				// Session["request_id"] has already been copied into the hidden label above this
				// call.
				ASPHelper.InvalidateSession(Session);


				// Enter in the drop-down or in the password box triggers the login button.
				VisualControlsHelper.SetEnterAction(DropDownList_UserName, Button_LoginUser);
				VisualControlsHelper.SetEnterAction(TextBox_LoginPassword, Button_LoginUser);
			};
		}


		/// <summary>
		/// Returns -1 for blank text or text that Convert.ToInt32 rejects. For example, "57" gives
		/// 57, while "abc" or a number beyond int range gives -1.
		/// </summary>
		private long GetSessionRequestIdParam()
		{
			if (Label_THDUserRequest_PK.Text.Trim() != "")
			{
				try
				{
					long request_id = System.Convert.ToInt32(Label_THDUserRequest_PK.Text);
					return request_id;
				}
				catch { };
			};
			return -1;
		}

		private void SetSessionRequestIdParam(string tHDUserRequest_PK)
		{
			Label_THDUserRequest_PK.Text = tHDUserRequest_PK;
		}


		const string USER_ID_COOKIE_NAME = "UserId";

		/// <summary>
		/// Rejects an empty selection in password mode and an empty user name in username-password
		/// mode, setting the message label. AD and Windows modes always pass.
		/// </summary>
		private bool CheckLoginUserName()
		{
			string AuthenticationTypeStr = ApplicationLogin.GetAuthenticationType();
			if ((AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_PASSWORD &&
				DropDownList_UserName.SelectedItem.Value == "")
				||
				(AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_USERNAME_PASSWORD &&
				TextBox_LoginUserName.Text == ""))
			{
				Label_LoginInformation.Text = "Uživatelské jméno není výplněno.";
				return false;
			};

			return true;
		}

		/// <summary>
		/// The redirectPageURL is used only when no request id is pending and the solver shortcut
		/// does not apply.
		/// </summary>
		private void LogonUser(string redirectPageURL)
		{
			if (!CheckLoginUserName()) return;

			Label_LoginInformation.Text = "Probíhá přihlašování...";

			string AuthenticationTypeStr = ApplicationLogin.GetAuthenticationType();

			int selected_user_id = -1;
			// Only password mode sends a drop-down key. The other modes send -1 and identify the
			// user by loginUserName.
			if (AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_PASSWORD)
			{
				selected_user_id = System.Convert.ToInt32(DropDownList_UserName.SelectedItem.Value);
			};

			string loginUserName = TextBox_LoginUserName.Text;
			string password = TextBox_LoginPassword.Text;

			int person_id = ApplicationLogin.PerformLogin(selected_user_id, AuthenticationTypeStr, loginUserName, password, true);
			// PerformLogin returns -1 on failure; the method then stops before touching the
			// cookie, session or frames.
			if (person_id == -1)
			{
				Label_LoginInformation.Text = "Chyba při přihlašování.";
				return;
			};

			if (person_id != -1)
			{
				HttpCookie authcookie = new HttpCookie("hd");
				if (CheckBox_RememberLastLogedUser.Checked)
				{
					authcookie.Values.Add(USER_ID_COOKIE_NAME, person_id.ToString());
					// A checked box stores the person key for one month, so the next first load
					// preselects that user and checks the box again.
					authcookie.Expires = System.DateTime.Now.AddMonths(1);
					Response.Cookies.Add(authcookie);
				}
				else
				{
					// The "hd" cookie is sent without UserId and without an expiry, so Page_Load
					// will find no remembered id.
					authcookie.Values.Remove(USER_ID_COOKIE_NAME);
					Response.Cookies.Add(authcookie);
				};
			};

			PersonInformation personInformation = new PersonInformation(person_id, Request);
			// The logged-in person's information is stored in session for the other pages.
			ASPHelper.SetSession(Session, personInformation);

			ASPHelper.UpdateIFrame(Response, "LeftBar", 0, "UserInformation.aspx");

			// A pending request id wins. For example, a label of "57" opens
			// UserRequestDetail.aspx?request_id=57 whichever login button was pressed.
			if (GetSessionRequestIdParam() != -1)
			{
				ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "UserRequestDetail.aspx?request_id=" + GetSessionRequestIdParam().ToString());
			}
			else if (personInformation.IsHDSolverUser() && ApplicationParam.GetHDParameterValue(ApplicationParam.HDApplicationParams.solverNewRequestsNavigate) == "Y")
			{
				ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, "SolverRequestList.aspx?RequestStatus1=New&RequestStatus2=Reopened&Assigned=0");
			}
			else
			{
				ASPHelper.UpdateIFrame(Response, "WorkSpace", 0, redirectPageURL);
			};


		}

		protected void Button_LoginUser_Click(object sender, EventArgs e)
		{
			LogonUser("UserMainMenu.aspx");
		}

		/// <summary>
		/// It differs from the plain login only in its fallback WorkSpace page.
		/// </summary>
		protected void Button_LoginUserAndNewRequest_Click(object sender, EventArgs e)
		{
			LogonUser("UserNewRequest.aspx?RequestType=U");
		}

		/// <summary>
		/// Finds the person key from the drop-down in password mode, or by name lookup in
		/// username-password mode. AD and Windows modes keep -1 and show the invalid-user message.
		/// </summary>
		protected void Button_ChangePassword_Click(object sender, EventArgs e)
		{
			if (!CheckLoginUserName()) return;
			// Any exception in the lookup or conversion is caught and ignored, and no message is
			// set.
			try
			{
				int person_id = -1;
				string AuthenticationTypeStr = ApplicationLogin.GetAuthenticationType();
				if (AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_PASSWORD)
				{
					person_id = System.Convert.ToInt32(DropDownList_UserName.SelectedItem.Value);
				}
				else if (AuthenticationTypeStr == ApplicationLogin.AUTHENTICATION_TYPE_USERNAME_PASSWORD)
				{
					person_id = PersonInformation.GetTPerson_PK(TextBox_LoginUserName.Text, false);
				};

				if (person_id != -1)
				{
					Response.Redirect("PasswordChange.aspx?person_id=" + person_id);
				}
				else
				{
					Label_LoginInformation.Text = "Neplatné uživatelské jméno.";
				};
			}
			catch (Exception) { };
		}
	}
}
