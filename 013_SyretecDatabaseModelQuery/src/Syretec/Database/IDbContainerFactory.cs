namespace Syretec.Database
{
    /// <summary>
    /// Creates database containers. Each call gives a new container that the caller disposes.
    /// </summary>
    public interface IDbContainerFactory<out TDbContainer>
    {
        TDbContainer CreateDbContainer();
    }
}
