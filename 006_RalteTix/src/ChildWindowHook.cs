using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public sealed class ChildWindowHook : NativeWindow
{
    IMainView _Form;

    IntPtr formID = IntPtr.Zero;

    public ChildWindowHook(IMainView _FormInstance, IntPtr _Hwnd)
    {
        // Looks for the wanted window among the child windows of the given parent.
        _EnumWindows(_Hwnd);

        // Assign handle to the window (if found).
        if (formID != IntPtr.Zero)
        {
            // When no child matches, no handle is assigned and WndProc never runs for this hook.
            AssignHandle(formID);
        }

        _Form = _FormInstance;
    }

    void _EnumWindows(IntPtr _Hwnd)
    {
        NativeWindowApi.EnumChildWindows(_Hwnd, new EnumChildProc(_CALLBACK), 0);
    }

    int _CALLBACK(IntPtr hwnd, int lParam)
    {
        // Verifies that the window handle (called 'hWnd') is our window. When found, assigns 
        // it to the 'formID' field.

        StringBuilder szBuf = new StringBuilder(260, 260);
        NativeWindowApi.GetClassName(hwnd, szBuf, szBuf.Capacity);

        // Only class names containing the constant count as a match.
        // The name is upper-cased first, so the check ignores case.
        if (szBuf.ToString().ToUpper().IndexOf(win_classname) >= 0)
        {
            // Found the window
            formID = hwnd;
            // Returning zero stops EnumChildWindows, so formID keeps the first matching child.
            // Non-zero keeps the enumeration going.
            return 0;
        }

        return 1; // Continue enumeration
    }

    protected override void WndProc(ref Message m)
    {
        bool callBase = true;

        if (_Form != null)
        {
            // The view may set callBase to false to keep the default processing from running for
            // this message.
            _Form.HandleWindowMessage(ref m, ref callBase);
        }

        if (callBase)
        {
            base.WndProc(ref m);
        }
    }

    const string win_classname = "WINDOWSFORMS10.WINDOW";

    private sealed class NativeWindowApi
    {
        [DllImport("user32", EntryPoint = "EnumWindows")]
        public static extern int EnumWindows(EnumChildProc cb, int lParam);

        [DllImport("user32", EntryPoint = "EnumChildWindows")]
        public static extern int EnumChildWindows(IntPtr hWndParent, EnumChildProc cb, int lParam);

        [DllImport("user32", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        public static extern int GetClassName(IntPtr hwnd, StringBuilder lpClassName, int nMaxCount);
    }

    private delegate int EnumChildProc(IntPtr hwnd, int lParam);
}
