using Syretec.Client.Resources;

namespace Syretec.Client.View
{
    /// <summary>
    /// Describes the icon of an entity, a command or a view. The definition only names the image;
    /// the controls look the image up when they show it, so a definition can be built before any
    /// resource dictionary is loaded.
    /// </summary>
    public interface IIconDefinition
    {
        /// <summary>
        /// Returns the icon that fits the requested size best, or null if the definition holds no
        /// icon at all.
        /// </summary>
        IconInfo GetIconInfo(int size);
    }
}
