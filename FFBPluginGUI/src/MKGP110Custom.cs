using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class MKGP110Custom : Helper
    {
        public MKGP110Custom(MetroFramework.Forms.MetroForm parent)
        {
            // parentForm is assigned before InitializeComponent so the host form is already set
            // when the controls are built.
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Layout is built top to bottom by the AutoAdd calls, so their order is the on-screen
        /// order. yLevelPos marks the row just below the manual "Effects Strength" header. Later
        /// columns reset leftColPosY to it and clear lastItemType, so each column's first strength
        /// block starts level with the first column's.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            //comp auto add section
            AutoAddDevice1Selector();
            AutoAddComponent("FeedbackLength");
            AutoAddComponent("CommonOptions");
            AutoAddComponent("AlternativeFFB");
            AutoAddComponent("EnableDamper");
            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            //manual add section
            int yLevelPos = leftColPosY + 30;
            AddTextBox("Effects Strength", leftColX, yLevelPos, margin * 4 + longWidth * 3, textBoxHeight, "");
            yLevelPos = yLevelPos + textBoxOuterHeight;
            leftColPosY = yLevelPos;

            //comp auto add section
            AutoAddShortTrackBarBlock("ConstantEffectForSteeringStrength", "Constant Strength", 128, 999, "Strength of constant effect similar to spring");
            AutoAddShortTrackBarBlock("WeaponRumbleStrength", "Weapon Strength", 0, 100, "Strength when using weapons");
            AutoAddShortTrackBarBlock("CoinRumbleStrength", "Coin Strength", 0, 100, "Strength when picking up coins");
            AutoAddShortTrackBarBlock("DriftRumbleControllerStrengthMultiplier", "Drift Multiplier", 0, 999, "Division of strength when drifting");
            AutoAddShortTrackBarBlock("HitGroundRumbleStrength", "Hit Ground Strength", 0, 100, "Strength when kart hits ground");
            AutoAddShortTrackBarBlock("BoostRumbleStrength", "Boost Strength", 0, 100, "Strength when using boost effect");

            //2nd col comp auto add section
            New2ColsPage();
            AutoAddComponent("GlobalForce");
            AutoAddComponent("AltGlobalForce");
            leftColPosY = yLevelPos;
            lastItemType = "";

            //comp auto add section
            AutoAddShortTrackBarBlock("MainShakeRumbleStrength", "Main Shake Strength", 0, 100, "Strength when hitting karts or walls");
            AutoAddShortTrackBarBlock("DirtRumbleStrength", "Dirt Strength", 0, 100, "Strength when driving over dirt");
            AutoAddShortTrackBarBlock("GrassRumbleStrength", "Grass Strength", 0, 100, "Strength when driving over grass");
            AutoAddShortTrackBarBlock("SandRumbleStrength", "Sand Strength", 0, 100, "Strength when driving over sand");
            AutoAddShortTrackBarBlock("WaterRumbleWheelStrength", "Water Friction", 0, 100, "Strength when driving through water for wheels");
            AutoAddShortTrackBarBlock("WaterRumbleControllerStrengthMultiplier", "Water Rumble", 0, 999, "Strength when driving through water for rumble");
            
            //2nd col comp auto add section
            New2ColsPage();
            AutoAddLongTextBox("Select Active Effects", "");
            AutoAddShortCheckBox("ConstantEffectForSteering", "Constant Steering", "");
            AutoAddShortCheckBox("WeaponRumble", "Weapon Effect", "");
            AutoAddShortCheckBox("CoinRumble", "Coin Effect", "");
            AutoAddShortCheckBox("DriftRumble", "Drift Effect", "");
            AutoAddShortCheckBox("HitGroundRumble", "Hit Ground Effect", "");
            AutoAddShortCheckBox("BoostRumble", "Boost Effect", "");
            AutoAddShortCheckBox("MainShakeRumble", "Main Shake Effect", "");
            AutoAddShortCheckBox("DirtRumble", "Dirt Effect", "");
            AutoAddShortCheckBox("GrassRumble", "Grass Effect", "");
            AutoAddShortCheckBox("SandRumble", "Sand Effect", "");
            AutoAddShortCheckBox("WaterRumble", "Water Effect", "");
            AutoAddShortCheckBox("TileRumble", "Tile Effect", "");
            AutoAddShortCheckBox("CarpetRumble", "Carpet Effect", "");
            AutoAddShortCheckBox("SpeedBumpRumble", "Speed Bump Effect", "");
            AutoAddShortCheckBox("RoughTrackRumble", "Rough Track Effect", "");
            AutoAddShortCheckBox("BridgeRumble", "Bridge Effect", "");

            //third col again
            leftColPosY = yLevelPos;
            lastItemType = "";

            //comp auto add section
            AutoAddShortTrackBarBlock("TileRumbleStrength", "Tile Strength", 0, 100, "Strength when driving over tiles");
            AutoAddShortTrackBarBlock("CarpetRumbleStrength", "Carpet Strength", 0, 100, "Strength when driving over carpet");
            AutoAddShortTrackBarBlock("SpeedBumpRumbleStrength", "Speed Bump", 0, 100, "Strength when driving over speed bumps");
            AutoAddShortTrackBarBlock("RoughTrackRumbleStrength", "Rough Track", 0, 100, "Strength when driving over rough part of track");
            AutoAddShortTrackBarBlock("BridgeRumbleStrength", "Bridge Strength", 0, 100, "Strength when driving over bridge");

            //sets warnings etc
            Init();
        }
    }
}
