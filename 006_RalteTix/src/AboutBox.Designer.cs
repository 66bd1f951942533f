using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

public sealed class AboutBox : ButtonDialog
{

    private System.ComponentModel.IContainer components;
    private Label titleLabel;
    private Label productLabel;
    private Label descriptionLabel;
    private PictureBox splashPictureBox;
    private Label fingerprintLabel;
    private Label contactLabel;
    private LinkLabel webLink;
    private Label mailCaptionLabel;
    private LinkLabel mailLink;
    private LinkLabel supportLink;
    private Label supportCaptionLabel;
    private Label uptimeCaptionLabel;
    private TextBox easterEggTextBox;
    private GroupBox usageGroupBox;
    private Label versionDetailLabel;
    private Label launchCountLabel;
    private Label launchCountCaptionLabel;
    private Label currentUnitsLabel;
    private Label currentUnitsCaptionLabel;
    private Label totalUnitsLabel;
    private Label totalUnitsCaptionLabel;
    private Label maxUnitsLabel;
    private Label maxUnitsCaptionLabel;
    private Label frameworkLabel;
    private Label runtimeVersionLabel;
    private GroupBox contactGroupBox;
    private PictureBox clockPictureBox;
    private PictureBox partnerLogoPictureBox;

    public AboutBox()
    {
        InitializeComponent();

        easterEggTextBox.Visible = false;

        aet(this);
    }

    // Form event handlers

    private void AboutBox_Load(object sender, EventArgs e)
    {
        MinimumSize = new Size(640, 550);

        aet(string.Empty, ButtonAlignment.Right,
            ButtonKind.None, ButtonKind.None, ButtonKind.Close
            );

        string imagePath = Path.Combine(AppConfig.Connections.sdu.soe, "bse.splash.876_280.png");
        if (File.Exists(imagePath))
        {
            splashPictureBox.Load(imagePath);
        }

        titleLabel.Text = "RalteTix " + ActivationValidator.GetArchitecture() + " " +
               LocalizedResources.GetString1892().ToLower() + " " + ActivationValidator.GetFullVersionKey();

        productLabel.Text = ActivationValidator.GetProductName(AppConfig.Connections.sdy.sra);

        fingerprintLabel.Text = AppConfig.Connections.SessionState.ssm.sdo;

        runtimeVersionLabel.Text = Environment.Version.ToString();

        webLink.Text = "http://www.vendor.example";
        mailLink.Text = "services@vendor.example";
        supportLink.Text = "http://www.partner.example/support";

        uptimeCaptionLabel.Text = "Application uptime: ";
        launchCountLabel.Text = AppConfig.Connections.ValidationState.srj.ToString();
        maxUnitsLabel.Text = AppConfig.Connections.ValidationState.srl.ToString();
        currentUnitsLabel.Text = AppConfig.Connections.ValidationState.srn.ToString();
        totalUnitsLabel.Text = AppConfig.Connections.ValidationState.srm.ToString();
    }

    private void AboutBox_Shown(object sender, EventArgs e)
    {
        AcceptButton = okButton;
        CancelButton = okButton;

        okButton.Focus();
    }

