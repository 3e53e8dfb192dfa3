/*
 * Lets the user pick a document filter and exposes the view model of the chosen filter. When the
 * template is applied, the combo box part is handed to the view/edit/create container. That
 * container is set up for document filter entities, allows null and follows the combo box's
 * selected entity ID. The container's entity is then bound into SCSelectedDocumentFilter, which is
 * how the choice reaches callers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using Syretec.General.JetBrainsAnnotations;

namespace Syretec.Client.Controls
{
	public class SCDocumentFilterSelectView : Control
	{
		private static readonly Type ThisClass = typeof(SCDocumentFilterSelectView);

		static SCDocumentFilterSelectView()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata(ThisClass)
			);

			SCControl.DisableErrorTemplate(ThisClass);
		}

		/// <summary>
		/// Both named parts must be in the template: GetTemplateChild returns null for a missing
		/// part, and the member access that follows then throws.
		/// </summary>
		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			var eccFilters = (SCEntityComboBoxContainer)this.GetTemplateChild(PART_EccFilters);
			eccFilters.SCControlContractName = "11800";

			viewEditCont = (SCEntityViewEditCreateContainer)this.GetTemplateChild(PART_EntityViewEditCreate);

			// Null is allowed, so clearing the combo box selection leaves the container with no
			// entity instead of an error.
			viewEditCont.SCInitAndBindAllowNull<SCEntityComboBoxContainer>
			(
				DocumentFilter.ENTITY_NAME,
				FilterRangeType.Any,
				eccFilters,
				f => f.SCSelectedEntityID
			);

			// This binding runs from the container to this control, so SCSelectedDocumentFilter
			// follows whatever the container currently holds.
			SCControl.SetBinding
			(
				this,
				SCSelectedDocumentFilterProperty,
				viewEditCont,
				ve => ve.SCEntity
			);
		}
		
		/// <summary>
		/// It is sealed so that subclasses extend SCOnApplyTemplate instead; the work runs through
		/// SCControl.OnApplyTemplate with the client tracer.
		/// </summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Syretec.Client.Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}
		
		/// <summary>
		/// The property has no setter and gets its value from the binding set up in
		/// SCOnApplyTemplate.
		/// </summary>
		public IDocumentFilterViewModel SCSelectedDocumentFilter
		{
			get => (IDocumentFilterViewModel)this.GetValue(SCSelectedDocumentFilterProperty);
		}

		public static readonly DependencyProperty SCSelectedDocumentFilterProperty =
			DependencyProperty.Register
			(
				nameof(SCSelectedDocumentFilter),
				typeof(IDocumentFilterViewModel),
				ThisClass
			);

		public const string PART_EccFilters = "PART_EccFilters";
		public const string PART_EntityViewEditCreate = "PART_EntityViewEditCreate";

		/// <summary>
		/// Only SCOnApplyTemplate writes this field, and each new template application replaces it.
		/// </summary>
		private SCEntityViewEditCreateContainer viewEditCont;
	}
}
