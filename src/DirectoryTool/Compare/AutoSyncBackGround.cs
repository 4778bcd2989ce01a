// PLACEHOLDER until issue 4 lands: only the members its callers name, so that the program compiles.
namespace DirectoryTool.Compare
{
    public class AutoSyncBackGround
    {
        public enum ContentDifferentProcessing { AskAgainSource1, AskAgainSource2, AlwaysUseSource1, AlwaysUseSource2, Ignore }
        public ContentDifferentProcessing HandleContentDifferent { get; set; }
    }
}
