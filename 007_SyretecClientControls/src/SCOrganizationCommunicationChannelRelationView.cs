/*
 * Read-only view of an organization communication channel relation. The static constructor
 * registers the relation property and applies the same style, tab-stop and error-template defaults
 * as the edit form. When the template is applied, SCOnApplyTemplate finds PART_RtvDescription and
 * binds its text to the relation's Description. The description is the only value bound, and no
 * focus handling is done.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls.DataEntryControls;
using Syretec.General.Trace;
using Syretec.General.Types;

namespace Syretec.Client.Controls {
	[TemplatePart(Name = PART_RtvDescription, Type = typeof(SCRichTextViewer))]
	public class SCOrganizationCommunicationChannelRelationView : Control, IEntityControl {
        public const string PART_RtvDescription = "PART_RtvDescription";

        private static readonly Type ThisClass;

		public static readonly DependencyProperty SCOrganizationCommunicationChannelRelationProperty;
        public IOrganizationCommunicationChannelRelationViewModel SCOrganizationCommunicationChannelRelation {
			get {
				return (IOrganizationCommunicationChannelRelationViewModel)GetValue(SCOrganizationCommunicationChannelRelationProperty);
			}
			set {
				SetValue(SCOrganizationCommunicationChannelRelationProperty, value);
			}
		}


        static SCOrganizationCommunicationChannelRelationView() {
            ThisClass = typeof(SCOrganizationCommunicationChannelRelationView);

			// Registered without metadata, so the relation is null until set and the description
			// binding has no value to show.
			SCOrganizationCommunicationChannelRelationProperty = DependencyProperty.Register("SCOrganizationCommunicationChannelRelation", typeof(IOrganizationCommunicationChannelRelationViewModel), ThisClass);

			DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

            //Doesnt allow to tab stop into the control
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            //Disable the built-in error template, because we use our own.
            SCControl.DisableErrorTemplate(ThisClass);
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
			// Called directly because the OnApplyTemplate override below does not call base.
			base.OnApplyTemplate();

			// A part with this name but of another type makes the cast throw.
			SCRichTextViewer rtvDescription = (SCRichTextViewer)GetTemplateChild(PART_RtvDescription);
            // Uses a plain SetBinding on the viewer's text property, rather than the data-entry
            // binding the edit form uses for the same Description path.
            SCControl.SetBinding(rtvDescription, SCRichTextViewer.SCTextProperty, this, c => c.SCOrganizationCommunicationChannelRelation.Description);
		}


        public override void OnApplyTemplate() {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #region IEntityControl Members

        public DependencyProperty EntityProperty {
            get {
                return SCOrganizationCommunicationChannelRelationProperty;
            }
        }

        #endregion
    }
}
