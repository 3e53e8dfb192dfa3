namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Document_Category, the assignment of a category to a document.
    /// </summary>
    public interface IDocument_CategoryDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
