/*
 * Read-only shape for a new person communication-channel relation entry in one tenant, with a name
 * and description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonCommunicationChannelRelationNewData"/>.
    /// </summary>
    public interface IPersonCommunicationChannelRelationNewData
    {
        /// <summary>
        /// Only a tenant is given, because the new entry has no ID yet.
        /// </summary>
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
