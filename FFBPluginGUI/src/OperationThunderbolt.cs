/*
 * Builds a Helper settings page. After storing the parent form, it adds a second-device selector
 * and rumble controls, then a min/max force block for each device.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class OperationThunderbolt : Helper
    {
        public OperationThunderbolt(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// The page adds rumble and min/max force settings for two devices.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddDevice2Selector();

            AutoAddLongTextBox("Options", "");

            AutoAddComponent("EnableRumbleDevice2");
            AutoAddComponent("ReverseRumbleDevice2");

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorOThunder", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorOThunder", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceOThunder", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceOThunder", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("GlobalForceHeaderDevice2");

            AutoAddShortTrackBarBlock("MinForceOThunderDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("MaxForceOThunderDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

            Init();
        }
    }
}
