/*
 * Builds a Helper settings page with a second-device selector and rumble sliders, followed by
 * min/max force blocks for each device under matching headers.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class PointBlank2 : Helper
    {
        public PointBlank2(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Device 2 keeps its own min/max force, separate from the first device.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddDevice2Selector();

            AutoAddLongTextBox("Options", "");

            AutoAddComponent("EnableRumbleDevice2");
            AutoAddComponent("ReverseRumbleDevice2");

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorPointBlank2", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorPointBlank2", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForcePointBlank2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForcePointBlank2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("GlobalForceHeaderDevice2");

            AutoAddShortTrackBarBlock("MinForcePointBlank2Device2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("MaxForcePointBlank2Device2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

            Init();
        }
    }
}
