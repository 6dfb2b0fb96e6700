/*
 * Puts the strength adjustment toggles and step trackbar first, then, after New2ColsPage, the
 * buttons that raise, lower and reset strength, and calls Init last.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// This page uses the shared strength settings without a device selector.
    /// </summary>
    public class StrengthInput : Helper
    {
        public StrengthInput(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();


            AutoAddLongTextBox("FFB Dynamic Strength Adjustment", "");

            AutoAddShortCheckBox("EnableFFBStrengthDynamicAdjustment", "Enable Adjustment", "Enable to modify strength while playing");

            AutoAddShortCheckBox("EnableFFBStrengthPersistence", "Enable To Make Persistent", "Enable to save adjusment permanently");

            AutoAddShortCheckBox("EnableFFBStrengthTextToSpeech", "Enable Text To Speech", "Enable to hear strength via speaker");

            AutoAddShortTrackBarBlock("StepFFBStrength", "Step FFB Strength", 0, 100, "Set how far strength changes each button press");


            // Everything after is added to the next column

            New2ColsPage();


            AutoAddLongTextBox("Set or remove button configuration below", "Click then press any button");

            AutoAddShortTextBox("Device Select Input", "Button names for device, click below to set input for device");

            AutoAddShortTextBox("Button Number", "Button number set in FFBPlugin.ini for device");

            AutoAddLongInputSelect("Button", "IncreaseFFBStrength", "Increase FFB Strength");

            AutoAddLongInputSelect("Button", "DecreaseFFBStrength", "Decrease FFB Strength");

            AutoAddLongInputSelect("Button", "ResetFFBStrength", "Reset FFB Strength");


            Init();
        }
    }
}
