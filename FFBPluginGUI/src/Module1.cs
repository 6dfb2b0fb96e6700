using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
#nullable disable

namespace FFBPluginGUI
{
    /// <summary>
    /// The settings file the pages read and write, and the SDL2 joystick calls they make.
    /// </summary>
    public static class Module1
    {
        /// <summary>
        /// FFBPlugin.ini in the working directory. Every key lives in its [Settings] section, and
        /// keys match without regard to case.
        /// </summary>
        const string IniFile = "FFBPlugin.ini";
        const string IniSection = "[Settings]";

        /// <summary>The stored text, or "" when the key is missing.</summary>
        public static string GetIniValue(string key)
        {
            List<string> lines = ReadIniLines();
            int sectionEnd;
            int i = FindIniKey(lines, key, out sectionEnd);
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>The stored number, or 0 when the key is missing or not a number.</summary>
        public static int GetIniValueInt(string key)
        {
            int value;
            return int.TryParse(GetIniValue(key), out value) ? value : 0;
        }

        /// <summary>
        /// Replaces the key's line, or adds one at the end of [Settings]; every other line stays.
        /// The file and the section are created when missing.
        /// </summary>
        public static void SetIniValue(string key, string value)
        {
            List<string> lines = ReadIniLines();
            int sectionEnd;
            int i = FindIniKey(lines, key, out sectionEnd);
            if (i >= 0)
            {
                lines[i] = key + "=" + value;
            }
            else
            {
                if (sectionEnd < 0)
                {
                    lines.Add(IniSection);
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, key + "=" + value);
            }
            File.WriteAllLines(IniFile, lines);
        }

        static List<string> ReadIniLines()
        {
            return File.Exists(IniFile) ? new List<string>(File.ReadAllLines(IniFile)) : new List<string>();
        }

        /// <summary>
        /// Index of the key's line in [Settings], or -1. sectionEnd is the line after the section's
        /// last entry, where a new key goes, or -1 when there is no such section.
        /// </summary>
        static int FindIniKey(List<string> lines, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = line.Equals(IniSection, StringComparison.OrdinalIgnoreCase);
                    if (inSection) { sectionEnd = i + 1; }
                }
                else if (inSection && line != "")
                {
                    sectionEnd = i + 1;
                    int equals = line.IndexOf('=');
                    if (equals > 0 && line.Substring(0, equals).Trim().Equals(key, StringComparison.OrdinalIgnoreCase)) { return i; }
                }
            }
            return -1;
        }

        /// <summary>
        /// SDL2, mapped to Debian's libSDL2-2.0.so.0 by FFBPluginGUI.exe.config under Mono.
        /// </summary>
        const string SDL = "SDL2";
        public const uint SDL_INIT_JOYSTICK = 0x200;

        /// <summary>SDL's 16-byte joystick GUID, passed and returned by value.</summary>
        public unsafe struct SDL_JoystickGUID
        {
            public fixed byte data[16];
        }

        [DllImport(SDL)] public static extern int SDL_Init(uint flags);
        [DllImport(SDL)] public static extern void SDL_Quit();
        [DllImport(SDL)] public static extern int SDL_NumJoysticks();
        [DllImport(SDL)] public static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(SDL)] public static extern unsafe sbyte* SDL_JoystickName(IntPtr joystick);
        [DllImport(SDL)] public static extern SDL_JoystickGUID SDL_JoystickGetDeviceGUID(int deviceIndex);
        [DllImport(SDL)] public static extern unsafe void SDL_JoystickGetGUIDString(SDL_JoystickGUID guid, sbyte* pszGUID, int cbGUID);
        [DllImport(SDL)] public static extern void SDL_JoystickUpdate();
        [DllImport(SDL)] public static extern int SDL_JoystickNumButtons(IntPtr joystick);
        [DllImport(SDL)] public static extern byte SDL_JoystickGetButton(IntPtr joystick, int button);
        [DllImport(SDL)] public static extern int SDL_JoystickNumAxes(IntPtr joystick);
        [DllImport(SDL)] public static extern short SDL_JoystickGetAxis(IntPtr joystick, int axis);
    }
}
