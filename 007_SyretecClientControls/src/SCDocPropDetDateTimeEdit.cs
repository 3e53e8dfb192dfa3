/*
 * Editable form for a date/time document property: name, default value type, default date,
 * description, and a patterns table with an editor for the selected pattern. The sealed
 * OnApplyTemplate passes tracing and the callback to SCControl.OnApplyTemplate, and
 * SCOnApplyTemplate fetches each named part and binds it to a path under SCDocPropDetDateTime. The
 * table shows the Patterns list view model, and the pattern editor follows Patterns.SelectedItem,
 * so picking a row loads that pattern into the editor. The save command name is handed on to the
 * embedded SCDataEditFrame.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec;
using Syretec.Client.ViewModels;
using Syretec.Protocoll.Communication;
using Syretec.General.Collections;
using Syretec.General.Trace;
using Syretec.Client.Resources;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Converters;
using Syretec.General.Communication;
using Syretec.Client.DefinitionLayer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.Interfaces;

namespace Syretec.Client.Controls
{
	public class SCDocPropDetDateTimeEdit : Control, IEntityControl
	{
		/// <summary>
		/// Names the template must supply; each result is cast to a fixed control type.
		/// </summary>
		public const string PART_DeFrame = "PART_DeFrame";
		public const string PART_TxtName = "PART_TxtName";
		public const string PART_ComboDefaultValueType = "PART_ComboDefaultValueType";
		public const string PART_DpDefaultValue = "PART_DpDefaultValue";
		public const string PART_RteDescription = "PART_RteDescription";
		public const string PART_TablePatterns = "PART_TablePatterns";
		public const string PART_PatternEdit = "PART_PatternEdit";

		private static readonly Type ThisClass;
		public static readonly DependencyProperty SCDocPropDetDateTimeProperty;
		public static readonly DependencyProperty SCAppCmdNameSaveProperty;

		static SCDocPropDetDateTimeEdit()
		{
			ThisClass = typeof(SCDocPropDetDateTimeEdit);
			SCDocPropDetDateTimeProperty = DependencyProperty.Register("SCDocPropDetDateTime", typeof(IDocPropDetDateTimeViewModel), ThisClass);
			// AddOwner reuses SCDataEditFrame's property identity and metadata instead of
			// registering a new one.
			SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			// The sealed override does not call the base, so the base step runs here first.
			base.OnApplyTemplate();

			// Links the frame's save command name to this control's SCAppCmdNameSave.
			SCControl.SetSimpleBinding((SCDataEditFrame)GetTemplateChild(PART_DeFrame), SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);
			((SCTextBox)GetTemplateChild(PART_TxtName)).SCSetBindingDataEntry(evt, this, c => c.SCDocPropDetDateTime.Name);
			((SCDateTimeDefaultValueTypeComboBox)GetTemplateChild(PART_ComboDefaultValueType)).SCBindDataEntry(this, c => c.SCDocPropDetDateTime.DefaultValueType);
			((SCDatePicker)GetTemplateChild(PART_DpDefaultValue)).SCBindDataEntry(this, c => c.SCDocPropDetDateTime.DefaultValue);
			((SCRichTextEditor)GetTemplateChild(PART_RteDescription)).SCSetBindingDataEntry(this, c => c.SCDocPropDetDateTime.Description);
			SCEntityTableViewer table = (SCEntityTableViewer)GetTemplateChild(PART_TablePatterns);
			// The table takes the list type as an int, so the enum value is cast.
			table.SCListType = ((int)Syretec.General.Communication.ListType.Normal);
			// Sets which toolbar tray serves the patterns table.
			table.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_PATTERNS;
			// The whole Patterns list view model goes to the table, which shares its selection
			// with the editor bound below.
			SCControl.SetBinding<SCDocPropDetDateTimeEdit, IEntityListViewModel<IDocPropDetDateTimePatternViewModel>>(table, SCTableViewer.SCListViewModelProperty, this, c => c.SCDocPropDetDateTime.Patterns);
			// The editor's entity follows the table's selection and changes whenever the selected
			// pattern changes.
			SCControl.SetBinding<SCDocPropDetDateTimeEdit, object>((SCDateTimePatternEditView)GetTemplateChild(PART_PatternEdit), SCEntityTemplateView<IDocPropDetDateTimePatternViewModel>.SCEntityProperty, this, c => c.SCDocPropDetDateTime.Patterns.SelectedItem);
		}

		/// <summary>
		/// Sealed so subclasses extend SCOnApplyTemplate instead of skipping the traced helper.
		/// </summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		public IDocPropDetDateTimeViewModel SCDocPropDetDateTime
		{
			get { return (IDocPropDetDateTimeViewModel)GetValue(SCDocPropDetDateTimeProperty); }
			set { SetValue(SCDocPropDetDateTimeProperty, value); }
		}

		public string SCAppCmdNameSave
		{
			get { return (string)GetValue(SCAppCmdNameSaveProperty); }
			set { SetValue(SCAppCmdNameSaveProperty, value); }
		}

		/// <summary>
		/// Exposes the view model property for IEntityControl.
		/// </summary>
		public DependencyProperty EntityProperty { get { return SCDocPropDetDateTimeProperty; } }
	}
}
