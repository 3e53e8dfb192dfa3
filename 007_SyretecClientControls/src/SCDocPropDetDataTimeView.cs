/*
 * Read-only WPF control that shows a date/time document property from an
 * IDocPropDetDateTimeViewModel: its rich-text description, default value type, default value as a
 * local date, and its patterns as a list. The sealed OnApplyTemplate passes tracing and the
 * callback to SCControl.OnApplyTemplate, and SCOnApplyTemplate then looks up the named template
 * parts and binds each to a path under SCDocPropDetDataTime. Patterns reach the list through a
 * per-instance CollectionViewSource that sorts them by Position.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using Syretec;
using Syretec.General.Trace;
using Syretec.General.Collections;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Converters;
using Syretec.General.Communication;
using Syretec.Client.DefinitionLayer;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Controls
{
	public class SCDocPropDetDataTimeView : Control, IEntityControl
	{
		/// <summary>
		/// Names the template looks up; each result is cast to a fixed control type, so the
		/// template must supply these names with matching types.
		/// </summary>
		public const string PART_ViewDefaultValueType = "PART_ViewDefaultValueType";
		public const string PART_TbDefaultValue = "PART_TbDefaultValue";
		public const string PART_RtvDescription = "PART_RtvDescription";
		public const string PART_ListPatterns = "PART_ListPatterns";

		private static readonly Type ThisClass;
		public static readonly DependencyProperty SCDocPropDetDataTimeProperty;

		/// <summary>
		/// Created in the constructor; its Source is bound to the pattern collection and its View
		/// becomes the list's ItemsSource.
		/// </summary>
		private CollectionViewSource patternCvs;

		static SCDocPropDetDataTimeView()
		{
			ThisClass = typeof(SCDocPropDetDataTimeView);

			// Registered without metadata, so the default is null until a view model is assigned.
			SCDocPropDetDataTimeProperty = DependencyProperty.Register("SCDocPropDetDataTime", typeof(IDocPropDetDateTimeViewModel), ThisClass);

			// Makes WPF resolve the default style by this exact type, so the template comes from
			// the theme style keyed to this class.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
			SCControl.DisableErrorTemplate(ThisClass);
		}

		public SCDocPropDetDataTimeView()
			:base()
		{
			patternCvs = new CollectionViewSource();
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			// The sealed override never calls the base, so the base step runs here before the
			// parts are bound.
			base.OnApplyTemplate();

			SCControl.SetBinding<SCDocPropDetDataTimeView, string>((SCRichTextViewer)GetTemplateChild(PART_RtvDescription), SCRichTextViewer.SCTextProperty, this, c => c.SCDocPropDetDataTime.Description);
			SCControl.SetBinding<SCDocPropDetDataTimeView, DateTimeDefaultValueType>((SCDateTimeDefaultValueTypeView)GetTemplateChild(PART_ViewDefaultValueType), SCValueDescriptorView<DateTimeDefaultValueType>.SCValueProperty, this, c => c.SCDocPropDetDataTime.DefaultValueType);
			SCTextBlockFormattedDateTime tb = (SCTextBlockFormattedDateTime)GetTemplateChild(PART_TbDefaultValue);
			// Shows the default value as a date only and treats it as local rather than UTC time.
			tb.SCFormat = DateTimeFormatType.Date;
			tb.SCIsUtc = false;
			SCControl.SetBinding<SCDocPropDetDataTimeView, DateTime?>(tb, SCTextBlockFormattedDateTime.SCValueProperty, this, c => c.SCDocPropDetDataTime.DefaultValue);

			DRABETROListView list = (DRABETROListView)GetTemplateChild(PART_ListPatterns);
			SCControl.SetBinding<SCDocPropDetDataTimeView, IObservableCollectionRO<IDocPropDetDateTimePatternViewModel>>(patternCvs, CollectionViewSource.SourceProperty, this, c => c.SCDocPropDetDataTime.Patterns.ObservedEntities);
			// Patterns appear in ascending Position order, whatever their order in the observed
			// collection.
			patternCvs.SortDescriptions.Add(new SortDescription("Position", ListSortDirection.Ascending));
			list.ItemsSource = patternCvs.View;
			// Each list item is a DRABETROTextBlock whose Text is bound to the item's Pattern.
			list.ItemTemplate = SCControl.CreateDataTemplate<DRABETROTextBlock>(new PropertyBindingDefinitionVM<DRABETROTextBlock, IDocPropDetDateTimePatternViewModel>(c => c.Text, c => c.Pattern));
		}

		/// <summary>
		/// Sealed so derived controls extend SCOnApplyTemplate instead of bypassing the traced
		/// helper.
		/// </summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		public IDocPropDetDateTimeViewModel SCDocPropDetDataTime
		{
			get { return (IDocPropDetDateTimeViewModel)GetValue(SCDocPropDetDataTimeProperty); }
			set { SetValue(SCDocPropDetDataTimeProperty, value); }
		}

		/// <summary>
		/// Exposes the view model property for IEntityControl.
		/// </summary>
		public DependencyProperty EntityProperty { get { return SCDocPropDetDataTimeProperty; } }

	}
}
