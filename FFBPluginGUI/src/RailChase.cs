/*
 * Builds a Helper settings page for two devices: a selector and rumble toggles, motor strength
 * sliders, then a min/max force block for each device.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class RailChase : Helper
    {
        public RailChase(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Keys use the Rchase suffix; saved settings depend on these exact strings.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddDevice2Selector();

            AutoAddLongTextBox("Options", "");

            AutoAddComponent("EnableRumbleDevice2");
            AutoAddComponent("ReverseRumbleDevice2");

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorRchase", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorRchase", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceRchase", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceRchase", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("GlobalForceHeaderDevice2");

            AutoAddShortTrackBarBlock("MinForceRchaseDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("MaxForceRchaseDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

            Init();
        }
    }
}
