namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a storage location: SCStorageLocationView while it is viewed, SCStorageLocationSimpleEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCStorageLocationViewEdit :
        SCEntityViewEditStandard<SCStorageLocationView, SCStorageLocationSimpleEdit>
    {
        public SCStorageLocationViewEdit()
        {
            // As in SCStorageLocationViewEditCreate: the file types to tick come from the view model.
            SCEdit.SetBinding(SCStorageLocationSimpleEdit.SCStorageLocationFileTypesProperty, "StorageLocation.StorageLocationFileTypes");
        }
    }
}
