/*
 * Adds the option and forced-spring controls, starts the next column with New2ColsPage for the
 * global and left/right force limits, then calls Init.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// The setting keys carry a Scud suffix.
    /// </summary>
    public class ScudRace : Helper
    {
        public ScudRace(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeScud", "Power Mode", "Enable to raise strength of lower values");

            AutoAddShortCheckBox("EnableDamperScud", "Enable Damper", "Enable damper to lower wheel oscillation");

            AutoAddLongTrackBarBlock("DamperStrengthScud", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthScud", "Feedback Length", 16, 10000, "Length of a feedback command");


            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectScud", "Force Spring Effect", "Forces spring effect to work all the time");

            AutoAddShortTrackBarBlock("ForceSpringStrengthScud", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");




            // Global Force ends up on the second column

            New2ColsPage();


            AutoAddComponent("GlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("MinForceScud", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");

            AutoAddShortTrackBarBlock("MaxForceScud", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");


            AutoAddComponent("AltGlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftScud", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftScud", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMinForceRightScud", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceRightScud", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");



            Init();
        }
    }
}
