/*
 * Builds options, damper and forced spring settings, then a second column with Min/Max Force and
 * separate left and right alternative force limits.
 */
using MetroFramework.Forms;
using System.Windows.Forms;

namespace FFBPluginGUI {
	/// <summary>
	/// No device selector here; the alternative force sliders run from -100 to 100 per side.
	/// </summary>
	public class OffRoadChallenge : Helper {
		//Constructor
		public OffRoadChallenge(MetroForm parent) {
			parentForm = parent;
			//Create screen
			InitializeComponent();	
		}
				    
		//Sets up each part of the page
		private void InitializeComponent() {
			SuspendLayout();
			AutoAddLongTextBox("Options", "");
			AutoAddShortCheckBox("PowerModeOffRoadC", "Power Mode", "Enable to raise strength of lower values");   
			AutoAddShortCheckBox("EnableDamperOffRoadC", "Enable Damper", "Enable damper to lower wheel oscillation");
			AutoAddLongTrackBarBlock("DamperStrengthOffRoadC", "Damper Strength", 0, 100, "Strength of damper effect to lower oscillation");
			AutoAddLongTrackBarBlock("FeedbackLengthOffRoadC", "Feedback Length", 16, 10000, "Length of a feedback command");
			AutoAddLongTextBox("Force Spring Effect", "Force Spring effect over using default game spring");
			AutoAddShortCheckBox("EnableForceSpringEffectOffRoadC", "Force Spring Effect", "Forces spring effect to work all the time");
			AutoAddShortTrackBarBlock("ForceSpringStrengthOffRoadC", "Forced Spring Strength", 0, 100, "How strong the spring effect is when forced on");

			New2ColsPage();
			AutoAddComponent("GlobalForceHeader");
			AutoAddShortTrackBarBlock("MinForceOffRoadC", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
			AutoAddShortTrackBarBlock("MaxForceOffRoadC", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");
			AutoAddComponent("AltGlobalForceHeader");
			AutoAddShortTrackBarBlock("AlternativeMinForceLeftOffRoadC", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
			AutoAddShortTrackBarBlock("AlternativeMaxForceLeftOffRoadC", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
			AutoAddShortTrackBarBlock("AlternativeMinForceRightOffRoadC", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
			AutoAddShortTrackBarBlock("AlternativeMaxForceRightOffRoadC", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");

			Init();
		}
	}     
}
