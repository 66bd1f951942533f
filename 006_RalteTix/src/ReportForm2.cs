using System;

/// <summary>
/// The report window of the enterprise ribbon page (MainForm2's OpenProfileForm opens it as an MDI
/// child). Its window state and buttons are set up as in the other report windows.
/// </summary>
public sealed class ReportForm2 : ButtonDialog
{
    public ReportForm2()
    {
        this.Name = "ReportForm2";
        this.Load += new EventHandler(this.ReportForm2_Load);
        this.RestoreWindowState(this);
    }

    private void ReportForm2_Load(object sender, EventArgs e)
    {
        this.Configure(Name);
    }
}
