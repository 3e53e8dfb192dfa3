using Syretec.Client.View;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Icons of the entities every client has.
    /// </summary>
    static public class StandardEntityIconDefs
    {
        /// <summary>
        /// An entry of the recycle bin.
        /// </summary>
        static public IIconDefinition DeletedItem { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.RecycleBin));
    }
}
