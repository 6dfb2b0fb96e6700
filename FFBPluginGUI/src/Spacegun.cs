/*
 * Builds a two-device Helper page: a device 2 selector and rumble toggles, motor strength sliders,
 * then a separate min/max force block for each device.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class Spacegun : Helper
    {
        public Spacegun(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Rumble keys use TShoot while force keys use Spacegun as suffix.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddDevice2Selector();

            AutoAddLongTextBox("Options", "");

            AutoAddComponent("EnableRumbleDevice2");
            AutoAddComponent("ReverseRumbleDevice2");

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorTShoot", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorTShoot", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceSpacegun", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceSpacegun", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("GlobalForceHeaderDevice2");

            AutoAddShortTrackBarBlock("MinForceSpacegunDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("MaxForceSpacegunDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

            Init();
        }
    }
}
