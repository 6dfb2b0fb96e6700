/*
 * Builds a two-device Helper page with feedback length, forced spring, sine and rumble controls,
 * then plain and alternative force limits for each device.
 */
using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class OutRunners : Helper
    {
        /// <summary>
        /// The page for this game caps feedback length at 1000, not 10000.
        /// </summary>
        public OutRunners(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddDevice2Selector();

            AutoAddLongTextBox("Options", "");

            AutoAddComponent("EnableRumbleDevice2");
            AutoAddComponent("ReverseRumbleDevice2");
            AutoAddComponent("AlternativeFFBDevice2");

            AutoAddLongTrackBarBlock("FeedbackLengthORunners", "Feedback Length", 16, 1000, "Length of a feedback command");

            AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");

            AutoAddShortCheckBox("EnableForceSpringEffectORunners", "Force Spring Effect", "Forces spring effect to work all the time");
            AutoAddShortTrackBarBlock("ForceSpringStrengthORunners", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");

            AutoAddLongTextBox("Modify how sine effect works", "You can modify how you want effect");

            AutoAddShortTrackBarBlock("SinePeriodORunners", "Sine Period", 0, 100, "Period of Sine Effect");
            AutoAddShortTrackBarBlock("SineFadePeriodORunners", "Sine Fade Period", 0, 100, "Fade Period of Sine Effect");
            AutoAddShortTrackBarBlock("SineStrengthORunners", "Sine Strength", 0, 100, "Strength of Sine Effect");

            AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");

            AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorORunners", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
            AutoAddShortTrackBarBlock("RumbleStrengthRightMotorORunners", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

            New2ColsPage();

            AutoAddComponent("GlobalForceHeader");

            AutoAddShortTrackBarBlock("MinForceORunners", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            AutoAddShortTrackBarBlock("MaxForceORunners", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");

            AutoAddComponent("AltGlobalForceHeader");

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftORunners", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftORunners", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMinForceRightORunners", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
            AutoAddShortTrackBarBlock("AlternativeMaxForceRightORunners", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

            AutoAddComponent("GlobalForceHeaderDevice2");

            AutoAddShortTrackBarBlock("MinForceORunnersDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("MaxForceORunnersDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

            AutoAddComponent("AltGlobalForceHeaderDevice2");

            AutoAddShortTrackBarBlock("AlternativeMinForceLeftORunnersDevice2", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("AlternativeMaxForceLeftORunnersDevice2", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("AlternativeMinForceRightORunnersDevice2", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device 2");
            AutoAddShortTrackBarBlock("AlternativeMaxForceRightORunnersDevice2", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device 2");

            Init();
        }
    }
}
