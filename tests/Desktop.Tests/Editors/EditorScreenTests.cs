using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Editors
{
    /// <summary>
    /// The ribbon items of the main window that open the record editors, each acting on one of
    /// the screen's controls. The screens' own queries are hidden strings here, so their grids stay
    /// empty; what is checked is what the screen does with its controls.
    /// </summary>
    [Collection("Start settings")]
    public class EditorScreenTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly MainForm2 window;
        private readonly IDisposable boxes = Desktop.Tests.Admin.Screen.AnswerBoxes();

        public EditorScreenTests()
        {
            AppConfig.GetInstance();
            // Without a settings file the directory port stays 0, below what the record dialog's
            // port box takes; the settings' default is the directory service's port.
            AppConfig.Connections.Directory.Port = 389;
            DataAccess.logErrors = false;
            window = new MainForm2();
        }

        public void Dispose()
        {
            foreach (Form child in window.MdiChildren)
            {
                child.Dispose();
            }
            StartUi.StopTimers(window);
            window.Dispose();
            boxes.Dispose();
        }

        private T Open<T>(string handler) where T : Form
        {
            if (!window.Visible)
            {
                StartUi.ShowMainWindow(window);
            }
            // A screen whose load runs a hidden-string query that fails reports it through the
            // program's exception dialog (answered Continue by StartUi), as in the program.
            typeof(MainForm2).GetMethod(handler, Private).Invoke(window, new object[] { window, null });
            StartUi.StopTimers(window);
            Application.DoEvents();
            return window.MdiChildren.OfType<T>().Last();
        }

        private static T Field<T>(Type type, object form, string name)
        {
            return (T)type.GetField(name, Private).GetValue(form);
        }

        private static void Press(RecordEditForm5 form, string button)
        {
            Field<ToolStripButton>(typeof(RecordEditForm5), form, button).PerformClick();
            Application.DoEvents();
        }

        private static bool EditPageShown(RecordEditForm5 form)
        {
            return Field<DevExpress.XtraTab.XtraTabPage>(typeof(RecordEditForm5), form, "EditPage").PageVisible;
        }

        /// <summary>Add opens the edit page; a save with the required box empty stays there.</summary>
        private static void AddRefusesAnEmptyRequiredBox(RecordEditForm5 form)
        {
            Press(form, "InsertButton");
            Assert.True(EditPageShown(form));
            Assert.Equal(DataAccess.EditMode.Add, form.GetCurrentMode());
            Press(form, "SaveButton");
            Assert.True(EditPageShown(form));
            Assert.Equal(DataAccess.EditMode.Add, form.GetCurrentMode());
        }

        [Fact]
        public void MainDocumentsListOpensInBrowseAndRefusesANameless()
        {
            RecordEditForm4 form = Open<RecordEditForm4>("OpenMainDocument");
            Assert.Equal(DataAccess.EditMode.Browse, form.GetCurrentMode());
            Assert.False(EditPageShown(form));
            AddRefusesAnEmptyRequiredBox(form);
        }

        [Fact]
        public void NewMovementOpensOnAnEmptyRecord()
        {
            RecordEditForm4 form = Open<RecordEditForm4>("OpenNewMovement");
            Assert.Equal(DataAccess.EditMode.Add, form.GetCurrentMode());
            Assert.True(EditPageShown(form));
        }

        [Fact]
        public void NewRecordOpensOnAnEmptyRecordAndCancelGoesBackToTheList()
        {
            RecordEditorForm form = Open<RecordEditorForm>("OpenNewRecord");
            Assert.Equal(DataAccess.EditMode.Add, form.GetCurrentMode());
            Press(form, "CancelEditButton");
            Assert.Equal(DataAccess.EditMode.Browse, form.GetCurrentMode());
            Assert.False(EditPageShown(form));
        }

        [Fact]
        public void PartsEditorRefusesAPartWithoutNumber()
        {
            AddRefusesAnEmptyRequiredBox(Open<RecordEditForm3>("OpenSettings"));
        }

        [Fact]
        public void IdentifierTypesRefuseAnEntryWithoutItsTexts()
        {
            AddRefusesAnEmptyRequiredBox(Open<RecordEditForm6>("OpenTextForm"));
        }

        [Fact]
        public void ProgressListOffersNoAddWithoutASlip()
        {
            RecordEditForm form = Open<RecordEditForm>("OpenProgressForm");
            Assert.False(Field<ToolStripButton>(typeof(RecordEditForm5), form, "InsertButton").Visible);
        }

        [Fact]
        public void SlotListHasItsStartButtonOnTheBrowseToolbar()
        {
            RecordForm form = Open<RecordForm>("OpenDocumentsForm");
            ToolStrip toolbar = Field<ToolStrip>(typeof(RecordEditForm5), form, "BrowseToolbar");
            Assert.Contains(Field<ToolStripButton>(typeof(RecordForm), form, "btnAddSlot"), toolbar.Items.Cast<ToolStripItem>());
        }

        [Fact]
        public void OptionsEditorRefusesAnEntryWithoutItsName()
        {
            AddRefusesAnEmptyRequiredBox(Open<RecordEditForm2>("OpenOptionsForm"));
        }

        [Theory]
        [InlineData("OpenViewZero", new[] { "BrowsePage" }, new[] { "transferPage", "settingsPage" })]
        [InlineData("OpenViewOne", new[] { "transferPage", "importPage", "settingsPage" }, new[] { "BrowsePage", "filePage" })]
        [InlineData("OpenViewTwo", new[] { "transferPage", "filePage" }, new[] { "BrowsePage", "importPage", "settingsPage" })]
        [InlineData("OpenViewThree", new[] { "settingsPage" }, new[] { "BrowsePage", "transferPage" })]
        public void RecordDialogShowsThePagesOfItsView(string handler, string[] shown, string[] hidden)
        {
            RecordEditorDialog form = Open<RecordEditorDialog>(handler);
            foreach (string page in shown)
            {
                Assert.True(Page(form, page).PageVisible, page);
            }
            foreach (string page in hidden)
            {
                Assert.False(Page(form, page).PageVisible, page);
            }
        }

        private static DevExpress.XtraTab.XtraTabPage Page(RecordEditorDialog form, string name)
        {
            FieldInfo field = typeof(RecordEditorDialog).GetField(name, Private) ?? typeof(RecordEditForm5).GetField(name, Private);
            return (DevExpress.XtraTab.XtraTabPage)field.GetValue(form);
        }

        [Theory]
        [InlineData("OpenSalesDocuments", true)]
        [InlineData("OpenPurchaseDocuments", false)]
        public void DocumentListOffersTheRecordsOnlyForBuckets(string handler, bool records)
        {
            RecordListForm form = Open<RecordListForm>(handler);
            Assert.Equal(records, Field<ToolStripButton>(typeof(RecordListForm), form, "btnIPDRecords").Visible);
        }
    }
}
