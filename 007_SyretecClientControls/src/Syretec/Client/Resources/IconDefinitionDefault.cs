using System;
using System.Linq;

using Syretec.Client.View;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Icon definition given by one image per size: a request gets the image of the requested
    /// size, else the smallest larger one, else the largest there is.
    /// </summary>
    public class IconDefinitionDefault : IIconDefinition
    {
        private readonly IconInfo[] icons;

        public IconDefinitionDefault(params IconInfo[] icons)
        {
            this.icons = (icons ?? Array.Empty<IconInfo>()).Where(i => i != null).OrderBy(i => i.Size).ToArray();
        }

        public IconInfo GetIconInfo(int size)
        {
            if (icons.Length == 0)
            {
                return null;
            }
            return icons.FirstOrDefault(i => i.Size >= size) ?? icons[icons.Length - 1];
        }
    }
}
