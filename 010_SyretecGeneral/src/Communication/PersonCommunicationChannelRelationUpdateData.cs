/*
 * Immutable input for updating an existing person communication channel relation, bound by
 * attribute to a named database operation. It carries the row's ID and row version together with
 * the new name and description, each stored exactly as passed to the constructor.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerComRel_UPDATE")]
    public class PersonCommunicationChannelRelationUpdateData : IPersonCommunicationChannelRelationUpdateData
    {
        public PersonCommunicationChannelRelationUpdateData(
            long id, long rowVersion, string name, string description)
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.Name = name;
            this.Description = description;
        }

        #region IPersonCommunicationChannelRelationUpdateData Members

        public long ID { get; }
        public long RowVersion { get; }
        public string Name { get; }
        public string Description { get; }

        #endregion IPersonCommunicationChannelRelationUpdateData Members
    }
}
