/*
 * Builds a page from shared components plus spring and damper trackbars, moves the global force
 * components to the next column with New2ColsPage, and calls Init last.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// SpringStrength applies only when SpringEnable forces the spring effect on.
    /// </summary>
    public class SonicAllStars : Helper
    {
        public SonicAllStars(MetroForm parent)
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


            AutoAddComponent("EnableDamper");


            AutoAddShortCheckBox("SpringEnable", "Enable Spring Effect", "Forces spring effect to work all the time");

            AutoAddLongTrackBarBlock("SpringStrength", "Spring Strength", 0, 100, "How strong the spring effect is when forced on");

            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");



            New2ColsPage();


            AutoAddComponent("GlobalForce");

            AutoAddComponent("AltGlobalForce");


            Init();
        }
    }
}
