namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity document.
    /// </summary>
    public interface IDEL_DocumentDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
