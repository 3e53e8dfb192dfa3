namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity storage location.
    /// </summary>
    public interface IDEL_StorageLocationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
