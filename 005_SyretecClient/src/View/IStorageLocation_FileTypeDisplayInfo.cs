namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity StorageLocation_FileType, the file types found in a storage
    /// location and whether their files are evaluated. It has no views of its own.
    /// </summary>
    public interface IStorageLocation_FileTypeDisplayInfo : IEntityDisplayInfoSimple
    {
    }
}
