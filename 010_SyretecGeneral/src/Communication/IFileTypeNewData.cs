/*
 * Read-only shape for a new file type in one tenant: name, extension, description, and how files
 * of this type are opened.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileTypeNewData"/>.
    /// </summary>
    public interface IFileTypeNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Extension { get; }

        string Description { get; }

        /// <summary>
        /// Set beside LocalAppFilePath, and this interface does not tie the two values together.
        /// </summary>
        bool UseStandardApp { get; }

        string LocalAppFilePath { get; }
    }
}
