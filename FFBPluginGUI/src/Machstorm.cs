/*
 * Builds a device 1 page from shared feedback-length, option and global force blocks, then two
 * columns, each holding five effects with a strength and a length slider.
 */
using MetroFramework.Forms;
using System.Windows.Forms;

namespace FFBPluginGUI {
    /// <summary>
    /// Machstorm page with ten rumble effects, each having a strength of 0 to 100 and a length of
    /// 16 to 1000.
    /// </summary>
    public class Machstorm : Helper {
        //Constructor
        public Machstorm(MetroForm parent) {
            // Stored before the page is built.
            parentForm = parent;
            //Create screen
            InitializeComponent();
        }

        //Sets up each part of the page
        private void InitializeComponent() {
            SuspendLayout();
            //Adds in default GUI for Force Feedback device
            AutoAddDevice1Selector();

            AutoAddComponent("FeedbackLength");
            AutoAddComponent("CommonOptions");
            AutoAddComponent("GlobalForce");

            New2ColsPage();
            AutoAddShortTrackBarBlock("Power1RumbleStrength", "Power 1 Strength", 0, 100, "Strength of effect 1");
            AutoAddShortTrackBarBlock("Power1RumbleLength", "Power 1 Length", 16, 1000, "Length of effect 1");
            AutoAddShortTrackBarBlock("Power2RumbleStrength", "Power 2 Strength", 0, 100, "Strength of effect 2");
            AutoAddShortTrackBarBlock("Power2RumbleLength", "Power 2 Length", 16, 1000, "Length of effect 2");
            AutoAddShortTrackBarBlock("Power3RumbleStrength", "Power 3 Strength", 0, 100, "Strength of effect 3");
            AutoAddShortTrackBarBlock("Power3RumbleLength", "Power 3 Length", 16, 1000, "Length of effect 3");
            AutoAddShortTrackBarBlock("Power4RumbleStrength", "Power 4 Strength", 0, 100, "Strength of effect 4");
            AutoAddShortTrackBarBlock("Power4RumbleLength", "Power 4 Length", 16, 1000, "Length of effect 4");
            AutoAddShortTrackBarBlock("Power5RumbleStrength", "Power 5 Strength", 0, 100, "Strength of effect 5");
            AutoAddShortTrackBarBlock("Power5RumbleLength", "Power 5 Length", 16, 1000, "Length of effect 5");

            New2ColsPage();
            AutoAddShortTrackBarBlock("Power6RumbleStrength", "Power 6 Strength", 0, 100, "Strength of effect 6");
            AutoAddShortTrackBarBlock("Power6RumbleLength", "Power 6 Length", 16, 1000, "Length of effect 6");
            AutoAddShortTrackBarBlock("Power7RumbleStrength", "Power 7 Strength", 0, 100, "Strength of effect 7");
            AutoAddShortTrackBarBlock("Power7RumbleLength", "Power 7 Length", 16, 1000, "Length of effect 4");
            AutoAddShortTrackBarBlock("Power8RumbleStrength", "Power 8 Strength", 0, 100, "Strength of effect 8");
            AutoAddShortTrackBarBlock("Power8RumbleLength", "Power 8 Length", 16, 1000, "Length of effect 8");
            AutoAddShortTrackBarBlock("Power9RumbleStrength", "Power 9 Strength", 0, 100, "Strength of effect 9");
            AutoAddShortTrackBarBlock("Power9RumbleLength", "Power 9 Length", 16, 1000, "Length of effect 9");
            AutoAddShortTrackBarBlock("Power10RumbleStrength", "Power 10 Strength", 0, 100, "Strength of effect 10");
            AutoAddShortTrackBarBlock("Power10RumbleLength", "Power 10 Length", 16, 1000, "Length of effect 10");

            Init();
        }
    }
}
