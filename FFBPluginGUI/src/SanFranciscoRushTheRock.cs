/*
 * Builds a single-device Helper page with power mode, damper, feedback length and spring controls,
 * followed by plain and signed left and right force limits.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class SanFranciscoRushTheRock : Helper
    {
        public SanFranciscoRushTheRock(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Every key carries the SFRushRock suffix, so settings never mix with SFRush.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeSFRushRock", "Power Mode", "Enable to raise strength of lower values");
            AutoAddShortCheckBox("EnableDamperSFRushRock", "Enable Damper", "Enable damper to lower wheel oscillation");
            AutoAddLongTrackBarBlock("DamperStrengthSFRushRock", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthSFRushRock", "Feedback Length", 16, 10000, "Length of a feedback command");

            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectSFRushRock", "Force Spring Effect", "Forces spring effect to work all the time");
            AutoAddShortTrackBarBlock("ForceSpringStrengthSFRushRock", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceSFRushRock", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceSFRushRock", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("AltGlobalForceHeader");

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftSFRushRock", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftSFRushRock", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMinForceRightSFRushRock", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceRightSFRushRock", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

            Init();
        }
    }
}
