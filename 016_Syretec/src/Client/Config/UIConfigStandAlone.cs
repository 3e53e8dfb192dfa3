namespace Syretec.Client.Config
{
    /// <summary>
    /// The user interface runs stand-alone: the server it works with runs in the same process and
    /// is started and stopped with it.
    /// </summary>
    public class UIConfigStandAlone : IUIConfig
    {
    }
}
