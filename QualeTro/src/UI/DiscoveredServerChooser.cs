/*
 * Shows a list of discovered servers and returns the one the user picks. The list constructor
 * wraps each discovery result in a ServerInfo that holds a display name and one address, binds
 * that list to the repeater, and focuses the first row. Select, Return or a double-click on the
 * list closes with OK and sets SelectedServer. Cancel, Escape or the title X closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace QualeTro.UI
{
    public partial class DiscoveredServerChooser : FormBase
    {
        public DiscoveredServerChooser()
        {
            InitializeComponent();
            this.PanelContent.Font = QualeTro.Controls.ControlDefaults.GetDefaultFont(this);
            var ratio = QualeTro.Controls.ControlDefaults.GetLayoutRatio();
            // Scales the designer size by the layout ratio; for example, a ratio of 1.25 turns a
            // width of 741 into 926.
            Width = Convert.ToInt32(Width * ratio);
            Height = Convert.ToInt32(Height * ratio);
            QualeTro.Controls.ControlDefaults.PerformLayoutChangeOnControlCollection(this.PanelContent.Controls);
        }
        public DiscoveredServerChooser(List<BxServiceClientLib.DiscoveryClient.ServerInfo> servers)
            : this()
        {
            var arr = new List<ServerInfo>();
            foreach (var s in servers)
                arr.Add(new ServerInfo(s));
            DataServers.DataSource = arr;
            // The hidden panel from the designer, whose elements are bound to ServerName and
            // Address, is handed to the repeater as its Visualizer.
            DataServers.Visualizer = this.PanelServerVisualizer;
            if (arr.Count > 0)
                DataServers.FocusedIndex = 0;
        }
        public class ServerInfo
        {
            public string ServerName { get; set; }
            public string Address { get; set; }
            // The list's tester-mode XML needs it.
            public ServerInfo() { }
            public ServerInfo(BxServiceClientLib.DiscoveryClient.ServerInfo si)
            {
                // A non-empty Hostname is used before Address, and only the text before the first
                // space is kept, so "a b" becomes "a".
                if (!string.IsNullOrEmpty(si.Hostname))
                    Address = si.Hostname.Split(' ')[0];
                else
                    Address = si.Address.Split(' ')[0];
                ServerName = si.ServerName;
            }
        }

        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            // If no row is focused, the click is ignored and the dialog stays open.
            if (DataServers.FocusedItem == null)
                return;
            this.DialogResult = DialogResult.OK;
            this.SelectedServer = (ServerInfo)DataServers.FocusedItem;
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        public ServerInfo SelectedServer { get; set; }


    }
}
