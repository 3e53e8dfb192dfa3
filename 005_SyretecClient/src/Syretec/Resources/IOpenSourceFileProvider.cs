namespace Syretec.Resources
{
    /// <summary>
    /// Supplies the notice about the open source parts the program ships with, as a file the about
    /// window can show and open.
    /// </summary>
    public interface IOpenSourceFileProvider
    {
        /// <summary>
        /// Full path of the notice file; the file is written on the first call if it does not
        /// exist yet.
        /// </summary>
        string GetFilePath();
    }
}
