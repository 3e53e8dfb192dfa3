/*
 * Command contract pairing a nullable SCOrganizationID with a nullable SCOrganizationRelationID.
 */
namespace Syretec.Client.Command
{
    public interface IAppCmdDocumentAddOrganization : IAppCmd
    {
        long? SCOrganizationID { get; set; }
        long? SCOrganizationRelationID { get; set; }
    }
}
