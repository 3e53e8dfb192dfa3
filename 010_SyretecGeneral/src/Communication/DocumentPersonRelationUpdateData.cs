/*
 * Immutable replacement name and description for an existing document-person relation entry,
 * identified by ID and accompanied by a RowVersion value that is passed through unchanged.
 */
namespace Syretec.General.Communication
{
    public class DocumentPersonRelationUpdateData : IDocumentPersonRelationUpdateData
    {
        public DocumentPersonRelationUpdateData(
            long id,
            long rowVersion,
            string name,
            string description)
        {
            ID = id;
            RowVersion = rowVersion;
            Name = name;
            Description = description;
        }

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        public string Description { get; }
    }
}
