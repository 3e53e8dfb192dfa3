namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileTypeRefData"/>.
    /// </summary>
    public interface IFileTypeRefData
    {
        long FileTypeID { get; }
    }
}
