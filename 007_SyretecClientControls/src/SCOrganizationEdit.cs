/*
 * Edit form for an organization, built from a control template with a master-detail layout. The
 * static constructor registers the organization property and the save-command-name property, and
 * sets the style, tab-stop and error-template defaults. When the template is applied,
 * SCOnApplyTemplate forwards the save-command name to the frame and binds the name, full name and
 * description fields. It also fills two data-bound tables with the organization's communication
 * channels and locations. Each table's selected item is bound into a detail edit control, so
 * choosing a row changes what that editor shows. The name box is kept in a field so focus that
 * reaches the control can be passed on to it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls.DataEntryControls;
using Syretec.General.Trace;
using Syretec.General.Types;
using Syretec.Client.Database;

namespace Syretec.Client.Controls {
	[TemplatePart(Name = PART_DeFrame, Type = typeof(SCDataEditFrame))]
	[TemplatePart(Name = PART_TxtName, Type = typeof(SCTextBox))]
	[TemplatePart(Name = PART_TxtFullName, Type = typeof(SCTextBox))]
	[TemplatePart(Name = PART_RteDescription, Type = typeof(SCRichTextEditor))]
	[TemplatePart(Name = PART_TableChannels, Type = typeof(SCEntityTableViewer))]
	[TemplatePart(Name = PART_ChannelEdit, Type = typeof(SCOrganizationCommunicationChannelEdit))]
	[TemplatePart(Name = PART_TableLocations, Type = typeof(SCEntityTableViewer))]
	[TemplatePart(Name = PART_LocationEdit, Type = typeof(SCOrganizationLocationEdit))]

	public class SCOrganizationEdit : Control, IEntityControl {
		public const string PART_DeFrame = "PART_DeFrame";
		public const string PART_TxtName = "PART_TxtName";
		public const string PART_TxtFullName = "PART_TxtFullName";
		public const string PART_RteDescription = "PART_RteDescription";
        public const string PART_TableChannels = "PART_TableChannels";
        public const string PART_ChannelEdit = "PART_ChannelEdit";
        public const string PART_TableLocations = "PART_TableLocations";
        public const string PART_LocationEdit = "PART_LocationEdit";

        private static readonly Type ThisClass;

		/// <summary>
		/// Null until SCOnApplyTemplate runs, which is why the focus handler checks it.
		/// </summary>
		private SCTextBox txtName;

		public static readonly DependencyProperty SCOrganizationProperty;
        public IOrganizationViewModel SCOrganization {
			get {
				return (IOrganizationViewModel)GetValue(SCOrganizationProperty);
			}
			set {
				SetValue(SCOrganizationProperty, value);
			}
		}

		public static readonly DependencyProperty SCAppCmdNameSaveProperty;
        public string SCAppCmdNameSave {
			get {
				return (string)GetValue(SCAppCmdNameSaveProperty);
			}
			set {
				SetValue(SCAppCmdNameSaveProperty, value);
			}
		}

		static SCOrganizationEdit() {
            ThisClass = typeof(SCOrganizationEdit);

			// Registered without metadata, so the organization is null until a host sets it.
			SCOrganizationProperty = DependencyProperty.Register("SCOrganization", typeof(IOrganizationViewModel), ThisClass);
			// AddOwner shares the frame's property instead of registering a new one, so the value
			// forwarded to PART_DeFrame uses the same property identity.
			SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

			DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

			//Doesn't allow to tab stop into the control
			IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

			//Disable the built-in error template, because we use our own.
			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			if(e == null) {
				throw new ArgumentNullException("e");
			}

			base.OnGotKeyboardFocus(e);

			//When this control gets KeyboardFocus and the Name textbox is existant, it will transfer it's KeyboardFocus to the textbox.
			if((e.NewFocus == this) && (txtName != null)) {
				txtName.Focus();
			}
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
			// Called directly because the OnApplyTemplate override below does not call base.
			base.OnApplyTemplate();

			// Each part is fetched by its PART_ name and cast; a part of a different type makes
			// the cast throw.
			SCDataEditFrame deFrame = (SCDataEditFrame)GetTemplateChild(PART_DeFrame);
			SCControl.SetSimpleBinding(deFrame, SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);

            txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
			txtName.SCSetBindingDataEntry(evt, this, c => c.SCOrganization.Name);

			SCTextBox txtFullName = (SCTextBox)GetTemplateChild(PART_TxtFullName);
			txtFullName.SCSetBindingDataEntry(evt, this, c => c.SCOrganization.FullName);

			SCRichTextEditor rteDescription = (SCRichTextEditor)GetTemplateChild(PART_RteDescription);
			rteDescription.SCSetBindingDataEntry(this, c => c.SCOrganization.Description);

            SCEntityTableViewer tvChannels = (SCEntityTableViewer)GetTemplateChild(PART_TableChannels);
            // Data-bound list type, cast to int because the property takes an int; the tray name
            // chooses the channels toolbar for this table.
            tvChannels.SCListType = (int)TableViewerListType.DataBound;
            tvChannels.SCToolbarTrayName = Client.CommandContainer.DocMgmtMenuNames.MENU_TOOLBAR_CHANNELS;
            SCControl.SetBinding(tvChannels, SCTableViewer.SCListViewModelProperty, this, c => c.SCOrganization.CommunicationChannels);

            //Binding the communication channel edit control to the selected item of the channel table viewer.
            SCOrganizationCommunicationChannelEdit channelEdit = (SCOrganizationCommunicationChannelEdit)GetTemplateChild(PART_ChannelEdit);
            // Binds through the SCEntityTemplateView property, so selecting another channel row
            // replaces the detail editor's entity with that row's item.
            SCControl.SetBinding(channelEdit, SCEntityTemplateView<IOrganization_CommunicationChannelViewModel>.SCEntityProperty, this, c => c.SCOrganization.CommunicationChannels.SelectedItem);

            SCEntityTableViewer tvLocations = (SCEntityTableViewer)GetTemplateChild(PART_TableLocations);
            // Set up like the channels table, but with the locations toolbar tray name and the
            // Locations list.
            tvLocations.SCListType = (int)TableViewerListType.DataBound;
            tvLocations.SCToolbarTrayName = Client.CommandContainer.DocMgmtMenuNames.MENU_TOOLBAR_LOCATIONS;
            SCControl.SetBinding(tvLocations, SCTableViewer.SCListViewModelProperty, this, c => c.SCOrganization.Locations);

            //Binding the organization location edit control to the selected item of the location table viewer.
            SCOrganizationLocationEdit locationEdit = (SCOrganizationLocationEdit)GetTemplateChild(PART_LocationEdit);
            // When the selected item is null, SCOrganizationLocationEdit falls back to its empty
            // template.
            SCControl.SetBinding(locationEdit, SCEntityTemplateView<IOrganization_LocationViewModel>.SCEntityProperty, this, c => c.SCOrganization.Locations.SelectedItem);
        }

        public override void OnApplyTemplate() {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #region IEntityControl Members

        /// <summary>
        /// Exposes the organization property through IEntityControl, so code that holds only the
        /// interface can reach the entity property.
        /// </summary>
        public DependencyProperty EntityProperty {
            get {
                return SCOrganizationProperty;
            }
        }

        #endregion
    }
}
