using System.Windows.Forms;

namespace FFBPluginGUI
{
    public class PokkenTournament : Helper
    {
        public PokkenTournament(MetroFramework.Forms.MetroForm parent)
        {
            parentForm = parent;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            //comp auto add section
            AutoAddDevice1Selector();
            AutoAddComponent("FeedbackLength");
            AutoAddComponent("CommonOptions");

            //2nd col comp auto add section
            New2ColsPage();
            AutoAddComponent("GlobalForce");

            //sets warnings etc
            Init();
        }
    }
}
