using System.Linq;
using System.Windows.Forms;
using FFBPluginGUI;
using MetroFramework.Controls;
using Xunit;

public class PagesTests : GuiTest
{
    [Fact]
    public void MainWindowOpensEveryPageCoveredByItsFormAndBackReturnsToIt()
    {
        main.Show();
        var pageLinks = main.Controls[0].Controls.OfType<MetroLink>().ToList();
        Assert.Equal(50, pageLinks.Count);
        foreach (MetroLink pageLink in pageLinks)
        {
            pageLink.PerformClick();
            Helper page = Application.OpenForms.OfType<Helper>().Single(f => f.Visible);
            Assert.Equal(pageLink.Text, page.GetType().Name);
            Assert.False(main.Visible);
            foreach (Control control in page.Controls)
                Assert.True(page.ClientRectangle.Contains(control.Bounds), page.GetType().Name + ": " + control.Text + " " + control.Bounds + " outside " + page.ClientSize);
            Link(page, "Back").PerformClick();
            Assert.True(main.Visible);
            Assert.False(page.Visible);
        }
    }

    [Fact]
    public void ClosingAPageEndsTheProgram()
    {
        During(() => Application.Run(main), () =>
        {
            Link(main.Controls[0], "PokkenTournament").PerformClick();
            Application.OpenForms.OfType<PokkenTournament>().Single().Close();
        });
        Assert.Equal(0u, VirtualJoystick.SDL_WasInit(Module1.SDL_INIT_JOYSTICK));
    }

    [Fact]
    public void ShortItemsPairLongItemsSpanAndANewPageMovesBothColumnsAndWidensTheForm()
    {
        var page = Open<PokkenTournament>();
        var enableRumble = page.Controls.OfType<MetroCheckBox>().Single(c => c.Text == "Enable Rumble");
        var reverseRumble = page.Controls.OfType<MetroCheckBox>().Single(c => c.Text == "Reverse Rumble");
        var logging = page.Controls.OfType<MetroCheckBox>().Single(c => c.Text == "Enable Logging");
        Assert.Equal(new[] { 10, 165 }, new[] { enableRumble.Left, reverseRumble.Left });
        Assert.Equal(enableRumble.Top, reverseRumble.Top);
        Assert.True(logging.Top > enableRumble.Top);
        Assert.Equal(new[] { 10, 300 }, new[] { Below<MetroTrackBar>(page, "Feedback Length").Left, Below<MetroTrackBar>(page, "Feedback Length").Width });
        var minForce = Below<MetroTrackBar>(page, "Min Force");
        var maxForce = Below<MetroTrackBar>(page, "Max Force");
        Assert.Equal(new[] { 330, 485 }, new[] { minForce.Left, maxForce.Left });
        Assert.Equal(minForce.Top, maxForce.Top);
        Assert.Equal(640, page.ClientSize.Width);
    }
}
