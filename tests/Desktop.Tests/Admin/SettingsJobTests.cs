using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The export settings (SettingsForm2 in Export mode, ribbon item b67, handler
    /// ShowExportDialog): its load reads the program's language (Regional.Language) and goes on
    /// past it. It stops further on, at the report count (SettingsForm2.3.cs:500), which nothing
    /// loads; the test looks at the setting read just before that.
    /// </summary>
    [Collection("Start settings")]
    public class SettingsJobTests
    {
        [Fact]
        public void TheExportSettingsLoadGoesPastTheLanguage()
        {
            bool? plugin = null;
            IDisposable boxes = null;
            try
            {
                StartUi.OpenThrough("ShowExportDialog", window =>
                {
                    // The dialog is answered here (StartUi's answerer would cancel it unseen);
                    // message boxes meanwhile are closed.
                    StartUi.Answering = false;
                    boxes = Screen.AnswerBoxes();
                    AppConfig.Settings.Actions.PluginEnabled = true;
                }, dialog =>
                {
                    plugin = Screen.Field<CheckBox>(dialog, "pluginCheck").Checked;
                    // Cancel, as the user would: a plain close runs the dialog's checks on
                    // values its stopped load never set.
                    dialog.DialogResult = DialogResult.Cancel;
                }, (window, opened) => boxes.Dispose());
            }
            finally
            {
                StartUi.Answering = true;
            }
            Assert.True(plugin);
        }
    }
}
