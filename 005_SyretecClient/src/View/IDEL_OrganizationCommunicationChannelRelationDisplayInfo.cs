namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity relation of an organization to a communication channel.
    /// </summary>
    public interface IDEL_OrganizationCommunicationChannelRelationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
