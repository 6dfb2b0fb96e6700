/*
 * Builds a two-device input page: strength and game options first, then axis, button and d-pad
 * selectors for each device, then Init. Both d-pad value lists pair by position with one name list
 * of eleven entries.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    public class RoadFighters3DInput : Helper
    {
        /// <summary>
        /// The form is stored in parentForm before InitializeComponent runs, because the page's
        /// controls are built inside that call.
        /// </summary>
        public RoadFighters3DInput(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        /// <summary>
        /// The dpad value lists end with an empty entry that pairs with "Select no input", so a
        /// d-pad direction can be left unbound.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            AutoAddDevice1Selector();
            AutoAddDevice2Selector();


            AutoAddLongTextBox("FFB Dynamic Strength Adjustment", "");

            AutoAddShortCheckBox("EnableFFBStrengthDynamicAdjustment", "Enable Adjustment", "Enable to modify strength while playing");

            AutoAddShortCheckBox("EnableFFBStrengthPersistence", "Enable To Make Persistent", "Enable to save adjusment permanently");

            AutoAddShortCheckBox("EnableFFBStrengthTextToSpeech", "Enable Text To Speech", "Enable to hear strength via speaker");

            AutoAddShortTrackBarBlock("StepFFBStrength", "Step FFB Strength", 0, 100, "Set how far strength changes each button press");


            AutoAddLongTextBox("Game Options", "");


            AutoAddShortCheckBox("InputDeviceWheelEnable", "Enable Input Support", "");

            AutoAddShortCheckBox("SequentialGears", "Sequential Gears", "Enable sequential gears");

            AutoAddShortCheckBox("InputDeviceWheelReverseAxis", "Reverse Pedal Axis", "");

            AutoAddShortCheckBox("InputDeviceCombinedPedals", "Combined Pedals", "Enable if using combined pedal axis");


            AutoAddShortCheckBox("HackToSkipMenuError", "Hack to skip error menu", "");

            AutoAddShortCheckBox("Only2D", "2D Only", "");

            AutoAddShortCheckBox("HackToCloseLibmovieErrorAuto", "Auto Close Libmovie Error", "");


            AutoAddShortTrackBarBlock("SteeringDeadzone", "Steering Deadzone", 0, 100, "Set steering deadzone to set deadzone on device");

            AutoAddShortTrackBarBlock("PedalDeadzone", "Pedal Deadzone", 0, 100, "Set pedal deadzone to set deadzone on device");

            string cabinetIds = "1|2|3|4";

            AutoAddLongComboBoxBlock("CabinetID", cabinetIds, "Cabinet ID", cabinetIds, "");



            New2ColsPage();

            AddTextBox("Set or remove axis/button configuration below", leftColX, minPosY, (margin + longWidth) * 2, textBoxHeight, "Select Input then move or press Axis or Button");

            leftColPosY = textBoxOuterHeight + minPosY;

            AutoAddShortTextBox("Device 1 Select Inputs", "Axis/Button for device 1, click below to set input for device 1");

            AutoAddShortTextBox("Axis & Buttons", "Axis/Button number set in FFBPlugin.ini for device 2");

            AutoAddLongInputSelect("Axis", "InputDeviceWheelSteeringAxis", "Steering Axis");

            AutoAddLongInputSelect("Axis", "InputDeviceWheelAcclAxis", "Accelerator Axis");

            AutoAddLongInputSelect("Axis", "InputDeviceWheelBrakeAxis", "Brake Axis");

            AutoAddLongInputSelect("Button", "ExitButton", "Exit Button");

            AutoAddLongInputSelect("Button", "TestButton", "Test Button");

            AutoAddLongInputSelect("Button", "ServiceButton", "Service Button");

            AutoAddLongInputSelect("Button", "CreditButton", "Credit Button");

            AutoAddLongInputSelect("Button", "ViewButton", "View Button");

            AutoAddLongInputSelect("Button", "ThreeDimensionalButton", "3D Button");


            AutoAddLongInputSelect("Button", "leverUp", "Lever Up");

            AutoAddLongInputSelect("Button", "leverDown", "Lever Down");

            AutoAddLongInputSelect("Button", "leverLeft", "Lever Left");

            AutoAddLongInputSelect("Button", "leverRight", "Lever Right");

            AutoAddLongInputSelect("Button", "Gear1Button", "Gear 1");

            AutoAddLongInputSelect("Button", "Gear2Button", "Gear 2");

            AutoAddLongInputSelect("Button", "Gear3Button", "Gear 3");

            AutoAddLongInputSelect("Button", "Gear4Button", "Gear 4");

            AutoAddLongInputSelect("Button", "Gear5Button", "Gear 5");

            AutoAddLongInputSelect("Button", "Gear6Button", "Gear 6");


            AutoAddLongInputSelect("Button", "IncreaseFFBStrength", "Increase FFB Strength");

            AutoAddLongInputSelect("Button", "DecreaseFFBStrength", "Decrease FFB Strength");

            AutoAddLongInputSelect("Button", "ResetFFBStrength", "Reset FFB Strength");


            string dpadActions = "ExitButton|TestButton|ServiceButton|CreditButton|ViewButton|ThreeDimensionalButton|leverUp|leverDown|leverLeft|leverRight|";

            string dpadActionNames = "Exit Button|Test Button|Service Button|Credit Button|View Button|3D Button|lever Up|lever Down|lever Left|lever Right|Select no input";

            AutoAddShortComboBoxBlock("DpadUp", dpadActions, "Dpad Up", dpadActionNames, "Choose what happens when you press up on dpad on device 1");

            AutoAddShortComboBoxBlock("DpadDown", dpadActions, "Dpad Down", dpadActionNames, "Choose what happens when you press down on dpad on device 1");

            AutoAddShortComboBoxBlock("DpadLeft", dpadActions, "Dpad Left", dpadActionNames, "Choose what happens when you press left on dpad on device 1");

            AutoAddShortComboBoxBlock("DpadRight", dpadActions, "Dpad Right", dpadActionNames, "Choose what happens when you press right on dpad on device 1");




            

            New2ColsPage();



            leftColPosY = textBoxOuterHeight + minPosY;

            AutoAddShortTextBox("Device 2 Select Inputs", "Button names for device 2, click below to set input for device 2");

            AutoAddShortTextBox("Buttons", "Button number set in FFBPlugin.ini for device 2");

            leftColPosY = inputSelectOuterHeight * 3 + leftColPosY; // This is really hacky but need to add thrice the space to align button select



            AutoAddLongInputSelect("Button", "ExitButtonDevice2", "Exit Button");

            AutoAddLongInputSelect("Button", "TestButtonDevice2", "Test Button");

            AutoAddLongInputSelect("Button", "ServiceButtonDevice2", "Service Button");

            AutoAddLongInputSelect("Button", "CreditButtonDevice2", "Credit Button");

            AutoAddLongInputSelect("Button", "ViewButtonDevice2", "View Button");

            AutoAddLongInputSelect("Button", "ThreeDimensionalButtonDevice2", "3D Button");


            AutoAddLongInputSelect("Button", "leverUpDevice2", "Lever Up");

            AutoAddLongInputSelect("Button", "leverDownDevice2", "Lever Down");

            AutoAddLongInputSelect("Button", "leverLeftDevice2", "Lever Left");

            AutoAddLongInputSelect("Button", "leverRightDevice2", "Lever Right");

            AutoAddLongInputSelect("Button", "Gear1ButtonDevice2", "Gear 1");

            AutoAddLongInputSelect("Button", "Gear2ButtonDevice2", "Gear 2");

            AutoAddLongInputSelect("Button", "Gear3ButtonDevice2", "Gear 3");

            AutoAddLongInputSelect("Button", "Gear4ButtonDevice2", "Gear 4");

            AutoAddLongInputSelect("Button", "Gear5ButtonDevice2", "Gear 5");

            AutoAddLongInputSelect("Button", "Gear6ButtonDevice2", "Gear 6");



            string dpadActionsDevice2 = "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|CreditButtonDevice2|ViewButtonDevice2|ThreeDimensionalButtonDevice2|leverUpDevice2|leverDownDevice2|leverLeftDevice2|leverRightDevice2|";

            AutoAddShortComboBoxBlock("DpadUpDevice2", dpadActionsDevice2, "Dpad Up", dpadActionNames, "Choose what happens when you press up on dpad on device 2");

            AutoAddShortComboBoxBlock("DpadDownDevice2", dpadActionsDevice2, "Dpad Down", dpadActionNames, "Choose what happens when you press down on dpad on device 2");

            AutoAddShortComboBoxBlock("DpadLeftDevice2", dpadActionsDevice2, "Dpad Left", dpadActionNames, "Choose what happens when you press left on dpad on device 2");

            AutoAddShortComboBoxBlock("DpadRightDevice2", dpadActionsDevice2, "Dpad Right", dpadActionNames, "Choose what happens when you press right on dpad on device 2");


            Init();
        }
    }
}