    private void webLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        System.Diagnostics.Process.Start(webLink.Text);
    }

    private void mailLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ClipboardHelper.str(mailLink.Text, AppConfig.Connections.sdy.sqt + " " + ActivationValidator.GetFullVersionKey());
    }

    private void supportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ClipboardHelper.str(supportLink.Text, AppConfig.Connections.sdy.sqt + " " + ActivationValidator.GetFullVersionKey());
    }

    private void ShowEasterEgg()
    {
        byte[] array = new byte[256];
        KeyboardModifiers.GetKeyboardState(array);
        if (array[20] == 1 && array[144] == 1 && array[145] == 1 &&
            (array[17] & 0x80) > 0 && (array[16] & 0x80) > 0 && array[88] > 0)
        {
            string csSignatureSolution = "_srdmzwf6wv0s4dspq";
            StringBuilder decryptBuilder = new StringBuilder(csSignatureSolution.Length);
            for (byte i = 0; i < csSignatureSolution.Length; i++)
            {
                decryptBuilder.Append(Convert.ToChar(csSignatureSolution[i] ^ (i + 5)));
            }
            easterEggTextBox.Visible = true;
            easterEggTextBox.Text = decryptBuilder.ToString();

        }
    }

    private void versionDetailLabel_DoubleClick(object sender, EventArgs e)
    {
        ShowEasterEgg();
    }

    private void partnerLogoPictureBox_Click(object sender, EventArgs e)
    {
        NetworkHelper.OpenInBrowser("http://www.solutions.example");
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
        this.titleLabel = new System.Windows.Forms.Label();
        this.productLabel = new System.Windows.Forms.Label();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.splashPictureBox = new System.Windows.Forms.PictureBox();
        this.fingerprintLabel = new System.Windows.Forms.Label();
        this.contactLabel = new System.Windows.Forms.Label();
        this.webLink = new System.Windows.Forms.LinkLabel();
        this.mailCaptionLabel = new System.Windows.Forms.Label();
        this.mailLink = new System.Windows.Forms.LinkLabel();
        this.supportLink = new System.Windows.Forms.LinkLabel();
        this.supportCaptionLabel = new System.Windows.Forms.Label();
        this.uptimeCaptionLabel = new System.Windows.Forms.Label();
        this.easterEggTextBox = new System.Windows.Forms.TextBox();
        this.usageGroupBox = new System.Windows.Forms.GroupBox();
        this.currentUnitsLabel = new System.Windows.Forms.Label();
        this.currentUnitsCaptionLabel = new System.Windows.Forms.Label();
        this.totalUnitsLabel = new System.Windows.Forms.Label();
        this.totalUnitsCaptionLabel = new System.Windows.Forms.Label();
        this.maxUnitsLabel = new System.Windows.Forms.Label();
        this.maxUnitsCaptionLabel = new System.Windows.Forms.Label();
        this.launchCountLabel = new System.Windows.Forms.Label();
        this.launchCountCaptionLabel = new System.Windows.Forms.Label();
        this.versionDetailLabel = new System.Windows.Forms.Label();
        this.frameworkLabel = new System.Windows.Forms.Label();
        this.runtimeVersionLabel = new System.Windows.Forms.Label();
        this.contactGroupBox = new System.Windows.Forms.GroupBox();
        this.clockPictureBox = new System.Windows.Forms.PictureBox();
        this.partnerLogoPictureBox = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.splashPictureBox)).BeginInit();
        this.usageGroupBox.SuspendLayout();
        this.contactGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.clockPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.partnerLogoPictureBox)).BeginInit();
        this.SuspendLayout();
        // 
        // OK
        // 
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(this.okButton, "OK");
        // 
        // Cancel
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(this.cancelButton, "Cancel");
        // 
        // mcbLogo
        // 
        resources.ApplyResources(this.helpButton, "mcbLogo");
        // 
        // label5
        // 
        resources.ApplyResources(this.titleLabel, "label5");
        this.titleLabel.Name = "label5";
        // 
        // label4
        // 
        resources.ApplyResources(this.productLabel, "label4");
        this.productLabel.Name = "label4";
        // 
        // label3
        // 
        resources.ApplyResources(this.descriptionLabel, "label3");
        this.descriptionLabel.Name = "label3";
        // 
        // _picImage
        // 
        this.splashPictureBox.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.splashPictureBox, "_picImage");
        this.splashPictureBox.Image = LocalizedResources.GetBitmap01();
        this.splashPictureBox.Name = "_picImage";
        this.splashPictureBox.TabStop = false;
        // 
        // label2
        // 
        resources.ApplyResources(this.fingerprintLabel, "label2");
        this.fingerprintLabel.Name = "label2";
        // 
        // label1
        // 
        resources.ApplyResources(this.contactLabel, "label1");
        this.contactLabel.Name = "label1";
        // 
        // webLink1
        // 
        resources.ApplyResources(this.webLink, "webLink1");
        this.webLink.Name = "webLink1";
        this.webLink.TabStop = true;
        this.webLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.webLink_LinkClicked);
        // 
        // label6
        // 
        resources.ApplyResources(this.mailCaptionLabel, "label6");
        this.mailCaptionLabel.Name = "label6";
        // 
        // webMail1
        // 
        resources.ApplyResources(this.mailLink, "webMail1");
        this.mailLink.Name = "webMail1";
        this.mailLink.TabStop = true;
        this.mailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mailLink_LinkClicked);
        // 
        // webLink2
        // 
        resources.ApplyResources(this.supportLink, "webLink2");
        this.supportLink.Name = "webLink2";
        this.supportLink.TabStop = true;
        this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLink_LinkClicked);
        // 
        // label35
        // 
        resources.ApplyResources(this.supportCaptionLabel, "label35");
        this.supportCaptionLabel.Name = "label35";
        // 
        // label3a
        // 
        resources.ApplyResources(this.uptimeCaptionLabel, "label3a");
        this.uptimeCaptionLabel.Name = "label3a";
        // 
        // tEmail
        // 
        resources.ApplyResources(this.easterEggTextBox, "tEmail");
        this.easterEggTextBox.ForeColor = System.Drawing.Color.Red;
        this.easterEggTextBox.Name = "tEmail";
        // 
        // groupBoxABoxInfo
        // 
        resources.ApplyResources(this.usageGroupBox, "groupBoxABoxInfo");
        this.usageGroupBox.Controls.Add(this.currentUnitsLabel);
        this.usageGroupBox.Controls.Add(this.currentUnitsCaptionLabel);
        this.usageGroupBox.Controls.Add(this.totalUnitsLabel);
        this.usageGroupBox.Controls.Add(this.totalUnitsCaptionLabel);
        this.usageGroupBox.Controls.Add(this.maxUnitsLabel);
        this.usageGroupBox.Controls.Add(this.maxUnitsCaptionLabel);
        this.usageGroupBox.Controls.Add(this.launchCountLabel);
        this.usageGroupBox.Controls.Add(this.launchCountCaptionLabel);
        this.usageGroupBox.Name = "groupBoxABoxInfo";
        this.usageGroupBox.TabStop = false;
        // 
        // label15
        // 
        resources.ApplyResources(this.currentUnitsLabel, "label15");
        this.currentUnitsLabel.Name = "label15";
        // 
        // label12
        // 
        resources.ApplyResources(this.currentUnitsCaptionLabel, "label12");
        this.currentUnitsCaptionLabel.Name = "label12";
        // 
        // label14
        // 
        resources.ApplyResources(this.totalUnitsLabel, "label14");
        this.totalUnitsLabel.Name = "label14";
        // 
        // label16
        // 
        resources.ApplyResources(this.totalUnitsCaptionLabel, "label16");
        this.totalUnitsCaptionLabel.Name = "label16";
        // 
        // label11
        // 
        resources.ApplyResources(this.maxUnitsLabel, "label11");
        this.maxUnitsLabel.Name = "label11";
        // 
        // label13
        // 
        resources.ApplyResources(this.maxUnitsCaptionLabel, "label13");
        this.maxUnitsCaptionLabel.Name = "label13";
        // 
        // labelUpTime
        // 
        resources.ApplyResources(this.launchCountLabel, "labelUpTime");
        this.launchCountLabel.Name = "labelUpTime";
        // 
        // label8
        // 
        resources.ApplyResources(this.launchCountCaptionLabel, "label8");
        this.launchCountCaptionLabel.Name = "label8";
        // 
        // label11a
        // 
        resources.ApplyResources(this.versionDetailLabel, "label11a");
        this.versionDetailLabel.Name = "label11a";
        this.versionDetailLabel.DoubleClick += new System.EventHandler(this.versionDetailLabel_DoubleClick);
        // 
        // label7
        // 
        resources.ApplyResources(this.frameworkLabel, "label7");
        this.frameworkLabel.ForeColor = System.Drawing.Color.Green;
        this.frameworkLabel.Name = "label7";
        // 
        // sysinfo
        // 
        resources.ApplyResources(this.runtimeVersionLabel, "sysinfo");
        this.runtimeVersionLabel.ForeColor = System.Drawing.Color.Green;
        this.runtimeVersionLabel.Name = "sysinfo";
        // 
        // layoutControlGroup1
        // 
        resources.ApplyResources(this.contactGroupBox, "layoutControlGroup1");
        this.contactGroupBox.Controls.Add(this.contactLabel);
        this.contactGroupBox.Controls.Add(this.supportCaptionLabel);
        this.contactGroupBox.Controls.Add(this.uptimeCaptionLabel);
        this.contactGroupBox.Controls.Add(this.mailCaptionLabel);
        this.contactGroupBox.Controls.Add(this.webLink);
        this.contactGroupBox.Controls.Add(this.mailLink);
        this.contactGroupBox.Controls.Add(this.supportLink);
        this.contactGroupBox.Name = "layoutControlGroup1";
        this.contactGroupBox.TabStop = false;
        // 
        // digitalClock11
        // 
        this.clockPictureBox.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.clockPictureBox, "digitalClock11");
        this.clockPictureBox.Image = LocalizedResources.uwu();
        this.clockPictureBox.Name = "digitalClock11";
        this.clockPictureBox.TabStop = false;
        // 
        // ExpandablePanelMgr
        // 
        this.partnerLogoPictureBox.BackColor = System.Drawing.Color.Transparent;
        this.partnerLogoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
        resources.ApplyResources(this.partnerLogoPictureBox, "ExpandablePanelMgr");
        this.partnerLogoPictureBox.Image = LocalizedResources.GetBitmap31();
        this.partnerLogoPictureBox.Name = "ExpandablePanelMgr";
        this.partnerLogoPictureBox.TabStop = false;
        this.partnerLogoPictureBox.Click += new System.EventHandler(this.partnerLogoPictureBox_Click);
        // 
        // FaAbout
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ControlBox = false;
        this.Controls.Add(this.partnerLogoPictureBox);
        this.Controls.Add(this.versionDetailLabel);
        this.Controls.Add(this.easterEggTextBox);
        this.Controls.Add(this.contactGroupBox);
        this.Controls.Add(this.runtimeVersionLabel);
        this.Controls.Add(this.usageGroupBox);
        this.Controls.Add(this.splashPictureBox);
        this.Controls.Add(this.frameworkLabel);
        this.Controls.Add(this.fingerprintLabel);
        this.Controls.Add(this.clockPictureBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.productLabel);
        this.Controls.Add(this.descriptionLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FaAbout";
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.Load += new System.EventHandler(this.AboutBox_Load);
        this.Shown += new System.EventHandler(this.AboutBox_Shown);
        this.Controls.SetChildIndex(this.descriptionLabel, 0);
        this.Controls.SetChildIndex(this.productLabel, 0);
        this.Controls.SetChildIndex(this.titleLabel, 0);
        this.Controls.SetChildIndex(this.clockPictureBox, 0);
        this.Controls.SetChildIndex(this.fingerprintLabel, 0);
        this.Controls.SetChildIndex(this.frameworkLabel, 0);
        this.Controls.SetChildIndex(this.splashPictureBox, 0);
        this.Controls.SetChildIndex(this.usageGroupBox, 0);
        this.Controls.SetChildIndex(this.runtimeVersionLabel, 0);
        this.Controls.SetChildIndex(this.contactGroupBox, 0);
        this.Controls.SetChildIndex(this.easterEggTextBox, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.versionDetailLabel, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.Controls.SetChildIndex(this.partnerLogoPictureBox, 0);
        ((System.ComponentModel.ISupportInitialize)(this.splashPictureBox)).EndInit();
        this.usageGroupBox.ResumeLayout(false);
        this.usageGroupBox.PerformLayout();
        this.contactGroupBox.ResumeLayout(false);
        this.contactGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.clockPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.partnerLogoPictureBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
