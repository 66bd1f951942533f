using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Xunit;

// Each ribbon handler of MainForm2 that starts a report job opens its window: an MDI child of the
// main window, or, for the screen capture, a window of its own.
[Collection("Start settings")]
public class ReportJobTests
{
    private static List<Exception> OpenThrough(string handler, Action<MainForm2, Form[]> look)
    {
        return StartUi.OpenThrough(handler, null, null, look);
    }

    private static void OpensAsChild<T>(string handler) where T : Form
    {
        Form child = null;
        bool inside = false;
        List<Exception> errors = OpenThrough(handler, (window, opened) =>
        {
            child = window.MdiChildren.OfType<T>().FirstOrDefault();
            inside = child != null && child.Visible && child.MdiParent == window;
        });
        Assert.Empty(errors);
        Assert.True(inside, typeof(T).Name + " did not open inside the main window");
    }

    [Fact]
    public void TheReportTabsItemOpensTheThreeTabReport()
    {
        OpensAsChild<ReportTabsForm>("OpenReportTabs");
    }

    [Fact]
    public void ThePeriodReportItemOpensReportForm4()
    {
        OpensAsChild<ReportForm4>("OpenSettingsForm");
    }

    [Fact]
    public void TheEnterpriseReportItemOpensReportForm2()
    {
        OpensAsChild<ReportForm2>("OpenProfileForm");
    }

    private static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    [Fact]
    public void TheGroupedSummaryItemOpensTheSummaryWindowOnItsOwnPage()
    {
        List<Exception> errors = OpenThrough("OpenSummaryTwo", (window, opened) =>
        {
            ImportForm3 form = window.MdiChildren.OfType<ImportForm3>().Single();
            XtraTabPage page = Field<XtraTabPage>(form, "mainTabPage2");
            Assert.True(page.PageVisible);
            Assert.Same(page, Field<XtraTabControl>(form, "mainTabs").SelectedTabPage);
        });
        Assert.Empty(errors);
    }

    [Fact]
    public void TheColumnFilterItemOpensTheToolbarWithItsNavigationTree()
    {
        TreeView tree = null;
        List<Exception> errors = OpenThrough("OpenColumnFilterToolbar", (window, opened) =>
        {
            ColumnFilterToolbar form = window.MdiChildren.OfType<ColumnFilterToolbar>().Single();
            tree = Field<TreeView>(form, "NavigationTree");
            Assert.Same(Field<ImageList>(form, "IconList"), tree.ImageList);
            Assert.Same(tree.Nodes[0], tree.SelectedNode);
        });
        Assert.Empty(errors);
        Assert.NotNull(tree);
    }

    [Fact]
    public void TheScreenCaptureItemOpensAFloatingCaptureWindow()
    {
        ScreenCaptureForm capture = null;
        List<Exception> errors = OpenThrough("OpenHelpWindow", (window, opened) =>
        {
            capture = opened.OfType<ScreenCaptureForm>().FirstOrDefault();
            Assert.NotNull(capture);
            Assert.Null(capture.MdiParent);
            Assert.True(capture.TopMost);
        });
        Assert.Empty(errors);
        Assert.NotNull(capture);
    }
}
