namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between organizations and communication channels: SCOrganizationCommunicationChannelRelationView while it is viewed, SCOrganizationCommunicationChannelRelationEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCOrganizationCommunicationChannelRelationViewEdit :
        SCEntityViewEditStandard<SCOrganizationCommunicationChannelRelationView, SCOrganizationCommunicationChannelRelationEdit>
    {
    }
}
