namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentPersonRelationNewData"/>.
    /// </summary>
    public interface IDocumentPersonRelationNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
