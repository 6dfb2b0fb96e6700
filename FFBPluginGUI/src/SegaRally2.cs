/*
 * Uses the same control set as the other suffixed pages: Feedback Length runs from 16 to 10000,
 * and the left/right force limits run from -100 to 100.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// The setting keys carry an SRally2 suffix.
    /// </summary>
    public class SegaRally2 : Helper
    {
        public SegaRally2(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeSRally2", "Power Mode", "Enable to raise strength of lower values");

            AutoAddShortCheckBox("EnableDamperSRally2", "Enable Damper", "Enable damper to lower wheel oscillation");

            AutoAddLongTrackBarBlock("DamperStrengthSRally2", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthSRally2", "Feedback Length", 16, 10000, "Length of a feedback command");


            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectSRally2", "Force Spring Effect", "Forces spring effect to work all the time");

            AutoAddShortTrackBarBlock("ForceSpringStrengthSRally2", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");




            // Global Force ends up on the second column

            New2ColsPage();


            AutoAddComponent("GlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("MinForceSRally2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");

            AutoAddShortTrackBarBlock("MaxForceSRally2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");


            AutoAddComponent("AltGlobalForceHeader"); // This adds a header

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftSRally2", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftSRally2", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMinForceRightSRally2", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");

            AutoAddShortTrackBarBlock("AlternativeMaxForceRightSRally2", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");



            Init();
        }
    }
}
