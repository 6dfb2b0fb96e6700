/*
 * Builds one game's settings page on Helper, adding View and four gear buttons for both devices,
 * and offering View to every d-pad choice.
 */
using MetroFramework;
using System.Media;
using System.Windows.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// Settings page for one game; the base class lays out its option, axis, button and d-pad
    /// controls.
    /// </summary>
    public class DemulNascarInput : Helper
    {
        public DemulNascarInput(MetroFramework.Forms.MetroForm parent)
        {
            try
            {
                parentForm = parent;
                InitializeComponent();
            }
            catch
            {
                // Free managed resources
                this.Dispose(true);
                // Rethrow after disposing so a half-built page never reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// Controls are placed in call order; device 2's buttons start three input-select heights
        /// lower, matching the space device 1's axis rows take.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoAddDevice1Selector();
            this.AutoAddDevice2Selector();
            // Options
            this.AutoAddLongTextBox("FFB Dynamic Strength Adjustment", "");
            this.AutoAddShortCheckBox("EnableFFBStrengthDynamicAdjustment", "Enable Adjustment", "Enable to modify strength while playing");
            this.AutoAddShortCheckBox("EnableFFBStrengthPersistence", "Enable To Make Persistent", "Enable to save adjusment permanently");
            this.AutoAddShortCheckBox("EnableFFBStrengthTextToSpeech", "Enable Text To Speech", "Enable to hear strength via speaker");
            this.AutoAddShortTrackBarBlock("StepFFBStrength", "Step FFB Strength", 0, 100, "Set how far strength changes each button press");
            this.AutoAddLongTextBox("Game Options", "");
            this.AutoAddShortCheckBox("InputDeviceWheelEnable", "Enable Input Support", "");
            this.AutoAddShortCheckBox("InputDeviceWheelReverseAxis", "Reverse Pedal Axis", "");
            this.AutoAddShortCheckBox("InputDeviceCombinedPedals", "Combined Pedals", "Enable if using combined pedal axis");
            this.AutoAddShortCheckBox("AutoCloseWindowError", "Auto close PadDemul Error", "");

            this.AutoAddShortTrackBarBlock("SteeringDeadzone", "Steering Deadzone", 0, 100, "Set steering deadzone to set deadzone on device");
            this.AutoAddShortTrackBarBlock("PedalDeadzone", "Pedal Deadzone", 0, 100, "Set pedal deadzone to set deadzone on device");

            this.New2ColsPage();
            // Device 1 control buttons
            this.AddTextBox("Set or remove axis/button configuration below", leftColX, minPosY, (margin + longWidth) * 2, textBoxHeight,
                "Select Input then move or press Axis or Button");

            this.leftColPosY = textBoxOuterHeight + minPosY;
            this.AutoAddShortTextBox("Device 1 Select Inputs", "Axis/Button for device 1, click below to set input for device 1");
            this.AutoAddShortTextBox("Axis & Buttons", "Axis/Button number set in FFBPlugin.ini for device 2");
            // Device 1 Axis
            this.AutoAddLongInputSelect("Axis", "InputDeviceWheelSteeringAxis", "Steering Axis");
            this.AutoAddLongInputSelect("Axis", "InputDeviceWheelAcclAxis", "Accelerator Axis");
            this.AutoAddLongInputSelect("Axis", "InputDeviceWheelBrakeAxis", "Brake Axis");
            // Device 1 Button
            this.AutoAddLongInputSelect("Button", "ExitButton", "Exit Button");
            this.AutoAddLongInputSelect("Button", "TestButton", "Test Button");
            this.AutoAddLongInputSelect("Button", "ServiceButton", "Service Button");
            this.AutoAddLongInputSelect("Button", "CreditButton", "Credit Button");
            this.AutoAddLongInputSelect("Button", "ViewButton", "View Button");
            this.AutoAddLongInputSelect("Button", "StartButton", "Start Button");
            this.AutoAddLongInputSelect("Button", "ShiftUp", "Shift Up");
            this.AutoAddLongInputSelect("Button", "ShiftDown", "Shift Down");
            this.AutoAddLongInputSelect("Button", "Gear1", "Gear 1");
            this.AutoAddLongInputSelect("Button", "Gear2", "Gear 2");
            this.AutoAddLongInputSelect("Button", "Gear3", "Gear 3");
            this.AutoAddLongInputSelect("Button", "Gear4", "Gear 4");
            this.AutoAddLongInputSelect("Button", "IncreaseFFBStrength", "Increase FFB Strength");
            this.AutoAddLongInputSelect("Button", "DecreaseFFBStrength", "Decrease FFB Strength");
            this.AutoAddLongInputSelect("Button", "ResetFFBStrength", "Reset FFB Strength");


            this.AutoAddShortComboBoxBlock("DpadUp", "ExitButton|" +
                "TestButton|" +
                "ServiceButton|" +
                "CreditButton|" +
                "ViewButton|" +
                "StartButton|" +
                "ShiftUp|" +
                "ShiftDown|",
                "Dpad Up", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
                "Choose what happens when you press up on dpad on device 1");
            this.AutoAddShortComboBoxBlock("DpadDown", "ExitButton|" +
                "TestButton|" +
                "ServiceButton|" +
                "CreditButton|" +
                "ViewButton|" +
                "StartButton|" +
                "ShiftUp|" +
                "ShiftDown|",
                "Dpad Down", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
                "Choose what happens when you press down on dpad on device 1");
            this.AutoAddShortComboBoxBlock("DpadLeft", "ExitButton|" +
                "TestButton|" +
                "ServiceButton|" +
                "CreditButton|" +
                "ViewButton|" +
                "StartButton|" +
                "ShiftUp|" +
                "ShiftDown|",
                "Dpad Left", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
                "Choose what happens when you press left on dpad on device 1");
            this.AutoAddShortComboBoxBlock("DpadRight", "ExitButton|" +
                "TestButton|" +
                "ServiceButton|" +
                "CreditButton|" +
                "ViewButton|" +
                "StartButton|" +
                "ShiftUp|" +
                "ShiftDown|",
                "Dpad Right", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
                "Choose what happens when you press right on dpad on device 1");


            this.New2ColsPage();

            // Device 2 Buttons
            this.leftColPosY = textBoxOuterHeight + minPosY;
            this.AutoAddShortTextBox("Device 2 Select Inputs", "Button names for device 2, click below to set input for device 2");
            this.AutoAddShortTextBox("Buttons", "Button number set in FFBPlugin.ini for device 2");
            this.leftColPosY = inputSelectOuterHeight * 3 + leftColPosY;

            // Device 2 Button
            this.AutoAddLongInputSelect("Button", "ExitButtonDevice2", "Exit Button");
            this.AutoAddLongInputSelect("Button", "TestButtonDevice2", "Test Button");
            this.AutoAddLongInputSelect("Button", "ServiceButtonDevice2", "Service Button");
            this.AutoAddLongInputSelect("Button", "CreditButtonDevice2", "Credit Button");
            this.AutoAddLongInputSelect("Button", "ViewButtonDevice2", "View Button");
            this.AutoAddLongInputSelect("Button", "StartButtonDevice2", "Start Button");
            this.AutoAddLongInputSelect("Button", "ShiftUpDevice2", "Shift Up");
            this.AutoAddLongInputSelect("Button", "ShiftDownDevice2", "Shift Down");
            this.AutoAddLongInputSelect("Button", "Gear1Device2", "Gear 1");
            this.AutoAddLongInputSelect("Button", "Gear2Device2", "Gear 2");
            this.AutoAddLongInputSelect("Button", "Gear3Device2", "Gear 3");
            this.AutoAddLongInputSelect("Button", "Gear4Device2", "Gear 4");

            this.AutoAddShortComboBoxBlock("DpadUpDevice2", "ExitButtonDevice2|" +
                "TestButtonDevice2|" +
                "ServiceButtonDevice2|" +
                "CreditButtonDevice2|" +
                "ViewButtonDevice2|" +
                "StartButtonDevice2|" +
                "ShiftUpDevice2|" +
                "ShiftDownDevice2|",
            "Dpad Up", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
            "Choose what happens when you press up on dpad on device 2");
            this.AutoAddShortComboBoxBlock("DpadDownDevice2", "ExitButtonDevice2|" +
                "TestButtonDevice2|" +
                "ServiceButtonDevice2|" +
                "CreditButtonDevice2|" +
                "ViewButtonDevice2|" +
                "StartButtonDevice2|" +
                "ShiftUpDevice2|" +
                "ShiftDownDevice2|",
            "Dpad Down", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
            "Choose what happens when you press down on dpad on device 2");
            this.AutoAddShortComboBoxBlock("DpadLeftDevice2", "ExitButtonDevice2|" +
                "TestButtonDevice2|" +
                "ServiceButtonDevice2|" +
                "CreditButtonDevice2|" +
                "ViewButtonDevice2|" +
                "StartButtonDevice2|" +
                "ShiftUpDevice2|" +
                "ShiftDownDevice2|",
            "Dpad Left", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
            "Choose what happens when you press left on dpad on device 2");
            this.AutoAddShortComboBoxBlock("DpadRightDevice2", "ExitButtonDevice2|" +
                "TestButtonDevice2|" +
                "ServiceButtonDevice2|" +
                "CreditButtonDevice2|" +
                "ViewButtonDevice2|" +
                "StartButtonDevice2|" +
                "ShiftUpDevice2|" +
                "ShiftDownDevice2|",
            "Dpad Right", "Exit Button|Test Button|Service Button|Credit Button|View Button|Start Button|Shift Up|Shift Down|Select no input",
            "Choose what happens when you press right on dpad on device 2");

            this.Init();
        }
    }
}
