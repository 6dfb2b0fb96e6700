// Replacement for TeknoParrotUi.Common's profile data, written from VICPJvsService's calls: the
// classes that XmlSerializer reads from a game profile XML and from ParrotData.xml.
using System;
using System.Collections.Generic;

namespace TeknoParrotUi.Common
{
    public class GameProfile
    {
        public string EmulationProfile { get; set; }
        public List<FieldInformation> ConfigValues { get; set; }
        public List<JoystickButtons> JoystickButtons { get; set; }
    }

    public class FieldInformation
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
    }

    /// <summary>One game input, with its binding for each input API.</summary>
    public class JoystickButtons
    {
        public string ButtonName { get; set; }
        public string BindNameDi { get; set; }
        public string BindNameXi { get; set; }
        public string InputMapping { get; set; }
        public string AnalogType { get; set; }
        public JoystickButton DirectInputButton { get; set; }
        public XInputButton XInputButton { get; set; }
    }

    /// <summary>A DirectInput binding: Button is the raw JoystickOffset.</summary>
    public class JoystickButton
    {
        public Guid JoystickGuid { get; set; }
        public int Button { get; set; }
        public bool IsAxis { get; set; }
        public bool IsAxisMinus { get; set; }
        public int PovDirection { get; set; }
    }

    public class XInputButton
    {
        public int XInputIndex { get; set; }
        public int ButtonCode { get; set; }
        public bool IsButton { get; set; }
        public bool IsLeftThumbX { get; set; }
        public bool IsRightThumbX { get; set; }
        public bool IsLeftThumbY { get; set; }
        public bool IsRightThumbY { get; set; }
        public bool IsLeftTrigger { get; set; }
        public bool IsRightTrigger { get; set; }
        public bool IsAxisMinus { get; set; }
    }

    public enum InputApi
    {
        DirectInput,
        XInput
    }

    public class ParrotData
    {
        public bool UseSto0ZDrivingHack { get; set; }
        public int StoozPercent { get; set; }
    }

    public static class Lazydata
    {
        public static ParrotData ParrotData { get; set; }
    }

    public static class InputCode
    {
        /// <summary>The emulation profile whose input layout is presented.</summary>
        public static string ButtonMode { get; set; }
    }
}
