/*
 * Dialog with a prompt label and a multiline text box, built by the constructor and
 * InitializeComponent. The edit flag is false by default and must be set through SetEditable
 * before the form loads. Form_Load reads it to choose the buttons passed to Configure, and
 * Form_Shown reads it to pick the focused control and set read-only. Single-line mode shrinks the
 * window.
 */
using System;
using System.Windows.Forms;

public sealed class MultilineInputDialog : ButtonDialog
{
    #region Member Variables

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panel;
    private System.Windows.Forms.TextBox val;
    private System.Windows.Forms.Label lblInfo;

    bool _canEdit;
    string _title = string.Empty;

    #endregion

    #region Constructors

    /// <summary>
    /// Edit dialog with a text box.
    /// </summary>
    public MultilineInputDialog(string title, string info, string text, int maxChars, string backupTitle)
    {
        InitializeComponent();

        this.Text = title;

        // A colon is added only to non-blank prompts, e.g. "Name" becomes "Name:", while "   " is
        // kept unchanged.
        if (info.Trim() != string.Empty)
        {
            if (!info.EndsWith(":"))
            {
                info = info + ":";
            }
        }

        this.lblInfo.Text = info;
        this.val.Text = text;
        this.val.MaxLength = maxChars;
        this.val.MaxLength = maxChars;

        // Load passes backupTitle, not title, to Configure.
        _title = backupTitle;

        // Starts read-only; a caller wanting editing must call SetEditable(true) after
        // construction and before Load.
        this.SetEditable(false);

        // Basic UI setup
        this.RestoreWindowState(this);
    }

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.panel = new System.Windows.Forms.Panel();
        this.lblInfo = new System.Windows.Forms.Label();
        this.val = new System.Windows.Forms.TextBox();
        this.panel.SuspendLayout();
        this.SuspendLayout();
        // 
        // okButton
        // 
        this.okButton.Location = new System.Drawing.Point(242, 229);
        this.okButton.Size = new System.Drawing.Size(90, 30);
        this.okButton.Text = StringTable.Get(-1733962035);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(140, 229);
        this.cancelButton.Size = new System.Drawing.Size(90, 30);
        this.cancelButton.Text = string.Empty;
        // 
        // helpButton
        // 
        this.helpButton.Location = new System.Drawing.Point(142, 229);
        this.helpButton.Size = new System.Drawing.Size(90, 30);
        this.helpButton.Text = StringTable.Get(-1733962026);
        // 
        // panel
        // 
        this.panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panel.Controls.Add(this.lblInfo);
        this.panel.Controls.Add(this.val);
        this.panel.Location = new System.Drawing.Point(0, 0);
        this.panel.Name = StringTable.Get(-1733911858);
        this.panel.Size = new System.Drawing.Size(342, 223);
        this.panel.TabIndex = 0;
        // 
        // lblInfo
        // 
        this.lblInfo.AutoSize = true;
        this.lblInfo.Location = new System.Drawing.Point(13, 14);
        this.lblInfo.Name = StringTable.Get(-1733962183);
        this.lblInfo.Size = new System.Drawing.Size(27, 13);
        this.lblInfo.TabIndex = 1;
        this.lblInfo.Text = StringTable.Get(-1733926540);
        // 
        // val
        // 
        this.val.AcceptsReturn = true;
        this.val.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.val.Location = new System.Drawing.Point(10, 30);
        this.val.Multiline = true;
        this.val.Name = StringTable.Get(-1733962240);
        this.val.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.val.Size = new System.Drawing.Size(320, 183);
        this.val.TabIndex = 0;
        // 
        // MultilineInputDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(342, 269);
        this.Controls.Add(this.panel);
        this.MinimumSize = new System.Drawing.Size(350, 300);
        this.Name = StringTable.Get(-1733962220);
        this.Text = StringTable.Get(-1733962126);
        this.Load += new System.EventHandler(this.Form_Load);
        this.Shown += new System.EventHandler(this.Form_Shown);
        this.Controls.SetChildIndex(this.panel, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.panel.ResumeLayout(false);
        this.panel.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    #region Public Functions

    public bool IsReadOnly()
    {
        return val.ReadOnly;
    }

    public void SetReadOnly(bool readOnly)
    {
        val.ReadOnly = readOnly;
    }

    public bool IsMultiline()
    {
        return val.Multiline;
    }

    public void SetMultiline(bool multiline)
    {
        val.Multiline = multiline;

        if (!val.Multiline)
        {
            // Single-line mode keeps the current width as the minimum width, lowers the minimum
            // height to 50 and sets the height to 150.
            this.MinimumSize = new System.Drawing.Size(this.Width, 50);
            this.Height = 150;                    
        }
    }

    /// <summary>
    /// Determines if user will be able to edit this dlg from the start. Default = false
    /// </summary>
    public bool GetEditable()
    {
        return _canEdit;
    }

    public void SetEditable(bool canEdit)
    {
        _canEdit = canEdit;
    }

    public TextBox GetInputBox()
    {
        return val;
    }

    public string GetText()
    {
        return val.Text;
    }

    #endregion

    #region Private Methods

    private void Form_Load(object sender, EventArgs e)
    {
        if (GetEditable())
        {
            // Editable dialogs get Ok, Cancel and Save; others get Ok, no second button and Edit.
            this.Configure(_title, ButtonKind.Ok, ButtonKind.Cancel, ButtonKind.Save);
            return;
        }

        this.Configure(_title, ButtonKind.Ok, ButtonKind.None, ButtonKind.Edit);
    }

    private void Form_Shown(object sender, EventArgs e)
    {
        if (GetEditable())
        {
            this.ActiveControl = val;
        }
        else
        {
            this.ActiveControl = this.GetOkButton();
        }


        // Runs at Shown, so this overrides any earlier SetReadOnly call with the inverse of the
        // edit flag.
        val.ReadOnly = !GetEditable();
    }

    #endregion
}
