using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Editors
{
    /// <summary>
    /// The search panel a grid's context menu opens (GridHelper): Enter finds the next row whose
    /// shown text holds the searched text, Shift+Enter the previous one, both wrapping; the filter
    /// box keeps only the rows holding it; closing restores the grid.
    /// </summary>
    // Windows Forms tests share one thread at a time with the other screens' tests.
    [Collection("Start settings")]
    public class GridSearchPanelTests
    {
        private const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
        private static readonly Type Helper = typeof(RecordEditForm5).Assembly.GetType("GridHelper");

        [Fact]
        public void EnterFindsTheMatchingRowsInTurnAndTheFilterKeepsOnlyThem()
        {
            using (Form form = new Form())
            {
                DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
                DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
                grid.MainView = view;
                view.GridControl = grid;
                grid.Dock = DockStyle.Fill;
                form.Controls.Add(grid);
                DataTable rows = new DataTable("T");
                rows.Columns.Add("Id", typeof(int));
                rows.Columns.Add("Name", typeof(string));
                rows.Rows.Add(1, "alpha");
                rows.Rows.Add(2, "beta");
                rows.Rows.Add(3, "gamma");
                rows.Rows.Add(4, "Beta two");
                grid.DataSource = rows;
                form.Show();
                Application.DoEvents();

                // A right click on a cell opens the grid's menu; its search item opens the panel.
                System.Drawing.Rectangle cell = grid.Grid.GetCellDisplayRectangle(1, 0, false);
                Helper.GetMethod("OnViewMouseDown", Static).Invoke(null, new object[] { view, new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0) });
                ContextMenuStrip menu = (ContextMenuStrip)Helper.GetField("contextMenu", Static).GetValue(null);
                menu.Close();
                ((ToolStripMenuItem)menu.Items[StringTable.nmb(-1733477278)]).PerformClick();
                Application.DoEvents();

                Control panel = form.Controls.Find(StringTable.nmb(-1733476866), true).Single();
                TextBox text = panel.Controls.OfType<TextBox>().Single();
                text.Text = "beta";
                Press(text, Keys.Enter);
                Assert.Equal(1, view.FocusedRowHandle);
                Press(text, Keys.Enter);
                Assert.Equal(3, view.FocusedRowHandle);
                Press(text, Keys.Enter);
                Assert.Equal(1, view.FocusedRowHandle);
                Press(text, Keys.Enter | Keys.Shift);
                Assert.Equal(3, view.FocusedRowHandle);

                CheckBox filter = panel.Controls.OfType<CheckBox>().Single(box => box.Text == "Filter");
                filter.Checked = true;
                Assert.Equal(2, view.RowCount);

                Press(text, Keys.Escape);
                Assert.Empty(form.Controls.Find(StringTable.nmb(-1733476866), true));
                Assert.Equal(4, view.RowCount);
            }
        }

        private static void Press(TextBox box, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(key) });
        }
    }
}
