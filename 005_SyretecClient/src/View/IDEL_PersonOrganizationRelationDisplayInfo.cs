namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity relation of a person to an organization.
    /// </summary>
    public interface IDEL_PersonOrganizationRelationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
