/*
 * Wraps a single file-type ID used to refer to an existing file type.
 */
namespace Syretec.General.Communication
{
    public class FileTypeRefData : IFileTypeRefData
    {
        public FileTypeRefData(long fileTypeID)
        {
            FileTypeID = fileTypeID;
        }

        public long FileTypeID { get; }
    }
}
