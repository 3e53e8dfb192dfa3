/*
 * Immutable replacement name and description for an existing document-organization relation entry,
 * addressed by ID; RowVersion is carried alongside and never altered here.
 */
namespace Syretec.General.Communication
{
    public class DocumentOrganizationRelationUpdateData : IDocumentOrganizationRelationUpdateData
    {
        public DocumentOrganizationRelationUpdateData(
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
