using System;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Facts about the running program that views show to the user.
    /// </summary>
    public interface IApplicationData
    {
        /// <summary>
        /// Version of the program, taken from the started program file.
        /// </summary>
        Version Version { get; }
    }
}
