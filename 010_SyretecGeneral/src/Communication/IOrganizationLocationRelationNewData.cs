namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrganizationLocationRelationNewData"/>.
    /// </summary>
    public interface IOrganizationLocationRelationNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
