using System;
using System.IO;

namespace DirectoryTool.NetworkUtil
{

    /// <summary>
    /// Minimal tag-per-line text format, without an XML parser. Indent is static, so it is shared
    /// by all writers and must be balanced by pairing BeginWrite with EndWrite.
    /// </summary>
    public class ClsXML //da ich in diesem einfachen Beispiel kein XML-Tool verwende, geht das Einrücken nach Rechnen
    {

        static int Indent;

        /// <summary>
        /// Reads exactly one line. It returns null if that line does not contain aTag, and the line
        /// is consumed either way. Tabs are removed everywhere in the line, not only in the
        /// indentation, so values lose any tabs of their own.
        /// </summary>
        public static string Parseline(StreamReader s, string aTag)
        {
            string l = s.ReadLine(); //ganze Zeile lesen we aTag muss am Anfang der Zeile stehen
                                     //das muss man genau so halten (so lang die Strukturen im File gleich bleiben)

            if (l.Contains(aTag))
            {
                //wegmachen Start- und Endtags (mit <>)
                string Result1 = l.Replace('\t'.ToString(), string.Empty); //Einrücken entfernen
                Result1 = Result1.Replace(aTag, string.Empty);
                Result1 = Result1.Replace(InverseTag(aTag), string.Empty);
                return Result1; //die Daten
            }

            return null;//Fehler
        }

        /// <summary>
        /// For example, "&lt;Name&gt;" gives "&lt;/Name&gt;". Every "&lt;" is replaced, so a tag
        /// must hold exactly one.
        /// </summary>
        static string InverseTag(string aTag)
        {
            //aTag ist <xxxx> ; von <> die Zeichen / einfügen und dann ist es der InverseTag
            return aTag.Replace("<", "</");
        }

        public static void BeginWrite(StreamWriter s, string aTag)
        {
            Write(s, aTag);
            Indent++; //Datenbereich um 1 tabulator einrücken
        }

        public static void Write(StreamWriter s, string aLine)
        {
            //einrücken und aLine schreiben
            string L = aLine;
            // Writes Indent+1 tabs. At Indent 0 a line still gets one tab, which is harmless
            // because Parseline strips all tabs.
            for (int i = 0; i <= Indent; i++)
            {
                L = '\t' + L;
            }
            s.WriteLine(L);
        }

        public static void WriteLine(StreamWriter s, string Value, string aTag)
        {
            //aTag ist <xxxx> ; von <> die Zeichen / einfügen und dann ist es der InverseTag
            Write(s, aTag + Value + InverseTag(aTag));

        }

        /// <summary>
        /// Decrements before writing, so the closing tag lines up with its opening tag.
        /// </summary>
        public static void EndWrite(StreamWriter s, string aTag)
        {
            Indent--; //Einrückung wieder herstellen
            Write(s, InverseTag(aTag));
        }

    }
}
