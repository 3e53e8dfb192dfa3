namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Document_KeyWord, the assignment of a key word to a document.
    /// </summary>
    public interface IDocument_KeyWordDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
