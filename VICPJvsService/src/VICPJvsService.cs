/*
 * Runs a console service that loads a user profile from XML, sets the shared JVS emulator state,
 * and then starts background threads that serve the named pipe "TeknoParrot_JVS" and read input
 * devices. All JVS and input settings are assigned before any of these threads starts. Before
 * input listening begins, each binding and the DirectInput devices in use are logged. The process
 * runs until a console line is read, then stops the input listener and the pipe handler. Since
 * every thread is a background thread, none of them keeps the process alive after Main returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using SharpDX.DirectInput;
using TeknoParrotUi.Common;
using TeknoParrotUi.Common.Jvs;

/// <summary>
/// Minimal VICP-facing service path for TeknoParrotUi JVS ownership.
/// </summary>
internal static class VICPJvsService
{
    static void Main(string[] args)
    {
        // Only args[0] is read, and any extra arguments are ignored. An empty list fails here,
        // before any shared state is touched.
        if (args.Length == 0)
            throw new ArgumentException("A TPUI user-profile XML path is required.");

        GameProfile profile = LoadProfile(args[0]);
        // This runs before the pipe threads start, so the first request read from the pipe already
        // sees these settings.
        InitializeTpuiJvs(profile);

        var handler = new SerialPortHandler();
        new Thread(delegate() { handler.ListenPipe("TeknoParrot_JVS"); }) { IsBackground = true }.Start();
        // One thread fills the handler from the pipe while the other drains its queue, so both
        // must be running for requests to be answered.
        new Thread(delegate() { handler.ProcessQueue(); }) { IsBackground = true }.Start();
        StartTpuiInputListeners(profile);

        Console.WriteLine("VICP JVS service listening on TeknoParrot_JVS");
        // Blocks until Enter is pressed. With redirected input at end of stream, ReadLine returns
        // null at once and shutdown begins immediately.
        Console.ReadLine();
        if (tpuiInputListener != null)
            tpuiInputListener.StopListening();
        handler.StopListening();
    }

    static GameProfile LoadProfile(string profilePath)
    {
        using (FileStream file = File.OpenRead(profilePath))
        {
            var serializer = new XmlSerializer(typeof(GameProfile));
            var profile = serializer.Deserialize(file) as GameProfile;
            // A null result becomes an exception, so callers never receive a null profile.
            if (profile == null)
                throw new InvalidOperationException("TPUI profile deserialized to null: " + profilePath);
            return profile;
        }
    }

    static void InitializeTpuiJvs(GameProfile profile)
    {
        JvsPackageEmulator.Initialize();
        JvsPackageEmulator.JvsVersion = 0x31;
        JvsPackageEmulator.JvsCommVersion = 0x31;
        JvsPackageEmulator.JvsCommandRevision = 0x31;
        JvsPackageEmulator.JvsIdentifier = "NBGI.;NA-JV;Ver6.01;JPN,MK3100-1-NA-APR0-A01\0";
        JvsPackageEmulator.Namco = true;
        JvsPackageEmulator.JvsSwitchCount = 24;
        // The button mode is taken directly from the profile's EmulationProfile value.
        InputCode.ButtonMode = profile.EmulationProfile;
    }

    static void StartTpuiInputListeners(GameProfile profile)
    {
        // Stored in the shared Lazydata holder before the listener starts. A missing or unreadable
        // file yields a default ParrotData.
        Lazydata.ParrotData = LoadParrotData();

        // If ConfigValues is null or has no "Input API" field, DirectInput is used. Parsing
        // ignores case, so "xinput" gives XInput. An unrecognised value throws, and Main ends
        // before listening starts.
        FieldInformation apiField = profile.ConfigValues == null ? null : profile.ConfigValues.FirstOrDefault(x => x.FieldName == "Input API");
        string rawApi = apiField == null ? "DirectInput" : apiField.FieldValue;
        InputApi api;
        if (!Enum.TryParse(rawApi, true, out api))
            throw new InvalidOperationException("Unknown TPUI Input API in profile: " + rawApi);

        WriteInputDiagnostics(profile, api);
        tpuiInputListener = new InputListener();
        // The thread captures these locals, so later changes to the static field or to Lazydata do
        // not reach it.
        var inputListener = tpuiInputListener;
        var parrotData = Lazydata.ParrotData;
        new Thread(delegate()
        {
            inputListener.Listen(parrotData.UseSto0ZDrivingHack, parrotData.StoozPercent, profile.JoystickButtons, api, profile);
        })
        { IsBackground = true }.Start();
    }

    static ParrotData LoadParrotData()
    {
        var data = new ParrotData();
        string path = Path.Combine(Environment.CurrentDirectory, "ParrotData.xml");
        if (!File.Exists(path))
            return data;

        try
        {
            using (FileStream file = File.OpenRead(path))
            {
                var serializer = new XmlSerializer(typeof(ParrotData));
                // A null deserialisation result falls back to the default object.
                return serializer.Deserialize(file) as ParrotData ?? data;
            }
        }
        catch (Exception ex)
        {
            // Any read or parse error is logged and the defaults are returned, so a bad file never
            // stops startup.
            Console.WriteLine("[TPUI INPUT] ParrotData.xml load failed; using TPUI defaults: " + ex.GetType().Name + " - " + ex.Message);
            return data;
        }
    }

    static void WriteInputDiagnostics(GameProfile profile, InputApi api)
    {
        // A null button list is treated as empty, so every count below is zero.
        var buttons = profile.JoystickButtons ?? new List<JoystickButtons>();
        // The keyboard count is a subset of the DirectInput records: those whose BindNameDi starts
        // with "Keyboard Button ", ignoring case.
        Console.WriteLine(
            "[TPUI INPUT] API=" + api +
            " DirectInputRecords=" + buttons.Count(x => x.DirectInputButton != null) +
            " XInputRecords=" + buttons.Count(x => x.XInputButton != null) +
            " KeyboardDIRecords=" + buttons.Count(x => x.DirectInputButton != null && (x.BindNameDi ?? "").StartsWith("Keyboard Button ", StringComparison.OrdinalIgnoreCase)));

        foreach (JoystickButtons button in buttons)
        {
            // Only records for the active API are printed. For any other API value, no per-button
            // lines are written.
            if (api == InputApi.DirectInput)
            {
                JoystickButton di = button.DirectInputButton;
                if (di == null)
                {
                    // A display name without a matching record gets a warning instead of a map
                    // line.
                    if (!string.IsNullOrWhiteSpace(button.BindNameDi))
                        Console.WriteLine("[TPUI INPUT WARN] " + button.ButtonName + " displays '" + button.BindNameDi + "' but has no DirectInputButton record; TPUI runtime skips it.");
                    continue;
                }
                Console.WriteLine(
                    "[TPUI INPUT MAP] " + button.ButtonName +
                    " -> " + button.InputMapping + " / " + button.AnalogType +
                    " | DI GUID=" + di.JoystickGuid +
                    " offset=" + di.Button +
                    " axis=" + di.IsAxis +
                    " minus=" + di.IsAxisMinus +
                    " pov=" + di.PovDirection);
            }
            else if (api == InputApi.XInput)
            {
                XInputButton xi = button.XInputButton;
                if (xi == null)
                {
                    if (!string.IsNullOrWhiteSpace(button.BindNameXi))
                        Console.WriteLine("[TPUI INPUT WARN] " + button.ButtonName + " displays '" + button.BindNameXi + "' but has no XInputButton record; TPUI runtime skips it.");
                    continue;
                }
                Console.WriteLine(
                    "[TPUI INPUT MAP] " + button.ButtonName +
                    " -> " + button.InputMapping + " / " + button.AnalogType +
                    " | XI slot=" + xi.XInputIndex +
                    " button=" + xi.ButtonCode +
                    " isButton=" + xi.IsButton +
                    " leftX=" + xi.IsLeftThumbX +
                    " rightX=" + xi.IsRightThumbX +
                    " leftY=" + xi.IsLeftThumbY +
                    " rightY=" + xi.IsRightThumbY +
                    " leftTrigger=" + xi.IsLeftTrigger +
                    " rightTrigger=" + xi.IsRightTrigger +
                    " minus=" + xi.IsAxisMinus);
            }
        }

        try
        {
            using (var devices = new SharpDX.DirectInput.DirectInput())
            {
                var all = devices.GetDevices().ToList();
                string overridePath = Path.Combine(Environment.CurrentDirectory, "DirectInputOverride.txt");
                List<DeviceInstance> useDevices;
                // Each line of the override file that parses as a GUID selects the device with
                // that instance GUID, and other lines are skipped silently. A file with no valid
                // GUIDs selects zero devices.
                if (File.Exists(overridePath))
                {
                    var guids = new HashSet<Guid>();
                    foreach (string line in File.ReadAllLines(overridePath))
                    {
                        Guid g;
                        if (Guid.TryParse(line, out g)) guids.Add(g);
                    }
                    useDevices = all.Where(d => guids.Contains(d.InstanceGuid)).ToList();
                }
                else
                {
                    // Without an override file, the filter below decides which devices count.
                    useDevices = all.Where(IsTpuiInputDevice).ToList();
                }
                Console.WriteLine("[TPUI INPUT] DirectInput devices=" + useDevices.Count);
                foreach (DeviceInstance d in useDevices)
                    Console.WriteLine("[TPUI INPUT] DI " + d.Type + " | " + d.InstanceName + " | " + d.InstanceGuid);
            }
        }
        catch (Exception ex)
        {
            // An enumeration failure is only logged, so diagnostics never block startup.
            Console.WriteLine("[TPUI INPUT] DirectInput enumeration failed: " + ex.GetType().Name + " - " + ex.Message);
        }
    }

    /// <summary>
    /// Rejects mice, system-control and pointer usages, the vendor-defined-begin and VR usage
    /// pages, and the raw page 0xFF43. Every other device is accepted.
    /// </summary>
    static bool IsTpuiInputDevice(DeviceInstance device)
    {
        return device.Type != DeviceType.Mouse &&
               device.UsagePage != SharpDX.Multimedia.UsagePage.VendorDefinedBegin &&
               device.Usage != SharpDX.Multimedia.UsageId.GenericSystemCtl &&
               device.Usage != SharpDX.Multimedia.UsageId.GenericPointer &&
               device.UsagePage != unchecked((SharpDX.Multimedia.UsagePage)0xFF43) &&
               device.UsagePage != SharpDX.Multimedia.UsagePage.Vr;
    }

    /// <summary>
    /// Null until StartTpuiInputListeners creates the listener. Main stops it at shutdown.
    /// </summary>
    static InputListener tpuiInputListener;
}
