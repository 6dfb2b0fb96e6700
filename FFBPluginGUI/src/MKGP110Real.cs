using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class MKGP110Real : Helper
    {
        public MKGP110Real(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            //comp auto add section
            AutoAddDevice1Selector();
            AutoAddComponent("FeedbackLength");
            AutoAddComponent("CommonOptions");
            AutoAddComponent("PowerMode");
            AutoAddComponent("AlternativeFFB");
            AutoAddComponent("EnableDamper");
            AutoAddShortCheckBox("SpringEnable", "Enable Spring Effect", "Forces spring effect to work all the time");
            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");
            AutoAddLongTrackBarBlock("SpringStrength", "Spring Strength", 0, 100, "Spring Strength for wheels only");

            //2nd col comp auto add section
            New2ColsPage();
            AutoAddComponent("GlobalForce");
            AutoAddComponent("AltGlobalForce");

            //sets warnings etc
            Init();
        }
    }
}
