using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class Outrun2Input : Helper
    {
        public Outrun2Input(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        /// <summary>
        /// This page has no device selector. It only holds the strength-adjustment options and the
        /// button bindings for gears and strength.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            //comp auto add section
            AutoAddLongTextBox("FFB Dynamic Strength Adjustment", "");
            AutoAddShortCheckBox("EnableFFBStrengthDynamicAdjustment", "Enable Adjustment", "Enable to modify strength while playing");
            AutoAddShortCheckBox("EnableFFBStrengthPersistence", "Enable To Make Persistent", "Enable to save adjusment permanently");
            AutoAddShortCheckBox("EnableFFBStrengthTextToSpeech", "Enable Text To Speech", "Enable to hear strength via speaker");
            AutoAddShortTrackBarBlock("StepFFBStrength", "Step FFB Strength", 0, 100, "Set how far strength changes each button press");
            AutoAddLongTextBox("Game Options", "");
            AutoAddShortCheckBox("ChangeGearsViaPlugin", "Enable Gear Change", "Enable to change gears");

            //2nd col comp auto add section
            New2ColsPage();
            AutoAddLongTextBox("Set or remove button configuration below", "Click then press any button");
            AutoAddShortTextBox("Device Select Input", "Button names for device, click below to set input for device");
            AutoAddShortTextBox("Button Number", "Button number set in FFBPlugin.ini for device");
            AutoAddLongInputSelect("Button", "Gear1", "Gear 1");
            AutoAddLongInputSelect("Button", "Gear2", "Gear 2");
            AutoAddLongInputSelect("Button", "Gear3", "Gear 3");
            AutoAddLongInputSelect("Button", "Gear4", "Gear 4");
            AutoAddLongInputSelect("Button", "Gear5", "Gear 5");
            AutoAddLongInputSelect("Button", "Gear6", "Gear 6");
            AutoAddLongInputSelect("Button", "IncreaseFFBStrength", "Increase FFB Strength");
            AutoAddLongInputSelect("Button", "DecreaseFFBStrength", "Decrease FFB Strength");
            AutoAddLongInputSelect("Button", "ResetFFBStrength", "Reset FFB Strength");

            //sets warnings etc
            Init();
        }
    }
}
