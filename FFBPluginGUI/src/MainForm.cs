using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Linq;
using System.Windows.Forms;
#nullable disable

namespace FFBPluginGUI
{
    /// <summary>
    /// The first window: a link for each settings page, by class name. A chosen page is created
    /// with this form as its parentForm and shown in its place; its Back link shows this form
    /// again.
    /// </summary>
    public class MainForm : MetroForm
    {
        public MainForm()
        {
            FlowLayoutPanel pageLinks = new FlowLayoutPanel();
            pageLinks.AutoScroll = true;
            pageLinks.Dock = DockStyle.Fill;
            foreach (Type page in typeof(Helper).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Helper))).OrderBy(t => t.Name))
            {
                MetroLink pageLink = new MetroLink();
                pageLink.AutoSize = true;
                pageLink.Text = page.Name;
                pageLink.Click += delegate
                {
                    ((Form)Activator.CreateInstance(page, this)).Show();
                    Hide();
                };
                pageLinks.Controls.Add(pageLink);
            }
            Controls.Add(pageLinks);
            ClientSize = new System.Drawing.Size(640, 480);
            Text = "FFBPluginGUI";
        }
    }
}
