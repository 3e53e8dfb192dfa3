namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentKindNewData"/>.
    /// </summary>
    public interface IDocumentKindNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
