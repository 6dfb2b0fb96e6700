using System.IO;
using FFBPluginGUI;
using Xunit;

public class SettingsFileTests : GuiTest
{
    [Fact]
    public void ReadsOnlyTheSettingsSectionWithEmptyAndZeroForWhatIsMissing()
    {
        File.WriteAllLines("FFBPlugin.ini", new[] { "[Other]", "MinForce=5", "[Settings]", "minforce = 20 ", "Name=Wheel", "[Last]", "Missing=7" });
        Assert.Equal("20", Module1.GetIniValue("MinForce"));
        Assert.Equal(20, Module1.GetIniValueInt("MinForce"));
        Assert.Equal(0, Module1.GetIniValueInt("Name"));
        Assert.Equal("", Module1.GetIniValue("Missing"));
        Assert.Equal(0, Module1.GetIniValueInt("Missing"));
    }

    [Fact]
    public void WritingReplacesOrAddsTheKeyAndKeepsEveryOtherLine()
    {
        File.WriteAllLines("FFBPlugin.ini", new[] { "; FFBPlugin", "[Settings]", "MinForce=20", "Name=Wheel", "", "[Other]", "MaxForce=5" });
        Module1.SetIniValue("MinForce", "30");
        Module1.SetIniValue("MaxForce", "90");
        Assert.Equal(new[] { "; FFBPlugin", "[Settings]", "MinForce=30", "Name=Wheel", "MaxForce=90", "", "[Other]", "MaxForce=5" }, File.ReadAllLines("FFBPlugin.ini"));
    }

    [Fact]
    public void WritingCreatesTheFileAndTheSection()
    {
        Module1.SetIniValue("MinForce", "30");
        Assert.Equal(new[] { "[Settings]", "MinForce=30" }, File.ReadAllLines("FFBPlugin.ini"));
        File.WriteAllLines("FFBPlugin.ini", new[] { "[Other]", "A=1" });
        Module1.SetIniValue("MinForce", "30");
        Assert.Equal(new[] { "[Other]", "A=1", "[Settings]", "MinForce=30" }, File.ReadAllLines("FFBPlugin.ini"));
    }
}
