using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Xunit;

namespace Desktop.Tests.Pages
{
    /// <summary>
    /// The main window as the start path leaves it: the settings read, the session signed in as
    /// the start does without a login prompt, the window shown and known to the session. The data
    /// queries of the screens fail on the empty database; the message boxes they raise are closed
    /// as they come.
    /// </summary>
    public sealed class MainWindowFixture : IDisposable
    {
        public readonly MainForm2 Main;
        private readonly Thread closer;
        private volatile bool running = true;

        public MainWindowFixture()
        {
            closer = new Thread(CloseMessageBoxes);
            closer.IsBackground = true;
            closer.Start();
            AppConfig.GetInstance();
            // With no settings file yet, the directory port is the one its settings section
            // defaults to.
            AppConfig.Connections.Directory.Port = 389;
            Main = new MainForm2();
            StartUi.ShowMainWindow(Main);
            AppConfig.Connections.SessionState.ssn.sna = Main;
        }

        private void CloseMessageBoxes()
        {
            while (running)
            {
                Thread.Sleep(500);
                try
                {
                    if (StartUi.ShowingException) continue;
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal && form.IsHandleCreated)
                        {
                            Form box = form;
                            box.BeginInvoke(new MethodInvoker(delegate { box.Close(); }));
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    // The list of open forms changed meanwhile; look again.
                }
            }
        }

        public void Dispose()
        {
            running = false;
            StartUi.StopTimers(Main);
            Main.Dispose();
        }
    }

    /// <summary>
    /// Each screen as its main-window handler opens it, in the mode the handler names.
    /// </summary>
    [Collection("Start settings")]
    public class PageScreenTests : IClassFixture<MainWindowFixture>
    {
        private readonly MainForm2 main;

        public PageScreenTests(MainWindowFixture fixture)
        {
            main = fixture.Main;
        }

        /// <summary>Runs the main window's handler and returns the window it opened.</summary>
        private Form Open(string handler)
        {
            int before = main.MdiChildren.Length;
            typeof(MainForm2).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(main, new object[] { null, null });
            StartUi.StopTimers(main);
            Application.DoEvents();
            Form[] children = main.MdiChildren;
            Assert.True(children.Length > before, handler + " opened no window");
            return children[children.Length - 1];
        }

        private static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        [Fact]
        public void ProfileLists_EachItemOpensItsOwnList_TheViewerTheDataTypes()
        {
            // The standard list is the first of the four profiles; the template list and the
            // viewer open the fourth, the one PageEditorForm2 assigns its data types from.
            using (Form form = Open("OpenListZero"))
            {
                Assert.IsType<PageEditForm>(form);
                Assert.Equal(StringTable.nmb(-1733993633), ProfileStore.ProfileName);
            }
            using (Form form = Open("OpenListTwo"))
            {
                Assert.Equal(StringTable.Get(-1733939669), ProfileStore.ProfileName);
            }
            using (Form form = Open("OpenViewerForm"))
            {
                Assert.Equal(StringTable.Get(-1733939669), ProfileStore.ProfileName);
                Assert.Equal(StringTable.Get(-1733939669) + StringTable.nmb(-1733993854), Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "idColumn").FieldName);
            }
        }

        [Fact]
        public void PageEditor_UserWithoutTheMainFormRole_CanNeitherEditNorDelete()
        {
            using (Form form = Open("RunCommandReset"))
            {
                Assert.IsType<PageEditorForm>(form);
                Assert.False(Field<ToolStripButton>(form, "EditItemButton").Available);
                Assert.False(Field<ToolStripButton>(form, "DeleteButton").Available);
                Assert.True(Field<ToolStripButton>(form, "InsertButton").Available);
            }
        }

        [Fact]
        public void Log_OpensOnItsList_AddOpensAnEmptyEntry_SaveNeedsATitle()
        {
            using (Form form = Open("OpenLog"))
            {
                Assert.IsType<EntryEditorForm2>(form);
                XtraTabPage editPage = Field<XtraTabPage>(form, "EditPage");
                Assert.False(editPage.PageVisible);

                Field<ToolStripButton>(form, "InsertButton").PerformClick();
                Assert.True(editPage.PageVisible);
                Assert.Equal(DataAccess.EditMode.Add, ((RecordEditForm5)form).GetCurrentMode());
                Assert.Equal(string.Empty, Field<TextBox>(form, "titleTextBox").Text);

                // The title is required: with none the entry is not written and the page stays.
                Field<ToolStripButton>(form, "SaveButton").PerformClick();
                Assert.True(editPage.PageVisible);
                Assert.Equal(DataAccess.EditMode.Add, ((RecordEditForm5)form).GetCurrentMode());
            }
        }

