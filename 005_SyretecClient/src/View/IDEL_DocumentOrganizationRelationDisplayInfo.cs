namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity relation of a document to an organization.
    /// </summary>
    public interface IDEL_DocumentOrganizationRelationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
