/*
 * Classifies a file as comparable text or not, first by its upper-cased extension and then, for
 * extensions on neither list, by scanning its characters. A listed text extension returns true and
 * a listed binary extension returns false. Any other extension returns true unless
 * IsPathCompatible passes and the content scan finds a rejected character code. A read error shows
 * a message box and returns whatever the flag held when reading stopped.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;

using System.Windows.Forms;

namespace DirectoryTool.Compare
{
    internal static class Mod_FileTypes
    {
        /// <summary>
        /// Determins if a file could be compared. (Using Filetype and IsPathCompatible)
        /// </summary>
        /// <param name="afile">The path and filename of the file</param>
        /// <returns></returns>
        public static bool FileTypeComparable( ClsFile afile)
        {
            // Upper-casing makes both extension lists case-insensitive, so "Txt" and "TXT" both
            // hit the text list.
            string ext = Strings.UCase(afile.GetFileExtention());
            string thefilename = afile.FullfilepathAndName();
            // Starts as true, so an unknown extension whose path fails IsPathCompatible, or whose
            // scan finds no rejected code, counts as comparable.
            bool ComparableFileType = true; // First we set the filetypes which are comparable

            // A match on this text list skips the content scan entirely, and so does a match on
            // the binary list below.
            if (ext == "MANIFEST" | ext == "H" | ext == "XML" | ext == "CPP" | ext == "HTM" | ext == "PAS" | ext == "TXT" | ext == "C" | ext == "VB" | ext == "CS" | ext == "INF" | ext == "INI" | ext == "XSD" | ext == "HTML" | ext == "ASPX" | ext == "SLN" | ext == "RTF" | ext == "VCPROJ" | ext == "DPR" | ext == "BDSPROJ" | ext == "CONFIG" | ext == "CSS" | ext == "SQL" | ext == "MAK" | ext == "LOG" | ext == "BAT" | ext == "CFG" | ext == "XSL" | ext == "VBPROJ" | ext == "REG" | ext == "VBP" | ext == "SETTINGS" | ext == "CSPROJ" | ext == "BAS" | ext == "URL" | ext == "ASP" | ext == "CNF" | ext == "CSV" | ext == "ASM" | ext == "XAML" | ext == "WSDL" | ext == "RDLC" | ext == "TBL" | ext == "JAVA" | ext == "LST" | ext == "ERR" | ext == "SIA" | ext == "PROPERTIES" | ext == "VCP" || ext == "XSLT" || ext == "WEBINFO" || ext == "WEBPROJ" || ext == "UTF8" || ext == "COMMENTS")
                ComparableFileType = true;
            else if (ext == "JPG" | ext == "DLL" | ext == "MP3" | ext == "MUI" | ext == "TMP" | ext == "GIF" | ext == "CAT" | ext == "PNG" | ext == "BMP" | ext == "EXE" | ext == "DCU" | ext == "ICO" | ext == "MUM" | ext == "PDB" | ext == "DL_" | ext == "DB" | ext == "LIB" | ext == "GPD" | ext == "SYS" | ext == "RESX" | ext == "MU_" | ext == "JS"| ext == "RC" | ext ==   "CRWL"| ext == "VSTEMPLATE" | ext == "MSG" | ext == "IDL" | ext == "WMF" | ext == "MAN" | ext == "CAB" | ext == "DCUIL" | ext == "DFM" | ext == "XLS" | ext == "SYM" | ext == "DAT" | ext == "RES" | ext == "LNK" | ext == "INC" | ext == "HXS" | ext == "GDF" | ext == "MOF" | ext == "SFL" | ext == "CHM" | ext == "PNF" | ext == "CDF-MS" | ext == "PDF" | ext == "PY" | ext == "CVR" | ext == "WAV" | ext == "INF_LOC" | ext == "SNIPPET" | ext == "OBJ" | ext == "TTF" | ext == "RLL" | ext == "IN_" | ext == "DBF" | ext == "TLB" | ext == "DEF" | ext == "RESOURCES" | ext == "ZIP" | ext == "PPD" | ext == "MSP" | ext == "DSF" | ext == "CUR" | ext == "MSI" | ext == "DSP" | ext == "PFD" | ext == "CSA" | ext == "TDF" | ext == "EX_" | ext == "FRM" | ext == "NLP" | ext == "GED" | ext == "CH_" | ext == "HL_" | ext == "HLP" | ext == "XRM-MS" | ext == "PTXML" | ext == "IC_" | ext == "EXP" | ext == "DMF" | ext == "MDX" | ext == "NLS" |  ext == "FRX" | ext == "SRC" | ext == "CHI" | ext == "PS1" | ext == "RC2" | ext == "BIN" | ext == "WER" | ext == "ASCX" | ext == "WID" | ext == "FON" | ext == "OCX" | ext == "MDB" | ext == "ACCDB" | ext == "DRW" | ext == "OFC" | ext == "LICX" | ext == "JDBG" | ext == "AUX" | ext == "AX" | ext == "PAK" | ext == "OTT" | ext == "EMF" | ext =="MFL" | ext =="ADML" | ext == "CLS"| ext == "ADMX" | ext == "H1S" | ext == "SCT" | ext == "SCX" | ext == "PPT" | ext == "ICM" | ext == "VIA" | ext == "TIF" || ext == "JAR" || ext == "DOC" || ext == "DOCX" || ext == "SUO" || ext == "BPL" || ext == "CLASS")
                ComparableFileType = false;
            else
            {
                // Not within known filetypes

                if (afile.IsPathCompatible())
                {
                    // RowCnt counts blocks read, one per loop pass, not text lines.
                    int RowCnt = 0;
                    // The buffer holds 4097 characters, so the file is scanned block by block
                    // rather than loaded whole.
                    char[] characters = new char[4096 + 1];
                    int diff = 0;

                    try
                    {
                        using (StreamReader AStreamReader = new StreamReader(thefilename))
                        {
                            while (!AStreamReader.EndOfStream)
                            {
                                RowCnt += 1;
                                // ReadBlock returns how many characters it actually stored, which
                                // can be fewer than the buffer length on the final block, so only
                                // that many are inspected below.
                                diff = AStreamReader.ReadBlock(characters, 0, characters.Length);
                                for (int I = 0, loopTo = diff - 1; I <= loopTo; I++)
                                {
                                    int asc = Microsoft.VisualBasic.Strings.Asc(characters[I]);
                                    // Because & binds tighter than |, codes 0–8, 14–31 and 129–160
                                    // are rejected, while tab, line feed, vertical tab, form feed
                                    // and carriage return (9–13), printable ASCII and codes above
                                    // 160 pass; a NUL (0) makes the file not comparable, a tab (9)
                                    // does not.
                                    if (asc <= 8 | asc >= 14 & asc < 32 | asc > 128 & asc <= 160)
                                    {
                                        ComparableFileType = false;
                                        break;
                                    }
                                }
                                // The inner break only leaves the character loop; this check also
                                // stops reading further blocks once one rejected character is
                                // found.
                                if (!ComparableFileType)
                                { break; }
                            }
                        }
                    }
                    catch
                    {
                        // The flag is not changed here, so a file that cannot be opened or read is
                        // still reported as comparable unless a rejected character was already
                        // found.
                        Interaction.MsgBox("Error reading " + thefilename, MsgBoxStyle.Critical, "Error determening fileformat");
                    }

                }
            }

            return ComparableFileType;
        }
    }
}
