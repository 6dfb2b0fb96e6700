// Stand-in for SharpDX.DirectInput: DirectInput is a Windows device API that this machine lacks,
// and no registry serves its SharpDX wrapper. The devices and their input come from the plain text
// file that the environment variable DIRECTINPUT_DEVICES names (unset or no file: no devices):
//   Type|Name|InstanceGuid[|UsagePage|Usage]   a device; without usages, those that fit its type
//   InstanceGuid|Offset|Value                  one input update of that device
// A Joystick opened on a device returns each of its updates once from GetBufferedData.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpDX.Multimedia;

namespace SharpDX.DirectInput
{
    public class DirectInput : IDisposable
    {
        public IList<DeviceInstance> GetDevices()
        {
            var devices = new List<DeviceInstance>();
            ReadDevicesFile(devices, new List<KeyValuePair<Guid, JoystickUpdate>>());
            return devices;
        }

        public void Dispose()
        {
        }

        /// <summary>Adds the file's devices, and its updates by device, in the file's order.</summary>
        internal static void ReadDevicesFile(List<DeviceInstance> devices, List<KeyValuePair<Guid, JoystickUpdate>> updates)
        {
            string path = Environment.GetEnvironmentVariable("DIRECTINPUT_DEVICES");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split('|');
                Guid guid;
                if (fields.Length == 3 && Guid.TryParse(fields[0], out guid))
                {
                    var update = new JoystickUpdate { Offset = (JoystickOffset)Enum.Parse(typeof(JoystickOffset), fields[1]), Value = int.Parse(fields[2]) };
                    updates.Add(new KeyValuePair<Guid, JoystickUpdate>(guid, update));
                }
                else if (fields.Length == 3 || fields.Length == 5)
                {
                    var type = (DeviceType)Enum.Parse(typeof(DeviceType), fields[0], true);
                    devices.Add(new DeviceInstance
                    {
                        Type = type,
                        InstanceName = fields[1],
                        InstanceGuid = new Guid(fields[2]),
                        UsagePage = fields.Length == 5 ? (UsagePage)Enum.Parse(typeof(UsagePage), fields[3], true) : UsagePage.Generic,
                        Usage = fields.Length == 5 ? (UsageId)Enum.Parse(typeof(UsageId), fields[4], true) :
                                type == DeviceType.Mouse ? UsageId.GenericMouse :
                                type == DeviceType.Keyboard ? UsageId.GenericKeyboard :
                                type == DeviceType.Gamepad ? UsageId.GenericGamepad : UsageId.GenericJoystick
                    });
                }
            }
        }
    }

    public class DeviceInstance
    {
        public Guid InstanceGuid { get; set; }
        public string InstanceName { get; set; }
        public DeviceType Type { get; set; }
        public UsagePage UsagePage { get; set; }
        public UsageId Usage { get; set; }
    }

    /// <summary>DirectInput's device types, with their DI8DEVTYPE numbers.</summary>
    public enum DeviceType
    {
        Device = 17, Mouse, Keyboard, Joystick, Gamepad, Driving, Flight, FirstPerson, ControlDevice, ScreenPointer, Remote, Supplemental
    }

    public class Joystick : IDisposable
    {
        readonly Queue<JoystickUpdate> pending = new Queue<JoystickUpdate>();

        /// <summary>Throws, as DirectInput does, when no device has that instance GUID.</summary>
        public Joystick(DirectInput directInput, Guid instanceGuid)
        {
            var devices = new List<DeviceInstance>();
            var updates = new List<KeyValuePair<Guid, JoystickUpdate>>();
            DirectInput.ReadDevicesFile(devices, updates);
            if (!devices.Any(d => d.InstanceGuid == instanceGuid))
                throw new SharpDXException(new Result(unchecked((int)0x80040154)), "DirectInput device not registered: " + instanceGuid);
            foreach (KeyValuePair<Guid, JoystickUpdate> update in updates)
            {
                if (update.Key == instanceGuid)
                    pending.Enqueue(update.Value);
            }
            Properties = new DeviceProperties();
        }

        public DeviceProperties Properties { get; private set; }

        public void Acquire()
        {
        }

        public void Poll()
        {
        }

        /// <summary>The updates not yet returned.</summary>
        public JoystickUpdate[] GetBufferedData()
        {
            JoystickUpdate[] updates = pending.ToArray();
            pending.Clear();
            return updates;
        }

        public void Dispose()
        {
        }
    }

    public class DeviceProperties
    {
        public int BufferSize { get; set; }
    }

    public struct JoystickUpdate
    {
        public JoystickOffset Offset { get; set; }
        public int Value { get; set; }
    }

    /// <summary>
    /// Byte offsets of DirectInput's extended joystick state. Button n is at Buttons0 + n.
    /// </summary>
    public enum JoystickOffset
    {
        X = 0, Y = 4, Z = 8, RotationX = 12, RotationY = 16, RotationZ = 20, Sliders0 = 24, Sliders1 = 28,
        PointOfViewControllers0 = 32, PointOfViewControllers1 = 36, PointOfViewControllers2 = 40, PointOfViewControllers3 = 44,
        Buttons0 = 48,
        AccelerationX = 208, AccelerationY = 212, AccelerationZ = 216
    }

    /// <summary>Keyboard keys by their scan codes.</summary>
    public enum Key
    {
        Escape = 1, D1, D2, D3, D4, D5, D6, D7, D8, D9, D0, Minus, Equals, Back, Tab,
        Q, W, E, R, T, Y, U, I, O, P, LeftBracket, RightBracket, Return, LeftControl,
        A, S, D, F, G, H, J, K, L, Semicolon, Apostrophe, Grave, LeftShift, Backslash,
        Z, X, C, V, B, N, M, Comma, Period, Slash, RightShift, Multiply, LeftAlt, Space, Capital
    }
}
