/*
 * A sign-in and change-password dialog built on ButtonDialog, with both pages on one tab control
 * whose headers are hidden, so only the page chosen by the mode shows. The constructor stores the
 * mode, access mode and starting user name. Load selects the page and, under Windows access, takes
 * the account name and hides the password controls. Shown then either waits for input or, under
 * Windows access, closes itself with OK. Closing with OK runs Login or ChangePassword, which build
 * an AccessChecker from the typed fields and copy its results into
 * AppConfig.Connections.AppSettings2.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

public sealed partial class LoginForm : ButtonDialog
{
    private LoginMode mode = LoginMode.Login;
    private IContainer components;
    private Panel mainPanel;
    private Label warningLabel;
    private XtraTabControl tabControl;
    private XtraTabPage loginPage;
    private Button changePasswordButton;
    private Button showPasswordButton;
    private TextBox passwordTextBox;
    private TextBox userNameTextBox;
    private Label passwordLabel;
    private Label userNameLabel;
    private XtraTabPage changePasswordPage;
    private TextBox confirmPasswordTextBox;
    private Label confirmPasswordLabel;
    private TextBox newPasswordTextBox;
    private Label newPasswordLabel;
    private TextBox oldPasswordTextBox;
    private Label oldPasswordLabel;
    private TextBox changeUserNameTextBox;
    private Label changeUserNameLabel;
    private AccessChecker.AccessMode accessMode = AccessChecker.AccessMode.Application;
    private string userName = string.Empty;

    public LoginForm(LoginMode cf2, AccessChecker.AccessMode az2, string str)
    {
        this.InitializeComponent();
        this.mode = cf2;
        this.accessMode = az2;
        this.userName = str;
        this.aet(this);
    }

    private void LoginForm_Load(object sender, EventArgs e)
    {
        this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        if (this.mode == LoginMode.Login)
        {
            this.aet(base.Name + StringTable.nmb(-1733847460), ButtonDialog.ButtonKind.Ok, ButtonDialog.ButtonKind.Cancel, ButtonDialog.ButtonKind.Login);
            this.tabControl.SelectedTabPage = this.loginPage;
            base.ActiveControl = this.userNameTextBox;
        }
        else if (this.mode == LoginMode.ChangePassword)
        {
            this.aet(base.Name + StringTable.nmb(-1733847467), ButtonDialog.ButtonKind.Ok, ButtonDialog.ButtonKind.Cancel, ButtonDialog.ButtonKind.ChangePassword);
            this.tabControl.SelectedTabPage = this.changePasswordPage;
            base.ActiveControl = this.changeUserNameTextBox;
        }
        // The title is taken from the selected page, so it follows the mode.
        this.Text = this.tabControl.SelectedTabPage.Text;
        base.StartPosition = FormStartPosition.CenterScreen;
        // Under Windows access the current account name replaces the name given to the
        // constructor. The name fields become read-only, and the height shrinks to 160 to fit the
        // controls that remain.
        if (this.accessMode == AccessChecker.AccessMode.Windows)
        {
            this.userName = Environment.UserName;
            this.userNameTextBox.ReadOnly = true;
            this.changeUserNameTextBox.ReadOnly = true;
            this.warningLabel.Visible = false;
            this.passwordLabel.Visible = false;
            this.passwordTextBox.Visible = false;
            this.showPasswordButton.Visible = false;
            this.changePasswordButton.Visible = false;
            base.Height = 160;
        }
        // This runs after the Windows override, so both pages show the name that will be checked.
        this.userNameTextBox.Text = this.userName;
        this.changeUserNameTextBox.Text = this.userName;
    }

    private void LoginForm_Shown(object sender, EventArgs e)
    {
        base.AcceptButton = this.okButton;
        base.CancelButton = this.cancelButton;
        if (this.accessMode == AccessChecker.AccessMode.Windows)
        {
            // Under Windows access no input is needed. The buttons are hidden, Update paints the
            // form at once, it stays visible for 1000 ms, and setting DialogResult to OK closes
            // it, which runs Login through FormClosing.
            this.SetButtonsVisible(false);
            base.Update();
            Thread.Sleep(0x3e8);
            base.DialogResult = DialogResult.OK;
        }
    }

    private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // e.Cancel is never set, so the dialog closes whatever Login or ChangePassword returns;
        // the outcome is left in AppSettings2.sfh.
        if (base.DialogResult != DialogResult.OK)
        {
            return;
        }
        if (this.mode == LoginMode.Login)
        {
            this.Login();
        }
        else if (this.mode == LoginMode.ChangePassword)
        {
            this.ChangePassword();
        }
    }

    public string GetUserName()
    {
        // This value is trimmed, unlike the text Login passes to AccessChecker.
        return this.userNameTextBox.Text.Trim();
    }

    public string GetPassword()
    {
        return this.passwordTextBox.Text.Trim();
    }

    private void showPasswordButton_MouseDown(object sender, MouseEventArgs e)
    {
        // A PasswordChar of '\0' turns masking off, so the password is readable only while the
        // mouse button is held down.
        this.passwordTextBox.PasswordChar = '\0';
    }

    private void showPasswordButton_MouseUp(object sender, MouseEventArgs e)
    {
        this.passwordTextBox.PasswordChar = '*';
    }

    private void changePasswordButton_Click(object sender, EventArgs e)
    {
        // Opens a second instance in change-password mode, seeded with the current name and access
        // mode. Its own FormClosing does the work, and its result is not read here.
        using (LoginForm form = new LoginForm(LoginMode.ChangePassword, this.accessMode, this.userNameTextBox.Text))
        {
            form.AcceptButton = this.okButton;
            form.ShowDialog();
        }
    }

    private bool Login()
    {
        // The checker gets the untrimmed text, while sfc below stores the trimmed name.
        AccessChecker checker = new AccessChecker(this.accessMode, this.userNameTextBox.Text, this.passwordTextBox.Text);
        AppConfig.Connections.AppSettings2.sfh = checker.Validate(false);
        AppConfig.Connections.AppSettings2.sez = checker.IsOpen2();
        AppConfig.Connections.AppSettings2.sff = checker.GetRole();
        AppConfig.Connections.AppSettings2.sfg = checker.IsLocked2();
        AppConfig.Connections.AppSettings2.sfa = checker.GetLevel();
        AppConfig.Connections.AppSettings2.ConnectionString = checker.GetLevel();
        AppConfig.Connections.AppSettings2.sfj = checker.GetScope();
        AppConfig.Connections.AppSettings2.sfk = checker.GetDomain();
        AppConfig.Connections.AppSettings2.sfc = this.userNameTextBox.Text.Trim();
        // For an admin, sfi is set and ConnectionString is overwritten with -1, replacing the
        // level stored above.
        if (checker.IsAdmin2())
        {
            AppConfig.Connections.AppSettings2.sfi = true;
            AppConfig.Connections.AppSettings2.ConnectionString = -1;
        }
        return AppConfig.Connections.AppSettings2.sfh;
    }

    private bool ChangePassword()
    {
        // The old password is always checked in Application mode, whatever access mode the dialog
        // was opened with.
        AccessChecker checker = new AccessChecker(AccessChecker.AccessMode.Application, this.changeUserNameTextBox.Text, this.oldPasswordTextBox.Text);
        AppConfig.Connections.AppSettings2.sfh = checker.Validate(false);
        if (!AppConfig.Connections.AppSettings2.sfh)
        {
            Logger.nky(LocalizedResources.GetString081());
            AppConfig.Connections.AppSettings2.sfh = false;
            return false;
        }
        // This is an ordinal comparison on untrimmed text, so "abc" and "abc " count as different.
        if (this.newPasswordTextBox.Text != this.confirmPasswordTextBox.Text)
        {
            Logger.nky(LocalizedResources.GetString080());
            return false;
        }
        // When the name matches sem.sfo, the trimmed new password is encrypted into sem.sfp and
        // the configuration is saved. Otherwise RecordRepository16 is called, and the success
        // message is logged only if it returns true.
        if (this.changeUserNameTextBox.Text == AppConfig.Connections.sem.sfo)
        {
            AppConfig.Connections.sem.sfp = CryptoHelper.EncryptWithDefaults(this.newPasswordTextBox.Text.Trim());
            AppConfig.vah().Save();
            Logger.tzj(LocalizedResources.GetString082());
        }
        else if (RecordRepository16.ExistsForKeys(checker.GetScope(), checker.GetDomain(), this.newPasswordTextBox.Text.Trim()))
        {
            Logger.tzj(LocalizedResources.GetString082());
        }
        // Both branches reach this point, so the method returns true even when ExistsForKeys
        // returned false.
        AppConfig.Connections.AppSettings2.sff = checker.GetRole();
        AppConfig.Connections.AppSettings2.sfa = checker.GetLevel();
        AppConfig.Connections.AppSettings2.sfj = checker.GetScope();
        AppConfig.Connections.AppSettings2.sfk = checker.GetDomain();
        return true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager manager = new ComponentResourceManager(typeof(LoginForm));
        this.mainPanel = new Panel();
        this.tabControl = new XtraTabControl();
        this.loginPage = new XtraTabPage();
        this.changePasswordButton = new Button();
        this.showPasswordButton = new Button();
        this.passwordTextBox = new TextBox();
        this.userNameTextBox = new TextBox();
        this.passwordLabel = new Label();
        this.userNameLabel = new Label();
        this.changePasswordPage = new XtraTabPage();
        this.confirmPasswordTextBox = new TextBox();
        this.confirmPasswordLabel = new Label();
        this.newPasswordTextBox = new TextBox();
        this.newPasswordLabel = new Label();
        this.oldPasswordTextBox = new TextBox();
        this.oldPasswordLabel = new Label();
        this.changeUserNameTextBox = new TextBox();
        this.changeUserNameLabel = new Label();
        this.warningLabel = new Label();
        this.mainPanel.SuspendLayout();
        this.tabControl.BeginInit();
        this.tabControl.SuspendLayout();
        this.loginPage.SuspendLayout();
        this.changePasswordPage.SuspendLayout();
        base.SuspendLayout();
        manager.ApplyResources(this.okButton, StringTable.nmb(-1733912195));
        this.cancelButton.DialogResult = DialogResult.Cancel;
        manager.ApplyResources(this.cancelButton, StringTable.nmb(-1733912228));
        manager.ApplyResources(this.helpButton, StringTable.nmb(-1733912385));
        this.mainPanel.Controls.Add(this.tabControl);
        this.mainPanel.Controls.Add(this.warningLabel);
        manager.ApplyResources(this.mainPanel, StringTable.nmb(-1733911858));
        this.mainPanel.Name = StringTable.nmb(-1733911858);
        this.tabControl.Appearance.BackColor = (Color)manager.GetObject(StringTable.nmb(-1733848670));
        this.tabControl.Appearance.Options.UseBackColor = true;
        manager.ApplyResources(this.tabControl, StringTable.nmb(-1733848599));
        this.tabControl.Name = StringTable.nmb(-1733848599);
        this.tabControl.SelectedTabPage = this.loginPage;
        this.tabControl.TabPages.AddRange(new XtraTabPage[] { this.loginPage, this.changePasswordPage });
        this.loginPage.Controls.Add(this.changePasswordButton);
        this.loginPage.Controls.Add(this.showPasswordButton);
        this.loginPage.Controls.Add(this.passwordTextBox);
        this.loginPage.Controls.Add(this.userNameTextBox);
        this.loginPage.Controls.Add(this.passwordLabel);
        this.loginPage.Controls.Add(this.userNameLabel);
        this.loginPage.Name = StringTable.nmb(-1733848637);
        manager.ApplyResources(this.loginPage, StringTable.nmb(-1733848637));
        this.changePasswordButton.Image = LocalizedResources.LocalizedBitmap17();
        manager.ApplyResources(this.changePasswordButton, StringTable.nmb(-1733848794));
        this.changePasswordButton.Name = StringTable.nmb(-1733848794);
        this.changePasswordButton.UseVisualStyleBackColor = true;
        this.changePasswordButton.Click += new EventHandler(this.changePasswordButton_Click);
        this.showPasswordButton.Image = LocalizedResources.GetImage138();
        manager.ApplyResources(this.showPasswordButton, StringTable.nmb(-1733848830));
        this.showPasswordButton.Name = StringTable.nmb(-1733848830);
        this.showPasswordButton.UseVisualStyleBackColor = true;
        this.showPasswordButton.MouseDown += new MouseEventHandler(this.showPasswordButton_MouseDown);
        this.showPasswordButton.MouseUp += new MouseEventHandler(this.showPasswordButton_MouseUp);
        manager.ApplyResources(this.passwordTextBox, StringTable.nmb(-1733848728));
        this.passwordTextBox.Name = StringTable.nmb(-1733848728);
        manager.ApplyResources(this.userNameTextBox, StringTable.nmb(-1733848713));
        this.userNameTextBox.Name = StringTable.nmb(-1733848713);
        manager.ApplyResources(this.passwordLabel, StringTable.nmb(-1733848738));
        this.passwordLabel.Name = StringTable.nmb(-1733848738);
        manager.ApplyResources(this.userNameLabel, StringTable.nmb(-1733848921));
        this.userNameLabel.Name = StringTable.nmb(-1733848921);
        this.changePasswordPage.Controls.Add(this.confirmPasswordTextBox);
        this.changePasswordPage.Controls.Add(this.confirmPasswordLabel);
        this.changePasswordPage.Controls.Add(this.newPasswordTextBox);
        this.changePasswordPage.Controls.Add(this.newPasswordLabel);
        this.changePasswordPage.Controls.Add(this.oldPasswordTextBox);
        this.changePasswordPage.Controls.Add(this.oldPasswordLabel);
        this.changePasswordPage.Controls.Add(this.changeUserNameTextBox);
        this.changePasswordPage.Controls.Add(this.changeUserNameLabel);
        this.changePasswordPage.Name = StringTable.nmb(-1733848947);
        manager.ApplyResources(this.changePasswordPage, StringTable.nmb(-1733848947));
        manager.ApplyResources(this.confirmPasswordTextBox, StringTable.nmb(-1733848862));
        this.confirmPasswordTextBox.Name = StringTable.nmb(-1733848862);
        manager.ApplyResources(this.confirmPasswordLabel, StringTable.nmb(-1733848874));
        this.confirmPasswordLabel.Name = StringTable.nmb(-1733848874);
        manager.ApplyResources(this.newPasswordTextBox, StringTable.nmb(-1733849063));
        this.newPasswordTextBox.Name = StringTable.nmb(-1733849063);
        manager.ApplyResources(this.newPasswordLabel, StringTable.nmb(-1733848975));
        this.newPasswordLabel.Name = StringTable.nmb(-1733848975);
        manager.ApplyResources(this.oldPasswordTextBox, StringTable.nmb(-1733848148));
        this.oldPasswordTextBox.Name = StringTable.nmb(-1733848148);
        manager.ApplyResources(this.oldPasswordLabel, StringTable.nmb(-1733848188));
        this.oldPasswordLabel.Name = StringTable.nmb(-1733848188);
        manager.ApplyResources(this.changeUserNameTextBox, StringTable.nmb(-1733848077));
        this.changeUserNameTextBox.Name = StringTable.nmb(-1733848077);
        manager.ApplyResources(this.changeUserNameLabel, StringTable.nmb(-1733848108));
        this.changeUserNameLabel.Name = StringTable.nmb(-1733848108);
        manager.ApplyResources(this.warningLabel, StringTable.nmb(-1733848308));
        this.warningLabel.ForeColor = Color.Red;
        this.warningLabel.Name = StringTable.nmb(-1733848308);
        base.AcceptButton = this.okButton;
        manager.ApplyResources(this, StringTable.nmb(-1733937936));
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.mainPanel);
        base.Name = StringTable.nmb(-1733848215);
        this.FormClosing += new FormClosingEventHandler(this.LoginForm_FormClosing);
        this.Load += new EventHandler(this.LoginForm_Load);
        this.Shown += new EventHandler(this.LoginForm_Shown);
        base.Controls.SetChildIndex(this.okButton, 0);
        base.Controls.SetChildIndex(this.helpButton, 0);
        base.Controls.SetChildIndex(this.mainPanel, 0);
        base.Controls.SetChildIndex(this.cancelButton, 0);
        this.mainPanel.ResumeLayout(false);
        this.tabControl.EndInit();
        this.tabControl.ResumeLayout(false);
        this.loginPage.ResumeLayout(false);
        this.loginPage.PerformLayout();
        this.changePasswordPage.ResumeLayout(false);
        this.changePasswordPage.PerformLayout();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// The tab the dialog shows. Standard is the sign-in that the start path asks for.
    /// </summary>
    public enum LoginMode
    {
        Login,
        ChangePassword,
        Standard = Login
    }
}
