/*
 * Read-only update for an existing file type, found by ID and RowVersion, with the same fields as
 * the new shape.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="FileTypeUpdateData"/>.
    /// </summary>
    public interface IFileTypeUpdateData
    {
        long ID { get; }

        long RowVersion { get; }

        string Name { get; }

        string Extension { get; }

        string Description { get; }

        /// <summary>
        /// A bool paired with the path below, and this interface sets no rule between them.
        /// </summary>
        bool UseStandardApp { get; }

        string LocalAppFilePath { get; }
    }
}
