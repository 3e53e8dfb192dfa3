namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Person_Organization, the organization of a person.
    /// </summary>
    public interface IPerson_OrganizationDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
