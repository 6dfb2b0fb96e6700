/*
 * Builds feedback length, forced spring, sine and rumble motor settings, then a second column with
 * Min/Max Force and left and right alternative force limits.
 */
using MetroFramework.Forms;
using System.Windows.Forms;

namespace FFBPluginGUI {
	/// <summary>
	/// No device selector here; feedback length goes up to 10000, and alternative forces may be
	/// negative.
	/// </summary>
	public class Outrun : Helper {
		//Constructor
		public Outrun(MetroForm parent) {
			parentForm = parent;
			//Create screen
			InitializeComponent();	
		}
				    
		//Sets up each part of the page
		private void InitializeComponent() {
			SuspendLayout();
			AutoAddLongTrackBarBlock("FeedbackLengthOutrun", "Feedback Length", 16, 10000, "Length of a feedback command");
			AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");
			AutoAddShortCheckBox("EnableForceSpringEffectOutrun", "Force Spring Effect", "Forces spring effect to work all the time");
			AutoAddShortTrackBarBlock("ForceSpringStrengthOutrun", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");
			AutoAddLongTextBox("Modify how sine effect works", "You can modify how you want effect");
			AutoAddShortTrackBarBlock("SinePeriodOutrun", "Sine Period", 0, 100, "Period of Sine Effect");
			AutoAddShortTrackBarBlock("SineFadePeriodOutrun", "Sine Fade Period", 0, 100, "Fade Period of Sine Effect");
			AutoAddShortTrackBarBlock("SineStrengthOutrun", "Sine Strength", 0, 100, "Strength of Sine Effect");
			AutoAddLongTextBox("Modify how rumble works", "You can modify each motor for how you want effect");
			AutoAddShortTrackBarBlock("RumbleStrengthLeftMotorOutrun", "L Rumble Motor Strength", 0, 100, "Strength of Left Rumble Motor");
			AutoAddShortTrackBarBlock("RumbleStrengthRightMotorOutrun", "R Rumble Motor Strength", 0, 100, "Strength of Right Rumble Motor");

			New2ColsPage();
			AutoAddComponent("GlobalForceHeader");
			AutoAddShortTrackBarBlock("MinForceOutrun", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
			AutoAddShortTrackBarBlock("MaxForceOutrun", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");
			AutoAddComponent("AltGlobalForceHeader");
			AutoAddShortTrackBarBlock("AlternativeMinForceLeftOutrun", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
			AutoAddShortTrackBarBlock("AlternativeMaxForceLeftOutrun", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
			AutoAddShortTrackBarBlock("AlternativeMinForceRightOutrun", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
			AutoAddShortTrackBarBlock("AlternativeMaxForceRightOutrun", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

			Init();
		}
	}     
}
