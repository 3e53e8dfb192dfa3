/*
 * Immutable definition of a new file type under a tenant: a name, an extension, a description, a
 * standard-app flag and a local application path.
 */
namespace Syretec.General.Communication
{
    public class FileTypeNewData : IFileTypeNewData
    {
        public FileTypeNewData(
            long tenantId,
            string name,
            string extension,
            string description,
            bool useStandardApp,
            string localAppFilePath)
        {
            TenantID = tenantId;
            Name = name;
            Extension = extension;
            Description = description;
            UseStandardApp = useStandardApp;
            LocalAppFilePath = localAppFilePath;
        }

        public long TenantID { get; }

        public string Name { get; }

        public string Extension { get; }

        public string Description { get; }

        /// <summary>
        /// Stored independently of LocalAppFilePath; the constructor does not require a path when
        /// the flag is false.
        /// </summary>
        public bool UseStandardApp { get; }

        public string LocalAppFilePath { get; }
    }
}
