namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity relation of a person to a communication channel.
    /// </summary>
    public interface IDEL_PersonCommunicationChannelRelationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
