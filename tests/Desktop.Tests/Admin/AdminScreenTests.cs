// The admin screens reach AppConfig, ButtonDialog and the main window, which are not yet in the
// build (see 006_RalteTix/build/*.props); define ADMIN_IN_BUILD once they are.
#if ADMIN_IN_BUILD
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The barcode rules the record manager rests on: its preview and batch generation take the
    /// type by its display name and get no image for data the type cannot encode.
    /// </summary>
    public class BarcodeCatalogTests
    {
        [Fact]
        public void ImageOnlyForDataWithTheRightCheckDigit()
        {
            string ean13 = StringTable.Get(-1733443132);
            Assert.Equal(BarcodeLib.TYPE.EAN13, BarcodeCatalog.GetBarcodeType(ean13));
            Assert.NotNull(BarcodeCatalog.CreateBarcodeImage(ean13, "5901234123457"));
            Assert.Null(BarcodeCatalog.CreateBarcodeImage(ean13, "5901234123458"));
            Assert.Null(BarcodeCatalog.CreateBarcodeImage(ean13, "12345"));
        }

        [Fact]
        public void UnknownTypeNameFallsBackToEan13()
        {
            Assert.Equal(BarcodeLib.TYPE.EAN13, BarcodeCatalog.GetBarcodeType("no such type"));
            Assert.Equal(BarcodeLib.TYPE.CODE128, BarcodeCatalog.GetBarcodeType(StringTable.Get(-1734050061)));
        }

        [Fact]
        public void ExportLinesFollowTheOutputMode()
        {
            DataTable table = BarcodeCatalog.CreateBarcodeTable();
            table.Rows.Add("7", "5901234123457", "42");

            AppConfig.Connections.Export.Barcode.OutputMode = StringTable.Get(-1733909036);
            AppConfig.Connections.Export.Barcode.Separator = ";";
            var lines = BarcodeCatalog.BuildExportLines(table);
            Assert.Single(lines);
            Assert.Equal("7;5901234123457;42", lines[0]);

            // A mode that is neither separated nor fixed exports nothing.
            AppConfig.Connections.Export.Barcode.OutputMode = "other";
            Assert.Empty(BarcodeCatalog.BuildExportLines(table));
        }
    }

    /// <summary>
    /// The connectivity check the main window opens (b54/b55) and the tool window's login script
    /// button: names handed over are checked when the form shows, a new list waits for the user.
    /// </summary>
    public class ConnectivityCheckFormTests
    {
        private static ListView Results(Form form)
        {
            return (ListView)form.Controls.Find("resultsList", true)[0];
        }

        [Fact]
        public void HandedOverNamesAreCheckedWhenShown()
        {
            var names = new System.Collections.Specialized.StringCollection();
            names.Add("127.0.0.1");
            using (var form = new ConnectivityCheckForm(ConnectivityCheckForm.FormMode.Open, names))
            {
                form.Show();
                Application.DoEvents();
                ListView results = Results(form);
                Assert.Equal(1, results.Items.Count);
                Assert.Equal("127.0.0.1", results.Items[0].Text);
                Assert.Equal(System.Net.NetworkInformation.IPStatus.Success.ToString(), results.Items[0].SubItems[2].Text);
                form.Close();
            }
        }

        [Fact]
        public void NewListWaitsForTheUsersNames()
        {
            using (var form = new ConnectivityCheckForm(ConnectivityCheckForm.FormMode.New, null))
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(0, Results(form).Items.Count);
                TextBox hosts = (TextBox)form.Controls.Find("hostsTextBox", true)[0];
                Assert.False(hosts.ReadOnly);
                hosts.Text = "127.0.0.1" + System.Environment.NewLine + "  " + System.Environment.NewLine;
                ((Button)form.Controls.Find("checkButton", true)[0]).PerformClick();
                Assert.Equal(1, Results(form).Items.Count);
                form.Close();
            }
        }
    }
}
#endif
