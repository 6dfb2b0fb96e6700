/*
 * Builds a three-device Helper page. The device 2 and 3 selectors come first, and each of the
 * three devices gets its own min/max force block.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class RevolutionX : Helper
    {
        public RevolutionX(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Device 3 gets its own selector, rumble options and min/max force block.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddDevice2Selector();
            AutoAddDevice3Selector();

            AutoAddLongTextBox("Options", "");

            AutoAddComponent("EnableRumbleDevice2");
            AutoAddComponent("ReverseRumbleDevice2");
            AutoAddComponent("EnableRumbleDevice3");
            AutoAddComponent("ReverseRumbleDevice3");

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorRevX", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorRevX", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceRevX", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceRevX", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("GlobalForceHeaderDevice2");

            AutoAddShortTrackBarBlock("MinForceRevXDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("MaxForceRevXDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

            AutoAddComponent("GlobalForceHeaderDevice3");

            AutoAddShortTrackBarBlock("MinForceRevXDevice3", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 3");
            AutoAddShortTrackBarBlock("MaxForceRevXDevice3", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 3");

            Init();
        }
    }
}
