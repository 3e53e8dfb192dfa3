/*
 * Immutable new name and description for an existing document kind, addressed by ID together with
 * a RowVersion value that is passed through unchanged.
 */
namespace Syretec.General.Communication
{
    public class DocumentKindUpdateData : IDocumentKindUpdateData
    {
        public DocumentKindUpdateData(
            long id,
            long rowversion,
            string name,
            string description)
        {
            ID = id;
            RowVersion = rowversion;
            Name = name;
            Description = description;
        }

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        public string Description { get; }
    }
}
