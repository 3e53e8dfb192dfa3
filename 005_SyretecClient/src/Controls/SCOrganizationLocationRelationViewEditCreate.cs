using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between organizations and locations that also enters a new one: while a new one is entered,
    /// SCOrganizationLocationRelationEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCOrganizationLocationRelationViewEditCreate :
        SCEntityViewEditCreateStandard<SCOrganizationLocationRelationView, SCOrganizationLocationRelationEdit>
    {
        public SCOrganizationLocationRelationViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
