/*
 * Adds shared components and a 0 to 100 damper trackbar after the device selector, then the global
 * force components in the next column, then Init.
 */
using System.Windows.Forms;
using MetroFramework.Forms;

namespace FFBPluginGUI
{
    /// <summary>
    /// This page has the same layout as SegaRacingClassic but without the PowerMode component.
    /// </summary>
    public class SegaRally3 : Helper
    {
        public SegaRally3(MetroForm parent)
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

            AutoAddLongTrackBarBlock("DamperStrength", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");



            New2ColsPage();


            AutoAddComponent("GlobalForce");

            AutoAddComponent("AltGlobalForce");


            Init();
        }
    }
}
