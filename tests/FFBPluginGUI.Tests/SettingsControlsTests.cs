using System.Linq;
using System.Text.RegularExpressions;
using FFBPluginGUI;
using MetroFramework.Controls;
using Xunit;

public class SettingsControlsTests : GuiTest
{
    [Fact]
    public void CheckBoxShowsTheStoredFlagAndWritesOneOrZero()
    {
        WriteIni("EnableRumble=1");
        var enableRumble = Open<PokkenTournament>().Controls.OfType<MetroCheckBox>().Single(c => c.Text == "Enable Rumble");
        Assert.True(enableRumble.Checked);
        enableRumble.Checked = false;
        Assert.Equal("0", Ini("EnableRumble"));
        enableRumble.Checked = true;
        Assert.Equal("1", Ini("EnableRumble"));
    }

    [Fact]
    public void TrackBarShowsTheStoredValueStartsAtItsMinimumWhenOutOfRangeAndWritesMoves()
    {
        WriteIni("FeedbackLength=500", "MinForce=150");
        var page = Open<PokkenTournament>();
        var feedbackLength = Below<MetroTrackBar>(page, "Feedback Length");
        Assert.Equal(500, feedbackLength.Value);
        Assert.Equal("500", Below<MetroLabel>(page, "Feedback Length").Text);
        Assert.Equal(0, Below<MetroTrackBar>(page, "Min Force").Value);
        feedbackLength.Value = 1200;
        Assert.Equal("1200", Ini("FeedbackLength"));
        Assert.Equal("1200", Below<MetroLabel>(page, "Feedback Length").Text);
    }

    [Fact]
    public void ComboBoxWithAValueListSelectsTheStoredValueAndWritesTheChosenOne()
    {
        WriteIni("EnableForceSpringEffect=2", "CabinetID=3", "DpadUp=ViewButton");
        var springEffect = Below<MetroComboBox>(Open<StormRacerG>(), "Enable Spring Effect");
        Assert.Equal("On while not racing", springEffect.Text);
        springEffect.SelectedIndex = 1;
        Assert.Equal("1", Ini("EnableForceSpringEffect"));

        var page = Open<RoadFighters3DInput>();
        Assert.Equal("3", Below<MetroComboBox>(page, "Cabinet ID").Text);
        var dpadUp = Below<MetroComboBox>(page, "Dpad Up");
        Assert.Equal("View Button", dpadUp.Text);
        dpadUp.SelectedItem = "Select no input";
        Assert.Equal("", Ini("DpadUp"));
        Assert.Contains("DpadUp=", System.IO.File.ReadAllLines("FFBPlugin.ini"));
    }

    [Fact]
    public void DeviceSelectorListsTheJoystickAndWritesItsGuidOrNone()
    {
        using (var joystick = new VirtualJoystick())
        {
            var deviceSelector = Below<MetroComboBox>(Open<PokkenTournament>(), "Device GUID");
            Assert.Equal(new object[] { joystick.Name, "Select no device" }, deviceSelector.Items.Cast<object>());
            deviceSelector.SelectedIndex = 0;
            Assert.Matches(new Regex("^[0-9a-f]{32}$"), Ini("DeviceGUID"));
            Assert.NotEqual(new string('0', 32), Ini("DeviceGUID"));
            deviceSelector.SelectedIndex = 1;
            Assert.Equal("", Ini("DeviceGUID"));
        }
    }

    [Fact]
    public void DeviceSelectorWithoutJoysticksSaysSo()
    {
        WriteIni("DeviceGUID=0300aaaa");
        var deviceSelector = Below<MetroComboBox>(Open<PokkenTournament>(), "Device GUID");
        Assert.Equal("SDL2 Cannot Detect Any Joystick", deviceSelector.Text);
        Assert.Equal(new object[] { "Select no device" }, deviceSelector.Items.Cast<object>());
    }
}
