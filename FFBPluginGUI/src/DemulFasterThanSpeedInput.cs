namespace FFBPluginGUI
{
    public class DemulFasterThanSpeedInput : Helper
    {
        public DemulFasterThanSpeedInput(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoAddDevice1Selector();

            AutoAddDevice2Selector();

            AutoAddLongTextBox("FFB Dynamic Strength Adjustment", "");

            AutoAddShortCheckBox("EnableFFBStrengthDynamicAdjustment", "Enable Adjustment", "Enable to modify strength while playing");

            AutoAddShortCheckBox("EnableFFBStrengthPersistence", "Enable To Make Persistent", "Enable to save adjusment permanently");

            AutoAddShortCheckBox("EnableFFBStrengthTextToSpeech", "Enable Text To Speech", "Enable to hear strength via speaker");

            AutoAddShortTrackBarBlock("StepFFBStrength", "Step FFB Strength", 0, 100, "Set how far strength changes each button press");

            AutoAddLongTextBox("Game Options", "");

            AutoAddShortCheckBox("InputDeviceWheelEnable", "Enable Input Support", "");

            AutoAddShortCheckBox("InputDeviceWheelReverseAxis", "Reverse Pedal Axis", "");

            AutoAddShortCheckBox("InputDeviceCombinedPedals", "Combined Pedals", "Enable if using combined pedal axis");

            AutoAddShortCheckBox("AutoCloseWindowError", "Auto close PadDemul Error", "");

            AutoAddShortTrackBarBlock("SteeringDeadzone", "Steering Deadzone", 0, 100, "Set steering deadzone to set deadzone on device");

            AutoAddShortTrackBarBlock("PedalDeadzone", "Pedal Deadzone", 0, 100, "Set pedal deadzone to set deadzone on device");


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

            AutoAddLongInputSelect("Button", "BoostButton", "Boost Button");

            AutoAddLongInputSelect("Button", "StartButton", "Start Button");

            AutoAddLongInputSelect("Button", "ShiftUp", "Shift Up");

            AutoAddLongInputSelect("Button", "ShiftDown", "Shift Down");

            AutoAddLongInputSelect("Button", "IncreaseFFBStrength", "Increase FFB Strength");

            AutoAddLongInputSelect("Button", "DecreaseFFBStrength", "Decrease FFB Strength");

            AutoAddLongInputSelect("Button", "ResetFFBStrength", "Reset FFB Strength");

            AutoAddShortComboBoxBlock("DpadUp", "ExitButton|TestButton|ServiceButton|CreditButton|BoostButton|StartButton|ShiftUp|ShiftDown|", "Dpad Up", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press up on dpad on device 1");

            AutoAddShortComboBoxBlock("DpadDown", "ExitButton|TestButton|ServiceButton|CreditButton|BoostButton|StartButton|ShiftUp|ShiftDown|", "Dpad Down", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press down on dpad on device 1");

            AutoAddShortComboBoxBlock("DpadLeft", "ExitButton|TestButton|ServiceButton|CreditButton|BoostButton|StartButton|ShiftUp|ShiftDown|", "Dpad Left", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press left on dpad on device 1");

            AutoAddShortComboBoxBlock("DpadRight", "ExitButton|TestButton|ServiceButton|CreditButton|BoostButton|StartButton|ShiftUp|ShiftDown|", "Dpad Right", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press right on dpad on device 1");


            //2nd column
            New2ColsPage();

            leftColPosY = textBoxOuterHeight + minPosY;

            AutoAddShortTextBox("Device 2 Select Inputs", "Button names for device 2, click below to set input for device 2");
            AutoAddShortTextBox("Buttons", "Button number set in FFBPlugin.ini for device 2");

            leftColPosY = inputSelectOuterHeight * 3 + leftColPosY; //need it to align

            AutoAddLongInputSelect("Button", "ExitButtonDevice2", "Exit Button");

            AutoAddLongInputSelect("Button", "TestButtonDevice2", "Test Button");

            AutoAddLongInputSelect("Button", "ServiceButtonDevice2", "Service Button");

            AutoAddLongInputSelect("Button", "CreditButtonDevice2", "Credit Button");

            AutoAddLongInputSelect("Button", "BoostButtonDevice2", "Boost Button");

            AutoAddLongInputSelect("Button", "StartButtonDevice2", "Start Button");

            AutoAddLongInputSelect("Button", "ShiftUpDevice2", "Shift Up");

            AutoAddLongInputSelect("Button", "ShiftDownDevice2", "Shift Down");

            AutoAddShortComboBoxBlock("DpadUpDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|CreditButtonDevice2|BoostButtonDevice2|StartButtonDevice2|ShiftUpDevice2|ShiftDownDevice2|", "Dpad Up", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press up on dpad on device 2");

            AutoAddShortComboBoxBlock("DpadDownDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|CreditButtonDevice2|BoostButtonDevice2|StartButtonDevice2|ShiftUpDevice2|ShiftDownDevice2|", "Dpad Down", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press down on dpad on device 2");

            AutoAddShortComboBoxBlock("DpadLeftDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|CreditButtonDevice2|BoostButtonDevice2|StartButtonDevice2|ShiftUpDevice2|ShiftDownDevice2|", "Dpad Left", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press left on dpad on device 2");

            AutoAddShortComboBoxBlock("DpadRightDevice2", "ExitButtonDevice2|TestButtonDevice2|ServiceButtonDevice2|CreditButtonDevice2|BoostButtonDevice2|StartButtonDevice2|ShiftUpDevice2|ShiftDownDevice2|", "Dpad Right", "Exit Button|Test Button|Service Button|Credit Button|Boost Button|Start Button|Shift Up|Shift Down|Select no input", "Choose what happens when you press right on dpad on device 2");

            Init();
        }
    }
}
