namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentAddOrganizationData"/>.
    /// </summary>
    public interface IDocumentAddOrganizationData
    {
        long DocumentID { get; }

        long OrganizationID { get; }

        long? OrganizationRelationID { get; }
    }
}
