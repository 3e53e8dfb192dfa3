namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity organization.
    /// </summary>
    public interface IDEL_OrganizationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
