/*
 * Adds the option and forced-spring controls, then the global and left/right force limits after
 * New2ColsPage, and finishes with Init.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// The setting keys carry a LeMans suffix.
    /// </summary>
    public class LeMans24 : Helper
    {
        public LeMans24(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeLeMans", "Power Mode", "Enable to raise strength of lower values");

            AutoAddShortCheckBox("EnableDamperLeMans", "Enable Damper", "Enable damper to lower wheel oscillation");

            AutoAddLongTrackBarBlock("DamperStrengthLeMans", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthLeMans", "Feedback Length", 16, 10000, "Length of a feedback command");


            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectLeMans", "Force Spring Effect", "Forces spring effect to work all the time");

            AutoAddShortTrackBarBlock("ForceSpringStrengthLeMans", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");




            // Global Force ends up on the second column

            New2ColsPage();


            AutoAddComponent("GlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("MinForceLeMans", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");

            AutoAddShortTrackBarBlock("MaxForceLeMans", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");


            AutoAddComponent("AltGlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftLeMans", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftLeMans", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMinForceRightLeMans", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceRightLeMans", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");



            Init();
        }
    }
}
