using System.Windows.Forms;

/// <summary>
/// The main window as ChildWindowHook sees it: the hook passes every message of the MDI client
/// window it has taken over to HandleWindowMessage. Setting callBase to false keeps the default
/// processing from running for that message.
/// </summary>
public interface IMainView
{
    void HandleWindowMessage(ref Message m, ref bool callBase);
}
