namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentAddCategoryData"/>.
    /// </summary>
    public interface IDocumentAddCategoryData
    {
        long DocumentID { get; }

        long CategoryID { get; }
    }
}
