/*
 * Finds DirectInput game devices and, with --list, prints each as a JSON line; otherwise it waits
 * for the first control moved or pressed on any of them and prints that one input as a JSON line.
 * Main starts one polling thread per device. The threads share a claim flag so that only the first
 * qualifying input is emitted, and a shared event wakes Main and stops the other loops. Status and
 * errors go to standard error as JSON, and the exit code is 1 when no input was captured.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SharpDX.DirectInput;
using SharpDX.Multimedia;

internal static class VICPDirectInputMapper
{
    /// <summary>
    /// This is set either by the listener that claims the capture or by the last listener to fail.
    /// Main blocks on it, and every polling loop checks it to know when to stop.
    /// </summary>
    private static readonly ManualResetEvent CaptureComplete = new ManualResetEvent(false);
    /// <summary>
    /// Stays 0 until one listener wins the CompareExchange to 1. After that no other listener may
    /// emit, and Main reads it to pick the exit code.
    /// </summary>
    private static int CaptureClaimed;
    /// <summary>
    /// Only outright listener failures decrement this, so the event fires from here only when every
    /// listener has thrown.
    /// </summary>
    private static int ListenersLeft;

    private static string Quote(string value)
    {
        // Backslashes are escaped before quotes so that the backslashes added for quotes aren't
        // doubled; for example a"b\ becomes "a\"b\\". Null is written as an empty string.
        return "\"" + (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
    }

    private static List<DeviceInstance> GetTpuiDevices(DirectInput di)
    {
        var devices = di.GetDevices().ToList();
        string overridePath = Path.Combine(Environment.CurrentDirectory, "DirectInputOverride.txt");
        // When the override file exists, it replaces the filter below. Only devices whose instance
        // GUID appears on a line that parses as a Guid are kept, and other lines are ignored. A
        // file with no parsable line yields no devices, so capture ends at once with exit code 1.
        if (File.Exists(overridePath))
        {
            var guids = new HashSet<Guid>();
            foreach (string line in File.ReadAllLines(overridePath))
            {
                Guid guid;
                if (!string.IsNullOrWhiteSpace(line) && Guid.TryParse(line, out guid))
                {
                    guids.Add(guid);
                }
            }
            return devices.Where(d => guids.Contains(d.InstanceGuid)).ToList();
        }

        // Without an override, mice and the listed usage pages and usages are excluded, and
        // everything else DirectInput reports is kept.
        return devices.Where(d =>
            d.Type != DeviceType.Mouse &&
            d.UsagePage != UsagePage.VendorDefinedBegin &&
            d.Usage != UsageId.GenericSystemCtl &&
            d.Usage != UsageId.GenericPointer &&
            d.UsagePage != unchecked((UsagePage)0xFF43) &&
            d.UsagePage != UsagePage.Vr).ToList();
    }

    /// <summary>
    /// These offsets are read as analog axes and reported by direction. Any other offset that isn't
    /// a hat is handled as a button.
    /// </summary>
    private static bool IsAxis(JoystickOffset offset)
    {
        switch (offset)
        {
            case JoystickOffset.X:
            case JoystickOffset.Y:
            case JoystickOffset.Z:
            case JoystickOffset.RotationX:
            case JoystickOffset.RotationY:
            case JoystickOffset.RotationZ:
            case JoystickOffset.Sliders0:
            case JoystickOffset.Sliders1:
            case JoystickOffset.AccelerationX:
            case JoystickOffset.AccelerationY:
            case JoystickOffset.AccelerationZ:
                return true;
            default:
                return false;
        }
    }

    private static void Main(string[] args)
    {
        using (var di = new DirectInput())
        {
            var devices = GetTpuiDevices(di);

            if (args.Length > 0 && args[0].Equals("--list", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var device in devices)
                {
                    Console.WriteLine("{\"name\":" + Quote(device.InstanceName) + ",\"guid\":" + Quote(device.InstanceGuid.ToString()) + ",\"type\":" + Quote(device.Type.ToString()) + "}");
                }
                return;
            }

            // This is set before any thread starts, so a listener that fails immediately can't
            // drive the count to zero early.
            ListenersLeft = devices.Count;
            foreach (var capturedDevice in devices)
            {
                // Background threads don't keep the process alive once Main returns, so losing
                // listeners are simply abandoned.
                var listener = new Thread(() => ListenForInput(capturedDevice));
                listener.IsBackground = true;
                listener.Start();
                Thread.Sleep(10);
            }

            // With no device, or once every listener has failed, there is nothing to wait for.
            if (devices.Count > 0)
                CaptureComplete.WaitOne();
            // Exit code 1 covers an empty device list, every listener failing, or an override file
            // that matches nothing.
            if (CaptureClaimed == 0)
                Environment.ExitCode = 1;
        }
    }

    private static void ListenForInput(DeviceInstance device)
    {
        try
        {
            // Each listener opens its own DirectInput instance rather than sharing the one in
            // Main.
            using (var di = new DirectInput())
            using (var joystick = new Joystick(di, device.InstanceGuid))
            {
                // The buffer size is set before Acquire because DirectInput won't change it while
                // the device is acquired. GetBufferedData then returns the state changes queued
                // since the last read.
                joystick.Properties.BufferSize = 512;
                try
                {
                    // A failed acquire is only reported; the loop still runs, and the poll
                    // exception path retries Acquire on each pass.
                    joystick.Acquire();
                    EmitStatus(device, "acquired");
                }
                catch (Exception ex)
                {
                    EmitStatus(device, "acquire failed: " + ex.GetType().Name + ": " + ex.Message);
                }

                bool reported = false;
                bool reacquireReported = false;

                // A zero timeout tests the event without blocking, so the loop ends once any
                // listener claims the capture or all listeners have failed.
                while (!CaptureComplete.WaitOne(0))
                {
                    try
                    {
                        joystick.Poll();
                        var updates = joystick.GetBufferedData();
                        foreach (var u in updates)
                        {
                            string kind = null;
                            string bind = null;
                            int povValue = 0;
                            bool minus = false;
                            var offset = u.Offset;
                            int offsetInt = (int)offset;

                            if (offset == JoystickOffset.PointOfViewControllers0 ||
                                offset == JoystickOffset.PointOfViewControllers1 ||
                                offset == JoystickOffset.PointOfViewControllers2 ||
                                offset == JoystickOffset.PointOfViewControllers3)
                            {
                                // A value of -1 is a centred hat and is ignored. The four cardinal
                                // values get a direction word. A diagonal such as 4500 leaves dir
                                // null, so the bind is just the type and offset, e.g. "Joystick
                                // PointOfViewControllers0".
                                if (u.Value != -1)
                                {
                                    string dir = u.Value == 0 ? "Up" :
                                                 u.Value == 9000 ? "Right" :
                                                 u.Value == 18000 ? "Down" :
                                                 u.Value == 27000 ? "Left" : null;
                                    kind = "pov";
                                    povValue = u.Value;
                                    bind = device.Type + " " + offset + (dir != null ? " " + dir : "");
                                }
                            }
                            else if (IsAxis(offset))
                            {
                                // Only values past the two thresholds count. For example, 50000
                                // gives "+", 10000 gives "-" with minus set, and 30000 sets no
                                // kind, so the update is skipped.
                                if (u.Value > 47767)
                                {
                                    kind = "axis";
                                    bind = device.Type + " " + offset + " +";
                                }
                                else if (u.Value < 17767)
                                {
                                    kind = "axis";
                                    minus = true;
                                    bind = device.Type + " " + offset + " -";
                                }
                            }
                            else if (u.Value == 128)
                            {
                                // Only a value of exactly 128 counts, so releases are ignored. On
                                // keyboards the offset minus 47 is cast to Key for the label;
                                // other devices use the raw offset number.
                                kind = "button";
                                string label = device.Type == DeviceType.Keyboard ? "Button " + ((Key)(offsetInt - 47)) : offsetInt.ToString();
                                bind = device.Type + " " + label;
                            }

                            // The CompareExchange lets exactly one thread among all listeners
                            // emit. The losers keep looping until they see the event set. The
                            // winner signals Main and returns without touching ListenersLeft.
                            if (kind != null && Interlocked.CompareExchange(ref CaptureClaimed, 1, 0) == 0)
                            {
                                Emit(kind, offsetInt, minus, device, povValue, bind);
                                CaptureComplete.Set();
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The poll error is reported only once per listener, but Acquire is
                        // retried on every pass, 10 ms apart. A failed reacquire is likewise
                        // reported only once.
                        if (!reported)
                        {
                            reported = true;
                            EmitStatus(device, "poll failed: " + ex.GetType().Name + ": " + ex.Message);
                        }
                        try { joystick.Acquire(); }
                        catch (Exception acquireEx)
                        {
                            if (!reacquireReported)
                            {
                                reacquireReported = true;
                                EmitStatus(device, "reacquire failed: " + acquireEx.Message);
                            }
                        }
                    }
                    Thread.Sleep(10);
                }
            }
        }
        catch (Exception ex)
        {
            // Exceptions from opening the device or setting it up land here. The last listener to
            // fail sets the event so that Main doesn't wait forever.
            EmitStatus(device, "listener failed: " + ex.GetType().Name + ": " + ex.Message);
            if (Interlocked.Decrement(ref ListenersLeft) == 0)
                CaptureComplete.Set();
        }
    }

    private static void EmitStatus(DeviceInstance device, string message)
    {
        // This goes to standard error, so standard output carries only the --list lines or the
        // captured input.
        Console.Error.WriteLine("{\"event\":\"status\",\"name\":" + Quote(device.InstanceName) + ",\"message\":" + Quote(message) + "}");
    }

    /// <summary>
    /// offset, the raw JoystickOffset value, is written as index; pov is 0 for anything other than
    /// a hat.
    /// </summary>
    private static void Emit(string kind, int offset, bool minus, DeviceInstance device, int pov, string bind)
    {
        // minus is true only for an axis pushed below the lower threshold, and bind is the
        // readable label built by the listener.
        Console.WriteLine(
            "{\"kind\":" + Quote(kind) +
            ",\"index\":" + offset +
            ",\"minus\":" + (minus ? "true" : "false") +
            ",\"guid\":" + Quote(device.InstanceGuid.ToString()) +
            ",\"name\":" + Quote(device.InstanceName) +
            ",\"deviceType\":" + Quote(device.Type.ToString()) +
            ",\"pov\":" + pov +
            ",\"bind\":" + Quote(bind) +
            "}");
    }
}
