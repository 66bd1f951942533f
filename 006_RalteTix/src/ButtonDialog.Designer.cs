partial class ButtonDialog
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    protected System.ComponentModel.IContainer components = null;
    protected DevExpress.XtraEditors.SimpleButton okButton;
    protected DevExpress.XtraEditors.SimpleButton cancelButton;
    protected DevExpress.XtraEditors.SimpleButton helpButton;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    protected virtual void InitializeComponent()
    {
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.helpButton = new DevExpress.XtraEditors.SimpleButton();
        this.SuspendLayout();
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Image = LocalizedResources.GetBitmap042();
        this.okButton.Location = new System.Drawing.Point(171, 231);
        this.okButton.Name = "ok";
        this.okButton.Size = new System.Drawing.Size(75, 33);
        this.okButton.TabIndex = 500;
        this.okButton.Text = "OK";
        this.okButton.Click += okButton_Click;
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.Image = LocalizedResources.GetBitmap512();
        this.cancelButton.Location = new System.Drawing.Point(90, 231);
        this.cancelButton.Name = "cancel";
        this.cancelButton.Size = new System.Drawing.Size(75, 33);
        this.cancelButton.TabIndex = 501;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.Click += cancelButton_Click;
        // 
        // helpButton
        // 
        this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.helpButton.Image = LocalizedResources.GetImage9();
        this.helpButton.Location = new System.Drawing.Point(9, 231);
        this.helpButton.Name = "abort";
        this.helpButton.Size = new System.Drawing.Size(75, 33);
        this.helpButton.TabIndex = 502;
        this.helpButton.Text = "Abort";
        this.helpButton.Click += helpButton_Click;
        // 
        // ButtonDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(258, 266);
        this.Controls.Add(this.helpButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Name = "messageWindowDesigner";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "messageWindowDesigner";
        this.FormClosing += ButtonDialog_FormClosing;
        this.Load += ButtonDialog_Load;
        this.Shown += ButtonDialog_Shown;
        this.ResumeLayout(false);

    }
    #endregion
}
