namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterAddKindData"/>.
    /// </summary>
    public interface IDocumentFilterAddKindData
    {
        long DocumentFilterID { get; }

        long KindID { get; }
    }
}
