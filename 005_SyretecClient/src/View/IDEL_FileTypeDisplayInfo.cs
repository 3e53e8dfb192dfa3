namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity file type.
    /// </summary>
    public interface IDEL_FileTypeDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
