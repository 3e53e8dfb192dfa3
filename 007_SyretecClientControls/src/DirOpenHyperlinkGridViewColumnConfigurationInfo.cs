/*
 * Describes a directory hyperlink column, with its definition, default visibility and optional
 * default width, and produces the configuration object that wraps this description.
 */
namespace Syretec.Client.Controls;

public class DirOpenHyperlinkGridViewColumnConfigurationInfo : ItemTemplateGridViewColumnConfigurationInfo<DirOpenHyperlinkGridViewColumnDefinition>
{
	public DirOpenHyperlinkGridViewColumnConfigurationInfo(DirOpenHyperlinkGridViewColumnDefinition definition, bool defaultIsVisible = true, double? defaultWidth = null) : base(definition, defaultIsVisible, defaultWidth)
	{
	}

	/// <summary>
	/// Each call returns a new configuration that holds this same info instance.
	/// </summary>
	public override IGridViewColumnConfiguration CreateConfiguration()
	{
		return new DirOpenHyperlinkGridViewColumnConfiguration(this);
	}
}
