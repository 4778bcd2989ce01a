/*
 * Tells whether a path ends with one of a fixed set of upper-case archive extensions. The test is
 * case-sensitive, so "A.ZIP" matches but "a.zip" does not, and callers must pass an upper-cased
 * path.
 */
using System;

namespace DirectoryTool
{
    public class FileCompression
    {
        public static bool IsCompressedFile(string path)
        {
            bool result = false;

            if (path.EndsWith(".ZIP"))
                result = true;
            if (path.EndsWith(".LHZ"))
                result = true;
            if (path.EndsWith(".ARC"))
                result = true;
            if (path.EndsWith(".ARJ"))
                result = true;
            if (path.EndsWith(".RAR"))
                result = true;
            if (path.EndsWith(".CAB"))
                result = true;
            if (path.EndsWith(".TAR"))
                result = true;
            if (path.EndsWith(".TAR.GZ"))
                result = true;
            return result;
        }

    }
}
