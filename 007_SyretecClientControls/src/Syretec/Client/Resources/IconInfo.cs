using System.Windows;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// One image of an icon: its size in pixels and the resource key of the image in the
    /// standard icon library.
    /// </summary>
    public class IconInfo
    {
        public IconInfo(int size, ComponentResourceKey iconKey)
        {
            Size = size;
            IconKey = iconKey;
        }

        public int Size { get; }

        public ComponentResourceKey IconKey { get; }
    }
}
