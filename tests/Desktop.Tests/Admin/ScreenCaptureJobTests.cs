using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Desktop.Tests.Admin
{
    /// <summary>
    /// Screen capture (ScreenCaptureForm, ribbon item b105, handler OpenHelpWindow): a capture,
    /// then Copy, puts the captured image on the clipboard. (Save As stops at its file filter, a
    /// hidden string.)
    /// </summary>
    [Collection("Start settings")]
    public class ScreenCaptureJobTests
    {
        [Fact]
        public void CopyPutsTheCaptureOnTheClipboard()
        {
            bool before = true, copied = false;
            StartUi.OpenThrough("OpenHelpWindow", null, null, (window, opened) =>
            {
                ScreenCaptureForm capture = opened.OfType<ScreenCaptureForm>().Single();
                Clipboard.Clear();
                before = Clipboard.ContainsImage();
                Screen.Field<ToolStripButton>(capture, "tlbcbScreenshot").PerformClick();
                Screen.Field<ToolStripButton>(capture, "tlbBtnCopy").PerformClick();
                copied = Clipboard.ContainsImage();
            });
            Assert.False(before);
            Assert.True(copied);
        }
    }
}
