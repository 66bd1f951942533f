using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The tool screens of the main window: the SQL editor (b9), the about box (b8) and the
    /// barcode record manager with its label print settings (b44), each opened through its
    /// MainForm2 handler.
    /// </summary>
    internal class Answering : IMessageFilter
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly List<string> Boxes = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        private readonly List<Form> answered = new List<Form>();

        public bool PreFilterMessage(ref Message m)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                if (box.Modal && box.GetType().FullName.Contains("MessageBox") && !answered.Contains(box))
                {
                    answered.Add(box);
                    Boxes.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.DialogResult = Answer;
                }
            }
            return false;
        }
    }

    [Collection("Start settings")]
    public class ToolScreenTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string ConnectionString = "Data Source=127.0.0.1,1433;Initial Catalog=raltetix;User ID=sa;Password=sa;Pooling=False;";
        private readonly MainForm2 window;
        private readonly Answering answering = new Answering();
        private readonly bool logErrors = DataAccess.logErrors;

        public ToolScreenTests()
        {
            Screen.LoadSettings();
            Assert.True(ConnectionPool.FillPool(ConnectionString, 11));
            string error;
            Assert.True(ConnectionPool.TryOpen(out error), error);
            DataAccess.logErrors = false;
            // Message boxes are answered as the user would, and their texts kept: before any
            // message of theirs is handled, so that no other answerer (StartUi's) comes first.
            Application.AddMessageFilter(answering);
            StartUi.Answering = false;
            // The screens' loads stop on the way (the SQL editor at its table list, the record
            // manager at its default barcode type: hidden strings); those errors reach the
            // program's handler, whose exception dialog StartUi answers Continue.
            window = new MainForm2();
            AppConfig.Settings.sdq.ssn.sna = window;
            StartUi.ShowMainWindow(window);
        }

        public void Dispose()
        {
            // Disposed, not closed: the SQL editor's closing saves to paths its stopped load never
            // set, and throws (SqlEditorForm.SaveSqlFile).
            foreach (Form child in window.MdiChildren)
            {
                child.Dispose();
            }
            StartUi.StopTimers(window);
            window.Dispose();
            Application.RemoveMessageFilter(answering);
            StartUi.Answering = true;
            DataAccess.logErrors = logErrors;
        }

        private T Open<T>(string handler) where T : Form
        {
            typeof(MainForm2).GetMethod(handler, Private).Invoke(window, new object[] { window, null });
            StartUi.StopTimers(window);
            Application.DoEvents();
            // Only the boxes the screen's own jobs raise from here on count.
            answering.Boxes.Clear();
            return window.MdiChildren.OfType<T>().Single();
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        private static void Type(SqlEditorForm editor, string text)
        {
            Field<RichTextBox>(editor, "sqlRichTextBox").Text = text;
        }

        private static int Count(string table)
        {
            return DataAccess.GetInt("SELECT count(*) FROM " + table);
        }

        private static void NewTable(string table)
        {
            DataAccess.ExecuteNonQuery4("DROP TABLE IF EXISTS " + table);
            DataAccess.ExecuteNonQuery4("CREATE TABLE " + table + " (n int)");
        }

        [Fact]
        public void SqlEditorRunsTheTypedStatementOnceConfirmed()
        {
            NewTable("tool_screen_notes");
            SqlEditorForm editor = Open<SqlEditorForm>("OpenStatusForm");
            Type(editor, "-- a note" + Environment.NewLine + "INSERT INTO tool_screen_notes VALUES (7)");
            Field<ToolStripButton>(editor, "executeButton").PerformClick();
            Assert.Single(answering.Boxes);
            Assert.Equal(1, DataAccess.GetInt("SELECT count(*) FROM tool_screen_notes WHERE n = 7"));
        }

        [Fact]
        public void SqlEditorAsksOnceAndACancelRunsNothing()
        {
            NewTable("tool_screen_notes");
            answering.Answer = DialogResult.Cancel;
            SqlEditorForm editor = Open<SqlEditorForm>("OpenStatusForm");
            Type(editor, "INSERT INTO tool_screen_notes VALUES (1)");
            ToolStripButton execute = Field<ToolStripButton>(editor, "executeButton");
            execute.PerformClick();
            Assert.Equal(0, Count("tool_screen_notes"));
            execute.PerformClick();
            Assert.Single(answering.Boxes);
            Assert.Equal(1, Count("tool_screen_notes"));
        }

        [Fact]
        public void SqlEditorShowsTheServersErrorWithTheStatement()
        {
            DataAccess.ExecuteNonQuery4("DROP TABLE IF EXISTS tool_screen_missing");
            DataAccess.lastError = string.Empty;
            SqlEditorForm editor = Open<SqlEditorForm>("OpenStatusForm");
            Type(editor, "INSERT INTO tool_screen_missing VALUES (1)");
            Field<ToolStripButton>(editor, "executeButton").PerformClick();
            Assert.Equal(2, answering.Boxes.Count);
            Assert.NotEmpty(DataAccess.lastError);
            Assert.Contains(DataAccess.lastError, answering.Boxes[1]);
            Assert.Contains("INSERT INTO tool_screen_missing", answering.Boxes[1]);
        }

        [Fact]
        public void SqlEditorShowsADateColumnInTheProgramsDateAndTimeForm()
        {
            NewTable("tool_screen_dates");
            DataAccess.ExecuteNonQuery4("ALTER TABLE tool_screen_dates ADD d timestamp");
            DataAccess.ExecuteNonQuery4("INSERT INTO tool_screen_dates VALUES (1, '2024-03-15 14:30:05')");
            SqlEditorForm editor = Open<SqlEditorForm>("OpenStatusForm");
            // The table list's own fill stops at a hidden string and leaves the list hidden; the
            // table is put in the list and the list shown here, as that fill ends.
            Field<DevExpress.XtraTab.XtraTabControl>(editor, "editorTabControl").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(editor, "tableTabPage");
            ListView tables = Field<ListView>(editor, "tableListView");
            tables.Items.Add("tool_screen_dates", "tool_screen_dates");
            tables.Show();
            tables.Items[0].Selected = true;
            editor.GetType().GetMethod("tableListView_MouseClick", Private).Invoke(editor, new object[] { tables, null });
            DevExpress.XtraGrid.Views.Grid.GridView result = Field<DevExpress.XtraGrid.Views.Grid.GridView>(editor, "resultGridView");
            Assert.Equal(Clock.tll(Clock.ToLong(new DateTime(2024, 3, 15, 14, 30, 5))), result.GetRowCellDisplayText(0, "d"));
        }

        [Fact]
        public void AboutBoxShowsTheRuntimeAndUsageAndClosesWithItsButton()
        {
            AppConfig.Settings.ValidationState.srj = "12";
            AboutBox shown = null;
            string runtime = null, launches = null;
            using (System.Windows.Forms.Timer look = new System.Windows.Forms.Timer())
            {
                look.Interval = 200;
                look.Tick += (s, e) =>
                {
                    AboutBox about = Application.OpenForms.OfType<AboutBox>().FirstOrDefault(f => f.Modal);
                    if (about != null && !StartUi.ShowingException)
                    {
                        look.Stop();
                        shown = about;
                        runtime = Field<Label>(about, "runtimeVersionLabel").Text;
                        launches = Field<Label>(about, "launchCountLabel").Text;
                        ((Button)typeof(ButtonDialog).GetField("okButton", Private).GetValue(about)).PerformClick();
                    }
                };
                look.Start();
                typeof(MainForm2).GetMethod("ShowSupportDialog", Private).Invoke(window, new object[] { window, null });
                StartUi.StopTimers(window);
            }
            Assert.NotNull(shown);
            Assert.True(shown.IsDisposed);
            Assert.Equal(Environment.Version.ToString(), runtime);
            Assert.Equal("12", launches);
        }

        [Fact]
        public void RecordManagerLoadsThePrintSettingsAndSavesTheUsersChoiceOnClose()
        {
            AppConfig.Settings.Printing.Labels.SizeMode = StringTable.Get(-1733847138);
            AppConfig.Settings.Printing.Labels.CustomWidth = 20;
            AppConfig.Settings.Printing.Labels.CustomHeight = 10;
            RecordManagerForm form = Open<RecordManagerForm>("OpenGridZero");
            Assert.True(Field<RadioButton>(form, "customRadioButton").Checked);
            Assert.Equal(20, Field<NumericUpDown>(form, "customWidthUpDown").Value);

            Field<RadioButton>(form, "presetRadioButton").PerformClick();
            form.Close();
            Assert.Equal(StringTable.Get(-1733909036), AppConfig.Settings.Printing.Labels.SizeMode);
            Assert.Equal(20, AppConfig.Settings.Printing.Labels.CustomWidth);
            Assert.Equal(10, AppConfig.Settings.Printing.Labels.CustomHeight);
        }

        [Fact]
        public void RecordManagerOpensAnUnknownModeAsPresetWithStoredSizesKeptInRange()
        {
            AppConfig.Settings.Printing.Labels.SizeMode = "other";
            AppConfig.Settings.Printing.Labels.CustomWidth = 99;
            AppConfig.Settings.Printing.Labels.CustomHeight = -5;
            RecordManagerForm form = Open<RecordManagerForm>("OpenGridZero");
            Assert.True(Field<RadioButton>(form, "presetRadioButton").Checked);
            Assert.Equal(30, Field<NumericUpDown>(form, "customWidthUpDown").Value);
            Assert.Equal(0, Field<NumericUpDown>(form, "customHeightUpDown").Value);
            form.Close();
            Assert.Equal(StringTable.Get(-1733909036), AppConfig.Settings.Printing.Labels.SizeMode);
            Assert.Equal(30, AppConfig.Settings.Printing.Labels.CustomWidth);
        }
    }
}
