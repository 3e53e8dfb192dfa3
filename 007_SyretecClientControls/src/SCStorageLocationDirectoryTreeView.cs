using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Tree of the directories of a storage location. XAML cannot name a generic type, so the
    /// template of the files view places the directory tree through this class.
    /// </summary>
    public class SCStorageLocationDirectoryTreeView : SCTreeViewStandard<StorageLocationDirectoryTreeItemViewModel>
    {
    }
}
