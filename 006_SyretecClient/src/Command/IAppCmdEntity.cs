namespace Syretec.Client.Command
{
    /// <summary>
    /// Command that works on one entity, found by following a path from a source object.
    /// </summary>
    public interface IAppCmdEntity : IAppCmd
    {
    }
}
