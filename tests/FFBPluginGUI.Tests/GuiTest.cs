using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FFBPluginGUI;
using MetroFramework.Controls;
using Xunit;

// The pages share the working directory, SDL and the window system, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test works in a new directory, where the pages read and write FFBPlugin.ini, with SDL's
/// joystick subsystem started as Program.Main starts it, and opens pages from the main window.
/// </summary>
public abstract class GuiTest : IDisposable
{
    readonly string previousDirectory = Environment.CurrentDirectory;
    protected readonly MainForm main;

    protected GuiTest()
    {
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        Module1.SDL_Init(Module1.SDL_INIT_JOYSTICK);
        main = new MainForm();
    }

    public void Dispose()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            form.Dispose();
        string directory = Environment.CurrentDirectory;
        Environment.CurrentDirectory = previousDirectory;
        Directory.Delete(directory, true);
    }

    protected static void WriteIni(params string[] settings)
    {
        File.WriteAllLines("FFBPlugin.ini", new[] { "[Settings]" }.Concat(settings));
    }

    protected static string Ini(string key)
    {
        return Module1.GetIniValue(key);
    }

    /// <summary>Chooses the page in the main window, as a user does.</summary>
    protected T Open<T>() where T : Helper
    {
        main.Show();
        Link(main.Controls[0], typeof(T).Name).PerformClick();
        return Application.OpenForms.OfType<T>().Single();
    }

    /// <summary>The leftmost, then topmost, link with that text.</summary>
    protected static MetroLink Link(Control parent, string text)
    {
        return parent.Controls.OfType<MetroLink>().Where(l => l.Text == text).OrderBy(l => l.Left).ThenBy(l => l.Top).First();
    }

    /// <summary>The first control of that type under the caption with that text, in its column.</summary>
    protected static T Below<T>(Form page, string caption) where T : Control
    {
        Control box = page.Controls.OfType<MetroTextBox>().First(c => c.Text == caption);
        return page.Controls.OfType<T>().Where(c => c.Left == box.Left && c.Top > box.Top).OrderBy(c => c.Top).First();
    }

    /// <summary>The label beside an input select's link, in the right column.</summary>
    protected static MetroLabel ValueLabel(MetroLink link)
    {
        return link.Parent.Controls.OfType<MetroLabel>().Single(l => l.Left == link.Left + 155 && l.Top == link.Top);
    }

    /// <summary>Lets the window system deliver what is pending, timer ticks included.</summary>
    protected static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Runs action and, once it is waiting in the window's loop, userInput. An action still waiting
    /// after five seconds is ended, by hiding the pages and closing the main window, to fail the
    /// test rather than hang it.
    /// </summary>
    protected void During(Action action, Action userInput)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate { timer.Stop(); userInput(); };
        var giveUp = new System.Windows.Forms.Timer { Interval = 5000 };
        giveUp.Tick += delegate
        {
            giveUp.Stop();
            foreach (Helper page in Application.OpenForms.OfType<Helper>().ToList())
                page.Hide();
            main.Close();
        };
        timer.Start();
        giveUp.Start();
        action();
        giveUp.Stop();
    }

    /// <summary>A mouse click on a control that has no PerformClick.</summary>
    protected static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>The key-down message the window system delivers to the focused control.</summary>
    protected static void KeyDown(Control focused, Keys key)
    {
        Message message = Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, new object[] { message });
    }
}

/// <summary>
/// SDL's own virtual joystick (libsdl2 2.26): attached before a page is built, it is listed and
/// read like a plugged-in one.
/// </summary>
public sealed class VirtualJoystick : IDisposable
{
    const string SDL = "libSDL2-2.0.so.0";
    [DllImport(SDL)] static extern int SDL_JoystickAttachVirtual(int type, int axes, int buttons, int hats);
    [DllImport(SDL)] static extern int SDL_JoystickDetachVirtual(int deviceIndex);
    [DllImport(SDL)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
    [DllImport(SDL)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
    [DllImport(SDL)] static extern IntPtr SDL_JoystickNameForIndex(int deviceIndex);
    [DllImport(SDL)] public static extern uint SDL_WasInit(uint flags);

    readonly int index;
    readonly IntPtr joystick;

    public VirtualJoystick()
    {
        index = SDL_JoystickAttachVirtual(1, 2, 4, 0);
        joystick = Module1.SDL_JoystickOpen(index);
    }

    public string Name
    {
        get { return Marshal.PtrToStringAnsi(SDL_JoystickNameForIndex(index)); }
    }

    public void Press(int button)
    {
        SDL_JoystickSetVirtualButton(joystick, button, 1);
    }

    public void Move(int axis, short value)
    {
        SDL_JoystickSetVirtualAxis(joystick, axis, value);
    }

    public void Dispose()
    {
        SDL_JoystickDetachVirtual(index);
    }
}
