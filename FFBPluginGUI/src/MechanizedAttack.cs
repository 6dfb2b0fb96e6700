/*
 * Builds a device 2 selector, rumble toggles and motor sliders, then a second page of min/max
 * force sliders.
 */
using MetroFramework.Forms;
using System.Windows.Forms;

namespace FFBPluginGUI {
	public class MechanizedAttack : Helper {
		//Constructor
		public MechanizedAttack(MetroForm parent) {
			parentForm = parent;
			//Create screen
			InitializeComponent();	
		}
				    
		//Sets up each part of the page
		private void InitializeComponent() {
			SuspendLayout();
			//Adds in default GUI for Force Feedback device
			AutoAddDevice2Selector();

			AutoAddLongTextBox("Options", "");
			AutoAddComponent("EnableRumbleDevice2");
			AutoAddComponent("ReverseRumbleDevice2");
			AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");
			AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorMechanizedAttack", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
			AutoAddShortTrackBarBlock("RumbleStrengthRightMotorMechanizedAttack", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

			New2ColsPage();
			AutoAddComponent("GlobalForceHeader");
			AutoAddShortTrackBarBlock("MinForceMechanizedAttack", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
			AutoAddShortTrackBarBlock("MaxForceMechanizedAttack", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");
			AutoAddComponent("GlobalForceHeaderDevice2");
			AutoAddShortTrackBarBlock("MinForceMechanizedAttackDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
			AutoAddShortTrackBarBlock("MaxForceMechanizedAttackDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

			Init();
		}
	}     
}
