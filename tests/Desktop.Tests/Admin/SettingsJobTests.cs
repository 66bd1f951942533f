using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// SettingsForm2 as the start opens it for its Database step (Launcher.Main): its load reads
    /// the program's language (Regional.Language) and the report count that AppConfig's Load now
    /// gives its default, and goes on to fill the connection boxes with the stored server and
    /// database. It stops further on only at the provider list, whose values are hidden strings
    /// (SettingsForm2.LoadFormValues, FontCombo_SelectedIndexChanged).
    /// </summary>
    [Collection("Start settings")]
    public class SettingsJobTests
    {
        [Fact]
        public void TheStartsDatabaseDialogShowsTheStoredConnection()
        {
            string server = null;
            string database = null;
            List<Exception> shown = null;
            StartUi.Answering = false;
            try
            {
                StartUi.Run(() =>
                {
                    AppConfig.Connections.Database.Current.ServerName = "127.0.0.1";
                    AppConfig.Connections.Database.Current.DatabaseName = "raltetix";
                    using (Timer watch = new Timer { Interval = 100 })
                    using (Screen.AnswerBoxes())
                    {
                        watch.Tick += (s, e) =>
                        {
                            SettingsForm2 dialog = Application.OpenForms.OfType<SettingsForm2>().FirstOrDefault(f => f.Visible);
                            if (dialog == null || StartUi.ShowingException) return;
                            watch.Stop();
                            server = Screen.Field<TextBox>(dialog, "exportNameBox").Text;
                            database = Screen.Field<TextBox>(dialog, "exportSuffixBox").Text;
                            dialog.DialogResult = DialogResult.Cancel;
                        };
                        watch.Start();
                        shown = StartUi.Shown(() => SettingsForm2.ShowModal(SettingsForm2.DialogMode.Database));
                    }
                });
            }
            finally
            {
                StartUi.Answering = true;
            }
            Assert.Equal("127.0.0.1", server);
            Assert.Equal("raltetix", database);
            Assert.All(shown, error => Assert.Contains("FontCombo_SelectedIndexChanged", error.StackTrace));
        }

        /// <summary>
        /// The load gives three spinners the stored value unclamped, so a value outside the
        /// spinner's range throws there: the settings as the start loads them fit all three.
        /// </summary>
        [Fact]
        public void TheLoadedSettingsFitTheSpinnersTheDialogDoesNotClamp()
        {
            StartUi.Run(() =>
            {
                using (SettingsForm2 form = new SettingsForm2(SettingsForm2.DialogMode.Database))
                {
                    Assert.InRange(AppConfig.Settings.Backup.ReportCount, Screen.Field<NumericUpDown>(form, "reportCountUpDown").Minimum, Screen.Field<NumericUpDown>(form, "reportCountUpDown").Maximum);
                    Assert.InRange(AppConfig.Settings.History.Limit, Screen.Field<NumericUpDown>(form, "historyLimitUpDown").Minimum, Screen.Field<NumericUpDown>(form, "historyLimitUpDown").Maximum);
                    Assert.InRange(AppConfig.Settings.History.Age, Screen.Field<NumericUpDown>(form, "historyAgeUpDown").Minimum, Screen.Field<NumericUpDown>(form, "historyAgeUpDown").Maximum);
                }
            });
        }
    }
}
