// PLACEHOLDER until issue 11 lands: only the members its callers name, so that the program compiles.
namespace DirectoryTool.Update
{
    public class ClsUpdate
    {
        public void Check(string app, string statistics, bool forceUpdate) { }
    }
}
