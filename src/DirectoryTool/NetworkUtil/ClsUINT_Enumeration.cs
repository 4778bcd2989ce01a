/*
 * Wraps an array of unsigned 16-bit codes together with a Type_Convertion mapping and turns each
 * code into text. The result is either one comma-separated string in angle brackets or one tree
 * node per code. Errors are written to the console instead of being thrown.
 */
using System;
using System.Windows.Forms;

namespace DirectoryTool.NetworkUtil
{
    public class ClsUINT_Enumeration
    {
        //hält eine Liste von Common Informations
        //die im Feld Name als UINT16-Array gespeichert wird ...

        readonly Array Values; //UINT-Array hält die Values
        readonly Type_Convertion FormatObj;

        public ClsUINT_Enumeration(object Obj, Type_Convertion aFormatObj)
        {
            FormatObj = aFormatObj;

            try
            {
                // If Obj is not an array the cast fails and Values stays null; the later foreach
                // loops then throw into their own catch blocks, so ToString returns "<>".
                Values = (Array)Obj;
            }
            catch (Exception Ex)
            {
                Console.WriteLine("EX=" + Ex.Message);
            }
        }

        public override string ToString()
        {
            string S = "";

            try
            {
                // Each element is unboxed as ushort, and any other element type throws and ends
                // the loop. Example: codes 3 and 4 with Type_PowerState give "<Power Save -
                // Standby, Power Save - Unknown>".
                foreach (ushort Val in Values)
                {
                    if (S.Length > 0)
                    {
                        S += ", ";
                    }
                    S += FormatObj.ToStr(Convert.ToInt32(Val.ToString()));
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("EX=" + Ex.Message);
            }

            return "<" + S + ">";
        }

        public void ShowNode(TreeNode ParentNode)
        {
            try
            {
                TreeNode N;
                foreach (ushort Val in Values)
                {
                    string S = FormatObj.ToStr(Convert.ToInt32(Val.ToString()));
                    N = ParentNode.Nodes.Add(S);
                    N.ImageIndex = (int)ImageTypes.Info;
                    N.SelectedImageIndex = (int)ImageTypes.Info;
                    N.Tag = null;
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("EX=" + Ex.Message);
            }
        }
    }
}
