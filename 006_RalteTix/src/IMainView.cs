using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The main window as the rest of the program sees it. ChildWindowHook passes every message of
/// the MDI client window it has taken over to HandleWindowMessage (setting callBase to false keeps
/// the default processing from running). The screens reach the window through AppConfig's session
/// (sna and its other names), cast it to Form where they need an MDI parent, and call the members
/// below: the poll under a ValidationState test, a refresh of the status after their changes, the
/// ribbon switch and sync button while importing, and the desktop background.
/// </summary>
public interface IMainView
{
    void HandleWindowMessage(ref Message m, ref bool callBase);

    void jvp();
    void jvp(bool reload);
    void jvs();
    void tsi(bool enabled);

    void Start();
    void Verify();
    void Run();
    void EnableStatusProcessing();

    void Reload(bool reload);
    void Update(bool reload);
    void SetActive(bool reload);
    void RefreshData();
    void Refresh();

    void ApplyBackground(string imagePath);
    void ApplyBackground(Color color);
    Image BackgroundImage { get; set; }
}
