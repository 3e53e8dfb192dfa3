namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Document_Organization, the assignment of an organization to a document.
    /// </summary>
    public interface IDocument_OrganizationDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
