/*
 * Builds a settings page with selectors for devices 2 and 3 and one shared pair of motor sliders,
 * then Min/Max Force pairs per device.
 */
using MetroFramework.Forms;
using System.Windows.Forms;

namespace FFBPluginGUI {
	/// <summary>
	/// LaserGhost page that offers devices 2 and 3 and shares one pair of motor strength sliders.
	/// </summary>
	public class LaserGhost : Helper {
		//Constructor
		public LaserGhost(MetroForm parent) {
			// Stored before the page is built.
			parentForm = parent;
			//Create screen
			InitializeComponent();	
		}
				    
		//Sets up each part of the page
		private void InitializeComponent() {
			SuspendLayout();
			//Adds in default GUI for Force Feedback device
			AutoAddDevice2Selector();
			AutoAddDevice3Selector();

			AutoAddLongTextBox("Options", "");
			AutoAddComponent("EnableRumbleDevice2");
			AutoAddComponent("ReverseRumbleDevice2");
			AutoAddComponent("EnableRumbleDevice3");
			AutoAddComponent("ReverseRumbleDevice3");
			AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");
			AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorLGhost", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
			AutoAddShortTrackBarBlock("RumbleStrengthRightMotorLGhost", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

			New2ColsPage();
			AutoAddComponent("GlobalForceHeader");
			AutoAddShortTrackBarBlock("MinForceLGhost", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
			AutoAddShortTrackBarBlock("MaxForceLGhost", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");
			AutoAddComponent("GlobalForceHeaderDevice2");
			AutoAddShortTrackBarBlock("MinForceLGhostDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
			AutoAddShortTrackBarBlock("MaxForceLGhostDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");
			AutoAddComponent("GlobalForceHeaderDevice3");
			AutoAddShortTrackBarBlock("MinForceLGhostDevice3", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 3");
			AutoAddShortTrackBarBlock("MaxForceLGhostDevice3", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 3");

			Init();
		}
	}     
}
