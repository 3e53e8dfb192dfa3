namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentOrganizationData"/>.
    /// </summary>
    public interface IDocumentOrganizationData
    {
        long OrganizationID { get; }

        long? OrganizationRelationID { get; }
    }
}
