/*
 * Keeps an ordered list of name/value string pairs in a Visual Basic Collection. It can write them
 * to a text stream, read them back from the same layout and list them under a tree node. The
 * layout is a count line followed by two lines per item, as written by ClsTwoStringItem.Save.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsTwoStringCollection
    {
        //für eine Collection mit 2 Strings pro Item deklarieren wir hier eine Collection-Klasse
        //natürlich könnte man auch einfach eine Collection verwenden und den zweiten String
        //als Key verwenden

        readonly Microsoft.VisualBasic.Collection StringCollection = new Microsoft.VisualBasic.Collection();

        public ClsTwoStringCollection()
        {
        }

        /// <summary>
        /// Val reads the leading number of the first line, so a non-numeric count line gives 0
        /// items; items read here are stored without a key, unlike Add.
        /// </summary>
        public ClsTwoStringCollection(StreamReader S)
        {
            int ItemCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(S.ReadLine()));
            int LoopTo = ItemCount;
            for (int i = 1; i <= LoopTo; i++)
            {
                var NewItem = new ClsTwoStringItem(S);
                StringCollection.Add(NewItem);
            }
        }

        public void Add(string aProp, string aValue)
        {
            var NewItem = new ClsTwoStringItem(aProp, aValue);
            // The property name is the key, so adding the same name twice makes the Collection
            // throw.
            StringCollection.Add(NewItem, aProp);
            Console.WriteLine(NewItem.ToString());
        }

        public void Save(StreamWriter S)
        {
            S.WriteLine(StringCollection.Count.ToString());
            foreach (ClsTwoStringItem Item in StringCollection)
            {
                Item.Save(S);
            }
        }

        public void ShowNode(TreeNode ParentNode)
        {
            foreach (ClsTwoStringItem Item in StringCollection)
            {
                Item.ShowNode(ParentNode);
            }
        }
    }
}
