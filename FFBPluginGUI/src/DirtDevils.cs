/*
 * Builds a game's force feedback page: option and forced-spring controls, then, after
 * New2ColsPage, the global force limits and the left/right limits (which span -100 to 100), and
 * finally Init.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// The setting keys carry a DirtDevils suffix, so these values are kept apart from other games'
    /// keys.
    /// </summary>
    public class DirtDevils : Helper
    {
        public DirtDevils(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeDirtDevils", "Power Mode", "Enable to raise strength of lower values");

            AutoAddShortCheckBox("EnableDamperDirtDevils", "Enable Damper", "Enable damper to lower wheel oscillation");

            AutoAddLongTrackBarBlock("DamperStrengthDirtDevils", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthDirtDevils", "Feedback Length", 16, 10000, "Length of a feedback command");


            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectDirtDevils", "Force Spring Effect", "Forces spring effect to work all the time");

            AutoAddShortTrackBarBlock("ForceSpringStrengthDirtDevils", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");




            // Global Force ends up on the second column

            New2ColsPage();


            AutoAddComponent("GlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("MinForceDirtDevils", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");

            AutoAddShortTrackBarBlock("MaxForceDirtDevils", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");


            AutoAddComponent("AltGlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftDirtDevils", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftDirtDevils", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMinForceRightDirtDevils", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceRightDirtDevils", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");


            Init();
        }
    }
}
