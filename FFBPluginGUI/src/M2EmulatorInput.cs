/*
 * Builds game options, then input columns for devices 1 and 2 and the keyboard; the keyboard keys
 * start three rows lower, level with the device buttons below their three axis rows.
 */
using MetroFramework.Forms;
using System.Windows.Forms;

namespace FFBPluginGUI {
    /// <summary>
    /// Settings page for this game, built in order so each control lands below the one before.
    /// </summary>
    public class M2EmulatorInput : Helper {
        //Constructor
        public M2EmulatorInput(MetroForm parent) {
            parentForm = parent;
            //Create screen
            InitializeComponent();
        }

        //Sets up each part of the page
        private void InitializeComponent() {
            SuspendLayout();
            //Adds in default GUI for Force Feedback device
            AutoAddDevice1Selector();
            AutoAddDevice2Selector();

            AutoAddLongTextBox("Game Options", "");
            AutoAddShortCheckBox("DaytonaAIMultiplayerHack", "Multiplayer AI Hack", "Enable hack to allow AI car positions while using network on Daytona USA");
            AutoAddShortCheckBox("DaytonaForcePanoramicAttract", "Panoramic Hack", "Hack to force panoramic mode for 2p etc on Daytona USA");
            AutoAddShortCheckBox("EnableOutputs", "Enable Outputs", "Enable Outputs with Output Blaster");
            AutoAddShortCheckBox("InputDeviceWheelEnable", "Enable Input Support", "");
            AutoAddShortCheckBox("InputDeviceWheelReverseAxis", "Reverse Pedal Axis", "");
            AutoAddShortCheckBox("InputDeviceCombinedPedals", "Combined Pedals", "Enable if using combined pedal axis");
            AutoAddShortTrackBarBlock("SteeringDeadzone", "Steering Deadzone", 0, 100, "Set steering deadzone to set deadzone on device");
            AutoAddShortTrackBarBlock("PedalDeadzone", "Pedal Deadzone", 0, 100, "Set pedal deadzone to set deadzone on device");
            AutoAddLongTextBox("FFB Dynamic Strength Adjustment", "");
            AutoAddShortCheckBox("EnableFFBStrengthDynamicAdjustment", "Enable Adjustment", "Enable to modify strength while playing");
            AutoAddShortCheckBox("EnableFFBStrengthPersistence", "Enable To Make Persistent", "Enable to save adjusment permanently");
            AutoAddShortCheckBox("EnableFFBStrengthTextToSpeech", "Enable Text To Speech", "Enable to hear strength via speaker");
            AutoAddLongTrackBarBlock("StepFFBStrength", "Step FFB Strength", 0, 100, "Set how far strength changes each button press");
            AutoAddShortTextBox("Device 1 Select Inputs", "Button names for FFB Dynamic Strength Adjustment");
            AutoAddShortTextBox("Buttons", "Button number set in FFBPlugin.ini for FFB Dynamic Strength Adjustment");
            AutoAddLongInputSelect("Button", "IncreaseFFBStrength", "Increase FFB Strength");
            AutoAddLongInputSelect("Button", "DecreaseFFBStrength", "Decrease FFB Strength");
            AutoAddLongInputSelect("Button", "ResetFFBStrength", "Reset FFB Strength");

            New2ColsPage();
            AddTextBox("Set or remove axis/button configuration below", leftColX, minPosY, (int)(longWidth * 3.035 + margin * 3), textBoxHeight, "Select Input then move or press Axis or Button");
            leftColPosY = textBoxOuterHeight + minPosY;
            AutoAddShortTextBox("Device 1 Select Inputs", "Axis/Button for device 1, click below to set input for device 1");
            AutoAddShortTextBox("Axis & Buttons", "Axis/Button number set in FFBPlugin.ini for device 1");
            AutoAddLongInputSelect("Axis", "InputDeviceWheelSteeringAxis", "Steering Axis");
            AutoAddLongInputSelect("Axis", "InputDeviceWheelAcclAxis", "Accelerator Axis");
            AutoAddLongInputSelect("Axis", "InputDeviceWheelBrakeAxis", "Brake Axis");
            AutoAddLongInputSelect("Button", "ExitButton", "Exit Button");
            AutoAddLongInputSelect("Button", "TestButton", "Test Button");
            AutoAddLongInputSelect("Button", "ServiceButton", "Service Button");
            AutoAddLongInputSelect("Button", "Coin1Button", "Coin 1 Button");
            AutoAddLongInputSelect("Button", "Coin2Button", "Coin 2 Button");
            AutoAddLongInputSelect("Button", "StartButton", "Start Button");
            AutoAddLongInputSelect("Button", "VR1Button", "VR1 Button");
            AutoAddLongInputSelect("Button", "VR2Button", "VR2 Button");
            AutoAddLongInputSelect("Button", "VR3Button", "VR3 Button");
            AutoAddLongInputSelect("Button", "VR4Button", "VR4 Button");
            AutoAddLongInputSelect("Button", "Shift1Button", "Shift 1");
            AutoAddLongInputSelect("Button", "Shift2Button", "Shift 2");
            AutoAddLongInputSelect("Button", "Shift3Button", "Shift 3");
            AutoAddLongInputSelect("Button", "Shift4Button", "Shift 4");
            AutoAddLongInputSelect("Button", "ShiftUpButton", "Shift Up");
            AutoAddLongInputSelect("Button", "ShiftDownButton", "Shift Down");
            AutoAddShortComboBoxBlock("DpadUp", "ExitButton|TestButton|ServiceButton|Coin1Button|Coin2Button|StartButton|VR1Button|VR2Button|VR3Button|VR4Button|Shift1Button|Shift2Button|Shift3Button|Shift4Button|ShiftUpButton|ShiftDownButton|", "Dpad Up", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press up on dpad on device 1");
            AutoAddShortComboBoxBlock("DpadDown", "ExitButton|TestButton|ServiceButton|Coin1Button|Coin2Button|StartButton|VR1Button|VR2Button|VR3Button|VR4Button|Shift1Button|Shift2Button|Shift3Button|Shift4Button|ShiftUpButton|ShiftDownButton|", "Dpad Down", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press down on dpad on device 1");
            AutoAddShortComboBoxBlock("DpadLeft", "ExitButton|TestButton|ServiceButton|Coin1Button|Coin2Button|StartButton|VR1Button|VR2Button|VR3Button|VR4Button|Shift1Button|Shift2Button|Shift3Button|Shift4Button|ShiftUpButton|ShiftDownButton|", "Dpad Left", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press left on dpad on device 1");
            AutoAddShortComboBoxBlock("DpadRight", "ExitButton|TestButton|ServiceButton|Coin1Button|Coin2Button|StartButton|VR1Button|VR2Button|VR3Button|VR4Button|Shift1Button|Shift2Button|Shift3Button|Shift4Button|ShiftUpButton|ShiftDownButton|", "Dpad Right", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press right on dpad on device 1");

            New2ColsPage();
            leftColPosY = textBoxOuterHeight + minPosY;
            AutoAddShortTextBox("Device 2 Select Inputs", "Button names for device 2, click below to set input for device 2");
            AutoAddShortTextBox("Buttons", "Button number set in FFBPlugin.ini for device 2");
            AutoAddLongInputSelect("Axis", "InputDeviceWheelSteeringAxisDevice2", "Steering Axis");
            AutoAddLongInputSelect("Axis", "InputDeviceWheelAcclAxisDevice2", "Accelerator Axis");
            AutoAddLongInputSelect("Axis", "InputDeviceWheelBrakeAxisDevice2", "Brake Axis");
            AutoAddLongInputSelect("Button", "ExitButtonDevice2", "Exit Button");
            AutoAddLongInputSelect("Button", "TestButtonDevice2", "Test Button");
            AutoAddLongInputSelect("Button", "ServiceButtonDevice2", "Service Button");
            AutoAddLongInputSelect("Button", "Coin1ButtonDevice2", "Coin 1 Button");
            AutoAddLongInputSelect("Button", "Coin2ButtonDevice2", "Coin 2 Button");
            AutoAddLongInputSelect("Button", "StartButtonDevice2", "Start Button");
            AutoAddLongInputSelect("Button", "VR1ButtonDevice2", "VR1 Button");
            AutoAddLongInputSelect("Button", "VR2ButtonDevice2", "VR2 Button");
            AutoAddLongInputSelect("Button", "VR3ButtonDevice2", "VR3 Button");
            AutoAddLongInputSelect("Button", "VR4ButtonDevice2", "VR4 Button");
            AutoAddLongInputSelect("Button", "Shift1ButtonDevice2", "Shift 1");
            AutoAddLongInputSelect("Button", "Shift2ButtonDevice2", "Shift 2");
            AutoAddLongInputSelect("Button", "Shift3ButtonDevice2", "Shift 3");
            AutoAddLongInputSelect("Button", "Shift4ButtonDevice2", "Shift 4");
            AutoAddLongInputSelect("Button", "ShiftUpButtonDevice2", "Shift Up");
            AutoAddLongInputSelect("Button", "ShiftDownButtonDevice2", "Shift Down");
            AutoAddShortComboBoxBlock("DpadUpDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|Coin1ButtonDevice2|Coin2ButtonDevice2|StartButtonDevice2|VR1ButtonDevice2|VR2ButtonDevice2|VR3ButtonDevice2|VR4ButtonDevice2|Shift1ButtonDevice2|Shift2ButtonDevice2|Shift3ButtonDevice2|Shift4ButtonDevice2|ShiftUpButtonDevice2|ShiftDownButtonDevice2|", "Dpad Up", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press up on dpad on device 2");
            AutoAddShortComboBoxBlock("DpadDownDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|Coin1ButtonDevice2|Coin2ButtonDevice2|StartButtonDevice2|VR1ButtonDevice2|VR2ButtonDevice2|VR3ButtonDevice2|VR4ButtonDevice2|Shift1ButtonDevice2|Shift2ButtonDevice2|Shift3ButtonDevice2|Shift4ButtonDevice2|ShiftUpButtonDevice2|ShiftDownButtonDevice2|", "Dpad Down", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press down on dpad on device 2");
            AutoAddShortComboBoxBlock("DpadLeftDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|Coin1ButtonDevice2|Coin2ButtonDevice2|StartButtonDevice2|VR1ButtonDevice2|VR2ButtonDevice2|VR3ButtonDevice2|VR4ButtonDevice2|Shift1ButtonDevice2|Shift2ButtonDevice2|Shift3ButtonDevice2|Shift4ButtonDevice2|ShiftUpButtonDevice2|ShiftDownButtonDevice2|", "Dpad Left", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press left on dpad on device 2");
            AutoAddShortComboBoxBlock("DpadRightDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|Coin1ButtonDevice2|Coin2ButtonDevice2|StartButtonDevice2|VR1ButtonDevice2|VR2ButtonDevice2|VR3ButtonDevice2|VR4ButtonDevice2|Shift1ButtonDevice2|Shift2ButtonDevice2|Shift3ButtonDevice2|Shift4ButtonDevice2|ShiftUpButtonDevice2|ShiftDownButtonDevice2|", "Dpad Right", "Exit Button|Test Button|Service Button|Coin 1 Button|Coin 2 Button|Start Button|VR1 Button|VR2 Button|VR3 Button|VR4 Button|Shift 1|Shift 2|Shift 3|Shift 4|Shift Up|Shift Down|Select no input", "Choose what happens when you press right on dpad on device 2");

            //Add in another colum for this game
            New2ColsPage();
            leftColPosY = textBoxOuterHeight + minPosY;
            AutoAddShortTextBox("Keyboard Select Inputs", "Keyboard Names, click below to set input for keyboard");
            AutoAddShortTextBox("Keys", "Key name set in FFBPlugin.ini for keyboard");
            leftColPosY = inputSelectOuterHeight * 3 + leftColPosY;
            AutoAddLongInputSelect("Key", "ExitButtonKeyBrd", "Exit Button");
            AutoAddLongInputSelect("Key", "TestButtonKeyBrd", "Test Button");
            AutoAddLongInputSelect("Key", "ServiceButtonKeyBrd", "Service Button");
            AutoAddLongInputSelect("Key", "Coin1ButtonKeyBrd", "Coin 1 Button");
            AutoAddLongInputSelect("Key", "Coin2ButtonKeyBrd", "Coin 2 Button");
            AutoAddLongInputSelect("Key", "StartButtonKeyBrd", "Start Button");
            AutoAddLongInputSelect("Key", "VR1ButtonKeyBrd", "VR1 Button");
            AutoAddLongInputSelect("Key", "VR2ButtonKeyBrd", "VR2 Button");
            AutoAddLongInputSelect("Key", "VR3ButtonKeyBrd", "VR3 Button");
            AutoAddLongInputSelect("Key", "VR4ButtonKeyBrd", "VR4 Button");
            AutoAddLongInputSelect("Key", "Shift1ButtonKeyBrd", "Shift 1");
            AutoAddLongInputSelect("Key", "Shift2ButtonKeyBrd", "Shift 2");
            AutoAddLongInputSelect("Key", "Shift3ButtonKeyBrd", "Shift 3");
            AutoAddLongInputSelect("Key", "Shift4ButtonKeyBrd", "Shift 4");
            AutoAddLongInputSelect("Key", "ShiftUpButtonKeyBrd", "Shift Up");
            AutoAddLongInputSelect("Key", "ShiftDownButtonKeyBrd", "Shift Down");

            Init();
        }
    }
}
