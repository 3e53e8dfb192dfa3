namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="KeyWordNewData"/>.
    /// </summary>
    public interface IKeyWordNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
