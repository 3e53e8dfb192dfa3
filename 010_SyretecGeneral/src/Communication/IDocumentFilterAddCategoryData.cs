namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterAddCategoryData"/>.
    /// </summary>
    public interface IDocumentFilterAddCategoryData
    {
        long DocumentFilterID { get; }

        long CategoryID { get; }
    }
}
