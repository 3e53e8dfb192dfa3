/*
 * Read-only view of a document–organization relation that shows only its description. The
 * description is bound from SCDocumentOrganizationRelation into a rich-text viewer part when the
 * template is applied. Static setup registers the entity property, keys the default style to this
 * type and takes the control out of tab navigation.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// SCDocumentOrganizationRelationView
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SCDocumentOrganizationRelationView : Control, IEntityControl
    {
        /// <summary>
        /// Type handle, set first so the registrations and overrides below can use it.
        /// </summary>
        private static readonly System.Type ThisClass;

        /// <summary>
        /// SCDocumentOrganizationRelation Dependency Property
        /// </summary>
        public static readonly DependencyProperty SCDocumentOrganizationRelationProperty;

        /// <summary>
        /// Gets/Sets the value of the SCDocumentOrganizationRelation property.
        /// </summary>
        public IDocumentOrganizationRelationViewModel SCDocumentOrganizationRelation
        {
            get { return (IDocumentOrganizationRelationViewModel)GetValue(SCDocumentOrganizationRelationProperty); }
            set { SetValue(SCDocumentOrganizationRelationProperty, value); }
        }

        /// <summary>
        /// Name of the part DDS_RteDescription
        /// </summary>
        public const string PART_RtvDescription = nameof(PART_RtvDescription);

        static SCDocumentOrganizationRelationView()
        {
            ThisClass = typeof(SCDocumentOrganizationRelationView);

            // Registered without metadata, so replacing the relation raises no callback here; the
            // description follows it only through the binding path set in SCOnApplyTemplate.
            SCDocumentOrganizationRelationProperty =
                DependencyProperty.Register(
                    "SCDocumentOrganizationRelation", typeof(IDocumentOrganizationRelationViewModel), ThisClass);

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(ThisClass));
            // Tab navigation skips the control itself and reaches the elements inside its
            // template.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// OnApplyTemplate
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Control's implementation; the public override would route back into
            // SCControl.OnApplyTemplate.
            base.OnApplyTemplate();

            // The template must supply PART_RtvDescription as an SCRichTextViewer. Because the
            // path runs through SCDocumentOrganizationRelation, assigning a new relation updates
            // the shown text.
            SCControl.SetBinding((SCRichTextViewer)GetTemplateChild(PART_RtvDescription),
                                 SCRichTextViewer.SCTextProperty, this, c => c.SCDocumentOrganizationRelation.Description);
        }

        /// <summary>
        /// OnApplyTemplate()
        /// </summary>
        public override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #region IEntityControl implementation

        /// <summary>
        /// EntityProperty
        /// </summary>
        public DependencyProperty EntityProperty { get { return SCDocumentOrganizationRelationProperty; } }

        #endregion
    }
}
