/*
 * Carries a run's options: whether only selected list items are processed, plus four
 * UpdateSelection settings.
 */
namespace DirectoryTool.General
{
    public struct FileUpdateSelection
    {
        public bool SelectedFilesOnly;
        public UpdateSelection F1O;
        public UpdateSelection F1N;
        public UpdateSelection F2O;
        public UpdateSelection F2N;
    }
    
        
 }
