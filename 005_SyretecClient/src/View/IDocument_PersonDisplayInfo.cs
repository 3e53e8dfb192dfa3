namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity Document_Person, the assignment of a person to a document.
    /// </summary>
    public interface IDocument_PersonDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
