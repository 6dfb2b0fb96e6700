using MetroFramework.Controls;
using System;
using System.Threading;
using System.Windows.Forms;

using static FFBPluginGUI.Module1;
#nullable disable

namespace FFBPluginGUI
{
    public partial class Helper
    {
        /// <summary>
        /// True while an input select waits for its input. The timer leaves the labels alone
        /// meanwhile, and clicking a label clears it to cancel the wait.
        /// </summary>
        protected bool waitingForInput;
        /// <summary>Name of the last key pressed in the window; a capture clears it first.</summary>
        protected string pressedKey;

        /// <summary>
        /// Joystick i of the list stores its SDL GUID string under param. "Select no device" comes
        /// last, so its index equals the joystick count, and it stores an empty value.
        /// </summary>
        protected unsafe void DeviceSelector_SelectedIndexChanged(object sender, EventArgs e, string param, MetroComboBox comboBox)
        {
            int index = comboBox.SelectedIndex;
            if (index == SDL_NumJoysticks())
            {
                SetIniValue(param, "");
                return;
            }
            sbyte* guid = stackalloc sbyte[33];
            SDL_JoystickGetGUIDString(SDL_JoystickGetDeviceGUID(index), guid, 33);
            SetIniValue(param, new string(guid));
        }

        /// <summary>
        /// A link that starts a capture and, in the right column, a label for the stored value,
        /// recorded in the parallel input-select lists. Index N is joined to InputSelectLinkN_Click,
        /// InputSelectLabelN_Click and InputSelectTimerN_Tick; past the last of them (70) nothing is
        /// joined, as with the track bars.
        /// </summary>
        protected void AddInputSelect(string type, string param, string text, int locX, int locY)
        {
            MetroLink metroLink = new MetroLink();
            metroLink.Location = new System.Drawing.Point(locX, locY);
            metroLink.Name = "";
            metroLink.Size = new System.Drawing.Size(shortWidth, 23);
            metroLink.TabIndex = tabIndex++;
            metroLink.TabStop = false;
            metroLink.Text = text;
            MetroLabel metroLabel = new MetroLabel();
            metroLabel.Location = new System.Drawing.Point(locX + 155, locY);
            metroLabel.Name = "";
            metroLabel.Size = new System.Drawing.Size(shortWidth, 23);
            metroLabel.TabStop = false;
            inputSelectLinkList.Add(metroLink);
            inputSelectLabelList.Add(metroLabel);
            inputSelectParamList.Add(param);
            inputSelectTypeList.Add(type);
            int index = inputSelectLinkList.Count - 1;
            metroLink.Click += IndexedHandler("InputSelectLink" + index + "_Click");
            metroLabel.Click += IndexedHandler("InputSelectLabel" + index + "_Click");
            inputSelectTimer.Tick += IndexedHandler("InputSelectTimer" + index + "_Tick");
            Controls.Add(metroLink);
            Controls.Add(metroLabel);
            StartInputSelectTimer();
            lastItemType = "InputSelect";
        }

        /// <summary>The handler of this form with that name, or null when there is none.</summary>
        EventHandler IndexedHandler(string name)
        {
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, name, false, false);
        }

        /// <summary>
        /// Waits, with the window still painting, for the input the select's type asks for and
        /// stores it: the number of the first button pressed or of the first axis moved well away
        /// from where it rested, on any joystick, or the name of the next key pressed in the window.
        /// A click on the label meanwhile clears waitingForInput and ends the wait, as does hiding
        /// the page.
        /// </summary>
        protected void InputSelectLink_Click(object sender, EventArgs e, int index)
        {
            string type = inputSelectTypeList[index];
            inputSelectLabelList[index].Text = type == "Axis" ? "Move an axis" : "Press a " + type.ToLower();
            waitingForInput = true;
            pressedKey = null;
            KeyPreview = true;
            SDL_JoystickUpdate();
            IntPtr[] joysticks = new IntPtr[SDL_NumJoysticks()];
            short[][] restingAxes = new short[joysticks.Length][];
            for (int i = 0; i < joysticks.Length; i++)
            {
                joysticks[i] = SDL_JoystickOpen(i);
                restingAxes[i] = new short[SDL_JoystickNumAxes(joysticks[i])];
                for (int axis = 0; axis < restingAxes[i].Length; axis++) { restingAxes[i][axis] = SDL_JoystickGetAxis(joysticks[i], axis); }
            }
            while (waitingForInput && Visible)
            {
                Application.DoEvents();
                SDL_JoystickUpdate();
                string value = type == "Key" ? pressedKey : FindJoystickInput(type, joysticks, restingAxes);
                if (value != null)
                {
                    SetIniValue(inputSelectParamList[index], value);
                    waitingForInput = false;
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The number of a pressed button (type "Button") or of an axis moved more than a quarter of
        /// its range away from where it rested (type "Axis"), or null.
        /// </summary>
        string FindJoystickInput(string type, IntPtr[] joysticks, short[][] restingAxes)
        {
            for (int i = 0; i < joysticks.Length; i++)
            {
                if (type == "Button")
                {
                    for (int button = 0; button < SDL_JoystickNumButtons(joysticks[i]); button++)
                    {
                        if (SDL_JoystickGetButton(joysticks[i], button) == 1) { return Convert.ToString(button); }
                    }
                }
                else if (type == "Axis")
                {
                    for (int axis = 0; axis < restingAxes[i].Length; axis++)
                    {
                        if (Math.Abs(SDL_JoystickGetAxis(joysticks[i], axis) - restingAxes[i][axis]) > 16384) { return Convert.ToString(axis); }
                    }
                }
            }
            return null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            pressedKey = e.KeyCode.ToString();
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Ends the layout as New1ColPage and New2ColsPage do, sizes the form to cover every page
        /// and its tallest column, puts the Back link in the header, and makes a close by the user
        /// end the program.
        /// </summary>
        protected void Init()
        {
            if (leftColPosY > maxPosY) { maxPosY = leftColPosY; }
            if (rightColPosY > maxPosY) { maxPosY = rightColPosY; }
            ClientSize = new System.Drawing.Size(windowWidth, maxPosY + margin);
            backLink.Location = new System.Drawing.Point(windowWidth - margin - 60, 7);
            backLink.Name = "";
            backLink.Size = new System.Drawing.Size(60, 23);
            backLink.TabStop = false;
            backLink.Text = "Back";
            backLink.Click += new System.EventHandler(BackLink_Click);
            Controls.Add(backLink);
            FormClosing += new FormClosingEventHandler(Form_FormClosing);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
