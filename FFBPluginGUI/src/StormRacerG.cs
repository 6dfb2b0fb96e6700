/*
 * Adds shared options, effect toggles, a spring mode combo and constant strength, then the sine
 * effect trackbars and the global force components, each after a New2ColsPage, and ends with Init.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// The EnableForceSpringEffect values 0, 1 and 2 match Off, On and On while not racing, in the
    /// same order.
    /// </summary>
    public class StormRacerG : Helper
    {
        public StormRacerG(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            AutoAddDevice1Selector();


            AutoAddComponent("FeedbackLength");

            AutoAddComponent("CommonOptions");

            AutoAddComponent("AlternativeFFB");

            AutoAddComponent("PowerMode");


            AutoAddComponent("EnableDamper");


            AutoAddShortCheckBox("EnableShakeEffectsWhileRacing", "Racing Shake Effects", "Enable to feel shake while boosting etc");

            AutoAddShortCheckBox("EnableShakeEffectsinMenu", "Menu Shake Effects", "Enable to feel shake selecting items");

            AutoAddShortCheckBox("EnableGroundEffects", "Ground Effects", "Enable to feel ground effects on grass & rough terrain");


            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");


            AutoAddLongComboBoxBlock("EnableForceSpringEffect", "0|1|2", "Enable Spring Effect", "Off|On|On while not racing", "Enable spring effect if required");

            AutoAddLongTrackBarBlock("ForceSpringStrength", "Spring Strength", 0, 100, "How strong the spring effect is when on");





            AutoAddLongTextBox("Constant Effects", "Modify constant effects here (wheels only)");

            AutoAddLongTrackBarBlock("MinFFBConstantStrength", "Minimum Constant Strength", 1, 100, "Override the default constant strength (not recommended to lower)");



            New2ColsPage();


            AutoAddLongTextBox("Sine Effects", "Modify sine effects here (wheels only)");

            AutoAddLongTrackBarBlock("FFBShakeSineStrength", "Shake Strength", 1, 100, "Shake Effect Strength");

            AutoAddShortTrackBarBlock("FFBShakeSinePeriod", "Shake Period", 0, 200, "Period of Sine Effect");

            AutoAddShortTrackBarBlock("FFBShakeSineFadePeriod", "Shake Fade Period", 0, 200, "Fade Period of Sine Effect");


            AutoAddLongTrackBarBlock("FFBGrassSineStrength", "Grass Strength", 1, 100, "Grass Effect Strength");

            AutoAddShortTrackBarBlock("FFBGrassSinePeriod", "Grass Period", 0, 200, "Period of Sine Effect while driving on grass");

            AutoAddShortTrackBarBlock("FFBGrassFadeSinePeriod", "Grass Fade Period", 0, 200, "Fade Period of Sine Effect while driving on rough grass");


            AutoAddLongTrackBarBlock("FFBRoughTerrainSineStrength", "Rough Terrain Strength", 1, 100, "Rough Terrain Effect Strength");

            AutoAddShortTrackBarBlock("FFBRoughTerrainSinePeriod", "Rough Terrain Period", 0, 200, "Period of Sine Effect while driving on rough terrain");

            AutoAddShortTrackBarBlock("FFBRoughTerrainFadeSinePeriod", "Rough Terrain Fade Period", 0, 200, "Fade Period of Sine Effect while driving on rough terrain");


            AutoAddLongTrackBarBlock("FFBRumbleStripSineStrength", "Rumble Strip Terrain Strength", 1, 100, "Rumble Strip Effect Strength");

            AutoAddShortTrackBarBlock("FFBRumbleStripSinePeriod", "Rumble Strip Terrain Period", 0, 200, "Period of Sine Effect while driving on rumble strip");

            AutoAddShortTrackBarBlock("FFBRumbleStripFadeSinePeriod", "Rumble Strip Terrain Fade Period", 0, 200, "Fade Period of Sine Effect while driving on rumble strip");


            

            // Global Force ends up on the second column

            New2ColsPage();


            AutoAddComponent("GlobalForce");

            AutoAddComponent("AltGlobalForce");


            Init();
        }
    }
}
