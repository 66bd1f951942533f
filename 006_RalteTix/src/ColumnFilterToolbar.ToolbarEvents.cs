/*
 * Supplies the grid's per-cell display text and the handlers for six filter controls and eight
 * tool actions. FormatGridDisplayText compares the column against a fixed set of fields and
 * rewrites e.DisplayText. Columns outside that set keep their text unchanged. Each filter handler
 * returns early while its own control is disabled; otherwise it calls RequestSelectionReload. Any
 * enabled filter change therefore leads to the same reload path. The FilterState struct holds a
 * caption together with a lower and an upper bound.
 */
#region ディレクティブ

using System;
using System.Windows.Forms;

#endregion

#region 型定義

public sealed partial class ColumnFilterToolbar : ButtonDialog
{
    #region 型定義

    //--------------------------------------------------

    private struct FilterState
    {
        #region 変数宣言

        /// <summary>
        /// Caption stored with the two long bounds below.
        /// </summary>
        public string Caption;
        public long LowerBound;
        public long UpperBound;

        #endregion
    }

    //--------------------------------------------------

    #endregion

    #region グリッド列

    //--------------------------------------------------
    
    private void
     FormatGridDisplayText
      (object sender,
       DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        // The fbv column ignores e.Value, so every row, including rows with a null value, shows
        // the current DataAccess row limit. That limit is fetched again on each formatting call.
        if (e.Column == fbv)
        {
            e.DisplayText = DataAccess.GetRowLimit().ToString();
        }
        else if (e.Column == fdy && e.Value != null)
        {
            // The null check guards the ToString call, and a null cell keeps the grid's default
            // text. The same Clock.tlj conversion is applied to fdy, fdz, fck, fdp, fdn and fdo.
            e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == fdz && e.Value != null)
        {
            e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == fds && e.Value != null)
        {
            // Unlike the other value columns, fds is passed through
            // RecordRepository14.LocalizeFieldName instead of Clock.tlj.
            e.DisplayText = RecordRepository14.LocalizeFieldName(e.Value.ToString());
        }
        else if (e.Column == fck && e.Value != null)
        {
            e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == fdp && e.Value != null)
        {
            e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == fdn && e.Value != null)
        {
            e.DisplayText = Clock.tlj(e.Value.ToString());
        }
        else if (e.Column == fdo && e.Value != null)
        {
            e.DisplayText = Clock.tlj(e.Value.ToString());
        }
    }
    
    //--------------------------------------------------

    #endregion

    #region 検索条件

    //--------------------------------------------------
    
    private void
     OnFilter1Changed
      (object sender,
       EventArgs e)
    {
        // A change raised while fhr is disabled is ignored, so no reload happens then.
        if (fhr.Enabled == false)
        {
            return;
        }
        // Passes this object as sender and null event args; the other five filter handlers make
        // the same call.
        RequestSelectionReload(this, null);
    }
    
    //--------------------------------------------------
    
    private void
     OnFilter2Changed
      (object sender,
       EventArgs e)
    {
        // Same guard, tied to fhu; each filter handler checks only its own control's Enabled flag.
        if (fhu.Enabled == false)
        {
            return;
        }
        RequestSelectionReload(this, null);
    }
    
    //--------------------------------------------------
    
    private void
     OnFilter3Changed
      (object sender,
       EventArgs e)
    {
        if (fhx.Enabled == false)
        {
            return;
        }
        RequestSelectionReload(this, null);
    }
    
    //--------------------------------------------------
    
    private void
     OnFilter4Changed
      (object sender,
       EventArgs e)
    {
        if (fia.Enabled == false)
        {
            return;
        }
        RequestSelectionReload(this, null);
    }
    
    //--------------------------------------------------
    
    private void
     OnFilter5Changed
      (object sender,
       EventArgs e)
    {
        if (fid.Enabled == false)
        {
            return;
        }
        RequestSelectionReload(this, null);
    }
    
    //--------------------------------------------------
    
    private void
     OnFilter6Changed
      (object sender,
       EventArgs e)
    {
        if (fig.Enabled == false)
        {
            return;
        }
        RequestSelectionReload(this, null);
    }
    
    //--------------------------------------------------

    #endregion

    #region 内部プロシージャ

    //--------------------------------------------------
    
    private void
     OnToolAction1
      (object sender,
       EventArgs e)
    {
    }

    //--------------------------------------------------
    
    private void
     OnToolAction2
      (object sender,
       EventArgs e)
    {
    }

    //--------------------------------------------------
    
    private void
     OnToolAction3
      (object sender,
       EventArgs e)
    {
    }
    
    //--------------------------------------------------
    
    private void
     OnToolAction4
      (object sender,
       EventArgs e)
    {
    }

    //--------------------------------------------------
    
    private void
     OnToolAction5
      (object sender,
       EventArgs e)
    {
    }
    
    //--------------------------------------------------
    
    private void
     OnToolAction6
      (object sender,
       EventArgs e)
    {
    }
    
    //--------------------------------------------------
    
    private void
     OnToolAction7
      (object sender,
       EventArgs e)
    {
    }

    //--------------------------------------------------
    
    private void
     OnToolAction8
      (object sender,
       EventArgs e)
    {
    }
    
    //--------------------------------------------------

    #endregion
}

//--------------------------------------------------

#endregion
