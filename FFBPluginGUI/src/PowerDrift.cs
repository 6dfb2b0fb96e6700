/*
 * Builds a single-device page of feedback, spring, sine and rumble controls, then plain and
 * alternative force limits.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class PowerDrift : Helper
    {
        public PowerDrift(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddLongTrackBarBlock("FeedbackLengthPDrift", "Feedback Length", 16, 10000, "Length of a feedback command");

            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectPDrift", "Force Spring Effect", "Forces spring effect to work all the time");
            AutoAddShortTrackBarBlock("ForceSpringStrengthPDrift", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");

            AutoAddLongTextBox("Modify how sine effect works", "You can modify how you want effect");

            AutoAddShortTrackBarBlock("SinePeriodPDrift", "Sine Period", 0, 100, "Period of Sine Effect");
            AutoAddShortTrackBarBlock("SineFadePeriodPDrift", "Sine Fade Period", 0, 100, "Fade Period of Sine Effect");
            AutoAddShortTrackBarBlock("SineStrengthPDrift", "Sine Strength", 0, 100, "Strength of Sine Effect");

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorPDrift", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorPDrift", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForcePDrift", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForcePDrift", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("AltGlobalForceHeader");

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftPDrift", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftPDrift", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMinForceRightPDrift", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceRightPDrift", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

            Init();
        }
    }
}
