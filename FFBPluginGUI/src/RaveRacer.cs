/*
 * Builds a one-device Helper page: power mode, damper, feedback length and forced spring options,
 * then plain and alternative force limits.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class RaveRacer : Helper
    {
        public RaveRacer(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Left and right force limits span -100 to 100, unlike plain min/max.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddLongTextBox("Options", "");

            AutoAddShortCheckBox("PowerModeRaveRacer", "Power Mode", "Enable to raise strength of lower values");
            AutoAddShortCheckBox("EnableDamperRaveRacer", "Enable Damper", "Enable damper to lower wheel oscillation");
            AutoAddLongTrackBarBlock("DamperStrengthRaveRacer", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            AutoAddLongTrackBarBlock("FeedbackLengthRaveRacer", "Feedback Length", 16, 10000, "Length of a feedback command");

            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectRaveRacer", "Force Spring Effect", "Forces spring effect to work all the time");
            AutoAddShortTrackBarBlock("ForceSpringStrengthRaveRacer", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceRaveRacer", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceRaveRacer", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("AltGlobalForceHeader");

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftRaveRacer", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftRaveRacer", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMinForceRightRaveRacer", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceRightRaveRacer", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

            Init();
        }
    }
}
