/*
 * Keeps a list of network resources, shown as a tree, and adds to it by pinging a range of IPv4
 * addresses in the background. Load creates ResourceCollection, hangs the saved XML data under
 * RootNode and installs NodeSorter. Scan packs the eight octet boxes into two longs, calls
 * ResourcesStart and starts BW_ScanNetwork. DoWork pings each address and passes every reply to
 * ResourcesAdd. RunWorkerCompleted calls ResourcesEnd(RootNode) and re-sorts the tree. The radio
 * buttons choose the sort mode, and the Save button and CloseTab write the collection back to the
 * same file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;

namespace DirectoryTool.NetworkUtil
{
  public partial class NetworkUtil : UserControl, IBasicTab
  {
    /// <summary>
    /// Passes the inclusive scan range from BtnScan_Click to DoWork through RunWorkerAsync; each
    /// address is four octets packed into one number, highest octet first.
    /// </summary>
    private class BWArguments
    {
      public long StartAddress;
      public long EndAddress;
    }
    /// <summary>
    /// UserState object of each ReportProgress call; ProgressChanged shows its Message in the main
    /// form.
    /// </summary>
    private class BWProgress
    {
      public string Message;
    }
    /// <summary>
    /// Installed as TreeView1.TreeViewNodeSorter, so every TreeView1.Sort() goes through Compare;
    /// the radio button handlers change Sortmode and then sort again.
    /// </summary>
    private class NodeSorter : IComparer
    {
      //Klasse zum sortieren von TreeVeiw-Nodes
      private TreeviewSortModes Sortmode;
      public void SetSortMode(TreeviewSortModes aSortMode)
      { 
        Sortmode = aSortMode;
      }

      private int CompareIPAdresses(string adr1, string adr2)
      {
        String[] Buff1, Buff2;
        int i, Res = default;
        
        Buff1 = Strings.Split(adr1, ".", -1, CompareMethod.Binary);
        Buff2 = Strings.Split(adr2, ".", -1, CompareMethod.Binary);
        i = 0;
        do
        {
          int IP1 = Convert.ToInt16(Buff1[i]);
          int IP2 = Convert.ToInt16(Buff2[i]);
          if (IP1 == IP2)
            Res = 0;
          else
            Res = IP1 > IP2 ? 1 : -1;
          i = i + 1;
        }
        while (Res == 0 & i <= 3);
        return Res;
      }

      /// <summary>
      /// The order of the checks sets the tree order: two resource nodes compare by the chosen
      /// mode; otherwise system-name nodes go first, then description nodes; then nodes with equal
      /// non-null tags defer to the tag's own Compare, and everything else compares by text.
      /// </summary>
      public int Compare(object x, object y)
      {
        TreeNode TN1 = (TreeNode)x;
        TreeNode TN2 = (TreeNode)y;
        if (TN1.ImageIndex == (int)ImageIndexes.ii_Resource && TN2.ImageIndex == (int)ImageIndexes.ii_Resource)
        {
          //Die Knoten mit den Netzwerkressourcen soertieren
          ClsNetworkResource COB1 = (ClsNetworkResource)TN1.Tag;
          ClsNetworkResource COB2 = (ClsNetworkResource)TN2.Tag;
          // The default branch handles SortMACID and any other mode, comparing the main MAC ids.
          switch (Sortmode)
          {
            case TreeviewSortModes.SortIPAdress:
              {
                return CompareIPAdresses(COB1.GetIPAddress(), COB2.GetIPAddress());
              }

            case TreeviewSortModes.SortSystemName:
              {
                return string.Compare(COB1.GetSystemName(), COB2.GetSystemName());
              }

            case TreeviewSortModes.SortDescription:
              {
                return string.Compare(COB1.GetDescription(), COB2.GetDescription());
              }

            default:
              {
                return string.Compare(COB1.GetMainMACid(), COB2.GetMainMACid());
              }
          }
        }
        else if (TN1.ImageIndex == (int)ImageIndexes.ii_SystemName)
        {
          return -1;   //Systemname
        }
        else if (TN2.ImageIndex == (int)ImageIndexes.ii_SystemName)
        {
          return 1;    //Systemname
        }
        else if (TN1.ImageIndex == (int)ImageIndexes.ii_Description)
        {
          return -1;    //Beschreibung
        }
        else if (TN2.ImageIndex == (int)ImageIndexes.ii_Description)
        {
          return 1;     //Beschreibung
        }
        else if (object.Equals(TN1.Tag, TN2.Tag) && TN1.Tag != null)
        {
          // Wenn der Typ gleich ist dann vom TreeNode die Compare-Methode aufrufen
          IBaseTreenode CTN1 = (IBaseTreenode)TN1.Tag;
          return CTN1.Compare(TN1, TN2);
        }

        return string.Compare(TN1.Text, TN2.Text);
      }
    }

    // Wichtig fuer die UserControl-Klasse, da der TextControl in ein TabPage eingebunden wird,
    // bei dem die TabPage eingeblendet wird. (OpenTab)
    // Bzw. ausgebluendet wird. (CloseTab)
    private bool TabInitialised;
    /// <summary>
    /// Set by TreeView1_MouseClick, and only ever to a resource node or null; the Delete Item menu
    /// entry acts on it.
    /// </summary>
    private TreeNode SelectedNode = null;
    private TreeNode RootNode;

    public void OpenTab()
    {
      if (!TabInitialised)
        TabInitialised = true;
    }

    public void CloseTab()
    {
      if (TabInitialised)
        SaveData();
    }

    /// <summary>
    /// Stays null until NetworkUtil_Load gets past its MainForm check; SaveData returns early while
    /// it is null.
    /// </summary>
    private ClsNetworkResourceCollection ResourceCollection;

    public TreeviewSortModes SortTreeview;

    public NetworkUtil()
    {
      // Dieser Aufruf ist für den Designer erforderlich.
      InitializeComponent();
    }

    /// <summary>
    /// Returns early, with no collection and no sorter, when ModGlobal.MainForm is null. A missing
    /// resource file is ignored, so the tree starts with only the root. Any other exception is
    /// rethrown wrapped with the method name.
    /// </summary>
    private void NetworkUtil_Load(object sender, EventArgs e)
    {
      try
      {

      if (ModGlobal.MainForm == null)
        return;

      // Dieser Block nimmt an, dass diese Komponente in ein TabPage eingehaengt wird.
      ModGlobal.MainForm.ShowMessage("New");

      InitialiseIPRangeBoxes();

      // Dieser Block ist für alle neuen TabPages zu aendern, die hiermit eingehaengt werden.
      // ---- Tab Network Utilities 
      // ---- laden 
      ModGlobal.MainForm.ShowMessage("reading MAC database...");
      ResourceCollection = new ClsNetworkResourceCollection();

      ResourceCollection.Clear();
      TreeView1.Nodes.Clear();
      // RootNode is the anchor that ShowNode, ResourcesEnd and UpdateTitle attach resource nodes
      // to.
      RootNode = TreeView1.Nodes.Add("Network resources");
      RootNode.ImageIndex = (int)ImageIndexes.ii_Root;
      RootNode.SelectedImageIndex = (int)ImageIndexes.ii_Root;
      RootNode.ForeColor = Color.RoyalBlue;

      ModGlobal.MainForm.ShowMessage("reading devices database...");

      try
        {
        // FileMode.Open throws FileNotFoundException if the file is absent; that exception is
        // caught below and the collection stays empty.
        FileStream file = new FileStream(Resourcefilename(), FileMode.Open);
        // lade die Resourcen die MAC-ID abhaengig sind.
        if (file != null)
        {
          var streamReader = new StreamReader(file);
          ResourceCollection.Load(streamReader);
          ResourceCollection.ShowNode(RootNode);
          file.Close();
          file = null;
        }
      }
      catch (FileNotFoundException)
        {
      }
            // The sorter is installed only after loading; setting RadioButton1.Checked then raises
            // its CheckedChanged handler, which sorts by MAC id.
            TreeView1.TreeViewNodeSorter = new NodeSorter();
      NodeSorter Sorter = (NodeSorter)TreeView1.TreeViewNodeSorter;
      Sorter.SetSortMode(TreeviewSortModes.SortMACID);
      RadioButton1.Checked = true;
      
      ModGlobal.MainForm.ShowMessage("Loaded.");
      }
    catch (Exception ex)
      {
      throw new Exception("NetworkUtil_Load", ex);
    }
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
      SaveData();
    }

    /// <summary>
    /// The same file, in the application's startup directory, is read by Load and written by
    /// SaveData.
    /// </summary>
    private string Resourcefilename()
    {
      return Application.StartupPath + "\\DirToolNet.Resources.xml";
    }

    private void SaveData()
    {
      if (ResourceCollection == null)
        return;
      // FileMode.Create replaces any existing file, so each save writes the whole collection
      // again.
      var file = new FileStream(Resourcefilename(), FileMode.Create);
      {
        using (var streamWriter = new StreamWriter(file))
        {
          ResourceCollection.Save(streamWriter);
          streamWriter.Flush();
          streamWriter.Close();
        }
      }
    }

    private void BtnInfo_Click(object sender, EventArgs e)
    {
      var AboutBox = new AboutNetworkUtil();
      AboutBox.ShowDialog();
    }

    /// <summary>
    /// Returns the first IPv4 entry in the DNS host entry for the local machine name, or null if
    /// there is none.
    /// </summary>
    private IPAddress GetIPAddress()
    {
      String host = System.Net.Dns.GetHostName();
      IPHostEntry ipe = System.Net.Dns.GetHostEntry(host);
      foreach (IPAddress ipa in ipe.AddressList)
      {
        if (ipa.AddressFamily == AddressFamily.InterNetwork)     //IPv4
        {
          return ipa;
        }
      }

      return null;
    }

    public void InitialiseIPRangeBoxes()
    {
      IPStartAddress3.Text = "192";
      IPEndAddress3.Text = "192";
      IPStartAddress2.Text = "168";
      IPEndAddress2.Text = "168";
      IPStartAddress1.Text = "0";
      IPEndAddress1.Text = "0";
      IPStartAddress0.Text = "1";
      IPEndAddress0.Text = "254";
      IPAddress ipa = GetIPAddress(); //Lokale IP-Adresse ermitteln
      if (ipa != null)
      {
        byte[] b = ipa.GetAddressBytes(); //Die Bits der Lokalen IP-Adresse lesen
                                          //IP-Adresse ist 4-Bytes lang, wenn dies zutrifft
        if (Information.UBound(b, 1) == 3)
        {
          IPStartAddress3.Text = b[0].ToString();
          IPStartAddress2.Text = b[1].ToString();
          IPStartAddress1.Text = b[2].ToString();
          IPStartAddress0.Text = "1";
          IPEndAddress3.Text = b[0].ToString();
          IPEndAddress2.Text = b[1].ToString();
          IPEndAddress1.Text = b[2].ToString();
          IPEndAddress0.Text = "254";
        }
      }
    }

    private string IPAddressToStr(long aValue)
    {
      int i;
      string IP = "";
      long Nummer;
      for (i = 0; i <= 3; i++)
      {
        // Die 4 Bytes Zeichenketten generieren
        Nummer = aValue % 256L;
        if (IP != string.Empty)
          IP = "." + IP;
        IP = Strings.Trim(Conversion.Str(Nummer)) + IP;
        aValue = Convert.ToInt64(Conversion.Int(aValue / 256.0));
      }

      return IP;
    }

    /// <summary>
    /// CancelAsync only sets CancellationPending; DoWork sees it after the ping in progress ends.
    /// </summary>
    private void BtnCancel_Click(object sender, EventArgs e)
    {
      // Schicke ein Abruch-Signal an das Scann-Programm
      BW_ScanNetwork.CancelAsync();
    }

    private long DetermenIPAddress(TextBox Node3, TextBox Node2, TextBox Node1, TextBox Node0)
    {
      long res = 0L;
      bool Error = false;
      try
      {
        res = Convert.ToInt64(Node3.Text);
        Node3.BackColor = Color.White;
      }
      catch
      {
        Node3.BackColor = Color.Red;
        Error = true;
      }

      try
      {
        res = 256L * res + Convert.ToInt64(Node2.Text);
        Node2.BackColor = Color.White;
      }
      catch
      {
        Node2.BackColor = Color.Red;
        Error = true;
      }

      try
      {
        res = 256L * res + Convert.ToInt64(Node1.Text);
        Node1.BackColor = Color.White;
      }
      catch
      {
        Node1.BackColor = Color.Red;
        Error = true;
      }

      try
      {
        res = 256L * res + Convert.ToInt64(Node0.Text);
        Node0.BackColor = Color.White;
      }
      catch
      {
        Node0.BackColor = Color.Red;
        Error = true;
      }

      if (Error)
        res = -1L;
      return res;
    }

    /// <summary>
    /// Ignores clicks while a scan runs. The end address is parsed only if the start is valid, and
    /// an end below the start becomes the start, so exactly one address is scanned. ResourcesStart
    /// here is paired with ResourcesEnd in RunWorkerCompleted.
    /// </summary>
    private void BtnScan_Click(object sender, EventArgs e)
    {
      if (BW_ScanNetwork.IsBusy)
        return;

      // Verschiedene Tests ob die Startadressen und die Endadressen in Ordnung sind...
      var BWArgs = new BWArguments();
      BWArgs.StartAddress = DetermenIPAddress(IPStartAddress3, IPStartAddress2, IPStartAddress1, IPStartAddress0);
      if (BWArgs.StartAddress != -1)
      {
        BWArgs.EndAddress = DetermenIPAddress(IPEndAddress3, IPEndAddress2, IPEndAddress1, IPEndAddress0);
        if (BWArgs.EndAddress != -1)
        {
          if (BWArgs.EndAddress < BWArgs.StartAddress)
            BWArgs.EndAddress = BWArgs.StartAddress;
          BtnCancel.Enabled = true;
          ModGlobal.MainForm.ShowProgress(0);
          ResourceCollection.ResourcesStart();
          BW_ScanNetwork.RunWorkerAsync(BWArgs);   //Starten der Suche im Background
        }
        else
          ModGlobal.MainForm.ShowMessage("Invalid IP-Endaddress");
      }
      else
      {
        ModGlobal.MainForm.ShowMessage("Invalid IP-Startaddress");
      }
    }

    /// <summary>
    /// Runs on a worker thread, so it touches the UI only through ReportProgress and writes into
    /// the shared ResourceCollection. MaxAdr is at least 1, so a single-address range avoids
    /// dividing by zero.
    /// </summary>
    private void BW_ScanNetwork_DoWork(object sender, DoWorkEventArgs e)
    {
      using (new ShowCursor(System.Windows.Forms.Cursors.WaitCursor))
      {
        // in dieser Funktion wird ALLES getan, was im Hintergrund laufen sollte ....
        // nicht vergessen: e.Argument holt sich die uebergebenen Werte

        var BWArgs = (BWArguments)e.Argument;
        int TimeOut = 1;
        long MaxAdr = Math.Max(BWArgs.EndAddress - BWArgs.StartAddress, 1L);
        int PChange = 0;
        e.Cancel = false;

        // Rechne von der Startadresse bis zur Endadresse zum zaehlen hoch
        long n = BWArgs.EndAddress;
        long Nummer = BWArgs.StartAddress;
        while (Nummer <= n)
        {
          try
          {
            // Example: for the range .1 to .254, MaxAdr is 253, and at start+100 it gives
            // 10000/253 ≈ 39.5, rounded to 40.
            PChange = Convert.ToInt32(100L * (Nummer - BWArgs.StartAddress) / (double)MaxAdr);
          }
          catch
          {
          }

          // Ermittle die IP-Adresse im Hintergrund als Zeichenkette
          string IP = IPAddressToStr(Nummer);
          var BWProgress = new BWProgress();
          BWProgress.Message = "pinging " + IP;
          var ClassPing = new Ping();

          // uebermittele fortlaufend den aktuellen Prozentsatz und die IP-Adresse
          // sobald die Prozentzahl angezeigt wird, koennte ein Fehler unterlaufen sein!
          BW_ScanNetwork.ReportProgress(PChange, BWProgress);

          // The timeout is in milliseconds, so each address waits at most about 1 ms for a reply.
          PingReply Ergebnis = ClassPing.Send(IP, TimeOut);
          if (Ergebnis.Status == IPStatus.Success)
            // Fuege diese IP-Adresse zur bestehenden Liste hinzu
            ResourceCollection.ResourcesAdd(IP);

          // pruefe ob die Schaltflaeche vielleicht gedueckt wurde.
          // WICHTIG: BW-Objekt uebergeben!
          if (BW_ScanNetwork.CancellationPending)
          {
            // Setting e.Cancel makes RunWorkerCompleted see e.Cancelled and report the abort.
            e.Cancel = true;
            break;
          }

          Nummer = unchecked(Nummer + 1);
        }
      }
    }

    /// <summary>
    /// Runs on the UI thread; a null UserState updates only the progress value.
    /// </summary>
    private void BW_ScanNetwork_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      var BWProgress = (BWProgress)e.UserState;
      ModGlobal.MainForm.ShowProgress(e.ProgressPercentage);
      if (BWProgress != null)
        ModGlobal.MainForm.ShowMessage(BWProgress.Message);
    }

    /// <summary>
    /// ResourcesEnd, the disabled Cancel button and the final sort happen whether the scan ended
    /// normally, was cancelled or failed.
    /// </summary>
    private void BW_ScanNetwork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      using (new ShowCursor(System.Windows.Forms.Cursors.WaitCursor))
      {
        ModGlobal.MainForm.ShowMessage("updating treeview...");
        ResourceCollection.ResourcesEnd(RootNode);
        BtnCancel.Enabled = false;
        if (e.Error != null)
          ModGlobal.MainForm.ShowMessage("Error: " + e.Error.Message);
        else if (e.Cancelled)
          ModGlobal.MainForm.ShowMessage("Abborted");
        else
          ModGlobal.MainForm.ShowMessage("Ready");
        TreeView1.Sort();
      }
    }

    /// <summary>
    /// Editing is allowed only on description nodes (image 6); every other node's edit is cancelled.
    /// </summary>
    private void TreeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      TreeNode TN = TreeView1.SelectedNode;
      if (TN.ImageIndex != (int)ImageIndexes.ii_Description)
        e.CancelEdit = true;  // Nur bei den Beschreibungen ist die Bearbeitung erlaubt.
    }

    /// <summary>
    /// e.Label is null when the edit is cancelled or unchanged, and that leaves the description as
    /// it was. The node's tag is the resource itself, and UpdateTitle refreshes its node under
    /// RootNode with the new description.
    /// </summary>
    private void TreeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      var TN = TreeView1.SelectedNode;
      if (TN.ImageIndex == (int)ImageIndexes.ii_Description)
      {
        ClsNetworkResource NetRes = (ClsNetworkResource)TN.Tag;
        if (NetRes != null)
        {
          if (e.Label != null)
          {
            NetRes.SetDescription(e.Label);
            NetRes.UpdateTitle(RootNode);
          }
        }
      }
    }

    /// <summary>
    /// Adapter nodes get their data through GetInfo. The root, the adapter group and nodes with
    /// image index 100 are left as they are. Every other node's tag must implement IBaseTreenode,
    /// whose ExpandNode handles the expansion.
    /// </summary>
    private void TreeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
      using (new ShowCursor(Cursors.WaitCursor))
      {
        TreeNode TN = e.Node;
        if (TN.ImageIndex == (int)ImageIndexes.ii_Adapter)
        {
          // Netzadapter muessen anders abgefragt werden!
          ClsNetworkAdapter NA = (ClsNetworkAdapter)TN.Tag;
          NA.GetInfo();
        }
        else if (TN.ImageIndex == (int)ImageIndexes.ii_Root || TN.ImageIndex == (int)ImageIndexes.ii_Adapters || TN.ImageIndex == 100)
        {
          // nicht machen
        }
        else
        {
          IBaseTreenode Base = (IBaseTreenode)TN.Tag;
          Base.ExpandNode();
        }
      }
    }

    /// <summary>
    /// CheckedChanged fires on the button being unchecked too; the Checked test makes only the
    /// newly chosen button re-sort. The sorter is null before Load installs it.
    /// </summary>
    private void RadioButton1_CheckedChanged(object sender, EventArgs e)
    {
      if (RadioButton1.Checked)
      {
        NodeSorter Sorter = (NodeSorter)TreeView1.TreeViewNodeSorter;
        if (Sorter != null)
          Sorter.SetSortMode(TreeviewSortModes.SortMACID);
        TreeView1.Sort();
      }
    }

    private void RadioButton2_CheckedChanged(object sender, EventArgs e)
    {
      if (RadioButton2.Checked)
      {
        NodeSorter Sorter = (NodeSorter)TreeView1.TreeViewNodeSorter;
        if (Sorter != null)
          Sorter.SetSortMode(TreeviewSortModes.SortIPAdress);
        TreeView1.Sort();
      }
    }

    private void RadioButton3_CheckedChanged(object sender, EventArgs e)
    {
      if (RadioButton3.Checked)
      {
        NodeSorter Sorter = (NodeSorter)TreeView1.TreeViewNodeSorter;
        if (Sorter != null)
          Sorter.SetSortMode(TreeviewSortModes.SortSystemName);
        TreeView1.Sort();
      }
    }

    private void RadioButton4_CheckedChanged(object sender, EventArgs e)
    {
      if (RadioButton4.Checked)
      {
        NodeSorter Sorter = (NodeSorter)TreeView1.TreeViewNodeSorter;
        if (Sorter != null)
          Sorter.SetSortMode(TreeviewSortModes.SortDescription);
        TreeView1.Sort();
      }
    }

    /// <summary>
    /// Acts on the last clicked resource node; if the last click hit anything else, SelectedNode is
    /// null and nothing is deleted.
    /// </summary>
    private void DeleteItemToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Kontextmenu fuer Rechtsklick der Maus!
      if (SelectedNode != null)
      {
        var netres = (ClsNetworkResource)SelectedNode.Tag;
        ResourceCollection.DeleteResource(netres);
      }
    }

    private void TreeView1_MouseClick(object sender, MouseEventArgs e)
    {
      TreeNode Node = TreeView1.GetNodeAt(e.Location);
      // Clicks on non-resource nodes or empty space clear the selection, so the delete handler
      // never casts a foreign tag.
      SelectedNode = Node != null && Node.ImageIndex == (int)ImageIndexes.ii_Resource ? Node : null;
    }

  }
}
