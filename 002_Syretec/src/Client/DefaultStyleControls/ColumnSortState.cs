/*
 * Names the sort states a column can take, including no sorting.
 */
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.DefaultStyleControls
{
	public enum ColumnSortState
	{
		NoSort,
		UnSorted,
		SortedAscending,
		SortedDescending
	}
}
