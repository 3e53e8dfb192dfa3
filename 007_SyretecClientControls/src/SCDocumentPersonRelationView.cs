/*
 * Read-only view of a document–person relation that shows its description in a rich-text viewer
 * part, bound through SCDocumentPersonRelation when the template is applied. Static setup
 * registers that entity property, keys the default style to this type and takes the control out of
 * tab navigation.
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
    /// SCDocumentPersonRelationView
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SCDocumentPersonRelationView : Control, IEntityControl
    {
        /// <summary>
        /// Type handle, set first in the static constructor for the calls that follow.
        /// </summary>
        private static readonly System.Type ThisClass;

        /// <summary>
        /// SCDocumentPersonRelation Dependency Property
        /// </summary>
        public static readonly DependencyProperty SCDocumentPersonRelationProperty;

        /// <summary>
        /// Gets/Sets the value of the SCDocumentPersonRelation property.
        /// </summary>
        public IDocumentPersonRelationViewModel SCDocumentPersonRelation
        {
            get { return (IDocumentPersonRelationViewModel)GetValue(SCDocumentPersonRelationProperty); }
            set { SetValue(SCDocumentPersonRelationProperty, value); }
        }

        /// <summary>
        /// Name of the part DDS_RteDescription
        /// </summary>
        public const string PART_RtvDescription = nameof(PART_RtvDescription);

        static SCDocumentPersonRelationView()
        {
            ThisClass = typeof(SCDocumentPersonRelationView);

            // Plain registration with no callback; the shown description depends on it only
            // through the binding path.
            SCDocumentPersonRelationProperty =
                DependencyProperty.Register("SCDocumentPersonRelation", typeof(IDocumentPersonRelationViewModel), ThisClass);

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(ThisClass));
            // The control itself is not a tab stop; focus moves to the parts inside its template.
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

            // The template must supply PART_RtvDescription as an SCRichTextViewer. The text
            // follows SCDocumentPersonRelation.Description, so assigning another relation updates
            // it.
            SCControl.SetBinding((SCRichTextViewer)GetTemplateChild(PART_RtvDescription),
                                 SCRichTextViewer.SCTextProperty, this, c => c.SCDocumentPersonRelation.Description);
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
        public DependencyProperty EntityProperty { get { return SCDocumentPersonRelationProperty; } }

        #endregion
    }
}
