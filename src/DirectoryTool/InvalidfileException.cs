using System;

namespace DirectoryTool
{
    /// <summary>
    /// A file entry that could not be read; Fullfilename names it.
    /// </summary>
    public class InvalidfileException : Exception
    {
        public string Fullfilename { get; }

        public InvalidfileException(string fullPath) : base("Invalid file: " + fullPath)
        {
            Fullfilename = fullPath;
        }
    }
}
