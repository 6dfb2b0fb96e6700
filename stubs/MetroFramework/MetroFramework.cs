// Replacement for the MetroFramework UI library, which no package registry serves: each Metro class
// is the Windows Forms control it styles, plus the few members FFBPluginGUI sets that Windows Forms
// lacks. It draws the plain Windows Forms look, not the Metro one.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form { }
}

namespace MetroFramework.Components
{
    public class MetroToolTip : ToolTip { }
}

namespace MetroFramework.Controls
{
    public class MetroLink : Button { }

    public class MetroLabel : Label { }

    /// <summary>
    /// Takes BackColor = Transparent, which a plain TrackBar refuses, and keeps the height it is
    /// given, with no ticks, so the value label under it stays visible.
    /// </summary>
    public class MetroTrackBar : TrackBar
    {
        public MetroTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoSize = false;
            TickStyle = TickStyle.None;
        }
    }

    public class MetroCheckBox : CheckBox
    {
        /// <summary>Whether the control can take the focus.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        /// <summary>Colour and font of the hint for an empty box; kept for the caller, this
        /// replacement draws no hint.</summary>
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
    }
}
