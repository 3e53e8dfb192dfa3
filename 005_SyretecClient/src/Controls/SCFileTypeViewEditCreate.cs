using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a file type that also enters a new one: while a new one is entered,
    /// SCFileTypeEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCFileTypeViewEditCreate :
        SCEntityViewEditCreateStandard<SCFileTypeView, SCFileTypeEdit>
    {
        public SCFileTypeViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
