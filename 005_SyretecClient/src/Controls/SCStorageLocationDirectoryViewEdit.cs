namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a directory of a storage location: SCStorageLocationDirectoryView while it is viewed, SCStorageLocationDirectoryEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCStorageLocationDirectoryViewEdit :
        SCEntityViewEditStandard<SCStorageLocationDirectoryView, SCStorageLocationDirectoryEdit>
    {
    }
}
