namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Person_CommunicationChannel, the communication channel of a person.
    /// </summary>
    public interface IPerson_CommunicationChannelDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
