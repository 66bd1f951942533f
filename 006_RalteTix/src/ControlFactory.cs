/*
 * Helpers for Windows Forms control trees, most of them built on GetAllControls, which flattens
 * every descendant of a control into an array that the Set*, Clear* and Find* methods then filter
 * by type or name. DisableRedrawAndQuery and RestoreRedraw are meant as a pair: the value returned
 * by the first is passed back to the second once the changes are done. Other methods create
 * ToolStrip-hosted pickers, show a colour dialog, locate the control under the mouse or attach a
 * tooltip. No state is kept between calls; the alias block at the end only forwards to the named
 * methods.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal sealed class ControlFactory
{
    [DllImport("user32.dll", CharSet=CharSet.Auto)]
    public static extern bool LockWindowUpdate(IntPtr hWndLock);

    [DllImport("user32", CharSet=CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, int wParam, IntPtr lParam);

    /// <summary>
    /// Sends message 11 with wParam 0, then message 0x43b, and returns the result of the second.
    /// Keep that result and pass it to RestoreRedraw as scrollPos.
    /// </summary>
    public static IntPtr DisableRedrawAndQuery(IntPtr hWnd)
    {
        SendMessage(hWnd, 11, 0, IntPtr.Zero);
        return SendMessage(hWnd, 0x43b, 0, IntPtr.Zero);
    }

    /// <summary>
    /// Undoes DisableRedrawAndQuery in reverse order: message 0x445 sends back the saved value,
    /// then message 11 goes out with wParam 1.
    /// </summary>
    public static void RestoreRedraw(IntPtr hWnd, IntPtr scrollPos)
    {
        SendMessage(hWnd, 0x445, 0, scrollPos);
        SendMessage(hWnd, 11, 1, IntPtr.Zero);
    }

    /// <summary>
    /// The result never contains ctrl itself, only its descendants. A control with no children
    /// gives an empty array.
    /// </summary>
    public static Control[] GetAllControls(Control ctrl)
    {
        ArrayList list = new ArrayList();
        GetAllControls(ctrl, list);
        return (Control[]) list.ToArray(typeof(Control));
    }

    /// <summary>
    /// Recursion goes into a child before the child is added, so the order is post-order. For a
    /// form holding a panel that holds a button, the list is [button, panel].
    /// </summary>
    private static void GetAllControls(Control ctrl, ArrayList ctrls)
    {
        for (int i = 0; i < ctrl.Controls.Count; i++)
        {
            if (ctrl.Controls[i].HasChildren)
            {
                GetAllControls(ctrl.Controls[i], ctrls);
            }
            ctrls.Add(ctrl.Controls[i]);
        }
    }

    /// <summary>
    /// Names are compared case-insensitively by upper-casing both sides, so "btnOk" matches
    /// "BTNOK". Because of the post-order walk, a nested control wins over an ancestor with the
    /// same name. conname must not be null. If nothing matches, the result is null.
    /// </summary>
    public static Control FindControlByName(Control ctrl, string conname)
    {
        foreach (Control control in GetAllControls(ctrl))
        {
            if (control.Name.ToUpper() == conname.ToUpper())
            {
                return control;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the item from the first ToolStrip in traversal order whose Items collection has an
    /// entry under the key conname. If no strip has one, the result is null.
    /// </summary>
    public static ToolStripItem FindToolStripItem(Control ctrl, string conname)
    {
        foreach (Control control in GetAllControls(ctrl))
        {
            if ((control is ToolStrip) && ((control as ToolStrip).Items[conname] != null))
            {
                return (control as ToolStrip).Items[conname];
            }
        }
        return null;
    }

    /// <summary>
    /// The loop starts at ctrl itself, so a Form passed in is returned as is. The result is null if
    /// no ancestor is a Form or if ctrl is null.
    /// </summary>
    public static Control GetParentForm(Control ctrl)
    {
        while (ctrl != null)
        {
            if (ctrl is Form)
            {
                return ctrl;
            }
            ctrl = ctrl.Parent;
        }
        return null;
    }

    /// <summary>
    /// Only descendants change. ctrl keeps its own Enabled value.
    /// </summary>
    public static void SetControlsEnabled(Control ctrl, bool enstate)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            controlArray[i].Enabled = enstate;
        }
    }

    public static void SetControlsVisible(Control ctrl, bool enstate)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            controlArray[i].Visible = enstate;
        }
    }

    public static void ClearTextBoxes(Control ctrl)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            if (controlArray[i] is TextBox)
            {
                (controlArray[i] as TextBox).Text = string.Empty;
            }
        }
    }

    public static void ClearTextEdits(Control ctrl)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            if (controlArray[i] is DevExpress.XtraEditors.TextEdit)
            {
                (controlArray[i] as DevExpress.XtraEditors.TextEdit).Text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Combines ClearTextBoxes and ClearTextEdits in one walk over the tree. TextBox is checked
    /// first.
    /// </summary>
    public static void ClearAllTextInputs(Control ctrl)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            if (controlArray[i] is TextBox)
            {
                (controlArray[i] as TextBox).Text = string.Empty;
            }
            else if (controlArray[i] is DevExpress.XtraEditors.TextEdit)
            {
                (controlArray[i] as DevExpress.XtraEditors.TextEdit).Text = string.Empty;
            }
        }
    }

    /// <summary>
    /// If the dialog is cancelled, the colour passed in comes back unchanged. The dialog starts
    /// with that colour selected.
    /// </summary>
    public static Color PickColor(Color ChooseColor)
    {
        ColorDialog dialog = new ColorDialog();
        dialog.Color = ChooseColor;
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            ChooseColor = dialog.Color;
        }
        dialog.Dispose();
        return ChooseColor;
    }

    /// <summary>
    /// Invisible children are skipped. The search goes down level by level, so the deepest visible
    /// control under the cursor is returned. It is null if the cursor is not over any child of
    /// ctrl.
    /// </summary>
    public static Control GetControlUnderCursor(Control ctrl)
    {
        Control childAtPoint = ctrl.GetChildAtPoint(ctrl.PointToClient(Cursor.Position), GetChildAtPointSkip.Invisible);
        if (childAtPoint != null)
        {
            if (childAtPoint.HasChildren)
            {
                Control control2 = GetControlUnderCursor(childAtPoint);
                // The cursor can sit on the container's own area, off every grandchild. The
                // recursion then gives null, and the container is the answer.
                if (control2 != null)
                {
                    return control2;
                }
                return childAtPoint;
            }
            return childAtPoint;
        }
        return null;
    }

    /// <summary>
    /// Each call creates its own ToolTip instance. 0x1388 is 5000, so the tip stays up for 5 s, and
    /// it appears after 500 ms.
    /// </summary>
    public static void SetToolTipText(Control ctrl, string tiptext)
    {
        ToolTip tip = new ToolTip();
        tip.AutoPopDelay = 0x1388;
        tip.InitialDelay = 500;
        tip.ReshowDelay = 500;
        tip.ShowAlways = true;
        tip.SetToolTip(ctrl, tiptext);
    }

    public static void SetCheckBoxesChecked(Control ctrl, bool CheckState)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            if (controlArray[i] is CheckBox)
            {
                (controlArray[i] as CheckBox).Checked = CheckState;
            }
        }
    }

    public static void UncheckAllCheckBoxes(Control ctrl)
    {
        SetCheckBoxesChecked(ctrl, false);
    }

    public static void SetDateTimePickersChecked(Control ctrl, bool Checked)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            if (controlArray[i] is DateTimePicker)
            {
                (controlArray[i] as DateTimePicker).Checked = Checked;
            }
        }
    }

    /// <summary>
    /// Every DateTimePicker under ctrl gets the same value. A value outside a picker's MinDate and
    /// MaxDate makes the Value setter throw.
    /// </summary>
    public static void SetDateTimePickersValue(Control ctrl, DateTime now)
    {
        Control[] controlArray = GetAllControls(ctrl);
        for (int i = 0; i < controlArray.Length; i++)
        {
            if (controlArray[i] is DateTimePicker)
            {
                (controlArray[i] as DateTimePicker).Value = now;
            }
        }
    }

    /// <summary>
    /// The picker is wrapped in a ToolStripControlHost and added at the end of the strip. The inner
    /// picker is returned, not the host, so the caller can read it and wire its events.
    /// </summary>
    public static DateTimePicker AddDateTimePicker(ToolStrip ts)
    {
        DateTimePicker control = new DateTimePicker {
            Format = DateTimePickerFormat.Short,
            Width = 100
        };
        ToolStripControlHost host = new ToolStripControlHost(control);
        ts.Items.Add(host);
        return control;
    }

    /// <summary>
    /// Same as AddDateTimePicker, but the host goes to position TsIndex, which must lie between 0
    /// and the current item count.
    /// </summary>
    public static DateTimePicker InsertDateTimePicker(ToolStrip ts, int TsIndex)
    {
        DateTimePicker picker = new DateTimePicker {
            Format = DateTimePickerFormat.Short,
            Width = 100
        };
        ToolStripControlHost toolStripControl = new ToolStripControlHost(picker);
        ts.Items.Insert(TsIndex, toolStripControl);
        return picker;
    }

    public static NumericUpDown AddNumericUpDown(ToolStrip ts, int width)
    {
        NumericUpDown down = new NumericUpDown {
            AutoSize = true
        };
        // AutoSize is turned off on the host so that the given width is the one used on the strip.
        ToolStripControlHost host = new ToolStripControlHost(down) {
            AutoSize = false,
            Width = width
        };
        ts.Items.Add(host);
        return down;
    }

    public static NumericUpDown InsertNumericUpDown(ToolStrip ts, int width, int TsIndex)
    {
        NumericUpDown down = new NumericUpDown {
            AutoSize = true
        };
        ToolStripControlHost toolStripControl = new ToolStripControlHost(down) {
            AutoSize = false,
            Width = width
        };
        ts.Items.Insert(TsIndex, toolStripControl);
        return down;
    }

    /// <summary>
    /// Only ToolStripButton items change. Other item types keep their Checked state.
    /// </summary>
    public static void SetToolStripButtonsChecked(ToolStrip strip, bool value)
    {
        foreach (object obj2 in strip.Items)
        {
            if (obj2 is ToolStripButton)
            {
                (obj2 as ToolStripButton).Checked = value;
            }
        }
    }

    /// <summary>
    /// Unlike SetToolStripButtonsChecked, this applies to every item in the strip, whatever its
    /// type.
    /// </summary>
    public static void SetToolStripItemsEnabled(ToolStrip strip, bool value)
    {
        foreach (object obj2 in strip.Items)
        {
            (obj2 as ToolStripItem).Enabled = value;
        }
    }

    // The callers' other names for the members above.
    public static IntPtr BeginUpdate(IntPtr hWnd) { return DisableRedrawAndQuery(hWnd); }
    public static void EndUpdate(IntPtr hWnd, IntPtr scrollPos) { RestoreRedraw(hWnd, scrollPos); }
    public static Control FindControl(Control ctrl, string conname) { return FindControlByName(ctrl, conname); }
    public static void nmc(Control ctrl, bool enstate) { SetControlsEnabled(ctrl, enstate); }
    public static void SetChildrenEnabled(Control ctrl, bool enstate) { SetControlsEnabled(ctrl, enstate); }
    public static void SetEnabled(Control ctrl, bool enstate) { SetControlsEnabled(ctrl, enstate); }
    public static void nmd(ToolStrip strip, bool value) { SetToolStripItemsEnabled(strip, value); }
    public static void SetItemsEnabled(ToolStrip strip, bool value) { SetToolStripItemsEnabled(strip, value); }
    public static void SetAllChecked(ToolStrip strip, bool value) { SetToolStripButtonsChecked(strip, value); }
    /// <summary>
    /// The three ToolStripFactory overloads differ in what they build: the one- and two-argument
    /// forms make a DateTimePicker, while the three-argument form inserts a NumericUpDown.
    /// </summary>
    public static DateTimePicker ToolStripFactory(ToolStrip ts) { return AddDateTimePicker(ts); }
    public static DateTimePicker ToolStripFactory(ToolStrip ts, int TsIndex) { return InsertDateTimePicker(ts, TsIndex); }
    public static NumericUpDown ToolStripFactory(ToolStrip ts, int width, int TsIndex) { return InsertNumericUpDown(ts, width, TsIndex); }
}
