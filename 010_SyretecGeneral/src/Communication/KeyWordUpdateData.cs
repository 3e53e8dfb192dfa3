/*
 * Immutable replacement name and description for an existing key word, identified by ID and
 * carrying a RowVersion value that is passed through unchanged.
 */
namespace Syretec.General.Communication
{
    public class KeyWordUpdateData : IKeyWordUpdateData
    {
        public KeyWordUpdateData(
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
