/*
 * Holds one name/value string pair. It writes the pair as two lines, reads it back from two lines
 * in the same order, and shows it as a tree node labelled "name= <value>".
 */
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsTwoStringItem
    {
        //dieses Element enthält zwei Strings
        readonly string PropName = string.Empty;
        readonly string PropValue = string.Empty;

        public ClsTwoStringItem(string aPropName, string aPropValue)  //normaler Konstruktor
        {
            PropName = aPropName;
            PropValue = aPropValue;
        }

        /// <summary>
        /// Reads the name, then the value; at the end of the stream ReadLine returns null, and that
        /// null is stored.
        /// </summary>
        public ClsTwoStringItem(StreamReader S)
        {
            //Deserialisieren PropName=>String und PropValue=>String
            PropName = S.ReadLine();
            PropValue = S.ReadLine();
        }

        public void Save(StreamWriter S)
        {
            S.WriteLine(PropName);
            S.WriteLine(PropValue);
        }

        public void ShowNode(TreeNode ParentNode)
        {

            //Jetzt einen TreeNode anlegen in dem Menge die Werte anzeigt
            var MengeNode = ParentNode.Nodes.Add(ToString());
            {
                var withBlock = MengeNode;
                withBlock.ImageIndex = (int)ImageTypes.Norm;
                withBlock.SelectedImageIndex = (int)ImageTypes.Norm;
            }
        }

        public override string ToString()
        {
            // Example: name Host and value abc give the label "Host= <abc>".
            return PropName + "= <" + PropValue + ">";
        }
    }
}
