using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The screens whose jobs run here, opened as the program opens them, show the controls their
    /// jobs use where they can be seen and clicked: the SQL editor (b9), the network tool (b26), the
    /// record manager (b44), the screen capture (b105), the about box (b8), the backup dialog (b28),
    /// and the start's licence and database dialogs and its sign-in.
    /// </summary>
    [Collection("Start settings")]
    public class LayoutTests
    {
        /// <summary>
        /// What keeps form's controls from being seen or clicked: a named control that is hidden;
        /// any shown control that leaves its container's client area or overlaps a shown sibling;
        /// a tool strip item pushed into the overflow.
        /// </summary>
        private static List<string> Faults(Form form, params string[] names)
        {
            List<string> faults = names.Where(name => !Screen.Field<Control>(form, name).Visible).Select(name => name + " is hidden").ToList();
            Collect(form, faults);
            return faults;
        }

        private static void Collect(Control container, List<string> faults)
        {
            List<Control> shown = container.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            for (int i = 0; i < shown.Count; i++)
            {
                Control control = shown[i];
                if (!container.ClientRectangle.Contains(control.Bounds))
                {
                    faults.Add(control.Name + " leaves " + container.Name);
                }
                foreach (Control other in shown.Skip(i + 1).Where(o => o.Bounds.IntersectsWith(control.Bounds)))
                {
                    faults.Add(control.Name + " overlaps " + other.Name);
                }
                if (control is ToolStrip)
                {
                    faults.AddRange(((ToolStrip)control).Items.Cast<ToolStripItem>().Where(item => item.Available && item.Placement != ToolStripItemPlacement.Main).Select(item => control.Name + " overflows"));
                }
                else if (control is Panel || control is GroupBox || control is SplitContainer || control is XtraTabControl)
                {
                    Collect(control, faults);
                }
            }
        }

        /// <summary>
        /// Opens a screen through the main window's handler and returns the faults look finds. The
        /// screen is then disposed, not closed: the SQL editor's closing saves to paths its stopped
        /// load never set, and throws (SqlEditorForm.SaveSqlFile).
        /// </summary>
        private static List<string> Child<T>(string handler, Func<T, List<string>> look) where T : Form
        {
            List<string> faults = null;
            List<Exception> errors = StartUi.OpenThrough(handler, null, null, (window, opened) =>
            {
                T screen = opened.OfType<T>().First();
                faults = look(screen);
                screen.Dispose();
            });
            Assert.True(faults != null, string.Join(Environment.NewLine, errors));
            return faults;
        }

        /// <summary>
        /// Shows a dialog (through the main window's handler, or show when there is none) and
        /// returns the faults look finds while it is up; then the dialog is cancelled.
        /// </summary>
        private static List<string> Dialog(string handler, Action show, Func<Form, List<string>> look)
        {
            List<string> faults = null;
            List<Exception> errors = StartUi.OpenThrough(handler, null, dialog =>
            {
                faults = look(dialog);
                dialog.DialogResult = DialogResult.Cancel;
            }, show == null ? null : (Action<MainForm2, Form[]>)((window, opened) => show()));
            Assert.True(faults != null, string.Join(Environment.NewLine, errors));
            return faults;
        }

        /// <summary>
        /// Shows the start's SettingsForm2 as Launcher.Main does, not cancelled for the test
        /// meanwhile; message boxes are answered.
        /// </summary>
        private static void ShowSettings(SettingsForm2.DialogMode mode)
        {
            StartUi.Answering = false;
            try
            {
                using (Screen.AnswerBoxes())
                {
                    SettingsForm2.ShowModal(mode);
                }
            }
            finally
            {
                StartUi.Answering = true;
            }
        }

        [Fact]
        public void SqlEditor()
        {
            Assert.Empty(Child<SqlEditorForm>("OpenStatusForm", form =>
                Faults(form, "sqlToolStrip", "sqlRichTextBox", "programGridControl", "resultGridControl", "infoLabel", "dataCountLabel", "okButton")));
        }

        [Fact]
        public void NetworkTool()
        {
            Assert.Empty(Child<MainForm3>("ApplyOptionOff", form =>
            {
                List<string> faults = Faults(form, "resultToolStrip", "gridToolStrip", "databaseRadio", "rangeRadio", "listRadio", "gridControl", "bottomToolStrip", "okButton");
                Screen.Field<RadioButton>(form, "rangeRadio").Checked = true;
                faults.AddRange(Faults(form, "searchTextBox1", "endTextBox", "browseButton", "gridControl"));
                Screen.Field<RadioButton>(form, "listRadio").Checked = true;
                faults.AddRange(Faults(form, "checkedList", "gridControl"));
                Screen.Call(form, "OnShowPageClick");
                faults.AddRange(Faults(form, "intervalNumeric", "optionCheckBox6", "connectionTextBox"));
                Screen.Call(form, "OnShowConnectionPageClick");
                faults.AddRange(Faults(form, "fourthTextBox1", "fourthRadioButton4", "fourthInfoLabel6"));
                return faults;
            }));
        }

        [Fact]
        public void RecordManager()
        {
            Assert.Empty(Child<RecordManagerForm>("OpenGridZero", form =>
            {
                List<string> faults = Faults(form, "gridControl", "okButton");
                XtraTabControl tabs = Screen.Field<XtraTabControl>(form, "TabControl");
                tabs.SelectedTabPage = Screen.Field<XtraTabPage>(form, "batchPage");
                faults.AddRange(Faults(form, "batchToolStrip", "batchTypeComboBox", "prefixTextBox", "countUpDown", "batchRemarksTextBox", "previewLabel"));
                tabs.SelectedTabPage = Screen.Field<XtraTabPage>(form, "settingsPage");
                faults.AddRange(Faults(form, "presetRadioButton", "customRadioButton", "presetComboBox", "customSpacingUpDown"));
                form.OnAdd(form, EventArgs.Empty);
                faults.AddRange(Faults(form, "typeComboBox", "codeTextBox", "remarksTextBox", "barcodePictureBox", "previewButton"));
                return faults;
            }));
        }

        [Fact]
        public void ScreenCapture()
        {
            Assert.Empty(Child<ScreenCaptureForm>("OpenHelpWindow", form => Faults(form, "tlbScreenshot", "picContent", "okButton")));
        }

        [Fact]
        public void AboutBox()
        {
            Assert.Empty(Dialog("ShowSupportDialog", null, form =>
                Faults(form, "titleLabel", "runtimeVersionLabel", "webLink", "mailLink", "supportLink", "launchCountLabel", "okButton")));
        }

        [Fact]
        public void BackupSettings()
        {
            Assert.Empty(Dialog("ShowModalForm", null, form =>
                Faults(form, "localModeRadio", "networkModeRadio", "folderText", "browseFolderButton", "backupFileText", "networkFileText", "okButton", "cancelButton")));
        }

        [Fact]
        public void LicenceDialog()
        {
            Assert.Empty(Dialog(null, () => ShowSettings(SettingsForm2.DialogMode.License), form =>
                Faults(form, "nameBox", "versionBox", "authorBox", "subtitleBox", "titleBox", "datePicker", "displayCheck", "okButton", "cancelButton")));
        }

        [Fact]
        public void DatabaseDialog()
        {
            Assert.Empty(Dialog(null, () => ShowSettings(SettingsForm2.DialogMode.Database), form =>
                Faults(form, "exportNameBox", "exportSuffixBox", "exportFormatCombo", "exportExtensionBox", "exportFolderBox", "okButton", "cancelButton")));
        }

        [Fact]
        public void SignIn()
        {
            Action show = () =>
            {
                using (LoginForm login = new LoginForm(LoginForm.LoginMode.Standard, AccessChecker.AccessMode.Normal, string.Empty))
                {
                    login.ShowDialog();
                }
            };
            Assert.Empty(Dialog(null, show, form => Faults(form, "userNameTextBox", "passwordTextBox", "showPasswordButton", "okButton", "cancelButton")));
        }
    }
}
