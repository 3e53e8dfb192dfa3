using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between persons and organizations that also enters a new one: while a new one is entered,
    /// SCPersonOrganizationRelationEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCPersonOrganizationRelationViewEditCreate :
        SCEntityViewEditCreateStandard<SCPersonOrganizationRelationView, SCPersonOrganizationRelationEdit>
    {
        public SCPersonOrganizationRelationViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
