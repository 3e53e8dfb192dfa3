namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between persons and communication channels: SCPersonCommunicationChannelRelationView while it is viewed, SCPersonCommunicationChannelRelationEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCPersonCommunicationChannelRelationViewEdit :
        SCEntityViewEditStandard<SCPersonCommunicationChannelRelationView, SCPersonCommunicationChannelRelationEdit>
    {
    }
}
