/*
 * Edits a person: title, first and last name and a rich-text description are bound as data entries
 * to SCPerson, and three tables list its communication channels, locations and organizations. Each
 * table is bound to a list view model on SCPerson, and a matching detail editor is bound to that
 * same list's SelectedItem, so the editor shows whichever entry the list holds as selected. The
 * save command name set on this control is forwarded to the edit frame in the template. All wiring
 * happens after the template is applied, through SCControl.OnApplyTemplate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCPersonEdit : System.Windows.Controls.Control, IEntityControl
    {
        public static readonly DependencyProperty SCPersonProperty;
        public static readonly DependencyProperty SCAppCmdNameSaveProperty;

        public const string PART_DeFrame = "PART_DeFrame";
        public const string PART_TxtTitle = "PART_TxtTitle";
        public const string PART_TxtFirstName = "PART_TxtFirstName";
        public const string PART_TxtLastName = "PART_TxtLastName";
        public const string PART_RteDescription = "PART_RteDescription";
        public const string PART_TableChannels = "PART_TableChannels";
        public const string PART_ChannelEdit = "PART_ChannelEdit";
        public const string PART_TableLocations = "PART_TableLocations";
        public const string PART_LocationEdit = "PART_LocationEdit";
        public const string PART_TableOrganizations = "PART_TableOrganizations";
        public const string PART_OrganizationEdit = "PART_OrganizationEdit";

        private static readonly System.Type ThisClass;

        static SCPersonEdit()
        {
            ThisClass = typeof(SCPersonEdit);

            SCPersonProperty = DependencyProperty.Register("SCPerson", typeof(IPersonViewModel), ThisClass);
            // AddOwner reuses the frame's property instead of registering a new one, so this
            // control and the frame share one property identifier.
            SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The control itself is skipped when tabbing, and focus goes to the inputs inside its
            // template.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// base.OnApplyTemplate reaches Control's implementation directly, so it does not loop back
        /// through the override below.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // Forwards this control's save command name to the template's edit frame, so callers
            // set it here instead of on the frame.
            SCControl.SetSimpleBinding((SCDataEditFrame)this.GetTemplateChild(PART_DeFrame), SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);
            ((SCTextBox)this.GetTemplateChild(PART_TxtTitle)).SCSetBindingDataEntry(evt, this, c => c.SCPerson.Title);
            ((SCTextBox)this.GetTemplateChild(PART_TxtFirstName)).SCSetBindingDataEntry(evt, this, c => c.SCPerson.FirstName);
            ((SCTextBox)this.GetTemplateChild(PART_TxtLastName)).SCSetBindingDataEntry(evt, this, c => c.SCPerson.LastName);
            ((SCRichTextEditor)this.GetTemplateChild(PART_RteDescription)).SCSetBindingDataEntry(this, c => c.SCPerson.Description);

            var tableChannels = (SCEntityTableViewer)this.GetTemplateChild(PART_TableChannels);
            tableChannels.SCListType = 0;
            tableChannels.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_CHANNELS;
            // The table and the channel editor below both read CommunicationChannels, which ties
            // the grid to the detail editor through SelectedItem.
            SCControl.SetBinding(tableChannels, SCTableViewer.SCListViewModelProperty, this, c => c.SCPerson.CommunicationChannels);

            var channelEdit = (SCPersonCommunicationChannelEdit)this.GetTemplateChild(PART_ChannelEdit);
            // The type arguments are written out because the target property is declared on the
            // generic SCEntityTemplateView and the source is taken as object.
            SCControl.SetBinding<SCPersonEdit, object>(channelEdit, SCEntityTemplateView<IPerson_CommunicationChannelViewModel>.SCEntityProperty, this, c => c.SCPerson.CommunicationChannels.SelectedItem);

            var tableLocations = (SCEntityTableViewer)this.GetTemplateChild(PART_TableLocations);
            tableLocations.SCListType = 0;
            tableLocations.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_LOCATIONS;
            SCControl.SetBinding(tableLocations, SCTableViewer.SCListViewModelProperty, this, c => c.SCPerson.Locations);

            var locationEdit = (SCPersonLocationEdit)this.GetTemplateChild(PART_LocationEdit);
            // SCPersonLocationEdit shows its empty template when this selection is null or has ID
            // 0.
            SCControl.SetBinding<SCPersonEdit, object>(locationEdit, SCEntityTemplateView<IPerson_LocationViewModel>.SCEntityProperty, this, c => c.SCPerson.Locations.SelectedItem);

            var tableOrganizations = (SCEntityTableViewer)this.GetTemplateChild(PART_TableOrganizations);
            tableOrganizations.SCListType = 0;
            tableOrganizations.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_ORGANIZATIONS;
            SCControl.SetBinding(tableOrganizations, SCTableViewer.SCListViewModelProperty, this, c => c.SCPerson.Organizations);

            var organizationEdit = (SCPersonOrganizationByPersonEdit)this.GetTemplateChild(PART_OrganizationEdit);
            // SCPersonOrganizationByPersonEdit also falls back to its empty template for a null
            // selection or ID 0.
            SCControl.SetBinding<SCPersonEdit, object>(organizationEdit, SCEntityTemplateView<IPerson_OrganizationViewModel>.SCEntityProperty, this, c => c.SCPerson.Organizations.SelectedItem);
        }

        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Controls use the event routing mechanism via System.Windows.EventManager if they need this event to be raised."), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override void OnApplyTemplate()
        {
            // Hands SCOnApplyTemplate to the shared helper together with the tracer and this type;
            // the ApplicationEvent the callback receives is passed on to the data-entry bindings.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        public IPersonViewModel SCPerson
        {
            get { return (IPersonViewModel)this.GetValue(SCPersonProperty); }
            set { this.SetValue(SCPersonProperty, value); }
        }

        public string SCAppCmdNameSave
        {
            get { return (string)this.GetValue(SCAppCmdNameSaveProperty); }
            set { this.SetValue(SCAppCmdNameSaveProperty, value); }
        }

        /// <summary>
        /// Lets code working through IEntityControl find the dependency property that holds the
        /// entity, here SCPerson.
        /// </summary>
        public DependencyProperty EntityProperty
        {
            get { return SCPersonProperty; }
        }
    }
}
