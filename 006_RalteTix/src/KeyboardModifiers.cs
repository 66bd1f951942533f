/*
 * Reports whether Ctrl, or Ctrl and Shift together, are held by copying the calling thread's
 * virtual-key state from user32 and testing bit 128 of each key's byte.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

internal sealed class KeyboardModifiers
{
    [DllImport("user32.dll", EntryPoint = "GetKeyboardState", CharSet = CharSet.Auto, ExactSpelling = true)]
    public static extern int GetKeyboardState(byte[] pbKeyState);

    public static bool IsControlDown()
    {
        // GetKeyboardState writes one byte per virtual-key code, so the buffer needs all 256
        // entries.
        byte[] keyState = new byte[256];
        GetKeyboardState(keyState);
        // 检查Ctrl键是否被按下
        return (keyState[(int)Keys.ControlKey] & 128) > 0;  // Assuming Keys.ControlKey = 17
    }

    public static bool IsControlShiftDown()
    {
        byte[] keyState = new byte[256];
        GetKeyboardState(keyState);
        // 检查Ctrl键和Shift键是否同时按下
        return (keyState[(int)Keys.ControlKey] & 128) > 0 && (keyState[(int)Keys.ShiftKey] & 128) > 0;  // Assuming Keys.ControlKey = 17, Keys.ShiftKey = 16
    }
}
