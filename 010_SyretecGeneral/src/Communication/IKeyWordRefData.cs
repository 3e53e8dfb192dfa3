namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="KeyWordRefData"/>.
    /// </summary>
    public interface IKeyWordRefData
    {
        long KeyWordID { get; }
    }
}
