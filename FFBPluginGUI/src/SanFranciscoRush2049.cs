/*
 * Builds a one-device Helper page: power mode, damper, feedback and spring options, then, after
 * New2ColsPage, plain and alternative force limits.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class SanFranciscoRush2049 : Helper
    {
        public SanFranciscoRush2049(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Keys end in SFRush2049, kept apart from the other Rush pages' settings.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeSFRush2049", "Power Mode", "Enable to raise strength of lower values");
            AutoAddShortCheckBox("EnableDamperSFRush2049", "Enable Damper", "Enable damper to lower wheel oscillation");
            AutoAddLongTrackBarBlock("DamperStrengthSFRush2049", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthSFRush2049", "Feedback Length", 16, 10000, "Length of a feedback command");

            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectSFRush2049", "Force Spring Effect", "Forces spring effect to work all the time");
            AutoAddShortTrackBarBlock("ForceSpringStrengthSFRush2049", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceSFRush2049", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceSFRush2049", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("AltGlobalForceHeader");

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftSFRush2049", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftSFRush2049", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMinForceRightSFRush2049", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceRightSFRush2049", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

            Init();
        }
    }
}
