using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class RingRiders : Helper
    {
        public RingRiders(MetroFramework.Forms.MetroForm parent)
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
            AutoAddComponent("EnableDamper");
            AutoAddComponent("DoubleConstant");
            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");

            //2nd col comp auto add section
            New2ColsPage();
            AutoAddComponent("GlobalForce");
            AutoAddComponent("AltGlobalForce");

            //sets warnings etc
            Init();
        }
    }
}
