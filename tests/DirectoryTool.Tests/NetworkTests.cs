using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DirectoryTool.NetworkUtil;
using Xunit;

namespace DirectoryTool.Tests
{
    /// <summary>
    /// The Network tab. Every scan sets the range 127.0.0.1 - 127.0.0.3 first: the tab's default
    /// range, this machine's /24, is never scanned.
    /// </summary>
    public class NetworkTests
    {
        private static string SavedFile => Application.StartupPath + "\\DirToolNet.Resources.xml";

        /// <summary>
        /// A new start of the tab on a form of its own; keepSaved leaves the file of an earlier
        /// Save for it to load.
        /// </summary>
        private static NetworkUtil.NetworkUtil NewTab(bool keepSaved = false)
        {
            Assert.NotNull(Ui.Main);
            if (!keepSaved)
                File.Delete(SavedFile);
            var tab = new NetworkUtil.NetworkUtil { Dock = DockStyle.Fill };
            var form = new Form { Width = 1200, Height = 700 };
            form.Controls.Add(tab);
            form.Show();
            Application.DoEvents();
            return tab;
        }

        private static void StartScan(NetworkUtil.NetworkUtil tab)
        {
            tab.IPStartAddress3.Text = "127"; tab.IPStartAddress2.Text = "0"; tab.IPStartAddress1.Text = "0"; tab.IPStartAddress0.Text = "1";
            tab.IPEndAddress3.Text = "127"; tab.IPEndAddress2.Text = "0"; tab.IPEndAddress1.Text = "0"; tab.IPEndAddress0.Text = "3";
            tab.BtnScan.PerformClick();
        }

        private static void WaitScan(NetworkUtil.NetworkUtil tab) =>
            Ui.WaitFor(() => !tab.BW_ScanNetwork.IsBusy && !tab.BtnCancel.Enabled);

        /// <summary>
        /// Scans the range and returns the one device it finds: this machine.
        /// </summary>
        private static TreeNode Scan(NetworkUtil.NetworkUtil tab)
        {
            StartScan(tab);
            WaitScan(tab);
            return Devices(tab).Single();
        }

        private static TreeNode[] Devices(NetworkUtil.NetworkUtil tab) => tab.TreeView1.Nodes[0].Nodes.Cast<TreeNode>().ToArray();

        private static TreeNode Child(TreeNode node, string text) => node.Nodes.Cast<TreeNode>().Single(n => n.Text == text);

        private static string[] Texts(TreeNode node) => node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

        private static TreeNode Expanded(TreeNode node)
        {
            node.Expand();
            Application.DoEvents();
            return node;
        }

        [Fact]
        public void ScanListsThisMachineWithMacNameAndAdaptersAndCancelStopsAScan()
        {
            var tab = NewTab();
            TreeNode device = Scan(tab);
            Assert.Equal("Ready", Ui.Main.ToolStripStatusMsg.Text);
            string mac = device.Text.Substring(1, 17);
            Assert.Contains(NetworkInterface.GetAllNetworkInterfaces(), n => BitConverter.ToString(n.GetPhysicalAddress().GetAddressBytes()).Replace("-", ":") == mac);
            // Every loopback address answers with the same MAC, so the one device ends on the last.
            Assert.StartsWith("[" + mac + "] 127.0.0.3 ", device.Text);
            Assert.EndsWith("<" + Environment.MachineName + "> \"Description\"", device.Text);
            Assert.Contains(" <" + Environment.MachineName + ">", Texts(device));
            Assert.Contains(mac, Texts(Child(device, "Network-adapters")));
            Assert.Equal(new[] { "Bios", "Computer-system", "Disks", "Drives", "MainBoard", "Shares" },
                Texts(device).Intersect(new[] { "Bios", "MainBoard", "Computer-system", "Shares", "Drives", "Disks" }).OrderBy(t => t));

            tab = NewTab();
            StartScan(tab);
            // A second Scan while the first runs is ignored.
            tab.BtnScan.PerformClick();
            tab.BtnCancel.PerformClick();
            WaitScan(tab);
            Assert.Equal("Abborted", Ui.Main.ToolStripStatusMsg.Text);
        }

        [Fact]
        public void ExpandingTheHardwareNodesShowsWhatThisMachineHolds()
        {
            TreeNode device = Expanded(Scan(NewTab()));
            // A share of Samba's without a comment, limited to 5 users; the machine's own file is kept.
            const string conf = "/etc/samba/smb.conf";
            Directory.CreateDirectory("/etc/samba");
            string own = File.Exists(conf) ? File.ReadAllText(conf) : null;
            File.WriteAllText(conf, "[dt]\npath = /tmp\nmax connections = 5\n");
            try
            {
                foreach (string name in new[] { "Bios", "MainBoard", "Computer-system", "Shares", "Drives", "Disks" })
                    Expanded(Child(device, name));
            }
            finally
            {
                if (own is null) File.Delete(conf); else File.WriteAllText(conf, own);
            }
            Assert.Equal(new[] { "AllowMaximum=False", "Caption=", "Description=", "MaximumAllowed=5", "Path=/tmp", "Status=OK", "Type=Disk Drive" },
                Texts(Child(Child(device, "Shares"), "dt")).OrderBy(t => t));
            // One dummy each, however often the scan showed the device, and gone once expanded.
            Assert.DoesNotContain(device.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Text == "dummy");
            Assert.Contains("Name=" + Environment.MachineName, Texts(Child(device, "Computer-system")));
            TreeNode root = Child(Child(device, "Drives"), "/[" + Texts(Child(device, "Drives")).First(t => t.StartsWith("/[")).Substring(2));
            Assert.Contains("Drivetype=Fixed", Texts(Expanded(root)));
            Assert.Contains(Texts(Child(device, "Disks").Nodes[0]), t => t.StartsWith("Size=") && t != "Size=0 byte");
            Assert.Contains("IPEnabled= <True>", Texts(Expanded(Child(device, "Network-adapters").Nodes[0])));
        }

