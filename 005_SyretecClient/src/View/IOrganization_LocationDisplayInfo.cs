namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Organization_Location, the location of an organization.
    /// </summary>
    public interface IOrganization_LocationDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
