using System;
using System.Linq;
using Xunit;

public class VICPDirectInputMapperTests : ProgramTest
{
    const string Mapper = "VICPDirectInputMapper.exe";
    const string Wheel = "11111111-1111-1111-1111-111111111111";
    const string Keyboard = "22222222-2222-2222-2222-222222222222";
    const string Mouse = "33333333-3333-3333-3333-333333333333";

    static string[] Lines(string output)
    {
        return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void ListPrintsEachInputDeviceLeavingOutMiceAndFilteredUsages()
    {
        WriteFile("devices.txt",
            "Driving|Wheel|" + Wheel,
            "Keyboard|Keyboard|" + Keyboard,
            "Mouse|Mouse|" + Mouse,
            "Joystick|Vendor|44444444-4444-4444-4444-444444444444|VendorDefinedBegin|GenericJoystick",
            "Joystick|Vendor FF43|55555555-5555-5555-5555-555555555555|-189|GenericJoystick",
            "Joystick|Vr|66666666-6666-6666-6666-666666666666|Vr|GenericJoystick",
            "Joystick|Pointer|77777777-7777-7777-7777-777777777777|Generic|GenericPointer",
            "Joystick|System|88888888-8888-8888-8888-888888888888|Generic|GenericSystemCtl");
        var run = Run(Mapper, "--list");
        Assert.Equal(0, run.ExitCode);
        Assert.Equal(new[]
        {
            "{\"name\":\"Wheel\",\"guid\":\"" + Wheel + "\",\"type\":\"Driving\"}",
            "{\"name\":\"Keyboard\",\"guid\":\"" + Keyboard + "\",\"type\":\"Keyboard\"}"
        }, Lines(run.Output));
    }

    [Fact]
    public void CapturePrintsTheFirstInputAsOneLineAndExits()
    {
        WriteFile("devices.txt",
            "Driving|Wheel|" + Wheel,
            "Keyboard|Keyboard|" + Keyboard,
            Wheel + "|PointOfViewControllers0|-1",
            Wheel + "|X|40000",
            Wheel + "|53|128",
            Wheel + "|54|128");
        var run = Run(Mapper, "");
        Assert.Equal(0, run.ExitCode);
        Assert.Equal(new[] { "{\"kind\":\"button\",\"index\":53,\"minus\":false,\"guid\":\"" + Wheel + "\",\"name\":\"Wheel\",\"deviceType\":\"Driving\",\"pov\":0,\"bind\":\"Driving 53\"}" }, Lines(run.Output));
        Assert.Contains("{\"event\":\"status\",\"name\":\"Wheel\",\"message\":\"acquired\"}", run.Error);
    }

    [Fact]
    public void OverrideFileListsOnlyItsValidGuidsAndNothingWhenNoneIsValid()
    {
        WriteFile("devices.txt", "Driving|Wheel|" + Wheel, "Mouse|Mouse|" + Mouse);
        WriteFile("DirectInputOverride.txt", "", "not a guid", Mouse);
        Assert.Equal(new[] { "{\"name\":\"Mouse\",\"guid\":\"" + Mouse + "\",\"type\":\"Mouse\"}" }, Lines(Run(Mapper, "--list").Output));
        WriteFile("DirectInputOverride.txt", "", "not a guid");
        Assert.Empty(Lines(Run(Mapper, "--list").Output));
    }

    [Theory]
    [InlineData("Driving", "Y", 10000, "axis", 4, true, 0, "Driving Y -")]
    [InlineData("Driving", "PointOfViewControllers0", 9000, "pov", 32, false, 9000, "Driving PointOfViewControllers0 Right")]
    [InlineData("Driving", "PointOfViewControllers0", 4500, "pov", 32, false, 4500, "Driving PointOfViewControllers0")]
    [InlineData("Keyboard", "77", 128, "button", 77, false, 0, "Keyboard Button A")]
    public void CaptureNamesAxesHatsAndKeys(string type, string offset, int value, string kind, int index, bool minus, int pov, string bind)
    {
        WriteFile("devices.txt", type + "|Device|" + Wheel, Wheel + "|" + offset + "|" + value);
        var run = Run(Mapper, "");
        Assert.Equal(
            "{\"kind\":\"" + kind + "\",\"index\":" + index + ",\"minus\":" + (minus ? "true" : "false") + ",\"guid\":\"" + Wheel +
            "\",\"name\":\"Device\",\"deviceType\":\"" + type + "\",\"pov\":" + pov + ",\"bind\":\"" + bind + "\"}",
            Lines(run.Output).Single());
    }
}
