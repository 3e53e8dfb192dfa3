/*
 * Command contract holding one nullable SCCategoryID that the command's creator can set.
 */
namespace Syretec.Client.Command
{
    public interface IAppCmdDocumentAddCategory : IAppCmd
    {
        long? SCCategoryID { get; set; }
    }
}
