namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterAddOrganizationData"/>.
    /// </summary>
    public interface IDocumentFilterAddOrganizationData
    {
        long DocumentFilterID { get; }

        long OrganizationID { get; }
    }
}
