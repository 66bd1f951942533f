/*
 * Moves dates between DateTimePicker controls and long values converted by Clock, with -1 (or null
 * in the nullable overloads) meaning no date, shown as an unchecked check box. The setters turn
 * the check box on and clamp the date to the picker's range. The getters return the no-date value
 * only when the check box is shown and unchecked.
 */
using System;
using System.Windows.Forms;

internal static class DateTimePickerHelper
{
    #region Miscelania

    public static void SetValueOrNone(DateTimePicker dtpTemp, long dateTemp)
    {
        if (dateTemp == -1L)
        {
            // With no check box shown, -1 leaves the picker's value and state unchanged.
            if (dtpTemp.ShowCheckBox)
            {
                dtpTemp.Checked = false;
            }
        }
        else
        {
            dtpTemp.ShowCheckBox = true;
            dtpTemp.Checked = true;
            DateTime dateBack = Clock.LongToDateTime(dateTemp);
            // Clamping is needed because assigning a Value outside MinDate to MaxDate throws
            // ArgumentOutOfRangeException.
            dtpTemp.Value = dateBack < dtpTemp.MinDate ? dtpTemp.MinDate : (dateBack > dtpTemp.MaxDate ? dtpTemp.MaxDate : dateBack);
        }
    }

    public static void SetValueOrNone(DateTimePicker dtpTemp, long? dateTemp)
    {
        // Null and -1 are treated alike.
        if (dateTemp == null || dateTemp == -1L)
        {
            if (dtpTemp.ShowCheckBox)
            {
                dtpTemp.Checked = false;
            }
        }
        else
        {
            dtpTemp.ShowCheckBox = true;
            dtpTemp.Checked = true;

            DateTime dateBack = Clock.LongToDateTime((long)dateTemp);
            if (dateBack < dtpTemp.MinDate)
            {
                dateBack = dtpTemp.MinDate;
            }
            if (dateBack > dtpTemp.MaxDate)
            {
                dateBack = dtpTemp.MaxDate;
            }
            dtpTemp.Value = dateBack;
        }
    }

    public static long GetValueOrNone(DateTimePicker dtpTemp)
    {
        // Without a check box the current value is always returned, so -1 comes back only from an
        // unchecked box.
        if (dtpTemp.ShowCheckBox && dtpTemp.Checked == false)
        {
            return -1L;
        }
        else
        {
            return Clock.DateTimeToLong(dtpTemp.Value);
        }
    }

    public static long? GetNullableValue(DateTimePicker dtpTemp)
    {
        if (dtpTemp.ShowCheckBox && dtpTemp.Checked == false)
        {
            return null;
        }
        else
        {
            return Clock.DateTimeToLong(dtpTemp.Value);
        }
    }

    #endregion
}
