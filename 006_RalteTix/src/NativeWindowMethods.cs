/*
 * Win32 user32 declarations for painting and window-class changes, plus a managed helper that
 * shifts a color's brightness. The structs mirror the native paint and rectangle layouts and are
 * passed by ref so the native calls can fill them in.
 */
using System;
using System.Runtime.InteropServices;

public sealed class NativeWindowMethods
{
	[System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
	public static extern uint SetClassLong(IntPtr hWnd, int nIndex, uint dwNewLong);

	/// <summary>
	/// Field order and the 32-byte reserved array must stay as declared, since the native side
	/// reads and writes this block by position.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct PaintStruct
	{
		public IntPtr Hdc;
		public int EraseBackground;
		public Rect PaintRect;
		public int Restore;
		public int IncUpdate;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
		public byte[] Reserved;
	}

	public struct Rect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}

	/// <summary>
	/// BeginPaint fills the struct, and the same struct must then be passed to EndPaint for that
	/// window.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "BeginPaint")]
	public static extern IntPtr BeginPaint(IntPtr hWnd, ref PaintStruct lpPaint);

	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "EndPaint")]
	public static extern bool EndPaint(IntPtr hWnd, ref PaintStruct lpPaint);

	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetClientRect")]
	public static extern int GetClientRect(IntPtr hWnd, ref Rect lpRect);

	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "InvalidateRect")]
	public static extern int InvalidateRect(IntPtr hWnd, ref Rect lpRect, int bErase);

	[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "UpdateWindow")]
	public static extern int UpdateWindow(IntPtr hWnd);

	/// <summary>
	/// Adds the factor to red, green and blue, clamped to 0..255, and keeps alpha; +10 on
	/// (250,100,0) gives (255,110,10), -20 on (10,100,200) gives (0,80,180), and zero takes the
	/// second branch and leaves the color unchanged.
	/// </summary>
	public static System.Drawing.Color AdjustBrightness(System.Drawing.Color color, short correctionFactor)
	{
		int r, g, b;

		if (correctionFactor > 0)
		{
			r = System.Math.Min(color.R + correctionFactor, 255);
			g = System.Math.Min(color.G + correctionFactor, 255);
			b = System.Math.Min(color.B + correctionFactor, 255);
			
			return System.Drawing.Color.FromArgb(color.A, r, g, b);
		}
		
		r = System.Math.Max(color.R + correctionFactor, 0);
		g = System.Math.Max(color.G + correctionFactor, 0);
		b = System.Math.Max(color.B + correctionFactor, 0);

		return System.Drawing.Color.FromArgb(color.A, r, g, b);
	}
}
