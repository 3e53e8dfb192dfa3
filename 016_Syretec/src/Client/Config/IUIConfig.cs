namespace Syretec.Client.Config
{
    /// <summary>
    /// How the user interface of the program is set up; the container holds the one setup the
    /// program runs with.
    /// </summary>
    public interface IUIConfig
    {
    }
}
