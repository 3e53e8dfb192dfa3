/*
 * Read-only shape for a new organization communication-channel relation entry in one tenant, with
 * a name and description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrganizationCommunicationChannelRelationNewData"/>.
    /// </summary>
    public interface IOrganizationCommunicationChannelRelationNewData
    {
        /// <summary>
        /// The tenant is the only key here, because the new entry has no ID yet.
        /// </summary>
        long TenantID { get; }

        string Name { get; }

        string Description { get; }
    }
}
