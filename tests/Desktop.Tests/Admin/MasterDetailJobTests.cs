using System.Linq;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// The users and groups screen (MasterDetailForm2, ribbon item b38, handler OpenInfo) opens
    /// inside the main window; its group grid is an editor container that holds its in-place
    /// editors. Its load then stops at its group list, whose query is a hidden string.
    /// </summary>
    [Collection("Start settings")]
    public class MasterDetailJobTests
    {
        [Fact]
        public void TheInfoItemOpensTheUsersAndGroupsScreen()
        {
            bool inside = false;
            StartUi.OpenThrough("OpenInfo", null, null, (window, opened) =>
            {
                MasterDetailForm2 form = window.MdiChildren.OfType<MasterDetailForm2>().SingleOrDefault();
                inside = form != null && form.Visible;
            });
            Assert.True(inside);
        }
    }
}
