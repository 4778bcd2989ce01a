/*
 * Models one network adapter, identified by its MAC address, as a tree node whose children list
 * the adapter's WMI properties. A WMI object is attached with SetManagementObject; GetInfo then
 * turns every property except MACAddress into a name and text pair, joining array values with
 * commas, and redraws the adapter's children from that list. The two-argument ShowNode creates the
 * node and shows either a dummy placeholder or the stored list; it must run before GetInfo, which
 * writes into the node. Only the MAC address is saved and loaded, and ClsCompareNetworkAdapters
 * orders adapters by MAC without regard to case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool.NetworkUtil
{
    public class ClsCompareNetworkAdapters : Comparer<ClsNetworkAdapter>
    {
        public override int Compare(ClsNetworkAdapter x, ClsNetworkAdapter y)
        {
            return Strings.StrComp(x.GetMACID(), y.GetMACID(), CompareMethod.Text);
        }
    }
    public class ClsNetworkAdapter : IBaseTreenode
    {
        readonly private string MACID;
        private TreeNode AdapterNode;
        /// <summary>
        /// False until GetInfo reads the attached object; SetManagementObject resets it so the next
        /// GetInfo reads again.
        /// </summary>
        private bool Enumerated;
        private ClsTwoStringCollection TwoStringCollection = new ClsTwoStringCollection();
        ManagementObject MyManagementObject = null;
        private TreeNode DummyNode;

        public ClsNetworkAdapter(string aMACid)
        {
            MACID = aMACid;
        }
        public ClsNetworkAdapter(StreamReader s)
        {
            MACID = s.ReadLine();
        }

        /// <summary>
        /// Attaching an object only marks the data stale; nothing is read until GetInfo.
        /// </summary>
        public void SetManagementObject(ManagementObject aManagementObject)
        {
            MyManagementObject = aManagementObject;
            Enumerated = false;
        }

        public void GetInfo()
        {
            if (Enumerated)
                return;
            if (MyManagementObject == null)
                return;
            Enumerated = true;
            // After a rescan the new object's values replace the ones shown, instead of being added
            // under them again.
            TwoStringCollection = new ClsTwoStringCollection();

            using (new ShowCursor(Cursors.WaitCursor))
            {
                foreach (PropertyData MyPropertyData in MyManagementObject.Properties)
                {
                    try
                    {
                        if (MyPropertyData.Name != "MACAddress")
                        {
                            // A property whose value is null throws here, and the outer empty
                            // catch skips that property.
                            string T = MyManagementObject[MyPropertyData.Name].ToString();
                            // Array values render as their type name, such as System.String[], so
                            // text containing "System." is treated as an array and joined item by
                            // item.
                            if (!(T.Contains("System.")))
                            {
                                TwoStringCollection.Add(MyPropertyData.Name, MyManagementObject[MyPropertyData.Name].ToString());
                            }
                            else
                            {
                                string dummyValue = string.Empty;
                                try
                                {
                                    var propValue = MyManagementObject[MyPropertyData.Name];
                                    // A non-array value whose text merely contains "System." fails
                                    // this cast; the message goes to the console and the property
                                    // is stored with an empty value.
                                    Array ItemArray = (Array)MyManagementObject[MyPropertyData.Name];
                                    foreach (object Item in ItemArray)
                                    {
                                        if (dummyValue.Length > 0)
                                        {
                                            dummyValue += ", ";
                                        }
                                        dummyValue += Item.ToString();
                                    }
                                }
                                catch (Exception dummyexpt)
                                {
                                    Console.WriteLine("EX=" + dummyexpt.Message);
                                }
                                TwoStringCollection.Add(MyPropertyData.Name, dummyValue);
                            }
                        }
                    }
                    catch
                    { }
                }
                // AdapterNode must exist by now, created by the two-argument ShowNode; clearing
                // its children keeps the fresh list from appearing next to an older one.
                if (DummyNode != null)
                {
                    DummyNode.Remove();
                }
                AdapterNode.Nodes.Clear();
                TwoStringCollection.ShowNode(AdapterNode);
            }
        }

        public void Save(StreamWriter s)
        {
            s.WriteLine(MACID);
        }
        public string GetMACID()
        {
            return MACID;
        }
        public override string ToString()
        {
            return MACID;
        }
        /// <summary>
        /// This and the one-argument ShowNode do nothing; the adapter's node is built only by the
        /// two-argument ShowNode and filled by GetInfo.
        /// </summary>
        public void ExpandNode()
        {
        }
        public void ShowNode( TreeNode ParentNode)
        {
        }
        public void ShowNode( TreeNode ParentNode, bool ShowSubnodes)
        {
            if (AdapterNode == null)
            {
                AdapterNode = new TreeNode(ToString());
                AdapterNode.ImageIndex = (int)ImageIndexes.ii_Adapter;
                AdapterNode.Tag = this;
                ParentNode.Nodes.Add(AdapterNode);
            }
            else
                AdapterNode.Text = MACID;

            // Without ShowSubnodes only the node itself is created or renamed.
            if (ShowSubnodes)
            {
                if (!Enumerated)
                {
                    if (DummyNode == null)
                    {
                        // The placeholder gives the node an expand sign before any property has
                        // been read.
                        DummyNode = AdapterNode.Nodes.Add("Dummy");
                        DummyNode.ImageIndex = 100;
                        DummyNode.SelectedImageIndex = 100;
                    }
                }
                else
                {
                    if (DummyNode != null)
                    {
                        DummyNode.Remove();
                    }
                    TwoStringCollection.ShowNode(AdapterNode);
                }
            }
        }

        /// <summary>
        /// Both nodes must carry a ClsNetworkAdapter in Tag, as nodes made by ShowNode do; any
        /// other Tag makes the cast or the MAC lookup throw.
        /// </summary>
        public int Compare(TreeNode x, TreeNode y)
        {
            ClsNetworkAdapter AddapterA = (ClsNetworkAdapter)x.Tag;
            ClsNetworkAdapter AddapterB = (ClsNetworkAdapter)y.Tag;
            return Strings.StrComp(AddapterA.GetMACID(), AddapterB.GetMACID(), CompareMethod.Text);
        }
    }
}
