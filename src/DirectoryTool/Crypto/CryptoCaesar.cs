/*
 * Encodes and decodes text one character at a time with a shifting substitution over a fixed
 * lookup table. Each character found in the table moves forward by a distance that starts at 3 and
 * grows by one for every table character, so repeated letters encode differently. Characters
 * outside the table pass through unchanged and do not advance the distance, while space and period
 * are swapped for two marker characters. Both public methods rebuild the table and reset the
 * distance first, so a string decodes correctly only when it is decoded whole from its first
 * character.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;



namespace DirectoryTool.Crypto
{
   public  class CryptoCaesar
    {
        private class EncriptionList : System.Collections.Generic.List<char> 
        {
            public EncriptionList() : base()
            {
            }
            /// <summary>
            /// Current shift distance, reset to 3 by InitTable and incremented once per table
            /// character that is encoded or decoded.
            /// </summary>
            private int Replace;

            private int IndexOf(char aChar)
            {
                for (int i = 0, loopTo = Count - 1; i <= loopTo; i++)
                {
                    if (this[i].Equals(aChar))
                        return i;
                }

                return -1;
            }

            public char EncriptChar(char aChar)
            {
                if (aChar == ' ')
                    return Strings.Chr(134);
                else if (aChar == '.')
                    return Strings.Chr(135);

                int Index = IndexOf(aChar);
                if (Index == -1)
                {
                    return aChar;
                }
                else
                {
                    int r = Replace;
                    Replace += 1;
                    // Example: after InitTable, "ab" maps 'a' (index 49) by 3 to index 52 'd',
                    // then 'b' (index 50) by 4 to index 54 'f', giving "df"; the modulo wraps past
                    // the last of the 139 entries.
                    int i = (Index + r) % Count;
                    return Strings.Chr(this[i]);
                }
            }
            public char DecriptChar(char aChar)
            {
                // Matches the markers that EncriptChar emits, either by their low byte or as the
                // dagger characters.
                if ((byte)aChar == 134 || aChar == '†')
                    return ' ';
                else if ((byte)aChar == 135 || aChar == '‡')
                    return '.';
                int index = IndexOf(aChar);
                if (index == -1)
                {
                    return aChar;
                }
                else
                {
                    int r = Replace;
                    Replace += 1;
                    // Subtracting a shift larger than the index goes negative, so Count is added
                    // until the index is back in range; with a fresh table "df" decodes to "ab"
                    // this way.
                    int i = index - r;
                    while (i < 0)
                        i += Count;
                    int P = i % Count;
                    return this[P];
                }
            }

            public void InitTable()
            {
                Replace = 3;
                Clear();
                // Define the LookUpTable

                // 1. lable some Character
                for (int i = 0x21; i <= 0x21; i++)
                    Add(Strings.Chr(i)); // !
                for (int i = 0x23; i <= 0x29; i++)
                    Add(Strings.Chr(i)); // # $ % & '() 
                for (int i = 0x2B; i <= 0x2D; i++)
                    Add(Strings.Chr(i)); // +,-
                for (int i = 0x30; i <= 0x39; i++)
                    Add(Strings.Chr(i)); // numbers
                for (int i = 0x40; i <= 0x5A; i++)
                    Add(Strings.Chr(i)); // @A-Z
                for (int i = 0x60; i <= 0x7A; i++)
                    Add(Strings.Chr(i)); // `a-z
                for (int i = 0xC0; i <= 0xFF; i++)
                    Add(Strings.Chr(i)); // specials chars
            }
        }
        readonly CryptoCaesar.EncriptionList LookUpTable = new CryptoCaesar.EncriptionList();
        public string EncryptData(string plaintext)
        {
            InitEncription();
            string ret = string.Empty;
            using (new ShowCursor(Cursors.WaitCursor))
            {
                foreach (char c in plaintext)
                    ret += LookUpTable.EncriptChar(c);
            }
            return ret;
        }


        public string DecryptData(string encryptedtext)
        {
            InitEncription();
            string ret = string.Empty;
            using (new ShowCursor(Cursors.WaitCursor))
            {
                foreach (char c in encryptedtext)
                    ret += LookUpTable.DecriptChar(c);
            }
            return ret;
        }

        private void InitEncription()
        {
            LookUpTable.InitTable();
        }

        public void SetKey(string Value)
        {
            // no body here
        }


        public void Dispose()
        {

        }
    }
}
