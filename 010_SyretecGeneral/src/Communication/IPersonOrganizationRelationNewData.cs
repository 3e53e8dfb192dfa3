namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonOrganizationRelationNewData"/>.
    /// </summary>
    public interface IPersonOrganizationRelationNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
