/*
 * Wraps a single organization ID used to refer to an existing organization.
 */
namespace Syretec.General.Communication
{
    public class OrganizationRefData : IOrganizationRefData
    {
        public OrganizationRefData(long organizationID)
        {
            OrganizationID = organizationID;
        }

        public long OrganizationID { get; }
    }
}
