namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonRefData"/>.
    /// </summary>
    public interface IPersonRefData
    {
        long PersonID { get; }
    }
}