        [Fact]
        public void ProfileView_ShowsOnlyTheDirectorySettings()
        {
            using (Form form = Open("OpenReportThree"))
            {
                Assert.IsType<ProfileForm>(form);
                Assert.False(Field<XtraTabPage>(form, "BrowsePage").PageVisible);
                Assert.False(Field<XtraTabPage>(form, "EditPage").PageVisible);
                Assert.False(Field<XtraTabPage>(form, "xtoStation").PageVisible);
                Assert.Same(Field<Control>(form, "txtOPT"), form.ActiveControl);
            }
        }

        [Fact]
        public void ImportEditorBatch_ShowsOnlyTheDirectoryImport()
        {
            using (Form form = Open("OpenSearchOne"))
            {
                Assert.IsType<ImportEditorForm>(form);
                Assert.False(Field<XtraTabPage>(form, "BrowsePage").PageVisible);
                Assert.False(Field<XtraTabPage>(form, "EditPage").PageVisible);
                Assert.False(Field<XtraTabPage>(form, "fileImportPage").PageVisible);
                Assert.True(Field<XtraTabPage>(form, "settingsPage").PageVisible);
            }
        }

        [Fact]
        public void RecordEditorDetails_PostsFromTheSummaryWithThePostingStrip()
        {
            using (Form form = Open("OpenDataTwo"))
            {
                Assert.IsType<MainForm4>(form);
                Assert.False(Field<ToolStrip>(form, "mainToolStrip").Visible);
                Assert.True(Field<ToolStrip>(form, "fourthToolStrip").Visible);
                Assert.Same(Field<XtraTabPage>(form, "summaryTab"), Field<XtraTabControl>(form, "TabControl").SelectedTabPage);
            }
        }

        [Fact]
        public void Attachments_EachItemOpensTheDocumentsOfItsOwnKind()
        {
            using (Form form = Open("OpenItemWindowFromCodeA"))
            {
                Assert.IsType<AttachmentEditorForm>(form);
                Assert.Equal(StringTable.Get(-1734034510), Field<string[]>(form, "ownerFieldNames")[0]);
            }
            using (Form form = Open("OpenItemWindowFromCodeB"))
            {
                Assert.Equal(StringTable.Get(-1733822886), Field<string[]>(form, "ownerFieldNames")[0]);
                Assert.Equal(StringTable.Get(-1733824103) + LanguageInfo.GetCurrentIndex(), Field<string[]>(form, "ownerFieldNames")[1]);
            }
        }

        [Fact]
        public void Catalog_OpensOnItsList()
        {
            using (Form form = Open("OpenCatalog"))
            {
                Assert.IsType<CatalogForm>(form);
                Assert.Same(Field<XtraTabPage>(form, "BrowsePage"), Field<XtraTabControl>(form, "TabControl").SelectedTabPage);
            }
        }

        [Fact]
        public void Catalog_WildcardGoesIntoAShorterValueThanTheOneLastEdited()
        {
            using (Form form = Open("OpenCatalog"))
            {
                // The page lookups (hidden queries) get one entry each, the value column the place
                // the form's resources don't give it here.
                foreach (string lookup in new[] { "orderComboBox", "levelComboBox", "depthComboBox", "scoreComboBox" })
                {
                    Field<ComboBox>(form, lookup).Items.Add("1");
                }
                Field<ToolStripButton>(form, "InsertButton").PerformClick();
                Field<ToolStripButton>(form, "addItemButton").PerformClick();
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "propertyView");
                DevExpress.XtraGrid.Columns.GridColumn valueColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "propertyValueColumn");
                valueColumn.VisibleIndex = 0;
                view.FocusedRowHandle = 0;
                view.FocusedColumn = valueColumn;
                view.ShowEditor();
                DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)view.ActiveEditor;
                edit.EditValue = "Kowalski";
                edit.SelectionStart = 8;
                // The caret is kept as the editor closes; the next row's value is empty.
                view.FocusedRowHandle = 1;
                Field<Button>(form, "insertWildcardButton").PerformClick();
                Assert.Equal(StringTable.Get(-1733937237), ((DevExpress.XtraEditors.TextEdit)view.ActiveEditor).EditValue);
            }
        }
    }
}
