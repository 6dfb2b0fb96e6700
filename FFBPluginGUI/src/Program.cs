using System;
using System.Windows.Forms;

using static FFBPluginGUI.Module1;
#nullable disable

namespace FFBPluginGUI
{
    static class Program
    {
        /// <summary>
        /// Starts SDL's joystick subsystem for the device selectors and input selects, then shows
        /// the list of pages.
        /// </summary>
        [STAThread]
        static void Main()
        {
            SDL_Init(SDL_INIT_JOYSTICK);
            Application.Run(new MainForm());
        }
    }
}
