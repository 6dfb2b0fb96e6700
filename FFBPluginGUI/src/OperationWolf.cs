/*
 * Builds a one-device Helper page: rumble motor sliders first, then, after New2ColsPage, a single
 * min/max force block.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class OperationWolf : Helper
    {
        public OperationWolf(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// The page has no second device, so only one force block appears.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorOpWolf", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorOpWolf", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceOpWolf", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceOpWolf", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            Init();
        }
    }
}
