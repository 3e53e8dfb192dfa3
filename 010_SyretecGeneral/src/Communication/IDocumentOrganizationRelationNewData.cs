namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentOrganizationRelationNewData"/>.
    /// </summary>
    public interface IDocumentOrganizationRelationNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
