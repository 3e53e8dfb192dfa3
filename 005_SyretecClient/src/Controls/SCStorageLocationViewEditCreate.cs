using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a storage location that also enters a new one: while a new one is entered,
    /// SCStorageLocationSimpleEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCStorageLocationViewEditCreate :
        SCEntityViewEditCreateStandard<SCStorageLocationView, SCStorageLocationSimpleEdit>
    {
        public SCStorageLocationViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
            // The file types to tick for the evaluation come from the view model of the form
            // (IStorageLocationCreateEditViewModel), the data context.
            SCEdit.SetBinding(SCStorageLocationSimpleEdit.SCStorageLocationFileTypesProperty, "StorageLocation.StorageLocationFileTypes");
        }
    }
}
