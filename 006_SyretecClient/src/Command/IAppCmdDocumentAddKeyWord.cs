/*
 * Command contract holding one nullable SCKeyWordID that the command's creator can set.
 */
namespace Syretec.Client.Command
{
    public interface IAppCmdDocumentAddKeyWord : IAppCmd
    {
        long? SCKeyWordID { get; set; }
    }
}
