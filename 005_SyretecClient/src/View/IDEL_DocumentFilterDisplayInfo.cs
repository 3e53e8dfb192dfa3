namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity document filter.
    /// </summary>
    public interface IDEL_DocumentFilterDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
