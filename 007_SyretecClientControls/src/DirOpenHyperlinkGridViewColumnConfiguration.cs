/*
 * Column configuration built from a DirOpenHyperlinkGridViewColumnConfigurationInfo; all behavior
 * comes from the generic item-template base, typed to this column's definition and info.
 */
namespace Syretec.Client.Controls;

public class DirOpenHyperlinkGridViewColumnConfiguration : ItemTemplateGridViewColumnConfiguration<DirOpenHyperlinkGridViewColumnDefinition, DirOpenHyperlinkGridViewColumnConfigurationInfo>
{
	public DirOpenHyperlinkGridViewColumnConfiguration(DirOpenHyperlinkGridViewColumnConfigurationInfo configurationInfo) : base(configurationInfo)
	{
	}
}
