namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity relation of an organization to a location.
    /// </summary>
    public interface IDEL_OrganizationLocationRelationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
