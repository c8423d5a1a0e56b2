/*
 * Opens every screen listed in the main window's Screens table, one theory case per key in name
 * order, and requires each to come up visible with no message box raised while it loads.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVia.Tests
{
    [Collection("ui")]
    public class StartTests
    {
        public static IEnumerable<object[]> Screens()
        {
            return MainWindow.Screens.Keys.OrderBy(name => name).Select(name => new object[] { name });
        }

        [Theory]
        [MemberData(nameof(Screens))]
        public void EveryScreenOpensFromTheMainWindowWithoutAnError(string screen)
        {
            Form form = Ui.Open(screen);
            Assert.True(form.Visible);
            Assert.Empty(Ui.Messages);
            form.Close();
        }
    }
}
