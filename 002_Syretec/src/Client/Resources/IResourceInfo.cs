/*
 * Exposes the brush resource descriptions that a resource source provides.
 */
using System.Collections.Generic;

namespace Syretec.Client.Resources
{
	public interface IResourceInfo
	{
		IEnumerable<IBrushResourceInfo> BrushResourceInfos { get; }
	}
}
