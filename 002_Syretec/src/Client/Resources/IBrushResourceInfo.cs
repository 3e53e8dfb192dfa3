/*
 * Exposes a brush resource's key, name and original brush value.
 */
using System.Windows;
using System.Windows.Media;

namespace Syretec.Client.Resources
{
	public interface IBrushResourceInfo
	{
		ComponentResourceKey Key { get; }
		Brush OriginalValue { get; }
		string Name { get; }
	}
}
