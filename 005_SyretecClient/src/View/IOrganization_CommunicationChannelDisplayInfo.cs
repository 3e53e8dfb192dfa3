namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Organization_CommunicationChannel, the communication channel of an organization.
    /// </summary>
    public interface IOrganization_CommunicationChannelDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
