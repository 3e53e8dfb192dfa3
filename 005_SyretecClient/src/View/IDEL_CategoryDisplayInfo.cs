namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity category.
    /// </summary>
    public interface IDEL_CategoryDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
