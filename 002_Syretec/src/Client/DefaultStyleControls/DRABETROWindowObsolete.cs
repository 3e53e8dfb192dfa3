/*
 * Gives a window caption behaviour through named parts of its own control template. Once the
 * template is applied, OnApplyTemplate finds the icon and title labels and the three caption
 * buttons. It wires them to close, drag, minimize, and maximize or restore the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Syretec.Client.DefaultStyleControls
{
	public class DRABETROWindowObsolete : Window
	{
		#region Static Properties and Constructors
		private const String PART_LblIcon = "PART_LblIcon";
		private const String PART_LblTitle = "PART_LblTitle";
		private const String PART_BtnMinimize = "PART_BtnMinimize";
		private const String PART_BtnMaximize = "PART_BtnMaximize";
		private const String PART_BtnClose = "PART_BtnClose";

		private static readonly Type ThisClass;

		static DRABETROWindowObsolete()
		{
			ThisClass = typeof(DRABETROWindowObsolete);
			// Makes WPF use the default style and template keyed by this type, which must supply
			// the five named parts.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
		}
		#endregion

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Each part is required: a missing one yields null and the subscription below throws.
			Label lblIcon = (Label)GetTemplateChild(PART_LblIcon);
			Label lblTitle = (Label)GetTemplateChild(PART_LblTitle);
			Button btnMinimize = (Button)GetTemplateChild(PART_BtnMinimize);
			Button btnMaximize = (Button)GetTemplateChild(PART_BtnMaximize);
			Button btnClose = (Button)GetTemplateChild(PART_BtnClose);

			btnClose.Click += BtnClose_Click;
			btnMinimize.Click += BtnMinimize_Click;
			btnMaximize.Click += BtnMaximize_Click;

			lblTitle.MouseLeftButtonDown += LblTitle_MouseLeftButtonDown;
			lblIcon.MouseDoubleClick += LblIcon_MouseDoubleClick;
		}

		/// <summary>
		/// Double-clicking the icon label closes the window, as the Close button does.
		/// </summary>
		private void LblIcon_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			Close();
		}

		private void LblTitle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Only valid while the left button is down, which the MouseLeftButtonDown event
			// guarantees.
			DragMove();
		}

		private void BtnMinimize_Click(Object sender, RoutedEventArgs e)
		{
			WindowState = WindowState.Minimized;
		}
		private void BtnMaximize_Click(Object sender, RoutedEventArgs e)
		{
			WindowState = WindowState == WindowState.Normal ? WindowState.Maximized : WindowState.Normal;
		}
		private void BtnClose_Click(Object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
