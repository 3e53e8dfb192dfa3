using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between organizations and communication channels that also enters a new one: while a new one is entered,
    /// SCOrganizationCommunicationChannelRelationEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCOrganizationCommunicationChannelRelationViewEditCreate :
        SCEntityViewEditCreateStandard<SCOrganizationCommunicationChannelRelationView, SCOrganizationCommunicationChannelRelationEdit>
    {
        public SCOrganizationCommunicationChannelRelationViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