        [Fact]
        public void RescanReplacesTheAdapterPropertiesInsteadOfRepeatingThem()
        {
            var tab = NewTab();
            TreeNode adapter = Expanded(Child(Expanded(Scan(tab)), "Network-adapters")).Nodes[0];
            string[] first = Texts(Expanded(adapter));
            StartScan(tab);
            WaitScan(tab);
            adapter.Collapse();
            Assert.Equal(first, Texts(Expanded(adapter)));
        }

        [Fact]
        public void SortOrdersDevicesByMacIpNameAndDescription()
        {
            File.WriteAllLines(SavedFile, new[] { "<Resources>", "<Entries>3</Entries>" }
                .Concat(new[] { "02|127.0.0.10|b|c", "01|127.0.0.9|c|a", "03|127.0.0.2|a|b" }.SelectMany(d =>
                {
                    string[] f = d.Split('|');
                    return new[] { "<Resource>", "<MAC>00:00:00:00:00:" + f[0] + "</MAC>", "<IP>" + f[1] + "</IP>", "<Name>" + f[2] + "</Name>", "<Desc>" + f[3] + "</Desc>", "</Resource>" };
                })).Concat(new[] { "</Resources>" }));
            var tab = NewTab(keepSaved: true);
            string[] Order() => Devices(tab).Select(n => n.Text.Substring(1, 17)).ToArray();
            string[] macs = { "00:00:00:00:00:01", "00:00:00:00:00:02", "00:00:00:00:00:03" };
            Assert.Equal(new[] { macs[0], macs[1], macs[2] }, Order());
            tab.RadioButton2.Checked = true;   // IP-Address, by number: .2, .9, .10
            Assert.Equal(new[] { macs[2], macs[0], macs[1] }, Order());
            tab.RadioButton3.Checked = true;   // System name
            Assert.Equal(new[] { macs[2], macs[1], macs[0] }, Order());
            tab.RadioButton4.Checked = true;   // Description
            Assert.Equal(new[] { macs[0], macs[2], macs[1] }, Order());
            tab.RadioButton1.Checked = true;
            Assert.Equal(new[] { macs[0], macs[1], macs[2] }, Order());
        }

        [Fact]
        public void EditDescriptionAndDeleteTheDevice()
        {
            var tab = NewTab();
            TreeNode device = Expanded(Scan(tab));
            void Edit(TreeNode node, string text)
            {
                tab.TreeView1.SelectedNode = node;
                node.BeginEdit();
                // What the user types goes into the tree's edit box, shown only while an edit runs.
                var box = tab.TreeView1.Controls.OfType<TextBox>().First();
                if (box.Visible)
                    box.Text = text;
                node.EndEdit(false);
                Application.DoEvents();
            }
            // Only the description is editable.
            TreeNode name = Child(device, " <" + Environment.MachineName + ">");
            Edit(name, "other");
            Assert.Equal(" <" + Environment.MachineName + ">", name.Text);
            Edit(Child(device, "Description"), "Build server");
            Assert.EndsWith("\"Build server\"", device.Text);
            tab.BtnSave.PerformClick();
            Assert.Contains("<Desc>Build server</Desc>", File.ReadAllText(SavedFile));

            // The right click that opens the context menu picks the device; Delete removes it.
            var at = new System.Drawing.Point(device.Bounds.X + 5, device.Bounds.Y + 5);
            typeof(NetworkUtil.NetworkUtil).GetMethod("TreeView1_MouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tab, new object[] { tab.TreeView1, new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0) });
            tab.DeleteItemToolStripMenuItem.PerformClick();
            Assert.Empty(Devices(tab));
            tab.BtnSave.PerformClick();
            Assert.Contains("<Entries>0</Entries>", File.ReadAllText(SavedFile));
        }

        [Fact]
        public void SaveWritesTheDevicesThatTheNextStartOfTheTabShows()
        {
            var tab = NewTab();
            TreeNode device = Scan(tab);
            tab.BtnSave.PerformClick();
            string mac = device.Text.Substring(1, 17);
            string[] lines = File.ReadAllLines(SavedFile).Select(l => l.Trim('\t')).ToArray();
            Assert.Equal(new[] { "<Resources>", "<Entries>1</Entries>", "<Resource>", "<MAC>" + mac + "</MAC>", "<IP>127.0.0.3</IP>",
                "<Name>" + Environment.MachineName + "</Name>", "<Desc>Description</Desc>", "</Resource>", "</Resources>" }, lines);

            TreeNode loaded = Devices(NewTab(keepSaved: true)).Single();
            Assert.Equal(device.Text, loaded.Text);
            // Not seen in this session yet.
            Assert.Equal(System.Drawing.Color.Gray, loaded.ForeColor);
        }

        [Fact]
        public void InfoOpensAboutNetworkUtil()
        {
            var tab = NewTab();
            string text = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var about = Application.OpenForms.OfType<AboutNetworkUtil>().FirstOrDefault(f => f.Visible);
                if (about is null)
                    return;
                timer.Dispose();
                text = about.TextBoxDescription.Text;
                about.OKButton.PerformClick();
            };
            timer.Start();
            tab.BtnInfo.PerformClick();
            Assert.Contains("This tool can be used to manage your network.", text);
        }
    }
}
