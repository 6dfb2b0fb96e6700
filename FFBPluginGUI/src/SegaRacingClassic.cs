/*
 * Lays out this game's options: device selector, feedback and damper controls first, then a second
 * page of global force settings.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    public class SegaRacingClassic : Helper
    {
        public SegaRacingClassic(MetroForm parent)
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

            AutoAddComponent("AlternativeFFB");

            AutoAddComponent("PowerMode");


            AutoAddComponent("EnableDamper");

            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");


            New2ColsPage();


            AutoAddComponent("GlobalForce");

            AutoAddComponent("AltGlobalForce");


            Init();
        }
    }
}
