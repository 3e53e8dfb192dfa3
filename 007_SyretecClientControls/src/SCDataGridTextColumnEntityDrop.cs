/*
 * Adds a string dependency property, SCEntityName, to the DRABETRODataGridTextColumn base, so an
 * entity name can be set or bound on each column.
 */
using System.Windows;

namespace Syretec.Client.Controls
{
	public class SCDataGridTextColumnEntityDrop : DefaultStyleControls.DRABETRODataGridTextColumn
	{
		private static readonly Type ThisClass = typeof(SCDataGridTextColumnEntityDrop);

		public static readonly DependencyProperty SCEntityNameProperty = DependencyProperty.Register("SCEntityName", typeof(string), ThisClass);
		public string SCEntityName
		{
			get { return (string)GetValue(SCEntityNameProperty); }
			set { SetValue(SCEntityNameProperty, value); }
		}
	}
}
