using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using Xunit;

public class VICPJvsServiceTests : ProgramTest
{
    const string Service = "VICPJvsService.exe";
    const string Wheel = "11111111-1111-1111-1111-111111111111";

    static string Profile(string inputApi, string buttons)
    {
        return "<GameProfile><EmulationProfile>Example</EmulationProfile>" +
            (inputApi == null ? "" : "<ConfigValues><FieldInformation><FieldName>Input API</FieldName><FieldValue>" + inputApi + "</FieldValue></FieldInformation></ConfigValues>") +
            "<JoystickButtons>" + buttons + "</JoystickButtons></GameProfile>";
    }

    const string SteeringOnBoth =
        "<JoystickButtons><ButtonName>Steering</ButtonName><BindNameDi>Driving X</BindNameDi><BindNameXi>Left Thumb X</BindNameXi>" +
        "<InputMapping>Wheel</InputMapping><AnalogType>Wheel</AnalogType>" +
        "<DirectInputButton><JoystickGuid>" + Wheel + "</JoystickGuid><Button>0</Button><IsAxis>true</IsAxis></DirectInputButton>" +
        "<XInputButton><XInputIndex>1</XInputIndex><IsLeftThumbX>true</IsLeftThumbX></XInputButton></JoystickButtons>";
    const string ItemWithoutRecords =
        "<JoystickButtons><ButtonName>Item</ButtonName><BindNameDi>Keyboard Button A</BindNameDi><BindNameXi>Button A</BindNameXi></JoystickButtons>";

    /// <summary>
    /// Sends a request frame on the pipe and returns the reply unescaped: node, length, status,
    /// the reports and their data, checksum.
    /// </summary>
    static byte[] Request(Stream pipe, params byte[] nodeAndData)
    {
        var frame = new List<byte> { 0xE0, nodeAndData[0], (byte)nodeAndData.Length };
        frame.AddRange(nodeAndData.Skip(1));
        frame.Add((byte)frame.Skip(1).Sum(b => b));
        pipe.Write(frame.ToArray(), 0, frame.Count);
        pipe.Flush();
        Assert.Equal(0xE0, pipe.ReadByte());
        var reply = new List<byte>();
        while (reply.Count < 2 || reply.Count < reply[1] + 2)
        {
            int b = pipe.ReadByte();
            reply.Add((byte)(b == 0xD0 ? pipe.ReadByte() + 1 : b));
        }
        return reply.ToArray();
    }

    [Fact]
    public void PrintsTheProfileAndDevicesThenAnswersJvsOnThePipeUntilALineIsRead()
    {
        WriteFile("profile.xml", Profile("DirectInput", SteeringOnBoth + ItemWithoutRecords));
        WriteFile("devices.txt", "Driving|Wheel|" + Wheel, "Mouse|Mouse|33333333-3333-3333-3333-333333333333");
        using (var service = Start(Service, "profile.xml"))
        {
            var output = new List<string>();
            while (output.LastOrDefault() != "VICP JVS service listening on TeknoParrot_JVS")
                output.Add(service.StandardOutput.ReadLine());
            Assert.Equal(new[]
            {
                "[TPUI INPUT] API=DirectInput DirectInputRecords=1 XInputRecords=1 KeyboardDIRecords=0",
                "[TPUI INPUT MAP] Steering -> Wheel / Wheel | DI GUID=" + Wheel + " offset=0 axis=True minus=False pov=0",
                "[TPUI INPUT WARN] Item displays 'Keyboard Button A' but has no DirectInputButton record; TPUI runtime skips it.",
                "[TPUI INPUT] DirectInput devices=1",
                "[TPUI INPUT] DI Driving | Wheel | " + Wheel,
                "VICP JVS service listening on TeknoParrot_JVS"
            }, output);

            using (var pipe = new NamedPipeClientStream(".", "TeknoParrot_JVS", PipeDirection.InOut))
            {
                pipe.Connect(10000);
                byte[] id = Request(pipe, 0x01, 0x10);
                Assert.Equal(new byte[] { 0x00, 0x01, 0x01 }, new[] { id[0], id[2], id[3] });
                Assert.Equal("NBGI.;NA-JV;Ver6.01;JPN,MK3100-1-NA-APR0-A01\0", Encoding.ASCII.GetString(id, 4, id.Length - 5));
                Assert.Equal(new byte[] { 0x01, 0x01, 0x31, 0x01, 0x31, 0x01, 0x31 }, Request(pipe, 0x01, 0x11, 0x12, 0x13).Skip(2).Take(7));
            }
            service.StandardInput.WriteLine();
            Assert.True(service.WaitForExit(10000));
            Assert.Equal(0, service.ExitCode);
        }
    }

    [Fact]
    public void XInputProfilePrintsTheXInputRecords()
    {
        WriteFile("profile.xml", Profile("xINPUT", SteeringOnBoth + ItemWithoutRecords));
        var run = Run(Service, "profile.xml", "\n");
        Assert.Equal(0, run.ExitCode);
        Assert.Contains("[TPUI INPUT] API=XInput DirectInputRecords=1 XInputRecords=1 KeyboardDIRecords=0", run.Output);
        Assert.Contains("[TPUI INPUT MAP] Steering -> Wheel / Wheel | XI slot=1 button=0 isButton=False leftX=True rightX=False leftY=False rightY=False leftTrigger=False rightTrigger=False minus=False", run.Output);
        Assert.Contains("[TPUI INPUT WARN] Item displays 'Button A' but has no XInputButton record; TPUI runtime skips it.", run.Output);
        Assert.DoesNotContain("DI GUID", run.Output);
    }

    [Theory]
    [InlineData(null, "", "System.ArgumentException: A TPUI user-profile XML path is required.")]
    [InlineData(null, "missing.xml", "System.IO.FileNotFoundException")]
    [InlineData("not a profile", "profile.xml", "System.InvalidOperationException")]
    [InlineData("<GameProfile><ConfigValues><FieldInformation><FieldName>Input API</FieldName><FieldValue>RawInput</FieldValue></FieldInformation></ConfigValues></GameProfile>", "profile.xml",
        "System.InvalidOperationException: Unknown TPUI Input API in profile: RawInput")]
    public void BadStartsStopWithTheirException(string profile, string arguments, string exception)
    {
        if (profile != null)
            WriteFile("profile.xml", profile);
        var run = Run(Service, arguments, "\n");
        Assert.NotEqual(0, run.ExitCode);
        Assert.Contains(exception, run.Error);
        Assert.DoesNotContain("listening", run.Output);
    }

    [Fact]
    public void BrokenParrotDataFallsBackToDefaultsAndTheServiceGoesOn()
    {
        WriteFile("profile.xml", Profile(null, ""));
        WriteFile("ParrotData.xml", "<ParrotData><StoozPercent>many</StoozPercent></ParrotData>");
        var run = Run(Service, "profile.xml", "\n");
        Assert.Equal(0, run.ExitCode);
        Assert.Contains("[TPUI INPUT] ParrotData.xml load failed; using TPUI defaults: InvalidOperationException", run.Output);
        Assert.Contains("[TPUI INPUT] API=DirectInput DirectInputRecords=0 XInputRecords=0 KeyboardDIRecords=0", run.Output);
        Assert.Contains("VICP JVS service listening on TeknoParrot_JVS", run.Output);
    }
}
