/*
 * Read-only counterpart of the relation editor. It shows only the relation's description, in a
 * rich-text viewer taken from the template. The public OnApplyTemplate passes SCOnApplyTemplate to
 * SCControl.OnApplyTemplate along with the tracer. That callback looks up PART_RtvDescription and
 * binds its SCText to SCOrganizationLocationRelation.Description. Assigning a different relation
 * view model updates the viewer through that binding path.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    //-------------------------------------------------------------------------------------------------
    public class SCOrganizationLocationRelationView : Control, IEntityControl
    {
        private static readonly Type ThisClass;
        public static readonly DependencyProperty SCOrganizationLocationRelationProperty;

        public const string PART_RtvDescription = "PART_RtvDescription";

        //-------------------------------------------------------------------------------------------------
        static SCOrganizationLocationRelationView()
        {
            ThisClass = typeof(SCOrganizationLocationRelationView);

            // Registered without metadata, so no relation is shown until a caller sets one.
            SCOrganizationLocationRelationProperty = DependencyProperty.Register("SCOrganizationLocationRelation", typeof(IOrganizationLocationRelationViewModel), ThisClass);

            // The default style key is this type, so the control uses its own default template.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The view is not a tab stop itself, so keyboard navigation passes over it.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
            SCControl.DisableErrorTemplate(ThisClass);
        }

        //---------------------------------------------------------------------------------------------
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Called here because the public OnApplyTemplate override routes through SCControl
            // rather than calling the base class.
            base.OnApplyTemplate();

            var rtvDescription = (SCRichTextViewer)this.GetTemplateChild(PART_RtvDescription);
            // Binds the viewer's SCText dependency property, not its data context, to the
            // description path.
            SCControl.SetBinding<SCOrganizationLocationRelationView, string>(rtvDescription, SCRichTextViewer.SCTextProperty, this, c => c.SCOrganizationLocationRelation.Description);
        }

        public override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
        }

        //---------------------------------------------------------------------------------------------
        public IOrganizationLocationRelationViewModel SCOrganizationLocationRelation
        {
            get
            {
                return (IOrganizationLocationRelationViewModel)base.GetValue(SCOrganizationLocationRelationProperty);
            }
            set
            {
                base.SetValue(SCOrganizationLocationRelationProperty, value);
            }
        }

        /// <summary>
        /// Lets IEntityControl users locate the relation property.
        /// </summary>
        public DependencyProperty EntityProperty
        {
            get
            {
                return SCOrganizationLocationRelationProperty;
            }
        }
    }
}
