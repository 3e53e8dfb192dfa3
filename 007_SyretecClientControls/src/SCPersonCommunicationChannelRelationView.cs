/*
 * Read-only view of a person communication channel relation that shows only its description. It
 * uses a rich text viewer bound to the IPersonCommunicationChannelRelationViewModel in
 * SCPersonCommunicationChannelRelation. The setup matches the edit control: it registers the
 * property, sets the default style key, turns off tab stop and disables the error template. It
 * then binds the one part through SCControl.OnApplyTemplate.
 */
namespace Syretec.Client.Controls
{
    using System;
    using Syretec.Client.EntityViewModels;
    using System.Windows;
    using System.Windows.Controls;

    public class SCPersonCommunicationChannelRelationView : Control, IEntityControl
    {
        #region Private Static Fields

        /// <summary>
        /// Owner type used for registration and the metadata overrides.
        /// </summary>
        readonly static Type ThisClass;

        public static readonly DependencyProperty SCPersonCommunicationChannelRelationProperty;

        #endregion Private Static Fields

        #region Construction and Destructors
        static SCPersonCommunicationChannelRelationView()
        {
            ThisClass = typeof(SCPersonCommunicationChannelRelationView);
            // Registered with the same name and type as in
            // SCPersonCommunicationChannelRelationEdit, but as a separate property owned by this
            // type.
            SCPersonCommunicationChannelRelationProperty = DependencyProperty.Register("SCPersonCommunicationChannelRelation", typeof(IPersonCommunicationChannelRelationViewModel), ThisClass);
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The view is not a tab stop; it only displays content and takes no input.
            Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        #endregion Construction and Destructors

        #region Private Methods
        /// <summary>
        /// A missing or mistyped description part yields null or InvalidCastException from the
        /// explicit cast.
        /// </summary>
        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // Description.
            {
                var rtvDescription = (SCRichTextViewer)GetTemplateChild(PART_RtvDescription);
                // Binds the description to the viewer's SCTextProperty through
                // SCControl.SetBinding, not through a data entry helper, since the view does not
                // edit it.
                SCControl.SetBinding
                (
                    dependencyObject: rtvDescription,
                    targetProperty: SCRichTextViewer.SCTextProperty,
                    dataContext: this,
                    propertySelector: c => c.SCPersonCommunicationChannelRelation.Description
                );
            }
        }
        #endregion Private Methods

        #region Protected Properties
        #endregion Protected Properties

        #region Public Properties
        /// <summary>
        /// Not sealed, so subclasses can override either this wrapper or SCOnApplyTemplate.
        /// </summary>
        public override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate
            (
                tracer: Tracer.Instance,
                _this: this,
                thisClass: ThisClass,
                applyTemplate: SCOnApplyTemplate
            );
        }

        public IPersonCommunicationChannelRelationViewModel SCPersonCommunicationChannelRelation
        {
            get { return (IPersonCommunicationChannelRelationViewModel)GetValue(SCPersonCommunicationChannelRelationProperty); }
            set { SetValue(SCPersonCommunicationChannelRelationProperty, value); }
        }

        /// <summary>
        /// Gives IEntityControl consumers the property that holds the entity.
        /// </summary>
        public DependencyProperty EntityProperty
        {
            get
            {
                return SCPersonCommunicationChannelRelationProperty;
            }
        }
        #endregion Public Properties

        #region Constructors
        public SCPersonCommunicationChannelRelationView()
        {
        }
        #endregion Constructors

        #region Public Fields
        /// <summary>
        /// Must match the x:Name of the rich text viewer in the template.
        /// </summary>
        public const string PART_RtvDescription = "PART_RtvDescription";
        #endregion Public Fields
    }
}
