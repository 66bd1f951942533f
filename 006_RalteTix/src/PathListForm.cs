/*
 * Dialog that shows a copied list of file paths in a grid panel; on Load the paths go to the grid,
 * and SetMode hands the grid a record.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class PathListForm : ButtonDialog
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel contentPanel;
    private RecordGridPanel userInfoControl;
    private DeviceSettingsForm.ItemRecord mode;

    StringCollection colFileList = new StringCollection();

    public PathListForm(StringCollection colFileList)
    {
        InitializeComponent();
        // Copies each entry into this form's own collection, so adding or removing entries in the
        // caller's collection afterwards does not change what Load shows.
        foreach (string file in colFileList)
        {
            this.colFileList.Add(file);
        }

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region WindowsFormDesigner
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathListForm));
        this.contentPanel = new System.Windows.Forms.Panel();
        this.userInfoControl = new RecordGridPanel();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // okButton
        // 
        resources.ApplyResources(this.okButton, "btnCancel");
        // 
        // cancelButton
        // 
        resources.ApplyResources(this.cancelButton, "btnBack");
        // 
        // helpButton
        // 
        resources.ApplyResources(this.helpButton, "btnNext");
        // 
        // contentPanel
        // 
        resources.ApplyResources(this.contentPanel, "contentPanel");
        this.contentPanel.Controls.Add(this.userInfoControl);
        this.contentPanel.Name = "contentPanel";
        // 
        // userInfoControl
        // 
        resources.ApplyResources(this.userInfoControl, "userInfoControl");
        this.userInfoControl.Name = "userInfoControl";
        // 
        // PathListForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.contentPanel);
        this.Name = "RalteTixUserInformation";
        this.Load += new System.EventHandler(PathListForm_Load);
        this.Controls.SetChildIndex(this.contentPanel, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.helpButton, 0);
        this.contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    private void PathListForm_Load(object sender, EventArgs e)
    {
        // Name here is the value assigned in InitializeComponent, not the class name.
        Configure(Name);
        userInfoControl.LoadFilteredData(colFileList, StringTable.Get(-1733848478));
    }

    public void SetMode(DeviceSettingsForm.ItemRecord mode)
    {
        this.mode = mode;
        userInfoControl.SetContextOwner(this.mode);
    }
}
