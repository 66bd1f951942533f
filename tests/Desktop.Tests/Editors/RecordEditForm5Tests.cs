using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Editors
{
    /// <summary>
    /// The rules of the shared record editor base: the browse and edit pages, the add / edit /
    /// save / cancel / delete flow its screens plug their handlers into, the registered controls
    /// that refuse a save, and Enter / Escape on the edit page.
    /// </summary>
    // Windows Forms tests share one thread at a time with the other screens' tests.
    [Collection("Start settings")]
    public class RecordEditForm5Tests
    {
        /// <summary>A screen as the program's editors build one: a grid of rows, a name and a count box.</summary>
        private sealed class PartsScreen : RecordEditForm5
        {
            public readonly DevExpress.XtraGrid.GridControl Grid = new DevExpress.XtraGrid.GridControl();
            public readonly DevExpress.XtraGrid.Views.Grid.GridView View = new DevExpress.XtraGrid.Views.Grid.GridView();
            public readonly TextBox NameBox = new TextBox();
            public readonly TextBox CountBox = new TextBox();
            public readonly ComboBox KindCombo = new ComboBox();
            public readonly DataTable Rows = new DataTable("Part");
            public int Saves;
            public bool AllowAdd = true;
            public bool QueryFails;

            public PartsScreen(DataAccess.EditMode mode, int id)
            {
                Rows.Columns.Add("Id", typeof(int));
                Rows.Columns.Add("Name", typeof(string));
                Rows.Rows.Add(1, "one");
                Rows.Rows.Add(2, "two");
                Rows.Rows.Add(3, "three");
                Grid.MainView = View;
                View.GridControl = Grid;
                BrowsePage.Controls.Add(Grid);
                EditPage.Controls.Add(NameBox);
                EditPage.Controls.Add(CountBox);
                EditPage.Controls.Add(KindCombo);
                CurrentMode = mode;
                SetCurrentRowId(id);
            }

            public bool EditPageShown { get { return EditPage.PageVisible && !BrowsePage.PageVisible; } }

            public void Open()
            {
                Show();
                SetSearchText("Part");
                BindMainGrid(View);
                SetRefreshHandler(new RefreshCallback(Reload));
                SetFocusControl(NameBox);
                RegisterRequiredControls(new Control[] { NameBox });
                RegisterIntegerControls(new Control[] { CountBox });
                // As the screens do: the before-edit handler loads the lookups, the can-add handler
                // then picks their first entry.
                SetBeforeEditHandler(new BeforeEditCallback(delegate { if (KindCombo.Items.Count == 0) KindCombo.Items.AddRange(new object[] { "A", "B" }); }));
                SetCanAddHandler(new CanAddValidator(delegate { NameBox.Text = string.Empty; KindCombo.SelectedIndex = 0; return AllowAdd; }));
                SetEditHandler(new EditCallback(delegate { NameBox.Text = Row(GetFocusedRowId())["Name"].ToString(); }));
                SetDeleteHandler(new DeleteValidator(delegate { Row(GetFocusedRowId()).Delete(); Rows.AcceptChanges(); return true; }));
                SetSaveHandler(new SaveValidator(SavePart));
                ShowEditor2();
            }

            public string Status { get { return StatusLabel.Text; } }

            private void Reload()
            {
                if (QueryFails)
                {
                    // As a screen's handler does when FillDataSet returns a set without tables.
                    Grid.DataSource = new DataSet();
                    Grid.DataMember = ((DataSet)Grid.DataSource).Tables[0].TableName;
                }
                DataSet data = new DataSet();
                data.Tables.Add(Rows.Copy());
                Grid.DataSource = data;
            }

            private bool SavePart()
            {
                Saves++;
                if (GetCurrentMode() == DataAccess.EditMode.Add)
                {
                    Rows.Rows.Add(9, NameBox.Text);
                    SetCurrentRowId(9);
                }
                else
                {
                    Row(GetFocusedRowId())["Name"] = NameBox.Text;
                }
                return true;
            }

            public DataRow Row(int id)
            {
                return Rows.Select("Id = " + id)[0];
            }

            public void Add() { InsertButton.PerformClick(); }
            public void Edit() { EditItemButton.PerformClick(); }
            public void Delete() { DeleteButton.PerformClick(); }
            public void SaveEdit() { SaveButton.PerformClick(); }
            public void Search(string text) { SearchBox.Text = text; }

            public bool Press(Keys key)
            {
                Message message = new Message();
                MethodInfo process = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                return (bool)process.Invoke(this, new object[] { message, key });
            }
        }

        [Fact]
        public void Browse_ShowsTheRowsAndFocusesTheGivenRow()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, 2))
            {
                screen.Open();
                Assert.Equal(3, screen.View.RowCount);
                Assert.Equal(2, screen.GetFocusedRowId());
                Assert.Equal(DataAccess.EditMode.Browse, screen.GetCurrentMode());
                Assert.False(screen.EditPageShown);
            }
        }

        [Fact]
        public void Browse_AFailingQueryLeavesTheScreenOpenAndSaysWhy()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, -1))
            {
                screen.QueryFails = true;
                screen.Open();
                Assert.Equal(0, screen.View.RowCount);
                Assert.NotEqual(string.Empty, screen.Status);
                Assert.Equal(-1, screen.GetFocusedRowId());
            }
        }

        [Fact]
        public void Save_IsRefusedWhileARequiredBoxIsEmptyOrANumberBoxHoldsText()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, -1))
            {
                screen.Open();
                screen.Add();
                Assert.True(screen.EditPageShown);
                screen.SaveEdit();
                Assert.True(screen.EditPageShown);
                screen.NameBox.Text = "nine";
                screen.CountBox.Text = "many";
                screen.SaveEdit();
                Assert.Equal(0, screen.Saves);
                Assert.Equal(DataAccess.EditMode.Add, screen.GetCurrentMode());
                Assert.True(screen.EditPageShown);
            }
        }

        [Fact]
        public void AddAndSave_GoesBackToBrowseOnTheSavedRow()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, 1))
            {
                screen.Open();
                screen.Add();
                Assert.Equal("A", screen.KindCombo.Text);
                screen.NameBox.Text = "nine";
                screen.CountBox.Text = "12";
                screen.SaveEdit();
                Assert.Equal(1, screen.Saves);
                Assert.Equal(DataAccess.EditMode.Browse, screen.GetCurrentMode());
                Assert.False(screen.EditPageShown);
                Assert.Equal(4, screen.View.RowCount);
                Assert.Equal(9, screen.GetFocusedRowId());
            }
        }

        [Fact]
        public void Add_RefusedByTheScreen_StaysInBrowse()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, 1))
            {
                screen.AllowAdd = false;
                screen.Open();
                screen.Add();
                Assert.Equal(DataAccess.EditMode.Browse, screen.GetCurrentMode());
                Assert.False(screen.EditPageShown);
            }
        }

        [Fact]
        public void OnTheEditPage_EscapeCancelsAndEnterSaves_WhenSet()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, 3))
            {
                screen.Open();
                screen.Edit();
                Assert.Equal("three", screen.NameBox.Text);
                screen.NameBox.Text = "THREE";
                Assert.True(screen.Press(Keys.Escape));
                Assert.Equal(DataAccess.EditMode.Browse, screen.GetCurrentMode());
                Assert.Equal("three", screen.Row(3)["Name"]);

                screen.Edit();
                screen.NameBox.Text = "THREE";
                screen.EnterSaves = false;
                Assert.False(screen.Press(Keys.Enter));
                Assert.Equal(DataAccess.EditMode.Edit, screen.GetCurrentMode());
                screen.EnterSaves = true;
                Assert.True(screen.Press(Keys.Enter));
                Assert.Equal(DataAccess.EditMode.Browse, screen.GetCurrentMode());
                Assert.Equal("THREE", screen.Row(3)["Name"]);
            }
        }

        [Fact]
        public void OpenedToEditOrToAdd_StartsOnTheEditPage()
        {
            using (PartsScreen edit = new PartsScreen(DataAccess.EditMode.Edit, 3))
            using (PartsScreen add = new PartsScreen(DataAccess.EditMode.New, -1))
            {
                edit.Open();
                add.Open();
                Assert.Equal(DataAccess.EditMode.Edit, edit.GetCurrentMode());
                Assert.Equal("three", edit.NameBox.Text);
                Assert.Equal(DataAccess.EditMode.Add, add.GetCurrentMode());
                Assert.True(add.EditPageShown);
            }
        }

        [Fact]
        public void SearchBox_FocusesTheFirstRowShowingTheText()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, 1))
            {
                screen.Open();
                screen.Search("HRE");
                Assert.Equal(3, screen.GetFocusedRowId());
                screen.Search("nothing like it");
                Assert.Equal(3, screen.GetFocusedRowId());
            }
        }

        [Fact]
        public void Delete_RemovesTheFocusedRowAndReloads()
        {
            using (PartsScreen screen = new PartsScreen(DataAccess.EditMode.Browse, 2))
            {
                screen.Open();
                screen.Delete();
                Assert.Equal(2, screen.View.RowCount);
                Assert.Empty(screen.Rows.Select("Id = 2"));
            }
        }
    }
}
