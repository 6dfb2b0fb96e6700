/*
 * Lays out this game's options in the same order as the other panel, except that PowerMode is
 * added before AlternativeFFB.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    public class SnoCross : Helper
    {
        public SnoCross(MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent(); // Initializes everything
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            AutoAddDevice1Selector();


            AutoAddComponent("FeedbackLength");

            AutoAddComponent("CommonOptions");

            AutoAddComponent("PowerMode");

            AutoAddComponent("AlternativeFFB");


            AutoAddComponent("EnableDamper");

            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");



            New2ColsPage();


            AutoAddComponent("GlobalForce");

            AutoAddComponent("AltGlobalForce");


            Init();
        }
    }
}
