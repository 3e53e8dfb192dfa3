/*
 * Gives a window caption behaviour and edge resizing through named parts of its own control
 * template. Once the template is applied, OnApplyTemplate finds the labels, buttons and eight
 * thumbs by name and wires their events. Each thumb's DragDelta goes through one or two of four
 * edge helpers. These clamp the change with GetMaxHeightDelta or GetMaxWidhtDelta against the
 * minimum and maximum size before changing Height, Width, Top or Left.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Primitives = System.Windows.Controls.Primitives;

namespace Syretec.Client.DefaultStyleControls
{
	public class DRABETROWindow2Obsolete : Window
	{
		#region Static Properties and Constructors
		/// <summary>
		/// The control template must use these part names, each on an element of the type it is
		/// cast to in OnApplyTemplate.
		/// </summary>
		private const string PART_LblIcon = "PART_LblIcon";
		private const string PART_LblTitle = "PART_LblTitle";
		private const string PART_BtnMinimize = "PART_BtnMinimize";
		private const string PART_BtnMaximize = "PART_BtnMaximize";
		private const string PART_BtnClose = "PART_BtnClose";
		private const string PART_ThumbTop = "PART_ThumbTop";
		private const string PART_ThumbRightTop = "PART_ThumbRightTop";
		private const string PART_ThumbRight = "PART_ThumbRight";
		private const string PART_ThumbRightBottom = "PART_ThumbRightBottom";
		private const string PART_ThumbBottom = "PART_ThumbBottom";
		private const string PART_ThumbLeftBottom = "PART_ThumbLeftBottom";
		private const string PART_ThumbLeft = "PART_ThumbLeft";
		private const string PART_ThumbLeftTop = "PART_ThumbLeftTop";

		private static readonly Type ThisClass;

		/// <summary>
		/// Points DefaultStyleKey at this type, so WPF applies the default style and template keyed
		/// by this class instead of Window's.
		/// </summary>
		static DRABETROWindow2Obsolete()
		{
			ThisClass = typeof(DRABETROWindow2Obsolete);
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
		}
		#endregion

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Every part is required: a missing one makes GetTemplateChild return null and the
			// wiring below throw, and a part of another type makes the cast throw.
			Label lblIcon = (Label)GetTemplateChild(PART_LblIcon);
			Label lblTitle = (Label)GetTemplateChild(PART_LblTitle);
			Button btnMinimize = (Button)GetTemplateChild(PART_BtnMinimize);
			Button btnMaximize = (Button)GetTemplateChild(PART_BtnMaximize);
			Button btnClose = (Button)GetTemplateChild(PART_BtnClose);
			Primitives.Thumb thumbBottom = (Primitives.Thumb)GetTemplateChild(PART_ThumbBottom);
			Primitives.Thumb thumbLeft = (Primitives.Thumb)GetTemplateChild(PART_ThumbLeft);
			Primitives.Thumb thumbLeftBottom = (Primitives.Thumb)GetTemplateChild(PART_ThumbLeftBottom);
			Primitives.Thumb thumbLeftTop = (Primitives.Thumb)GetTemplateChild(PART_ThumbLeftTop);
			Primitives.Thumb thumbRight = (Primitives.Thumb)GetTemplateChild(PART_ThumbRight);
			Primitives.Thumb thumbRightBottom = (Primitives.Thumb)GetTemplateChild(PART_ThumbRightBottom);
			Primitives.Thumb thumbRightTop = (Primitives.Thumb)GetTemplateChild(PART_ThumbRightTop);
			Primitives.Thumb thumbTop = (Primitives.Thumb)GetTemplateChild(PART_ThumbTop);

			btnClose.Click += BtnClose_Click;
			btnMinimize.Click += BtnMinimize_Click;
			btnMaximize.Click += BtnMaximize_Click;

			thumbBottom.DragDelta += ThumbBottom_DragDelta;
			thumbTop.DragDelta += ThumbTop_DragDelta;
			thumbRight.DragDelta += ThumbRight_DragDelta;
			thumbLeft.DragDelta += ThumbLeft_DragDelta;
			thumbLeftBottom.DragDelta += ThumbLeftBottom_DragDelta;
			thumbLeftTop.DragDelta += ThumbLeftTop_DragDelta;
			thumbRightBottom.DragDelta += ThumbRightBottom_DragDelta;
			thumbRightTop.DragDelta += ThumbRightTop_DragDelta;

			lblTitle.MouseLeftButtonDown += LblTitle_MouseLeftButtonDown;
			lblIcon.MouseDoubleClick += LblIcon_MouseDoubleClick;
		}

		private void LblIcon_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			Close();
		}

		private void LblTitle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// DragMove needs the left button to be down, which holds here because it runs inside
			// the MouseLeftButtonDown handler.
			DragMove();
		}

		/// <summary>
		/// Turns a requested change into the largest allowed one, so that Height plus the result
		/// stays within MinHeight and MaxHeight. With Height 300, MinHeight 200 and a change of
		/// -150, the desired 150 is too small, so -100 is returned and Height ends at 200.
		/// </summary>
		private Double GetMaxHeightDelta(Double heightDelta)
		{
			Double desiredHeight = Height + heightDelta;

			if (desiredHeight < MinHeight)
			{
				return MinHeight - Height;
			}
			if (desiredHeight > MaxHeight)
			{
				return MaxHeight - Height;
			}
			return heightDelta;
		}
		/// <summary>
		/// Same clamping as GetMaxHeightDelta, applied to Width against MinWidth and MaxWidth.
		/// </summary>
		private Double GetMaxWidhtDelta(Double widthDelta)
		{
			Double desiredWidth = Width + widthDelta;

			if (desiredWidth < MinWidth)
			{
				return MinWidth - Width;
			}
			if (desiredWidth > MaxWidth)
			{
				return MaxWidth - Width;
			}
			return widthDelta;
		}
		private void DragDelta_Bottom(Primitives.DragDeltaEventArgs e)
		{
			Double maxHeightDelta = GetMaxHeightDelta(e.VerticalChange);

			Height += maxHeightDelta;
		}
		private void DragDelta_Top(Primitives.DragDeltaEventArgs e)
		{
			// Dragging the top edge upward gives a negative VerticalChange but must grow the
			// window, hence the sign flip: a drag of -20 becomes +20.
			Double maxHeightDelta = GetMaxHeightDelta(-e.VerticalChange);

			Height += maxHeightDelta;
			// Shifting Top by the same clamped amount keeps the bottom edge in place; without it
			// the window would grow downward.
			Top -= maxHeightDelta;
		}
		private void DragDelta_Right(Primitives.DragDeltaEventArgs e)
		{
			Double maxWidthDelta = GetMaxWidhtDelta(e.HorizontalChange);

			Width += maxWidthDelta;
		}
		private void DragDelta_Left(Primitives.DragDeltaEventArgs e)
		{
			// As with the top edge, the sign is flipped and Left shifts by the clamped change, so
			// the right edge stays put.
			Double maxWidthDelta = GetMaxWidhtDelta(-e.HorizontalChange);

			Width += maxWidthDelta;
			Left -= maxWidthDelta;
		}

		private void ThumbBottom_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Bottom(e);
		}
		private void ThumbTop_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Top(e);
		}
		private void ThumbRight_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Right(e);
		}
		private void ThumbLeft_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Left(e);
		}

		/// <summary>
		/// Corner thumbs pass the same event args to the horizontal and then the vertical helper,
		/// and each axis is clamped separately. One axis can stop at its limit while the other
		/// keeps changing.
		/// </summary>
		private void ThumbRightTop_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Right(e);
			DragDelta_Top(e);
		}
		private void ThumbRightBottom_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Right(e);
			DragDelta_Bottom(e);
		}
		private void ThumbLeftTop_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Left(e);
			DragDelta_Top(e);
		}
		private void ThumbLeftBottom_DragDelta(Object sender, Primitives.DragDeltaEventArgs e)
		{
			DragDelta_Left(e);
			DragDelta_Bottom(e);
		}
		private void BtnMinimize_Click(Object sender, RoutedEventArgs e)
		{
			WindowState = WindowState.Minimized;
		}
		private void BtnMaximize_Click(Object sender, RoutedEventArgs e)
		{
			// Any state other than Normal goes back to Normal.
			WindowState = WindowState == WindowState.Normal ? WindowState.Maximized : WindowState.Normal;
		}
		private void BtnClose_Click(Object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
