// PLACEHOLDER until issue 3 lands: only the members its callers name, so that the program compiles.
namespace DirectoryTool
{
    public class CShItem
    {
        public int IconIndexNormal { get; }
        public string ReadablePath { get; }
        public bool IsDisk { get; }
        public bool IsNetworkDrive { get; }
        public bool IsLink { get; }
        public bool IsFileSystem { get; }
        public bool IsNetWorkPath { get; }
        public CShItem Parent { get; }
        public string DisplayName { get; }
        public string VolumeName { get; }
        public string Path { get; }
        public bool IsFolder { get; }
        public string EncriptionKey { set { } }
        public static string EncodePath(string path, bool encripted) { return path; }
        public static string DecodePath(string path, bool encripted) { return path; }
    }
}
