/*
 * Builds the dialog around a caller's grid view. It copies each column's name, field, width and
 * visible index into a snapshot, which the original-width option later matches by name. It also
 * records which tab the Load handler should open.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

public sealed partial class DataGridFilterForm : ButtonDialog
{
    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="view"></param>
    /// <param name="tab"></param>
    public DataGridFilterForm(DevExpress.XtraGrid.Views.Grid.GridView view, DialogTab tab)
    {
        this.InitializeComponent();

        this.sourceView = view;
        this.sourceGrid = this.sourceView.GridControl;

        // These are new column objects rather than references, so later width changes on the
        // source view leave the snapshot intact.
        this.originalColumns = new DevExpress.XtraGrid.Columns.GridColumn[this.sourceView.Columns.Count];
        int i = 0;
        foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.sourceView.Columns)
        {
            this.originalColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
            this.originalColumns[i].Name = gc.Name;
            this.originalColumns[i].FieldName = gc.FieldName;
            this.originalColumns[i].Width = gc.Width;
            this.originalColumns[i].VisibleIndex = gc.VisibleIndex;

            i++;
        }

        this.initialTab = tab;
        this.aet(this);
    }
}
