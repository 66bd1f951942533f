/*
 * Edits a form window's system menu through user32 calls: GetSystemMenu yields the menu handle,
 * RemoveMenu takes items out and DrawMenuBar repaints the frame. DisableMaximizeItem removes the
 * maximize command by its command ID. DisableCloseItem, through getCurrWindowStyle, removes the
 * items at the menu's last two indexes. FindWindowByTitle looks up a top-level window by its
 * caption.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal sealed class SystemMenuHelper
{
    [DllImport("user32.dll", EntryPoint = "FindWindow")]
    private static extern System.IntPtr get_hWnd(string lpClassName, string lpWindowName);

    [DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
    private static extern System.IntPtr get_hMenu(System.IntPtr hWnd, bool bRevert);

    [DllImport("user32.dll", EntryPoint = "GetMenuItemCount")]
    private static extern int GetMenuItemCount(System.IntPtr hMenu);

    [DllImport("user32.dll", EntryPoint = "DrawMenuBar")]
    private static extern bool DrawMenuBar(System.IntPtr hWnd);

    [DllImport("user32.dll", EntryPoint = "RemoveMenu")]
    private static extern bool get_RemoveMenu(System.IntPtr hMenu, uint nPosition, uint wFlags);

    public SystemMenuHelper()
    {
    }

    public static System.IntPtr FindWindowByTitle(string titulo)
    {
        // A null class name matches windows of any class; the result is IntPtr.Zero when no window
        // has that title.
        return get_hWnd(null, titulo);
    }

    public static void DisableCloseItem(Form formularioTemp)
    {
        // Passes 0x00001000, which getCurrWindowStyle ORs into the flags of each RemoveMenu call.
        getCurrWindowStyle(formularioTemp, 0x00001000);
    }

    public static void DisableMaximizeItem(Form formularioTemp)
    {
        // Reading Handle creates the window handle if it does not exist yet; false asks for the
        // menu in use, which can be edited, rather than resetting it.
        System.IntPtr sysmenu = get_hMenu(formularioTemp.Handle, false);
        if (sysmenu != System.IntPtr.Zero)
        {
            // MF_BYCOMMAND (0x0) with SC_MAXIMIZE (0xF030) removes only the maximize item.
            get_RemoveMenu(sysmenu, 0xF030, 0x00000000);
            // Repaints the frame so the change shows at once.
            DrawMenuBar(formularioTemp.Handle);
            formularioTemp.Update();
        }
    }

    private static void getCurrWindowStyle(Form formularioTemp, int flags)
    {
        System.IntPtr sysmenu;
        int cnt = 0;

        sysmenu = get_hMenu(formularioTemp.Handle, false);
        if (sysmenu != System.IntPtr.Zero)
        {
            cnt = GetMenuItemCount(sysmenu);
            if (cnt > 0)
            {
                // Both indexes come from the count read before either removal, which stays valid
                // because removing the last item does not shift the one before it; an empty menu
                // is left untouched.
                get_RemoveMenu(sysmenu, (uint)(cnt - 1), (uint)(0x00000400 | flags));
                get_RemoveMenu(sysmenu, (uint)(cnt - 2), (uint)(0x00000400 | flags));
                DrawMenuBar(formularioTemp.Handle);
                formularioTemp.Update();
            }
        }
    }
}
