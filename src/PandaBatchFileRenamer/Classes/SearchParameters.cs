/*
 * Carries four search switches: whether the search is recursive and whether hidden, read-only or
 * system files are hidden. The constructor sets all four, and each stays settable afterwards.
 */
namespace PandaBatchFileRenamer.Classes
{
    // Used to pass search parameters
    public class SearchParameters
    {
        public SearchParameters(bool recursiveSearch, bool hideHiddenFiles, bool hideReadOnlyFiles, bool hideSystemFiles)
        {
            RecursiveSearch = recursiveSearch;
            HideHiddenFiles = hideHiddenFiles;
            HideReadOnlyFiles = hideReadOnlyFiles;
            HideSystemFiles = hideSystemFiles;
        }

        public bool RecursiveSearch { get; set; }
        public bool HideHiddenFiles { get; set; }
        public bool HideReadOnlyFiles { get; set; }
        public bool HideSystemFiles { get; set; }
    }
}
