namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentKindRefData"/>.
    /// </summary>
    public interface IDocumentKindRefData
    {
        long DocumentKindID { get; }
    }
}
