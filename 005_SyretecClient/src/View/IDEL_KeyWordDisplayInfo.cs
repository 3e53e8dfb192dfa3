namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity key word.
    /// </summary>
    public interface IDEL_KeyWordDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
