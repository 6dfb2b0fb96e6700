/*
 * Builds settings pages at run time by placing Metro controls one after another in a left and a
 * right column, and binds each control to a named setting through GetIniValue and SetIniValue.
 * Callers move between pages with New1ColPage and New2ColsPage and add items with the AutoAdd
 * methods. Those methods read the shared cursor fields leftColPosY, rightColPosY,
 * nextItemOnRightCol and lastItemType to choose the column and the row, and to decide whether a 12
 * pixel gap goes first. Each track bar, check box and combo box is stored in parallel lists and
 * wired to a numbered handler, and that number is the list position its shared handler uses to
 * find the control and its setting name. A change in a control is written to the settings at once.
 * Device selectors fill combo boxes from the joysticks SDL reports, and a close by the user shuts
 * SDL down and exits the application.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

using static FFBPluginGUI.Module1;
#nullable disable

namespace FFBPluginGUI
{
    public partial class Helper : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Disposed in Dispose only when it has been assigned; the constructor does not create it.
        /// </summary>
        protected System.ComponentModel.Container components;
        /// <summary>
        /// Polling timer for input-select rows. StartInputSelectTimer gives it a 100 ms interval
        /// and starts it only when it is not already running.
        /// </summary>
        protected System.Windows.Forms.Timer inputSelectTimer;
        protected MetroForm parentForm;
        /// <summary>
        /// Horizontal space one page takes. 165 fits one short column (10 margin, 145 width, 10
        /// gap), and 320 fits a 300-wide long item with 10 on each side. The page methods shift the
        /// column origins by the width of the page being left.
        /// </summary>
        protected int page1ColWidth, page2ColsWidth;
        /// <summary>
        /// True while the current page has a single column. In that mode every Long and OnRightCol
        /// placement falls back to a short left-column placement, so items stack vertically at
        /// width 145.
        /// </summary>
        protected bool is1ColPage;
        /// <summary>
        /// Running total of page widths. It starts at one two-column page (320) and grows by 165 or
        /// 320 for each new page; this class only accumulates it.
        /// </summary>
        protected int windowWidth;
        /// <summary>
        /// minPosY is the row where every page starts (37). maxPosY keeps the deepest left-column
        /// bottom reached on any page closed by New1ColPage or New2ColsPage.
        /// </summary>
        protected int margin, minPosY, maxPosY;
        /// <summary>
        /// X origins of the current page's two columns. rightColX always stays 155 to the right of
        /// leftColX, because both get the same shift at every page change.
        /// </summary>
        protected int leftColX, rightColX;
        /// <summary>
        /// With these widths the left short column spans 10 to 155, the right 165 to 310, and a
        /// long item 10 to 310, so a long item covers both short columns exactly.
        /// </summary>
        protected int shortWidth, longWidth;
        protected int textBoxHeight, trackBarHeight, checkBoxHeight, comboBoxHeight;
        /// <summary>
        /// Vertical advance after each kind of item, which is the control height plus spacing: text
        /// box 20 + 6, check box 15 + 6, combo box 29 + 8. A track bar block advances 26 + 20 + 26
        /// = 72.
        /// </summary>
        protected int textBoxOuterHeight, trackBarOuterHeight, trackBarLabelOuterHeight, checkBoxOuterHeight, comboBoxOuterHeight;
        /// <summary>
        /// Next free Y in each column. Left short placements set rightColPosY back to the row they
        /// started on, so the next short item can sit beside them. Long placements set both cursors
        /// to the same bottom, and long Auto placements start at the larger of the two.
        /// </summary>
        protected int leftColPosY, rightColPosY;
        /// <summary>
        /// Advance for one input-select row, used by AddLongInputSelect.
        /// </summary>
        protected int inputSelectOuterHeight;
        protected MetroLink backLink;
        /// <summary>
        /// Set to true by left-column short placements so that the next short item of the same type
        /// goes to the right column of the same row. Every other placement clears it.
        /// </summary>
        protected bool nextItemOnRightCol;
        /// <summary>
        /// Type of the last control added. It is "" at the start of a page, then "TextBox",
        /// "TrackBar", "CheckBox" or "ComboBox" as the Add methods set it. The AutoAdd methods
        /// compare it to decide on the 12 pixel gap and on right-column pairing.
        /// </summary>
        protected string lastItemType;
        /// <summary>
        /// Shared tooltip component. AddTextBox and AddCheckBox attach text to it only when their
        /// tooltip string is not empty.
        /// </summary>
        protected MetroFramework.Components.MetroToolTip toolTip;
        /// <summary>
        /// One combo box per device selector field, so that its change handler can pass this same
        /// instance to DeviceSelector_SelectedIndexChanged.
        /// </summary>
        protected MetroComboBox device1SelectorComboBox;
        protected MetroComboBox device2SelectorComboBox;
        protected MetroComboBox device3SelectorComboBox;
        protected MetroComboBox device4SelectorComboBox;
        /// <summary>
        /// Parallel lists: position i in trackBarList, trackBarParamList and trackBarLabelList
        /// belongs to the same track bar, and TrackBar{i}_ValueChanged reads all three at i. Items
        /// are only appended, so positions never shift.
        /// </summary>
        protected List<MetroTrackBar> trackBarList;
        protected List<string> trackBarParamList;
        protected List<MetroLabel> trackBarLabelList;
        /// <summary>
        /// Parallel lists for check boxes, read at the same position by CheckBox_CheckedChanged.
        /// </summary>
        protected List<MetroCheckBox> checkBoxList;
        protected List<string> checkBoxParamList;
        /// <summary>
        /// Parallel combo box lists. comboBoxParamList keeps the raw setting string, which may be
        /// '|'-separated, and comboBoxValueList keeps the raw values string. Both are split again
        /// on each selection change.
        /// </summary>
        protected List<MetroComboBox> comboBoxList;
        protected List<string> comboBoxParamList;
        protected List<string> comboBoxValueList;
        /// <summary>
        /// Input-select lists indexed by the number in the InputSelectLink, Label and Timer handler
        /// names. In the timer tick, inputSelectTypeList decides whether a stored value is shown as
        /// text ("Key") or as a number.
        /// </summary>
        protected List<MetroLink> inputSelectLinkList;
        protected List<MetroLabel> inputSelectLabelList;
        protected List<string> inputSelectParamList;
        protected List<string> inputSelectTypeList;
        /// <summary>
        /// Next TabIndex to hand out. It goes up by one for each track bar, check box, combo box
        /// and device selector created.
        /// </summary>
        protected int tabIndex;
        /// <summary>
        /// Creates the shared controls and empty lists, and puts the layout cursor at the top of
        /// the first page (y 37, left column x 10). That first page counts as a two-column page.
        /// </summary>
        public Helper()
        {
            inputSelectTimer = new System.Windows.Forms.Timer();
            backLink = new MetroLink();
            toolTip = new MetroFramework.Components.MetroToolTip();
            device1SelectorComboBox = new MetroComboBox();
            device2SelectorComboBox = new MetroComboBox();
            device3SelectorComboBox = new MetroComboBox();
            device4SelectorComboBox = new MetroComboBox();
            trackBarList = new List<MetroTrackBar>();
            trackBarParamList = new List<string>();
            trackBarLabelList = new List<MetroLabel>();
            checkBoxList = new List<MetroCheckBox>();
            checkBoxParamList = new List<string>();
            comboBoxList = new List<MetroComboBox>();
            comboBoxParamList = new List<string>();
            comboBoxValueList = new List<string>();
            inputSelectLinkList = new List<MetroLink>();
            inputSelectLabelList = new List<MetroLabel>();
            inputSelectParamList = new List<string>();
            inputSelectTypeList = new List<string>();
            page1ColWidth = 165;
            page2ColsWidth = 320;
            is1ColPage = false;
            // The first page counts as two columns, so the window starts 320 wide.
            windowWidth = page2ColsWidth;
            margin = 10;
            minPosY = 37;
            maxPosY = 0;
            leftColX = 10;
            rightColX = 165;
            shortWidth = 145;
            longWidth = 300;
            textBoxHeight = 20;
            textBoxOuterHeight = 26;
            trackBarHeight = 20;
            trackBarOuterHeight = 20;
            trackBarLabelOuterHeight = 26;
            checkBoxHeight = 15;
            checkBoxOuterHeight = 21;
            comboBoxHeight = 29;
            comboBoxOuterHeight = 37;
            inputSelectOuterHeight = 29;
            // Both column cursors begin at minPosY, so the form's first item lands at y 37.
            leftColPosY = minPosY;
            rightColPosY = minPosY;
            nextItemOnRightCol = false;
            // An empty lastItemType means nothing has been placed yet, which suppresses the 12
            // pixel gap before the first item.
            lastItemType = "";
            tabIndex = 0;
        }

        /// <summary>
        /// Releases the components container only during explicit disposal and only when it has
        /// been assigned, then lets MetroForm release the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user shuts things down. Closes raised for other reasons,
            // such as those that Application.Exit itself triggers on open forms, skip this block,
            // so the shutdown does not run again for each form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // SDL is shut down before Application.Exit ends the message loops. The joysticks
                // opened by AddDeviceSelector belong to that SDL session.
                SDL_Quit(); 
                Application.Exit(); 
            }
        }

        /// <summary>
        /// Returns to the parent form. parentForm must be assigned before this link can be clicked.
        /// The form is only hidden, so its controls and settings bindings stay alive.
        /// </summary>
        protected void BackLink_Click(object sender, EventArgs e)
        {
            Hide(); 
            parentForm.Show();
        }

        /// <summary>
        /// Ends the current page and opens a one-column page to its right. The columns shift by the
        /// width of the page being left, so the is1ColPage tests must run before the flag is set at
        /// the end. Example: from the first two-column page (leftColX 10, rightColX 165,
        /// windowWidth 320) this gives leftColX 330, rightColX 485 and windowWidth 485.
        /// </summary>
        protected void New1ColPage() //Starts new single column page
        {
            // Only the left cursor is recorded, and only when it is deeper than any earlier
            // page's.
            if (leftColPosY > maxPosY) { maxPosY = leftColPosY; }
            // Both cursors return to the top row for the new page.
            leftColPosY = minPosY;
            rightColPosY = minPosY;
            if (is1ColPage)
            {
                leftColX = leftColX + page1ColWidth;
            }
            else
            {
                leftColX = leftColX + page2ColsWidth;
            }
            if (is1ColPage)
            {
                rightColX = rightColX + page1ColWidth;
            }
            else
            {
                rightColX = rightColX + page2ColsWidth;
            }
            // Window width grows by the new page's width; the shifts above use the old page's
            // width.
            windowWidth = windowWidth + page1ColWidth;
            // Clearing lastItemType stops the first item on the new page from getting a 12 pixel
            // gap.
            lastItemType = "";
            is1ColPage = true;
        }

        /// <summary>
        /// Same steps as New1ColPage, but the new page is two columns, so windowWidth grows by 320.
        /// Example following a one-column page at leftColX 330 and rightColX 485: leftColX becomes
        /// 495, rightColX 650, and windowWidth 485 + 320 = 805.
        /// </summary>
        protected void New2ColsPage() //Starts new 2 column page
        {
            if (leftColPosY > maxPosY) { maxPosY = leftColPosY; }
            leftColPosY = minPosY;
            rightColPosY = minPosY;
            if (is1ColPage)
            {
                leftColX = leftColX + page1ColWidth;
            }
            else
            {
                leftColX = leftColX + page2ColsWidth;
            }
            if (is1ColPage)
            {
                rightColX = rightColX + page1ColWidth;
            }
            else
            {
                rightColX = rightColX + page2ColsWidth;
            }
            // Grows by the new page's width; the column shift above used the width of the
            // one-column or two-column page being left.
            windowWidth = windowWidth + page2ColsWidth;
            lastItemType = "";
            is1ColPage = false;
        }

        /// <summary>
        /// Moves only the left cursor down 12 pixels. Long Auto placements start at the larger
        /// cursor, so they see the gap. A right-column item placed next still uses rightColPosY and
        /// ignores it.
        /// </summary>
        protected void AddSpace()
        {
            leftColPosY = leftColPosY + 12;
        }

        /// <summary>
        /// Maps a component name to a ready-made control with its setting name, caption, range and
        /// tooltip, or to a group that calls this method again for each part in order. A name that
        /// matches no branch adds nothing. Branches are tested top to bottom and the first match
        /// wins.
        /// </summary>
        protected void AutoAddComponent(string component)
        {
            if (component == "FeedbackLength")
            {
                // Full-width slider from 16 to 10000 on a two-column page. On a one-column page it
                // becomes a short left-column block.
                AutoAddLongTrackBarBlock("FeedbackLength", "Feedback Length", 16, 10000, "Length of a feedback command");
            }
            else if (component == "OptionsHeader")
            {
                // Header with an empty tooltip, so AddTextBox attaches no tooltip.
                AutoAddLongTextBox("Options", "");
            }
            else if (component == "EnableRumble")
            {
                // Check boxes pair up: when nothing else comes between them, the first of two goes
                // in the left column and the second beside it in the right.
                AutoAddShortCheckBox("EnableRumble", "Enable Rumble", "Enable or disable rumble");
            }
            else if (component == "EnableRumbleDevice2")
            {
                AutoAddShortCheckBox("EnableRumbleDevice2", "Enable Rumble Device 2", "Enable or disable rumble on device 2");
            }
            else if (component == "EnableRumbleDevice3")
            {
                AutoAddShortCheckBox("EnableRumbleDevice3", "Enable Rumble Device 3", "Enable or disable rumble on device 3");
            }
            else if (component == "ReverseRumble")
            {
                AutoAddShortCheckBox("ReverseRumble", "Reverse Rumble", "Reverse the rumble if works incorrectly to liking");
            }
            else if (component == "ReverseRumbleDevice2")
            {
                AutoAddShortCheckBox("ReverseRumbleDevice2", "Reverse Rumble Device 2", "Reverse the rumble if works incorrectly to liking on device 2");
            }
            else if (component == "ReverseRumbleDevice3")
            {
                AutoAddShortCheckBox("ReverseRumbleDevice3", "Reverse Rumble Device 3", "Reverse the rumble if works incorrectly to liking on device 3");
            }
            else if (component == "EnableRumbleTriggers")
            {
                AutoAddShortCheckBox("EnableRumbleTriggers", "Enable Rumble Triggers", "Enable or disable rumble triggers");
            }
            else if (component == "Logging")
            {
                AutoAddShortCheckBox("Logging", "Enable Logging", "Enable or disable FFBlog.txt to collect log data");
            }
            else if (component == "BeepWhenHook")
            {
                AutoAddShortCheckBox("BeepWhenHook", "Beep When Hook", "Beep will occur when FFBPlugin hooks application");
            }
            else if (component == "EnableDamper")
            {
                AutoAddShortCheckBox("EnableDamper", "Enable Damper", "Enable damper to lower wheel oscillation");
            }
            else if (component == "ForceShowDeviceGUIDMessageBox")
            {
                AutoAddShortCheckBox("ForceShowDeviceGUIDMessageBox", "GUID MessageBox", "Messagebox will appear when launching application to show guid number");
            }
            else if (component == "DoubleConstant")
            {
                AutoAddShortCheckBox("DoubleConstant", "Double Constant", "Enable to double strength of constant effect");
            }
            else if (component == "DoubleSpring")
            {
                AutoAddShortCheckBox("DoubleSpring", "Double Spring", "Enable to double strength of spring effect");
            }
            else if (component == "DoubleSine")
            {
                AutoAddShortCheckBox("DoubleSine", "Double Sine", "Enable to double strength of sine effect");
            }
            else if (component == "DoubleFriction")
            {
                AutoAddShortCheckBox("DoubleFriction", "Double Friction", "Enable to double strength of friction effect");
            }
            else if (component == "AlternativeFFB")
            {
                AutoAddShortCheckBox("AlternativeFFB", "Alternative FFB", "Use if wheel rotates incorrectly");
            }
            else if (component == "AlternativeFFBDevice2")
            {
                AutoAddShortCheckBox("AlternativeFFBDevice2", "Alternative FFB Device 2", "Use if wheel rotates incorrectly on device 2");
            }
            else if (component == "AlternativeFFBDevice3")
            {
                AutoAddShortCheckBox("AlternativeFFBDevice3", "Alternative FFB Device 3", "Use if wheel rotates incorrectly on device 3");
            }
            else if (component == "PowerMode")
            {
                AutoAddShortCheckBox("PowerMode", "Power Mode", "Enable to raise strength of low effects");
            }
            else if (component == "DoubleSine")
            {
                AutoAddShortCheckBox("DoubleSine", "Double Sine", "Enable to double strength of sine effect");
            }
            else if (component == "DoubleConstant")
            {
                AutoAddShortCheckBox("DoubleConstant", "Double Constant", "Enable to double strength of constant effect");
            }
            else if (component == "ReverseCollision")
            {
                AutoAddShortCheckBox("ReverseCollision", "Reverse Collision", "Reverse the collision if works incorrectly to liking");
            }
            else if (component == "ReverseTiresSlip")
            {
                AutoAddShortCheckBox("ReverseTiresSlip", "Reverse Tires Slip", "Reverse the tireslip if works incorrectly to liking");
            }
            else if (component == "CommonOptions")
            {
                // Header first, then four check boxes. The header leaves lastItemType as
                // "TextBox", so the check boxes get no gap. On a fresh two-column page the header
                // sits at y 37, EnableRumble and ReverseRumble share the row at y 63, and
                // EnableRumbleTriggers and Logging share the row at y 84.
                AutoAddComponent("OptionsHeader");
                AutoAddComponent("EnableRumble");
                AutoAddComponent("ReverseRumble");
                AutoAddComponent("EnableRumbleTriggers");
                AutoAddComponent("Logging");
            }
            else if (component == "GlobalForceHeader")
            {
                // Group headers are long text boxes that span both columns and end any open
                // pairing.
                AutoAddLongTextBox("Global Force", "Global FFB force which affects all effects");
            }
            else if (component == "GlobalForceHeaderDevice2")
            {
                AutoAddLongTextBox("Global Force Device 2", "Global FFB force which affects all effects on device 2");
            }
            else if (component == "GlobalForceHeaderDevice3")
            {
                AutoAddLongTextBox("Global Force Device 3", "Global FFB force which affects all effects on device 3");
            }
            else if (component == "MinForce")
            {
                // Range 0 to 100. AddTrackBar starts the slider at 0 when the stored value lies
                // outside that range.
                AutoAddShortTrackBarBlock("MinForce", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device");
            }
            else if (component == "MaxForce")
            {
                AutoAddShortTrackBarBlock("MaxForce", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device");
            }
            else if (component == "MinForceDevice2")
            {
                AutoAddShortTrackBarBlock("MinForceDevice2", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 2");
            }
            else if (component == "MaxForceDevice2")
            {
                AutoAddShortTrackBarBlock("MaxForceDevice2", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 2");
            }
            else if (component == "MinForceDevice3")
            {
                AutoAddShortTrackBarBlock("MinForceDevice3", "Min Force", 0, 100, "Minimum overrall force strength that will be applied to device 3");
            }
            else if (component == "MaxForceDevice3")
            {
                AutoAddShortTrackBarBlock("MaxForceDevice3", "Max Force", 0, 100, "Maximum overrall force strength that will be applied to device 3");
            }
            else if (component == "GlobalForce")
            {
                // On a fresh two-column page the header sits at y 37. The MinForce block fills the
                // left column from y 63, with its slider at 89 and its number at 109, and MaxForce
                // sits beside it from y 63. Both columns end at y 135.
                AutoAddComponent("GlobalForceHeader");
                AutoAddComponent("MinForce");
                AutoAddComponent("MaxForce");
            }
            else if (component == "GlobalForceDevice2")
            {
                AutoAddComponent("GlobalForceHeaderDevice2");
                AutoAddComponent("MinForceDevice2");
                AutoAddComponent("MaxForceDevice2");
            }
            else if (component == "GlobalForceDevice3")
            {
                AutoAddComponent("GlobalForceHeaderDevice3");
                AutoAddComponent("MinForceDevice3");
                AutoAddComponent("MaxForceDevice3");
            }
            else if (component == "AltGlobalForceHeader")
            {
                AutoAddLongTextBox("Global Force For Alternative FFB", "Global FFB force if using Alternative FFB");
            }
            else if (component == "AltGlobalForceHeaderDevice2")
            {
                AutoAddLongTextBox("Global Force For Alternative FFB Device 2", "Global FFB force if using Alternative FFB on Device 2");
            }
            else if (component == "AltGlobalForceHeaderDevice3")
            {
                AutoAddLongTextBox("Global Force For Alternative FFB Device 3", "Global FFB force if using Alternative FFB on Device 3");
            }
            else if (component == "AlternativeMinForceLeft")
            {
                // The alternative limits span -100 to 100, so an out-of-range stored value starts
                // the slider at -100.
                AutoAddShortTrackBarBlock("AlternativeMinForceLeft", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device");
            }
            else if (component == "AlternativeMaxForceLeft")
            {
                AutoAddShortTrackBarBlock("AlternativeMaxForceLeft", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device");
            }
            else if (component == "AlternativeMinForceRight")
            {
                AutoAddShortTrackBarBlock("AlternativeMinForceRight", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device");
            }
            else if (component == "AlternativeMaxForceRight")
            {
                AutoAddShortTrackBarBlock("AlternativeMaxForceRight", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device");
            }
            else if (component == "AlternativeMinForceLeftDevice2")
            {
                AutoAddShortTrackBarBlock("AlternativeMinForceLeftDevice2", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device 2");
            }
            else if (component == "AlternativeMaxForceLeftDevice2")
            {
                AutoAddShortTrackBarBlock("AlternativeMaxForceLeftDevice2", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device 2");
            }
            else if (component == "AlternativeMinForceRightDevice2")
            {
                AutoAddShortTrackBarBlock("AlternativeMinForceRightDevice2", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device 2");
            }
            else if (component == "AlternativeMaxForceRightDevice2")
            {
                AutoAddShortTrackBarBlock("AlternativeMaxForceRightDevice2", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device 2");
            }
            else if (component == "AlternativeMinForceLeftDevice3")
            {
                AutoAddShortTrackBarBlock("AlternativeMinForceLeftDevice3", "Min Force Left", -100, 100, "Minimum overrall left force strength that will be applied to device 3");
            }
            else if (component == "AlternativeMaxForceLeftDevice3")
            {
                AutoAddShortTrackBarBlock("AlternativeMaxForceLeftDevice3", "Max Force Left", -100, 100, "Maximum overrall left force strength that will be applied to device 3");
            }
            else if (component == "AlternativeMinForceRightDevice3")
            {
                AutoAddShortTrackBarBlock("AlternativeMinForceRightDevice3", "Min Force Right", -100, 100, "Minimum overrall right force strength that will be applied to device 3");
            }
            else if (component == "AlternativeMaxForceRightDevice3")
            {
                AutoAddShortTrackBarBlock("AlternativeMaxForceRightDevice3", "Max Force Right", -100, 100, "Maximum overrall right force strength that will be applied to device 3");
            }
            else if (component == "AltGlobalForce")
            {
                // Four short blocks after the header fill two rows. Min and Max Left share the
                // first row and Min and Max Right the second, because each right-column block
                // clears nextItemOnRightCol.
                AutoAddComponent("AltGlobalForceHeader");
                AutoAddComponent("AlternativeMinForceLeft");
                AutoAddComponent("AlternativeMaxForceLeft");
                AutoAddComponent("AlternativeMinForceRight");
                AutoAddComponent("AlternativeMaxForceRight");
            }
            else if (component == "AltGlobalForceDevice2")
            {
                AutoAddComponent("AltGlobalForceHeaderDevice2");
                AutoAddComponent("AlternativeMinForceLeftDevice2");
                AutoAddComponent("AlternativeMaxForceLeftDevice2");
                AutoAddComponent("AlternativeMinForceRightDevice2");
                AutoAddComponent("AlternativeMaxForceRightDevice2");
            }
            else if (component == "AltGlobalForceDevice3")
            {
                AutoAddComponent("AltGlobalForceHeaderDevice3");
                AutoAddComponent("AlternativeMinForceLeftDevice3");
                AutoAddComponent("AlternativeMaxForceLeftDevice3");
                AutoAddComponent("AlternativeMinForceRightDevice3");
                AutoAddComponent("AlternativeMaxForceRightDevice3");
            }
        }

        /// <summary>
        /// Places a header and a full-width combo box listing the joysticks SDL reports, followed
        /// by a final "Select no device" entry. It then wires the change handler for device 1 to 4;
        /// any other number leaves the box unwired. It uses the left column at long width even on a
        /// one-column page. It does not set lastItemType itself, so the header leaves it as
        /// "TextBox" with nextItemOnRightCol false.
        /// </summary>
        protected unsafe void AddDeviceSelector(int device, string param, string text, string tooltip, MetroComboBox comboBox, int locY)
        {
            AddTextBox(text, leftColX, locY, longWidth, textBoxHeight, tooltip);
            // The combo box sits one text-box row (26) below the header.
            locY = locY + textBoxOuterHeight;
            // SDL_NumJoysticks is queried again on each pass, and each device index is opened
            // before its name is read. The stored setting is copied into the box text on every
            // pass, so with any joystick present the box shows the stored string even when it
            // matches no listed name.
            for (int i = 0; i < SDL_NumJoysticks(); i++)
            {
                // unsafe is needed because SDL_JoystickName returns a pointer; new string builds a
                // managed string from the text it points to.
                string name = new string(SDL_JoystickName(SDL_JoystickOpen(i)));
                comboBox.Text = GetIniValue(param);
                comboBox.Items.Add(name);
            }
            // With no joysticks the stored setting is not shown; this message replaces it.
            if (SDL_NumJoysticks() == 0)
            {
                comboBox.Text = "SDL2 Cannot Detect Any Joystick";
            }
            comboBox.FormattingEnabled = true;
            // Same item height AddComboBox derives from a 29-pixel box: 29 × 0.8 truncated to 23.
            comboBox.ItemHeight = 23;
            comboBox.Location = new System.Drawing.Point(leftColX, locY);
            comboBox.Name = "";
            // Added after the joystick names, so its index equals the number of joysticks found.
            // With two joysticks it is item 2.
            comboBox.Items.Add("Select no device");
            comboBox.Size = new System.Drawing.Size(longWidth, comboBoxHeight);
            comboBox.TabIndex = tabIndex++;
            comboBox.TabStop = false;
            comboBox.UseSelectable = false;
            // Each device number gets its own adapter, so the shared handler receives the matching
            // setting name and combo box field.
            switch (device)
            {
                case 1:
                    comboBox.SelectedIndexChanged += new System.EventHandler(Device1Selector_SelectedIndexChanged);
                    break;
                case 2:
                    comboBox.SelectedIndexChanged += new System.EventHandler(Device2Selector_SelectedIndexChanged);
                    break;
                case 3:
                    comboBox.SelectedIndexChanged += new System.EventHandler(Device3Selector_SelectedIndexChanged);
                    break;
                case 4:
                    comboBox.SelectedIndexChanged += new System.EventHandler(Device4Selector_SelectedIndexChanged);
                    break;
            }
            // The change handler is attached before the box joins the form. The text was already
            // set, and no item was selected by index.
            Controls.Add(comboBox);
            // locY already includes the header, so both cursors end 35 pixels below the combo box
            // top. Called at y 37, the box sits at 63 and both cursors move to 98.
            leftColPosY = locY + 35;
            rightColPosY = locY + 35;
        }

        /// <summary>
        /// Device 1 uses the setting name DeviceGUID without a digit; devices 2 to 4 use
        /// Device2GUID to Device4GUID.
        /// </summary>
        protected void AddDevice1Selector(int locY)
        {
            AddDeviceSelector(1, "DeviceGUID", "Device GUID", "Device GUID FFBPlugin will use to apply forces to device 1", device1SelectorComboBox, locY);
        }

        protected void AddDevice2Selector(int locY)
        {
            AddDeviceSelector(2, "Device2GUID", "Device 2 GUID", "Device GUID FFBPlugin will use to apply forces to device 2", device2SelectorComboBox, locY);
        }

        protected void AddDevice3Selector(int locY)
        {
            AddDeviceSelector(3, "Device3GUID", "Device 3 GUID", "Device GUID FFBPlugin will use to apply forces to device 3", device3SelectorComboBox, locY);
        }

        protected void AddDevice4Selector(int locY)
        {
            AddDeviceSelector(4, "Device4GUID", "Device 4 GUID", "Device GUID FFBPlugin will use to apply forces to device 4", device4SelectorComboBox, locY);
        }

        /// <summary>
        /// Starts below whichever column is lower, so the selector never overlaps a short item in
        /// either column. Unlike the other AutoAdd methods, it adds no gap.
        /// </summary>
        protected void AutoAddDevice1Selector()
        {
            int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
            AddDevice1Selector(locY);
        }

        protected void AutoAddDevice2Selector()
        {
            int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
            AddDevice2Selector(locY);
        }

        protected void AutoAddDevice3Selector()
        {
            int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
            AddDevice3Selector(locY);
        }

        protected void AutoAddDevice4Selector()
        {
            int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
            AddDevice4Selector(locY);
        }

        /// <summary>
        /// Forwards the same setting name and combo box that AddDevice1Selector used to build the
        /// selector.
        /// </summary>
        protected void Device1Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSelector_SelectedIndexChanged(sender, e, "DeviceGUID", device1SelectorComboBox);
        }

        protected void Device2Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSelector_SelectedIndexChanged(sender, e, "Device2GUID", device2SelectorComboBox);
        }

        protected void Device3Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSelector_SelectedIndexChanged(sender, e, "Device3GUID", device3SelectorComboBox);
        }

        protected void Device4Selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSelector_SelectedIndexChanged(sender, e, "Device4GUID", device4SelectorComboBox);
        }

        /// <summary>
        /// Creates a read-only, centred text box that is skipped by tab, used as a caption or
        /// header rather than for input. It sets lastItemType to "TextBox" and clears
        /// nextItemOnRightCol. The placement wrappers that call it may overwrite those fields
        /// afterwards, so their assignments must stay after this call.
        /// </summary>
        protected void AddTextBox(string text, int locX, int locY, int width, int height, string tooltip)
        {
            MetroTextBox metroTextBox = new MetroTextBox();
            // Lines and Text both carry the same single line of text.
            metroTextBox.Lines = new string[1] { text };
            metroTextBox.Location = new System.Drawing.Point(locX, locY);
            metroTextBox.MaxLength = 32767;
            metroTextBox.Name = "";
            metroTextBox.PasswordChar = '\0';
            metroTextBox.ReadOnly = true;
            metroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            metroTextBox.SelectedText = "";
            metroTextBox.SelectionLength = 0;
            metroTextBox.SelectionStart = 0;
            metroTextBox.ShortcutsEnabled = true;
            metroTextBox.Size = new System.Drawing.Size(width, height);
            metroTextBox.TabStop = false;
            metroTextBox.Text = text;
            metroTextBox.TextAlign = HorizontalAlignment.Center;
            metroTextBox.UseSelectable = false;
            metroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb (109, 109, 109);
            metroTextBox.WaterMarkFont = new System.Drawing.Font ("Segoe UI", 12F, FontStyle.Italic, GraphicsUnit.Pixel);
            Controls.Add(metroTextBox);
            // An empty tooltip attaches nothing, as for the Options header.
            if (tooltip != "") { toolTip.SetToolTip(metroTextBox, tooltip); }
            lastItemType = "TextBox";
            nextItemOnRightCol = false;
        }

        /// <summary>
        /// On a two-column page the box spans both columns and moves both cursors to 26 below locY.
        /// On a one-column page it becomes a short left-column box.
        /// </summary>
        protected void AddLongTextBox(string text, int locY, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortTextBoxOnLeftCol(text, locY, tooltip);
            }
            else
            {
                AddTextBox(text, leftColX, locY, longWidth, textBoxHeight, tooltip);
                rightColPosY = textBoxOuterHeight + locY;
                leftColPosY = textBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// Keeps rightColPosY at the row top and sets nextItemOnRightCol, so a following short text
        /// box can share the row. These assignments must follow AddTextBox, which clears the flag.
        /// </summary>
        protected void AddShortTextBoxOnLeftCol(string text, int locY, string tooltip)
        {
            AddTextBox(text, leftColX, locY, shortWidth, textBoxHeight, tooltip);
            rightColPosY = locY;
            leftColPosY = textBoxOuterHeight + locY;
            nextItemOnRightCol = true;
        }

        /// <summary>
        /// On a two-column page only the right cursor moves, because leftColPosY already points
        /// below the left item of the same row.
        /// </summary>
        protected void AddShortTextBoxOnRightCol(string text, int locY, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortTextBoxOnLeftCol(text, locY, tooltip);
            }
            else
            {
                AddTextBox(text, rightColX, locY, shortWidth, textBoxHeight, tooltip);
                rightColPosY = textBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// A 12 pixel gap goes first only when the previous item was something other than a text
        /// box or combo box, such as a check box or track bar. The header then starts at the lower
        /// cursor. Example: after a check box pair ending at 84 in both columns, the header goes at
        /// y 96.
        /// </summary>
        protected void AutoAddLongTextBox(string text, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortTextBoxOnLeftCol(text, tooltip);
            }
            else
            {
                if (lastItemType != "" && lastItemType != "TextBox" && lastItemType != "ComboBox")
                {
                    leftColPosY = leftColPosY + 12;
                }
                // Takes the lower of the two columns so the full-width box clears both.
                int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
                AddLongTextBox(text, locY, tooltip);
            }
        }

        /// <summary>
        /// Places at leftColPosY alone. This is used on one-column pages, and on two-column pages
        /// when no pairing is open.
        /// </summary>
        protected void AutoAddShortTextBoxOnLeftCol(string text, string tooltip)
        {
            if (lastItemType != "" && lastItemType != "TextBox" && lastItemType != "ComboBox")
            {
                leftColPosY = leftColPosY + 12;
            }
            AddShortTextBoxOnLeftCol(text, leftColPosY, tooltip);
        }

        /// <summary>
        /// Uses rightColPosY directly with no gap check, since a right-column item only follows a
        /// left item of the same type on the same row.
        /// </summary>
        protected void AutoAddShortTextBoxOnRightCol(string text, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortTextBoxOnLeftCol(text, tooltip);
            }
            else
            {
                AddShortTextBoxOnRightCol(text, rightColPosY, tooltip);
            }
        }

        /// <summary>
        /// The right column is used only when the previous item was a text box placed on the left.
        /// Any other previous item starts a new left row.
        /// </summary>
        protected void AutoAddShortTextBox(string text, string tooltip)
        {
            if (nextItemOnRightCol == true && lastItemType == "TextBox")
            {
                AutoAddShortTextBoxOnRightCol(text, tooltip);
            }
            else
            {
                AutoAddShortTextBoxOnLeftCol(text, tooltip);
            }
        }

        /// <summary>
        /// Creates a slider bound to a setting, appends it and an empty label to the parallel
        /// lists, and wires the handler whose number equals its list position. The stored integer
        /// is replaced by min when outside min..max. Example: a stored 150 with range 0..100 starts
        /// the slider at 0.
        /// </summary>
        protected void AddTrackBar(string param, int locX, int locY, int width, int height, int min, int max)
        {
            MetroTrackBar metroTrackBar = new MetroTrackBar();
            int value = GetIniValueInt(param);
            if (value < min || value > max) { value = min; }
            metroTrackBar.BackColor = System.Drawing.Color.Transparent;
            metroTrackBar.Location = new System.Drawing.Point(locX, locY);
            metroTrackBar.Name = "";
            metroTrackBar.Size = new System.Drawing.Size(width, height);
            metroTrackBar.Maximum = max;
            metroTrackBar.Minimum = min;
            metroTrackBar.LargeChange = 10;
            metroTrackBar.TabIndex = tabIndex++;
            // Not a tab stop, although it still takes the next TabIndex.
            metroTrackBar.TabStop = false;
            metroTrackBar.Text = "";
            // Value is set before the handler is attached, so loading the stored value does not
            // trigger a write back to the settings.
            metroTrackBar.Value = value;
            // The label is created now but placed later by AddTrackBarLabel, which finds it at the
            // same position.
            trackBarList.Add(metroTrackBar);
            trackBarParamList.Add(param);
            trackBarLabelList.Add(new MetroLabel());
            // Handlers exist for positions 0 to 29. The switch uses the new item's position, so
            // the first track bar on a form gets TrackBar0_ValueChanged.
            switch (trackBarList.Count - 1)
            {
                case 0:
                    metroTrackBar.ValueChanged += TrackBar0_ValueChanged;
                    break;
                case 1:

                    metroTrackBar.ValueChanged += TrackBar1_ValueChanged;
                    break;
                case 2:

                    metroTrackBar.ValueChanged += TrackBar2_ValueChanged;
                    break;
                case 3:

                    metroTrackBar.ValueChanged += TrackBar3_ValueChanged;
                    break;
                case 4:

                    metroTrackBar.ValueChanged += TrackBar4_ValueChanged;
                    break;
                case 5:

                    metroTrackBar.ValueChanged += TrackBar5_ValueChanged;
                    break;
                case 6:

                    metroTrackBar.ValueChanged += TrackBar6_ValueChanged;
                    break;
                case 7:

                    metroTrackBar.ValueChanged += TrackBar7_ValueChanged;
                    break;
                case 8:

                    metroTrackBar.ValueChanged += TrackBar8_ValueChanged;
                    break;
                case 9:

                    metroTrackBar.ValueChanged += TrackBar9_ValueChanged;
                    break;
                case 10:

                    metroTrackBar.ValueChanged += TrackBar10_ValueChanged;
                    break;
                case 11:

                    metroTrackBar.ValueChanged += TrackBar11_ValueChanged;
                    break;
                case 12:

                    metroTrackBar.ValueChanged += TrackBar12_ValueChanged;
                    break;
                case 13:

                    metroTrackBar.ValueChanged += TrackBar13_ValueChanged;
                    break;
                case 14:

                    metroTrackBar.ValueChanged += TrackBar14_ValueChanged;
                    break;
                case 15:

                    metroTrackBar.ValueChanged += TrackBar15_ValueChanged;
                    break;
                case 16:

                    metroTrackBar.ValueChanged += TrackBar16_ValueChanged;
                    break;
                case 17:

                    metroTrackBar.ValueChanged += TrackBar17_ValueChanged;
                    break;
                case 18:

                    metroTrackBar.ValueChanged += TrackBar18_ValueChanged;
                    break;
                case 19:

                    metroTrackBar.ValueChanged += TrackBar19_ValueChanged;
                    break;
                case 20:

                    metroTrackBar.ValueChanged += TrackBar20_ValueChanged;
                    break;
                case 21:

                    metroTrackBar.ValueChanged += TrackBar21_ValueChanged;
                    break;
                case 22:

                    metroTrackBar.ValueChanged += TrackBar22_ValueChanged;
                    break;
                case 23:

                    metroTrackBar.ValueChanged += TrackBar23_ValueChanged;
                    break;
                case 24:

                    metroTrackBar.ValueChanged += TrackBar24_ValueChanged;
                    break;
                case 25:

                    metroTrackBar.ValueChanged += TrackBar25_ValueChanged;
                    break;
                case 26:

                    metroTrackBar.ValueChanged += TrackBar26_ValueChanged;
                    break;
                case 27:

                    metroTrackBar.ValueChanged += TrackBar27_ValueChanged;
                    break;
                case 28:

                    metroTrackBar.ValueChanged += TrackBar28_ValueChanged;
                    break;
                case 29:

                    metroTrackBar.ValueChanged += TrackBar29_ValueChanged;
                    break;
            }
            Controls.Add(metroTrackBar);
            // lastItemType becomes "TrackBar" here and keeps that value after the label, because
            // AddTrackBarLabel does not change it.
            lastItemType = "TrackBar";
            nextItemOnRightCol = false;
        }

        /// <summary>
        /// Places the label created by the most recent AddTrackBar, so it must be called right
        /// after that call and before another track bar is added. Its text is the stored setting
        /// read again as an integer, centred under the slider.
        /// </summary>
        protected void AddTrackBarLabel(string param, int locX, int locY, int width, int height)
        {
            MetroLabel metroTrackLabel = trackBarLabelList[trackBarList.Count - 1];
            metroTrackLabel.AutoSize = false;
            metroTrackLabel.Location = new System.Drawing.Point(locX, locY);
            metroTrackLabel.Name = "";
            metroTrackLabel.Size = new System.Drawing.Size(width, height);
            metroTrackLabel.TabStop = false;
            metroTrackLabel.TextAlign = ContentAlignment.TopCenter;
            // Reads the setting again instead of taking the slider's value.
            metroTrackLabel.Text = Convert.ToString(GetIniValueInt(param));
            Controls.Add(metroTrackLabel);
        }

        /// <summary>
        /// The label sits directly below the slider, at locY + 20 with a height of 19.
        /// </summary>
        protected void AddTrackBarWithLabel(string param, int locX, int locY, int width, int height, int min, int max)
        {
            AddTrackBar(param, locX, locY, width, height, min, max);
            AddTrackBarLabel(param, locX, trackBarOuterHeight + locY, width, 19);
        }

        /// <summary>
        /// Stacks a caption, a slider and a number label in one column at x: caption at locY,
        /// slider at locY + 26, label at locY + 46.
        /// </summary>
        protected void AddTrackBarBlock(string param, string text, int locX, int locY, int width, int min, int max, string tooltip)
        {
            AddTextBox(text, locX, locY, width, textBoxHeight, tooltip);
            AddTrackBarWithLabel(param, locX, textBoxOuterHeight + locY, width, trackBarHeight, min, max);
        }

        /// <summary>
        /// Full-width block on a two-column page; both cursors move 72 below locY. For example,
        /// FeedbackLength placed at y 37 ends at 109. On a one-column page it is a short left
        /// block.
        /// </summary>
        protected void AddLongTrackBarBlock(string param, string text, int locY, int min, int max, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortTrackBarBlockOnLeftCol(param, text, locY, min, max, tooltip);
            }
            else
            {
                AddTrackBarBlock(param, text, leftColX, locY, longWidth, min, max, tooltip);
                rightColPosY = trackBarLabelOuterHeight + trackBarOuterHeight + textBoxOuterHeight + locY;
                leftColPosY = trackBarLabelOuterHeight + trackBarOuterHeight + textBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// Short block in the left column. rightColPosY stays at the block's top so a second block
        /// can share the row, and the flag is set after AddTrackBar has cleared it.
        /// </summary>
        protected void AddShortTrackBarBlockOnLeftCol(string param, string text, int locY, int min, int max, string tooltip)
        {
            AddTrackBarBlock(param, text, leftColX, locY, shortWidth, min, max, tooltip);
            rightColPosY = locY;
            leftColPosY = trackBarLabelOuterHeight + trackBarOuterHeight + textBoxOuterHeight + locY;
            nextItemOnRightCol = true;
        }

        /// <summary>
        /// On a two-column page a right-column block advances only the right cursor, by 72.
        /// </summary>
        protected void AddShortTrackBarBlockOnRightCol(string param, string text, int locY, int min, int max, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortTrackBarBlockOnLeftCol(param, text, locY, min, max, tooltip);
            }
            else
            {
                AddTrackBarBlock(param, text, rightColX, locY, shortWidth, min, max, tooltip);
                rightColPosY = trackBarLabelOuterHeight + trackBarOuterHeight + textBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// A gap of 12 goes first only after an item that is not a track bar, combo box or text
        /// box, for example after check boxes. The block then starts at the lower cursor.
        /// </summary>
        protected void AutoAddLongTrackBarBlock(string param, string text, int min, int max, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortTrackBarBlockOnLeftCol(param, text, min, max, tooltip);
            }
            else
            {
                if (lastItemType != "" && lastItemType != "TrackBar" && lastItemType != "ComboBox" && lastItemType != "TextBox")
                {
                    leftColPosY = leftColPosY + 12;
                }
                int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
                AddLongTrackBarBlock(param, text, locY, min, max, tooltip);
            }
        }

        /// <summary>
        /// Same gap rule as the long form, then places at leftColPosY alone.
        /// </summary>
        protected void AutoAddShortTrackBarBlockOnLeftCol(string param, string text, int min, int max, string tooltip)
        {
            if (lastItemType != "" && lastItemType != "TrackBar" && lastItemType != "ComboBox" && lastItemType != "TextBox")
            {
                leftColPosY = leftColPosY + 12;
            }
            AddShortTrackBarBlockOnLeftCol(param, text, leftColPosY, min, max, tooltip);
        }

        /// <summary>
        /// On a two-column page it starts at rightColPosY with no gap, which is the top of the left
        /// block it pairs with.
        /// </summary>
        protected void AutoAddShortTrackBarBlockOnRightCol(string param, string text, int min, int max, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortTrackBarBlockOnLeftCol(param, text, min, max, tooltip);
            }
            else
            {
                AddShortTrackBarBlockOnRightCol(param, text, rightColPosY, min, max, tooltip);
            }
        }

        /// <summary>
        /// A block goes right only when the previous item was a track bar block placed on the left;
        /// otherwise a new left row starts.
        /// </summary>
        protected void AutoAddShortTrackBarBlock(string param, string text, int min, int max, string tooltip)
        {
            if (nextItemOnRightCol == true && lastItemType == "TrackBar")
            {
                AutoAddShortTrackBarBlockOnRightCol(param, text, min, max, tooltip);
            }
            else
            {
                AutoAddShortTrackBarBlockOnLeftCol(param, text, min, max, tooltip);
            }
        }

        /// <summary>
        /// Looks up the control, label and setting name at the same position, shows the new value
        /// and writes it at once as a decimal string. Example: moving slider 2 to 45 sets label 2
        /// to "45" and writes "45" to the setting named at trackBarParamList[2].
        /// </summary>
        protected void TrackBar_ValueChanged(object sender, EventArgs e, int index)
        {
            int value = trackBarList[index].Value;
            trackBarLabelList[index].Text = Convert.ToString(value);
            SetIniValue(trackBarParamList[index], Convert.ToString(value));
        }

        /// <summary>
        /// Fixed-number adapters, one per list position 0 to 29, matching the cases in
        /// AddTrackBar's switch.
        /// </summary>
        protected void TrackBar0_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 0); }
        protected void TrackBar1_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 1); }
        protected void TrackBar2_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 2); }
        protected void TrackBar3_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 3); }
        protected void TrackBar4_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 4); }
        protected void TrackBar5_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 5); }
        protected void TrackBar6_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 6); }
        protected void TrackBar7_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 7); }
        protected void TrackBar8_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 8); }
        protected void TrackBar9_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 9); }
        protected void TrackBar10_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 10); }
        protected void TrackBar11_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 11); }
        protected void TrackBar12_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 12); }
        protected void TrackBar13_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 13); }
        protected void TrackBar14_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 14); }
        protected void TrackBar15_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 15); }
        protected void TrackBar16_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 16); }
        protected void TrackBar17_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 17); }
        protected void TrackBar18_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 18); }
        protected void TrackBar19_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 19); }
        protected void TrackBar20_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 20); }
        protected void TrackBar21_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 21); }
        protected void TrackBar22_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 22); }
        protected void TrackBar23_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 23); }
        protected void TrackBar24_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 24); }
        protected void TrackBar25_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 25); }
        protected void TrackBar26_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 26); }
        protected void TrackBar27_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 27); }
        protected void TrackBar28_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 28); }
        protected void TrackBar29_ValueChanged(object sender, System.EventArgs e) { TrackBar_ValueChanged(sender, e, 29); }

        /// <summary>
        /// Creates a check box bound to a 0/1 setting and wires the handler for its list position.
        /// Any non-zero stored integer shows as checked, so a stored 2 reads as on and is written
        /// back as "1" after the next change.
        /// </summary>
        protected void AddCheckBox(string param, string text, int locX, int locY, int width, int height, string tooltip)
        {
            MetroCheckBox metroCheckBox = new MetroCheckBox();
            metroCheckBox.AutoSize = true;
            metroCheckBox.Location = new System.Drawing.Point(locX, locY);
            metroCheckBox.Name = "";
            metroCheckBox.Size = new System.Drawing.Size(width, height);
            // Takes the next TabIndex, though it is not a tab stop.
            metroCheckBox.TabIndex = tabIndex++;
            metroCheckBox.TabStop = false;
            metroCheckBox.Text = text;
            metroCheckBox.UseSelectable = false;
            // Set before the handler is attached, so loading the stored state does not write it
            // back.
            metroCheckBox.Checked = GetIniValueInt(param) != 0;
            checkBoxList.Add(metroCheckBox);
            checkBoxParamList.Add(param);
            // Handler choice by list position, as for track bars; positions 0 to 29 are wired.
            switch (checkBoxList.Count - 1)
            {
                case 0:
                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox0_CheckedChanged);
                    break;
                case 1:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox1_CheckedChanged);
                    break;
                case 2:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox2_CheckedChanged);
                    break;
                case 3:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox3_CheckedChanged);
                    break;
                case 4:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox4_CheckedChanged);
                    break;
                case 5:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox5_CheckedChanged);
                    break;
                case 6:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox6_CheckedChanged);
                    break;
                case 7:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox7_CheckedChanged);
                    break;
                case 8:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox8_CheckedChanged);
                    break;
                case 9:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox9_CheckedChanged);
                    break;
                case 10:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox10_CheckedChanged);
                    break;
                case 11:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox11_CheckedChanged);
                    break;
                case 12:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox12_CheckedChanged);
                    break;
                case 13:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox13_CheckedChanged);
                    break;
                case 14:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox14_CheckedChanged);
                    break;
                case 15:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox15_CheckedChanged);
                    break;
                case 16:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox16_CheckedChanged);
                    break;
                case 17:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox17_CheckedChanged);
                    break;
                case 18:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox18_CheckedChanged);
                    break;
                case 19:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox19_CheckedChanged);
                    break;
                case 20:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox20_CheckedChanged);
                    break;
                case 21:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox21_CheckedChanged);
                    break;
                case 22:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox22_CheckedChanged);
                    break;
                case 23:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox23_CheckedChanged);
                    break;
                case 24:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox24_CheckedChanged);
                    break;
                case 25:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox25_CheckedChanged);
                    break;
                case 26:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox26_CheckedChanged);
                    break;
                case 27:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox27_CheckedChanged);
                    break;
                case 28:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox28_CheckedChanged);
                    break;
                case 29:

                    metroCheckBox.CheckedChanged += new System.EventHandler(CheckBox29_CheckedChanged);
                    break;
            }
            Controls.Add(metroCheckBox);
            // An empty tooltip string attaches nothing.
            if (tooltip != "") { toolTip.SetToolTip(metroCheckBox, tooltip); }
            lastItemType = "CheckBox";
            nextItemOnRightCol = false;
        }

        /// <summary>
        /// Full-width check box on a two-column page; both cursors move 21 below locY. On a
        /// one-column page it becomes a left-column short one.
        /// </summary>
        protected void AddLongCheckBox(string param, string text, int locY, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortCheckBoxOnLeftCol(param, text, locY, tooltip);
            }
            else
            {
                AddCheckBox(param, text, leftColX, locY, longWidth, checkBoxHeight, tooltip);
                rightColPosY = checkBoxOuterHeight + locY;
                leftColPosY = checkBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// The left check box keeps the right cursor at the row top and sets nextItemOnRightCol
        /// after AddCheckBox has cleared it, so the next check box pairs beside it.
        /// </summary>
        protected void AddShortCheckBoxOnLeftCol(string param, string text, int locY, string tooltip)
        {
            AddCheckBox(param, text, leftColX, locY, shortWidth, checkBoxHeight, tooltip);
            rightColPosY = locY;
            leftColPosY = checkBoxOuterHeight + locY;
            nextItemOnRightCol = true;
        }

        /// <summary>
        /// On a two-column page only the right cursor moves, by 21, which brings it level with the
        /// left cursor again.
        /// </summary>
        protected void AddShortCheckBoxOnRightCol(string param, string text, int locY, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortCheckBoxOnLeftCol(param, text, locY, tooltip);
            }
            else
            {
                AddCheckBox(param, text, rightColX, locY, shortWidth, checkBoxHeight, tooltip);
                rightColPosY = checkBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// A gap of 12 goes first unless the previous item was a check box or text box. A check box
        /// after a track bar block gets the gap; one after a header does not.
        /// </summary>
        protected void AutoAddLongCheckBox(string param, string text, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortCheckBoxOnLeftCol(param, text, tooltip);
            }
            else
            {
                if (lastItemType != "" && lastItemType != "CheckBox" && lastItemType != "TextBox")
                {
                    leftColPosY = leftColPosY + 12;
                }
                int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
                AddLongCheckBox(param, text, locY, tooltip);
            }
        }

        /// <summary>
        /// Same gap rule, then places at leftColPosY alone.
        /// </summary>
        protected void AutoAddShortCheckBoxOnLeftCol(string param, string text, string tooltip)
        {
            if (lastItemType != "" && lastItemType != "CheckBox" && lastItemType != "TextBox")
            {
                leftColPosY = leftColPosY + 12;
            }
            AddShortCheckBoxOnLeftCol(param, text, leftColPosY, tooltip);
        }

        /// <summary>
        /// Uses rightColPosY directly, which is still the top of the left check box it pairs with.
        /// </summary>
        protected void AutoAddShortCheckBoxOnRightCol(string param, string text, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortCheckBoxOnLeftCol(param, text, tooltip);
            }
            else
            {
                AddShortCheckBoxOnRightCol(param, text, rightColPosY, tooltip);
            }
        }

        /// <summary>
        /// Right column only after a left check box; any other previous item starts a new left row.
        /// </summary>
        protected void AutoAddShortCheckBox(string param, string text, string tooltip)
        {
            if (nextItemOnRightCol == true && lastItemType == "CheckBox")
            {
                AutoAddShortCheckBoxOnRightCol(param, text, tooltip);
            }
            else
            {
                AutoAddShortCheckBoxOnLeftCol(param, text, tooltip);
            }
        }

        /// <summary>
        /// Writes "1" for checked and "0" for cleared to the setting at the same list position.
        /// </summary>
        protected void CheckBox_CheckedChanged(object sender, EventArgs e, int index)
        {
            string value;
            if (checkBoxList[index].Checked)
            {
                value = "1";
            }
            else
            {
                value = "0";
            }
            SetIniValue(checkBoxParamList[index], value);
        }

        protected void CheckBox0_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 0); }
        protected void CheckBox1_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 1); }
        protected void CheckBox2_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 2); }
        protected void CheckBox3_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 3); }
        protected void CheckBox4_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 4); }
        protected void CheckBox5_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 5); }
        protected void CheckBox6_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 6); }
        protected void CheckBox7_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 7); }
        protected void CheckBox8_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 8); }
        protected void CheckBox9_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 9); }
        protected void CheckBox10_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 10); }
        protected void CheckBox11_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 11); }
        protected void CheckBox12_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 12); }
        protected void CheckBox13_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 13); }
        protected void CheckBox14_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 14); }
        protected void CheckBox15_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 15); }
        protected void CheckBox16_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 16); }
        protected void CheckBox17_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 17); }
        protected void CheckBox18_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 18); }
        protected void CheckBox19_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 19); }
        protected void CheckBox20_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 20); }
        protected void CheckBox21_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 21); }
        protected void CheckBox22_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 22); }
        protected void CheckBox23_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 23); }
        protected void CheckBox24_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 24); }
        protected void CheckBox25_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 25); }
        protected void CheckBox26_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 26); }
        protected void CheckBox27_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 27); }
        protected void CheckBox28_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 28); }
        protected void CheckBox29_CheckedChanged(object sender, EventArgs e) { CheckBox_CheckedChanged(sender, e, 29); }

        /// <summary>
        /// Creates a drop-down of '|'-separated choices and picks its start text in one of three
        /// modes. With several '|'-separated setting names, each name is a 0/1 flag. With one name
        /// and a values string, the stored string is looked up among the values. Otherwise the
        /// stored integer is the choice index. It sets lastItemType but leaves nextItemOnRightCol
        /// to its callers.
        /// </summary>
        protected void AddComboBox(string @params, string values, string choices, int locX, int locY, int width, int height)
        {
            MetroComboBox metroComboBox = new MetroComboBox();
            metroComboBox.FormattingEnabled = true;
            // Item height is 80% of the box height, truncated: a 29-pixel box gives 23.
            metroComboBox.ItemHeight = (int)(height * 0.8);
            metroComboBox.Location = new System.Drawing.Point(locX, locY);
            metroComboBox.Name = "";
            metroComboBox.Size = new System.Drawing.Size(width, height);
            metroComboBox.TabIndex = tabIndex++;
            metroComboBox.TabStop = false;
            metroComboBox.UseSelectable = false;
            // Choices keep their order, so list positions here are the indices every mode relies
            // on.
            string[] choiceList = choices.Split('|');
            for (int i = 0; i < choiceList.Length; i++)
            {
                metroComboBox.Items.Add(choiceList[i]);
            }

            string[] paramList = @params.Split('|');
            // Flag mode needs at least as many choices as names. Example: names "A|B|C" with
            // choices "Low|Mid|High" and B = 1 show "Mid". The loop does not stop at a match, so
            // when several flags hold 1 the last one wins.
            if (paramList.Length > 1)
            {
                for (int j = 0; j < paramList.Length; j++)
                {
                    if (GetIniValueInt(paramList[j]) == 1) { metroComboBox.Text = choiceList[j];}
                }
            }
            else if (values != "")
            {
                // Value mode matches by exact string equality, and a stored string matching no
                // value leaves the text empty. Example: values "0|2|4" with choices
                // "Off|Half|Full" and a stored "2" show "Half".
                string[] valueList = values.Split('|');
                string iniValue = GetIniValue(@params);
                for (int j = 0; j < valueList.Length; j++)
                {
                    if (valueList[j] == iniValue) { metroComboBox.Text = choiceList[j];}
                }
            }
            else
            {
                // Index mode: a stored value outside the choices leaves the text empty. Otherwise
                // the value indexes the choices list directly.
                int iniValueInt = GetIniValueInt(@params);
                if (iniValueInt >= 0 && iniValueInt < choiceList.Length) { metroComboBox.Text = choiceList[iniValueInt]; }
            }
            // Appended before the handler is wired, and the start text was set before that, so
            // building the box writes nothing.
            comboBoxList.Add(metroComboBox);
            comboBoxParamList.Add(@params);
            comboBoxValueList.Add(values);
            // Positions 0 to 29 get a handler, as for track bars and check boxes.
            switch (comboBoxList.Count - 1)
            {
                case 0:
                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox0_SelectedIndexChanged);
                    break;
                case 1:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox1_SelectedIndexChanged);
                    break;
                case 2:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox2_SelectedIndexChanged);
                    break;
                case 3:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox3_SelectedIndexChanged);
                    break;
                case 4:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox4_SelectedIndexChanged);
                    break;
                case 5:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox5_SelectedIndexChanged);
                    break;
                case 6:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox6_SelectedIndexChanged);
                    break;
                case 7:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox7_SelectedIndexChanged);
                    break;
                case 8:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox8_SelectedIndexChanged);
                    break;
                case 9:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox9_SelectedIndexChanged);
                    break;
                case 10:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox10_SelectedIndexChanged);
                    break;
                case 11:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox11_SelectedIndexChanged);
                    break;
                case 12:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox12_SelectedIndexChanged);
                    break;
                case 13:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox13_SelectedIndexChanged);
                    break;
                case 14:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox14_SelectedIndexChanged);
                    break;
                case 15:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox15_SelectedIndexChanged);
                    break;
                case 16:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox16_SelectedIndexChanged);
                    break;
                case 17:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox17_SelectedIndexChanged);
                    break;
                case 18:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox18_SelectedIndexChanged);
                    break;
                case 19:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox19_SelectedIndexChanged);
                    break;
                case 20:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox20_SelectedIndexChanged);
                    break;
                case 21:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox21_SelectedIndexChanged);
                    break;
                case 22:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox22_SelectedIndexChanged);
                    break;
                case 23:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox23_SelectedIndexChanged);
                    break;
                case 24:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox24_SelectedIndexChanged);
                    break;
                case 25:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox25_SelectedIndexChanged);
                    break;
                case 26:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox26_SelectedIndexChanged);
                    break;
                case 27:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox27_SelectedIndexChanged);
                    break;
                case 28:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox28_SelectedIndexChanged);
                    break;
                case 29:

                    metroComboBox.SelectedIndexChanged += new System.EventHandler(ComboBox29_SelectedIndexChanged);
                    break;
            }
            Controls.Add(metroComboBox);
            lastItemType = "ComboBox";
        }

        /// <summary>
        /// Caption at locY and combo box at locY + 26. In cursor terms the block is 26 + 37 = 63
        /// tall.
        /// </summary>
        protected void AddComboBoxBlock(string @params, string values, string text, string choices, int locX, int locY, int width, string tooltip)
        {
            AddTextBox(text, locX, locY, width, textBoxHeight, tooltip);
            AddComboBox(@params, values, choices, locX, textBoxOuterHeight + locY, width, comboBoxHeight);
        }

        /// <summary>
        /// Full-width block on a two-column page; both cursors move 63 below locY. On a one-column
        /// page it becomes a short left block.
        /// </summary>
        protected void AddLongComboBoxBlock(string @params, string values, string text, string choices, int locY, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortComboBoxBlockOnLeftCol(@params, values, text, choices, locY, tooltip);
            }
            else
            {
                AddComboBoxBlock(@params, values, text, choices, leftColX, locY, longWidth, tooltip);
                rightColPosY = comboBoxOuterHeight + textBoxOuterHeight + locY;
                leftColPosY = comboBoxOuterHeight + textBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// The left block keeps rightColPosY at its top and sets the pairing flag, which
        /// AddComboBox does not change; AddTextBox inside the block had cleared it.
        /// </summary>
        protected void AddShortComboBoxBlockOnLeftCol(string @params, string values, string text, string choices, int locY, string tooltip)
        {
            AddComboBoxBlock(@params, values, text, choices, leftColX, locY, shortWidth, tooltip);
            rightColPosY = locY;
            leftColPosY = comboBoxOuterHeight + textBoxOuterHeight + locY;
            nextItemOnRightCol = true;
        }

        /// <summary>
        /// On a two-column page only the right cursor moves, by 63.
        /// </summary>
        protected void AddShortComboBoxBlockOnRightCol(string @params, string values, string text, string choices, int locY, string tooltip)
        {
            if (is1ColPage)
            {
                AddShortComboBoxBlockOnLeftCol(@params, values, text, choices, locY, tooltip);
            }
            else
            {
                AddComboBoxBlock(@params, values, text, choices, rightColX, locY, shortWidth, tooltip);
                rightColPosY = comboBoxOuterHeight + textBoxOuterHeight + locY;
                nextItemOnRightCol = false;
            }
        }

        /// <summary>
        /// A gap of 12 goes first unless the previous item was a combo box or text box; the block
        /// then starts at the lower cursor.
        /// </summary>
        protected void AutoAddLongComboBoxBlock(string @params, string values, string text, string choices, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortComboBoxBlockOnLeftCol(@params, values, text, choices, tooltip);
            }
            else
            {
                if (lastItemType != "" && lastItemType != "ComboBox" && lastItemType != "TextBox")
                {
                    leftColPosY = leftColPosY + 12;
                }
                int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
                AddLongComboBoxBlock(@params, values, text, choices, locY, tooltip);
            }
        }

        /// <summary>
        /// Same gap rule, then places at leftColPosY alone.
        /// </summary>
        protected void AutoAddShortComboBoxBlockOnLeftCol(string @params, string values, string text, string choices, string tooltip)
        {
            if (lastItemType != "" && lastItemType != "ComboBox" && lastItemType != "TextBox")
            {
                leftColPosY = leftColPosY + 12;
            }
            AddShortComboBoxBlockOnLeftCol(@params, values, text, choices, leftColPosY, tooltip);
        }

        /// <summary>
        /// Uses rightColPosY directly, the top of the left block it pairs with.
        /// </summary>
        protected void AutoAddShortComboBoxBlockOnRightCol(string @params, string values, string text, string choices, string tooltip)
        {
            if (is1ColPage)
            {
                AutoAddShortComboBoxBlockOnLeftCol(@params, values, text, choices, tooltip);
            }
            else
            {
                AddShortComboBoxBlockOnRightCol(@params, values, text, choices, rightColPosY, tooltip);
            }
        }

        /// <summary>
        /// Right column only after a combo box block placed on the left; otherwise a new left row
        /// starts.
        /// </summary>
        protected void AutoAddShortComboBoxBlock(string @params, string values, string text, string choices, string tooltip)
        {
            if (nextItemOnRightCol == true && lastItemType == "ComboBox")
            {
                AutoAddShortComboBoxBlockOnRightCol(@params, values, text, choices, tooltip);
            }
            else
            {
                AutoAddShortComboBoxBlockOnLeftCol(@params, values, text, choices, tooltip);
            }
        }

        /// <summary>
        /// Writes the selection back in the same mode AddComboBox used to load it. The string
        /// stored in comboBoxParamList is split again here, so the mode test matches the one made
        /// at creation.
        /// </summary>
        protected void ComboBox_SelectedIndexChanged(object sender, EventArgs e, int index)
        {
            int selectedOption = comboBoxList[index].SelectedIndex;
            string[] iniParams = comboBoxParamList[index].Split('|');
            // Flag mode writes "1" to the name at the selected position and "0" to every other
            // one. Choosing index 0 of "A|B|C" writes A = 1, B = 0, C = 0.
            if (iniParams.Length > 1)
            {
                for (int i = 0; i < iniParams.Length; i++)
                {
                    string value;
                    if (selectedOption == i)
                    {
                        value = "1";
                    }
                    else
                    {
                        value = "0";
                    }
                    SetIniValue(iniParams[i], value);
                }
            }
            else if (comboBoxValueList[index] != "")
            {
                // Value mode writes the value at the selected index, so the values and choices
                // strings must line up position by position. Choosing "Full" from "Off|Half|Full"
                // with values "0|2|4" writes "4".
                string[] values = comboBoxValueList[index].Split('|');
                SetIniValue(comboBoxParamList[index], values[comboBoxList[index].SelectedIndex]);
            }
            else
            {
                // Index mode writes the index itself as a decimal string; the third choice writes
                // "2".
                SetIniValue(comboBoxParamList[index], Convert.ToString(selectedOption));
            }
        }

        protected void ComboBox0_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 0); }
        protected void ComboBox1_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 1); }
        protected void ComboBox2_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 2); }
        protected void ComboBox3_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 3); }
        protected void ComboBox4_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 4); }
        protected void ComboBox5_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 5); }
        protected void ComboBox6_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 6); }
        protected void ComboBox7_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 7); }
        protected void ComboBox8_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 8); }
        protected void ComboBox9_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 9); }
        protected void ComboBox10_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 10); }
        protected void ComboBox11_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 11); }
        protected void ComboBox12_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 12); }
        protected void ComboBox13_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 13); }
        protected void ComboBox14_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 14); }
        protected void ComboBox15_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 15); }
        protected void ComboBox16_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 16); }
        protected void ComboBox17_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 17); }
        protected void ComboBox18_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 18); }
        protected void ComboBox19_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 19); }
        protected void ComboBox20_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 20); }
        protected void ComboBox21_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 21); }
        protected void ComboBox22_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 22); }
        protected void ComboBox23_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 23); }
        protected void ComboBox24_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 24); }
        protected void ComboBox25_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 25); }
        protected void ComboBox26_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 26); }
        protected void ComboBox27_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 27); }
        protected void ComboBox28_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 28); }
        protected void ComboBox29_SelectedIndexChanged(object sender, EventArgs e) { ComboBox_SelectedIndexChanged(sender, e, 29); }

        /// <summary>
        /// Starts the shared timer at a 100 ms interval only if it is not already running, so
        /// repeated calls neither restart it nor change its timing.
        /// </summary>
        protected void StartInputSelectTimer()
        {
            if (!inputSelectTimer.Enabled)
            {
                inputSelectTimer.Interval = 100;
                inputSelectTimer.Start();
            }
        }

        /// <summary>
        /// Input-select rows use the left column and move both cursors 29 below locY.
        /// </summary>
        protected void AddLongInputSelect(string type, string param, string text, int locY)
        {
            AddInputSelect(type, param, text, leftColX, locY);
            rightColPosY = inputSelectOuterHeight + locY;
            leftColPosY = inputSelectOuterHeight + locY;
            nextItemOnRightCol = false;
        }

        /// <summary>
        /// A gap of 12 goes first unless lastItemType is "InputSelect" or "TextBox". There is no
        /// one-column check, so the row is placed the same way on both page kinds, starting at the
        /// lower cursor.
        /// </summary>
        protected void AutoAddLongInputSelect(string type, string param, string text)
        {
            if (lastItemType != "" && lastItemType != "InputSelect" && lastItemType != "TextBox")
            {
                leftColPosY = leftColPosY + 12;
            }
            int locY = leftColPosY >= rightColPosY ? leftColPosY : rightColPosY;
            AddLongInputSelect(type, param, text, locY);
        }

        /// <summary>
        /// Adapters for positions 0 to 70 of the input-select lists; each forwards its fixed
        /// number.
        /// </summary>
        protected void InputSelectLink0_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 0); }
        protected void InputSelectLink1_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 1); }
        protected void InputSelectLink2_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 2); }
        protected void InputSelectLink3_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 3); }
        protected void InputSelectLink4_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 4); }
        protected void InputSelectLink5_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 5); }
        protected void InputSelectLink6_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 6); }
        protected void InputSelectLink7_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 7); }
        protected void InputSelectLink8_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 8); }
        protected void InputSelectLink9_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 9); }
        protected void InputSelectLink10_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 10); }
        protected void InputSelectLink11_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 11); }
        protected void InputSelectLink12_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 12); }
        protected void InputSelectLink13_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 13); }
        protected void InputSelectLink14_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 14); }
        protected void InputSelectLink15_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 15); }
        protected void InputSelectLink16_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 16); }
        protected void InputSelectLink17_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 17); }
        protected void InputSelectLink18_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 18); }
        protected void InputSelectLink19_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 19); }
        protected void InputSelectLink20_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 20); }
        protected void InputSelectLink21_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 21); }
        protected void InputSelectLink22_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 22); }
        protected void InputSelectLink23_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 23); }
        protected void InputSelectLink24_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 24); }
        protected void InputSelectLink25_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 25); }
        protected void InputSelectLink26_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 26); }
        protected void InputSelectLink27_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 27); }
        protected void InputSelectLink28_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 28); }
        protected void InputSelectLink29_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 29); }
        protected void InputSelectLink30_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 30); }
        protected void InputSelectLink31_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 31); }
        protected void InputSelectLink32_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 32); }
        protected void InputSelectLink33_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 33); }
        protected void InputSelectLink34_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 34); }
        protected void InputSelectLink35_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 35); }
        protected void InputSelectLink36_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 36); }
        protected void InputSelectLink37_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 37); }
        protected void InputSelectLink38_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 38); }
        protected void InputSelectLink39_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 39); }
        protected void InputSelectLink40_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 40); }
        protected void InputSelectLink41_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 41); }
        protected void InputSelectLink42_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 42); }
        protected void InputSelectLink43_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 43); }
        protected void InputSelectLink44_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 44); }
        protected void InputSelectLink45_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 45); }
        protected void InputSelectLink46_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 46); }
        protected void InputSelectLink47_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 47); }
        protected void InputSelectLink48_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 48); }
        protected void InputSelectLink49_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 49); }
        protected void InputSelectLink50_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 50); }
        protected void InputSelectLink51_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 51); }
        protected void InputSelectLink52_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 52); }
        protected void InputSelectLink53_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 53); }
        protected void InputSelectLink54_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 54); }
        protected void InputSelectLink55_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 55); }
        protected void InputSelectLink56_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 56); }
        protected void InputSelectLink57_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 57); }
        protected void InputSelectLink58_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 58); }
        protected void InputSelectLink59_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 59); }
        protected void InputSelectLink60_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 60); }
        protected void InputSelectLink61_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 61); }
        protected void InputSelectLink62_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 62); }
        protected void InputSelectLink63_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 63); }
        protected void InputSelectLink64_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 64); }
        protected void InputSelectLink65_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 65); }
        protected void InputSelectLink66_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 66); }
        protected void InputSelectLink67_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 67); }
        protected void InputSelectLink68_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 68); }
        protected void InputSelectLink69_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 69); }
        protected void InputSelectLink70_Click(object sender, EventArgs e) { InputSelectLink_Click(sender, e, 70); }

        /// <summary>
        /// Clicking a label stores 99 for that input, which the timer tick then shows as "Not
        /// Defined". It also clears waitingForInput, so the ticks resume updating labels.
        /// </summary>
        protected void InputSelectLabel_Click(object sender, EventArgs e, int index)
        {
            SetIniValue(inputSelectParamList[index], "99");
            waitingForInput = false;
        }

        /// <summary>
        /// Adapters for positions 0 to 70, each forwarding its fixed number to
        /// InputSelectLabel_Click.
        /// </summary>
        protected void InputSelectLabel0_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 0); }
        protected void InputSelectLabel1_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 1); }
        protected void InputSelectLabel2_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 2); }
        protected void InputSelectLabel3_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 3); }
        protected void InputSelectLabel4_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 4); }
        protected void InputSelectLabel5_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 5); }
        protected void InputSelectLabel6_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 6); }
        protected void InputSelectLabel7_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 7); }
        protected void InputSelectLabel8_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 8); }
        protected void InputSelectLabel9_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 9); }
        protected void InputSelectLabel10_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 10); }
        protected void InputSelectLabel11_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 11); }
        protected void InputSelectLabel12_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 12); }
        protected void InputSelectLabel13_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 13); }
        protected void InputSelectLabel14_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 14); }
        protected void InputSelectLabel15_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 15); }
        protected void InputSelectLabel16_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 16); }
        protected void InputSelectLabel17_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 17); }
        protected void InputSelectLabel18_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 18); }
        protected void InputSelectLabel19_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 19); }
        protected void InputSelectLabel20_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 20); }
        protected void InputSelectLabel21_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 21); }
        protected void InputSelectLabel22_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 22); }
        protected void InputSelectLabel23_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 23); }
        protected void InputSelectLabel24_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 24); }
        protected void InputSelectLabel25_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 25); }
        protected void InputSelectLabel26_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 26); }
        protected void InputSelectLabel27_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 27); }
        protected void InputSelectLabel28_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 28); }
        protected void InputSelectLabel29_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 29); }
        protected void InputSelectLabel30_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 30); }
        protected void InputSelectLabel31_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 31); }
        protected void InputSelectLabel32_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 32); }
        protected void InputSelectLabel33_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 33); }
        protected void InputSelectLabel34_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 34); }
        protected void InputSelectLabel35_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 35); }
        protected void InputSelectLabel36_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 36); }
        protected void InputSelectLabel37_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 37); }
        protected void InputSelectLabel38_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 38); }
        protected void InputSelectLabel39_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 39); }
        protected void InputSelectLabel40_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 40); }
        protected void InputSelectLabel41_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 41); }
        protected void InputSelectLabel42_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 42); }
        protected void InputSelectLabel43_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 43); }
        protected void InputSelectLabel44_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 44); }
        protected void InputSelectLabel45_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 45); }
        protected void InputSelectLabel46_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 46); }
        protected void InputSelectLabel47_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 47); }
        protected void InputSelectLabel48_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 48); }
        protected void InputSelectLabel49_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 49); }
        protected void InputSelectLabel50_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 50); }
        protected void InputSelectLabel51_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 51); }
        protected void InputSelectLabel52_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 52); }
        protected void InputSelectLabel53_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 53); }
        protected void InputSelectLabel54_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 54); }
        protected void InputSelectLabel55_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 55); }
        protected void InputSelectLabel56_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 56); }
        protected void InputSelectLabel57_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 57); }
        protected void InputSelectLabel58_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 58); }
        protected void InputSelectLabel59_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 59); }
        protected void InputSelectLabel60_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 60); }
        protected void InputSelectLabel61_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 61); }
        protected void InputSelectLabel62_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 62); }
        protected void InputSelectLabel63_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 63); }
        protected void InputSelectLabel64_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 64); }
        protected void InputSelectLabel65_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 65); }
        protected void InputSelectLabel66_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 66); }
        protected void InputSelectLabel67_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 67); }
        protected void InputSelectLabel68_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 68); }
        protected void InputSelectLabel69_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 69); }
        protected void InputSelectLabel70_Click(object sender, EventArgs e) { InputSelectLabel_Click(sender, e, 70); }

        /// <summary>
        /// Refreshes one input-select label from the settings file on each tick. It updates only
        /// while waitingForInput is false. The value 99 is shown as "Not Defined". Key types show
        /// the stored text, other types show the stored number.
        /// </summary>
        protected void InputSelectTimer_Tick(object sender, EventArgs e, int index)
        {
            // Both forms of the setting are read on every tick, including while waiting for input,
            // when neither is used.
            int intValue = GetIniValueInt(inputSelectParamList[index]);
            string value = GetIniValue(inputSelectParamList[index]);
            if (!waitingForInput)
            {
                // Example: a "Key" input holding a stored name shows that text unchanged. Another
                // type holding "7" shows "7" after the integer round trip. Either type holding 99
                // shows "Not Defined".
                if (inputSelectTypeList[index] == "Key")
                {
                    if (intValue == 99)
                    {
                        value = "Not Defined";
                    }
                    inputSelectLabelList[index].Text = value;
                }
                else
                {
                    string newValue = "";
                    if (intValue == 99)
                    {
                        newValue = "Not Defined";
                    }
                    else
                    {
                        newValue = Convert.ToString(intValue);
                    }
                    inputSelectLabelList[index].Text = newValue;
                }
            }

        }

        /// <summary>
        /// Adapters for positions 0 to 70, each forwarding its fixed number to
        /// InputSelectTimer_Tick.
        /// </summary>
        protected void InputSelectTimer0_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 0); }
        protected void InputSelectTimer1_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 1); }
        protected void InputSelectTimer2_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 2); }
        protected void InputSelectTimer3_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 3); }
        protected void InputSelectTimer4_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 4); }
        protected void InputSelectTimer5_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 5); }
        protected void InputSelectTimer6_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 6); }
        protected void InputSelectTimer7_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 7); }
        protected void InputSelectTimer8_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 8); }
        protected void InputSelectTimer9_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 9); }
        protected void InputSelectTimer10_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 10); }
        protected void InputSelectTimer11_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 11); }
        protected void InputSelectTimer12_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 12); }
        protected void InputSelectTimer13_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 13); }
        protected void InputSelectTimer14_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 14); }
        protected void InputSelectTimer15_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 15); }
        protected void InputSelectTimer16_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 16); }
        protected void InputSelectTimer17_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 17); }
        protected void InputSelectTimer18_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 18); }
        protected void InputSelectTimer19_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 19); }
        protected void InputSelectTimer20_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 20); }
        protected void InputSelectTimer21_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 21); }
        protected void InputSelectTimer22_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 22); }
        protected void InputSelectTimer23_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 23); }
        protected void InputSelectTimer24_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 24); }
        protected void InputSelectTimer25_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 25); }
        protected void InputSelectTimer26_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 26); }
        protected void InputSelectTimer27_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 27); }
        protected void InputSelectTimer28_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 28); }
        protected void InputSelectTimer29_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 29); }
        protected void InputSelectTimer30_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 30); }
        protected void InputSelectTimer31_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 31); }
        protected void InputSelectTimer32_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 32); }
        protected void InputSelectTimer33_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 33); }
        protected void InputSelectTimer34_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 34); }
        protected void InputSelectTimer35_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 35); }
        protected void InputSelectTimer36_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 36); }
        protected void InputSelectTimer37_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 37); }
        protected void InputSelectTimer38_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 38); }
        protected void InputSelectTimer39_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 39); }
        protected void InputSelectTimer40_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 40); }
        protected void InputSelectTimer41_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 41); }
        protected void InputSelectTimer42_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 42); }
        protected void InputSelectTimer43_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 43); }
        protected void InputSelectTimer44_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 44); }
        protected void InputSelectTimer45_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 45); }
        protected void InputSelectTimer46_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 46); }
        protected void InputSelectTimer47_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 47); }
        protected void InputSelectTimer48_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 48); }
        protected void InputSelectTimer49_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 49); }
        protected void InputSelectTimer50_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 50); }
        protected void InputSelectTimer51_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 51); }
        protected void InputSelectTimer52_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 52); }
        protected void InputSelectTimer53_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 53); }
        protected void InputSelectTimer54_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 54); }
        protected void InputSelectTimer55_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 55); }
        protected void InputSelectTimer56_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 56); }
        protected void InputSelectTimer57_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 57); }
        protected void InputSelectTimer58_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 58); }
        protected void InputSelectTimer59_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 59); }
        protected void InputSelectTimer60_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 60); }
        protected void InputSelectTimer61_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 61); }
        protected void InputSelectTimer62_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 62); }
        protected void InputSelectTimer63_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 63); }
        protected void InputSelectTimer64_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 64); }
        protected void InputSelectTimer65_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 65); }
        protected void InputSelectTimer66_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 66); }
        protected void InputSelectTimer67_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 67); }
        protected void InputSelectTimer68_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 68); }
        protected void InputSelectTimer69_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 69); }
        protected void InputSelectTimer70_Tick(object sender, EventArgs e) { InputSelectTimer_Tick(sender, e, 70); }
    }
}
