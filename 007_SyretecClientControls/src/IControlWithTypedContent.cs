namespace Syretec.Client.Controls
{
    /// <summary>
    /// Content control whose content is of one type; binders computing its template read the
    /// typed content.
    /// </summary>
    public interface IControlWithTypedContent<TContent>
    {
        TContent Content { get; }
    }
}
