/*
 * Builds a grid column whose cells show a string path from each row's view model in an
 * SCDirectoryHyperlinkTextBlock and sort rows by that path. Create compiles the selector for the
 * sorter and pairs it with the control's SCFilePath property in a single cell binding.
 */
using System;
using System.Collections;
using System.Linq.Expressions;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls;

public class DirOpenHyperlinkGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
{
	public static DirOpenHyperlinkGridViewColumnDefinition Create<TViewModel>(UserMessage header, Expression<Func<TViewModel, string>> pathSelector)
	{
		if (pathSelector == null)
		{
			throw new ArgumentNullException(nameof(pathSelector));
		}

		UserMessage headerFinal = header;

		// The selector is compiled once per Create call, and the comparer reuses that delegate for
		// every comparison.
		DefaultPropertyComparer<TViewModel, string> sorterFinal = new(pathSelector.Compile());

		var paramControl = Expression.Parameter(typeof(SCDirectoryHyperlinkTextBlock), "c");

		IPropertyBindingDefinition[] itemTemplateBindingDefinitions =
		[
			new PropertyBindingDefinitionVMP<SCDirectoryHyperlinkTextBlock, TViewModel, string>(
				Expression.Lambda<Func<SCDirectoryHyperlinkTextBlock, object>>(
					Expression.Property(paramControl, typeof(SCDirectoryHyperlinkTextBlock).GetMethod("get_SCFilePath")), paramControl),
				pathSelector)
		];

		DataTemplateInfo<SCDirectoryHyperlinkTextBlock> dataTemplateInfo = new(itemTemplateBindingDefinitions);

		return new DirOpenHyperlinkGridViewColumnDefinition(headerFinal, sorterFinal, dataTemplateInfo);
	}

	/// <summary>
	/// Private, so code outside the class must use Create, which rejects a null pathSelector first.
	/// </summary>
	private DirOpenHyperlinkGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo) : base(header, sorter, itemTemplateInfo)
	{
	}
}
