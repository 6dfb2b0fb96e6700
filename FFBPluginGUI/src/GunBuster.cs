/*
 * Lays out rumble settings and motor sliders, then a second page of min/max force per device.
 */
using MetroFramework.Forms;
using System.Windows.Forms;

namespace FFBPluginGUI {
	public class GunBuster : Helper {
		//Constructor
		public GunBuster(MetroForm parent) {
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
			AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorGunBuster", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
			AutoAddShortTrackBarBlock("RumbleStrengthRightMotorGunBuster", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

			New2ColsPage();
			AutoAddComponent("GlobalForceHeader");
			AutoAddShortTrackBarBlock("MinForceGunBuster", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
			AutoAddShortTrackBarBlock("MaxForceGunBuster", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");
			AutoAddComponent("GlobalForceHeaderDevice2");
			AutoAddShortTrackBarBlock("MinForceGunBusterDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
			AutoAddShortTrackBarBlock("MaxForceGunBusterDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");

			Init();
		}
	}     
}
