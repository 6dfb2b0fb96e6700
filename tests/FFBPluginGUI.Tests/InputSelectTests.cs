using System.Linq;
using System.Windows.Forms;
using FFBPluginGUI;
using Xunit;

public class InputSelectTests : GuiTest
{
    [Fact]
    public void CapturesStoreTheButtonNumberTheAxisNumberAndTheKeyName()
    {
        using (var joystick = new VirtualJoystick())
        {
            var page = Open<M2EmulatorInput>();
            // Device 1's, device 2's and the keyboard's Exit Button, one page after another.
            var exitButtons = page.Controls.OfType<MetroFramework.Controls.MetroLink>().Where(l => l.Text == "Exit Button").OrderBy(l => l.Left).ToList();
            During(() => Link(page, "Steering Axis").PerformClick(), () => joystick.Move(1, 30000));
            During(() => exitButtons[0].PerformClick(), () => joystick.Press(2));
            During(() => exitButtons[2].PerformClick(), () => KeyDown(exitButtons[2], Keys.Q));
            Assert.Equal("1", Ini("InputDeviceWheelSteeringAxis"));
            Assert.Equal("2", Ini("ExitButton"));
            Assert.Equal("Q", Ini("ExitButtonKeyBrd"));
            Pump(300);
            Assert.Equal("2", ValueLabel(exitButtons[0]).Text);
            Assert.Equal("Q", ValueLabel(exitButtons[2]).Text);
        }
    }

    [Fact]
    public void LabelShowsTheStoredValueOr99AsNotDefinedAndAClickOnItClearsTheBinding()
    {
        WriteIni("Gear1=5", "Gear2=99");
        var page = Open<Outrun2Input>();
        Pump(300);
        Assert.Equal("5", ValueLabel(Link(page, "Gear 1")).Text);
        Assert.Equal("Not Defined", ValueLabel(Link(page, "Gear 2")).Text);
        During(() => Link(page, "Gear 1").PerformClick(), () => Click(ValueLabel(Link(page, "Gear 1"))));
        Assert.Equal("99", Ini("Gear1"));
        Pump(300);
        Assert.Equal("Not Defined", ValueLabel(Link(page, "Gear 1")).Text);
    }
}
