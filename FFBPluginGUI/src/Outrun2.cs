using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class Outrun2 : Helper
    {
        public Outrun2(MetroFramework.Forms.MetroForm parent)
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
            AutoAddComponent("AlternativeFFB");
            AutoAddComponent("PowerMode");
            AutoAddComponent("EnableDamper");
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
