/*
 * Builds a one-device Helper page with power mode, damper, feedback length and forced spring
 * options, then plain and alternative left and right force limits.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class SanFranciscoRush : Helper
    {
        public SanFranciscoRush(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Power mode, damper and forced spring appear together on the first column.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeSFRush", "Power Mode", "Enable to raise strength of lower values");
            AutoAddShortCheckBox("EnableDamperSFRush", "Enable Damper", "Enable damper to lower wheel oscillation");
            AutoAddLongTrackBarBlock("DamperStrengthSFRush", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthSFRush", "Feedback Length", 16, 10000, "Length of a feedback command");

            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectSFRush", "Force Spring Effect", "Forces spring effect to work all the time");
            AutoAddShortTrackBarBlock("ForceSpringStrengthSFRush", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceSFRush", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceSFRush", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("AltGlobalForceHeader");

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftSFRush", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftSFRush", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMinForceRightSFRush", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceRightSFRush", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

            Init();
        }
    }
}
