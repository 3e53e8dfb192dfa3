/*
 * Shows a document filter view model: its document date range, its file path, and six entity lists
 * for categories, file types, key words, kinds, organizations and persons. When the template is
 * applied, each named part is bound to a path under SCDocumentFilter. Each list panel gets its
 * list through SCEntityListViewModelProperty and its own header message object. The organization
 * and person panels also add entries when items are dropped on them. EntityProperty exposes
 * SCDocumentFilterProperty to code that works through IEntityControl.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
using Syretec.General;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Trace;
using Syretec.General.JetBrainsAnnotations;

namespace Syretec.Client.Controls
{
	public class SCDocumentFilterView : Control, IEntityControl
	{
		private static readonly Type ThisClass = typeof(SCDocumentFilterView);

		static SCDocumentFilterView()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata(ThisClass)
			);

			SCControl.DisableErrorTemplate(ThisClass);
		}

		/// <summary>
		/// Each part is looked up by name and cast to a fixed type, so a template whose part has
		/// another type throws an InvalidCastException here.
		/// </summary>
		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			{
				// The braced blocks limit the reused local names c and p to one part each.
				var c = (SCTextBlockFormattedDateTime)this.GetTemplateChild(PART_TbDateTimeFrom);

				SCControl.SetBinding
				(
					c,
					SCTextBlockFormattedDateTime.SCValueProperty,
					this,
					v => v.SCDocumentFilter.DateDocumentFrom
				);

				// Both date parts use the same settings, date-only format with SCIsUtc set; they
				// differ only in the bound property, DateDocumentFrom or DateDocumentTo.
				c.SCFormat = Converters.DateTimeFormatType.DateOnly;
				c.SCIsUtc = true;
			}

			{
				var c = (SCTextBlockFormattedDateTime)this.GetTemplateChild(PART_TbDateTimeTo);

				SCControl.SetBinding
				(
					c,
					SCTextBlockFormattedDateTime.SCValueProperty,
					this,
					v => v.SCDocumentFilter.DateDocumentTo
				);

				c.SCFormat = Converters.DateTimeFormatType.DateOnly;
				c.SCIsUtc = true;
			}

			// The file path box is bound inline and no reference to it is kept.
			SCControl.SetBinding
			(
				(SCTextBox)this.GetTemplateChild(PART_TxtFilePath),
				TextBox.TextProperty,
				this,
				v => v.SCDocumentFilter.FilePath
			);

			{
				// This block and the five after it follow one pattern: get the panel, bind its
				// list view model to one collection of the filter, and set its header message.
				var p = (SCDocumentFilterCategoryPanel)this.GetTemplateChild(PART_Categories);

				SCControl.SetBinding
				(
					p,
					SCEntityListWrapPanelBase.SCEntityListViewModelProperty,
					this,
					v => v.SCDocumentFilter.Categories
				);

				// Each panel gets a new instance of its own header message type every time the
				// template is applied.
				p.SCHeaderMessage = new Property_Categories();
			}

			{
				var p = (SCDocumentFilterFileTypePanel)this.GetTemplateChild(PART_FileTypes);

				SCControl.SetBinding
				(
					p,
					SCEntityListWrapPanelBase.SCEntityListViewModelProperty,
					this,
					v => v.SCDocumentFilter.FileTypes
				);

				p.SCHeaderMessage = new Property_FileTypes();
			}

			{
				var p = (SCDocumentFilterKeyWordPanel)this.GetTemplateChild(PART_KeyWords);

				SCControl.SetBinding
				(
					p,
					SCEntityListWrapPanelBase.SCEntityListViewModelProperty,
					this,
					v => v.SCDocumentFilter.KeyWords
				);

				p.SCHeaderMessage = new Property_KeyWords();
			}

			{
				var p = (SCDocumentFilterKindPanel)this.GetTemplateChild(PART_Kinds);

				SCControl.SetBinding
				(
					p,
					SCEntityListWrapPanelBase.SCEntityListViewModelProperty,
					this,
					v => v.SCDocumentFilter.Kinds
				);

				p.SCHeaderMessage = new Property_Kinds();
			}

			{
				var p = (SCDocumentFilterOrganizationPanel)this.GetTemplateChild(PART_Organizations);

				SCControl.SetBinding
				(
					p,
					SCEntityListWrapPanelBase.SCEntityListViewModelProperty,
					this,
					v => v.SCDocumentFilter.Organizations
				);

				p.SCHeaderMessage = new Property_Organizations();
			}

			{
				var p = (SCDocumentFilterPersonPanel)this.GetTemplateChild(PART_Persons);

				SCControl.SetBinding
				(
					p,
					SCEntityListWrapPanelBase.SCEntityListViewModelProperty,
					this,
					v => v.SCDocumentFilter.Persons
				);

				p.SCHeaderMessage = new Property_Persons();
			}
		}

		/// <summary>
		/// It is sealed so that subclasses override SCOnApplyTemplate instead; the call goes
		/// through SCControl.OnApplyTemplate with the client tracer.
		/// </summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Syretec.Client.Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		public IDocumentFilterViewModel SCDocumentFilter
		{
			get => (IDocumentFilterViewModel)this.GetValue(SCDocumentFilterProperty);
			set => this.SetValue(SCDocumentFilterProperty, value);
		}
		
		/// <summary>
		/// Registered without metadata, so the default value is null.
		/// </summary>
		public static readonly DependencyProperty SCDocumentFilterProperty =
			DependencyProperty.Register
			(
				nameof(SCDocumentFilter),
				typeof(IDocumentFilterViewModel),
				ThisClass
			);

		public const string PART_TbDateTimeFrom = "PART_TbDateTimeFrom";
		public const string PART_TbDateTimeTo = "PART_TbDateTimeTo";
		public const string PART_TxtFilePath = "PART_TxtFilePath";
		public const string PART_Categories = "PART_Categories";
		public const string PART_FileTypes = "PART_FileTypes";
		public const string PART_KeyWords = "PART_KeyWords";
		public const string PART_Kinds = "PART_Kinds";
		public const string PART_Organizations = "PART_Organizations";
		public const string PART_Persons = "PART_Persons";

		/// <summary>
		/// Lets code that uses IEntityControl set or bind the shown filter without knowing the name
		/// of this control's property.
		/// </summary>
		public DependencyProperty EntityProperty => SCDocumentFilterProperty;
	}
}
