/*
 * Command contract pairing a nullable SCPersonID with a nullable SCPersonRelationID.
 */
namespace Syretec.Client.Command
{
    public interface IAppCmdDocumentAddPerson : IAppCmd
    {
        long? SCPersonID { get; set; }
        long? SCPersonRelationID { get; set; }
    }
}
