/*
 * Immutable replacement values for an existing file type, addressed by ID and RowVersion; the
 * other fields match FileTypeNewData.
 */
namespace Syretec.General.Communication
{
    public class FileTypeUpdateData : IFileTypeUpdateData
    {
        public FileTypeUpdateData(
            long id,
            long rowVersion,
            string name,
            string extension,
            string description,
            bool useStandardApp,
            string localAppFilePath)
        {
            ID = id;
            RowVersion = rowVersion;
            Name = name;
            Extension = extension;
            Description = description;
            UseStandardApp = useStandardApp;
            LocalAppFilePath = localAppFilePath;
        }

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        /// <summary>
        /// The extension string is stored as passed, with no leading-dot or case normalisation.
        /// </summary>
        public string Extension { get; }

        public string Description { get; }

        public bool UseStandardApp { get; }

        /// <summary>
        /// Kept even when UseStandardApp is true, since the constructor does not clear or check it.
        /// </summary>
        public string LocalAppFilePath { get; }
    }
}
