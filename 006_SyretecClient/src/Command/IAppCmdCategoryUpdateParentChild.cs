/*
 * Server command contract holding a nullable SCParentID and a non-nullable SCChildID.
 */
namespace Syretec.Client.Command
{
    public interface IAppCmdCategoryUpdateParentChild : IAppCmdServer
    {
        long? SCParentID { get; set; }
        long SCChildID { get; set; }
    }
}
