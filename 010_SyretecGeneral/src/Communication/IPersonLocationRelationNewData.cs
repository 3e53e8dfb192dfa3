namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonLocationRelationNewData"/>.
    /// </summary>
    public interface IPersonLocationRelationNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
