/*
 * Displays an organization view model in a templated control. When the template is applied, it
 * binds named template parts to the organization's full name, description, communication channels
 * and locations, and hides each group when its text is empty or its list has no items. Channels
 * pass through a collection view source that sorts them with the nested comparer. The documents
 * tab writes its selection state back into SCDocumentsTabIsSelected.
 * SCUpdateDocumentsQueryParameterBinding runs when that state changes and again at the end of
 * template setup, and it binds the documents container's query parameter to the organization ID
 * only while the tab is selected.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Syretec.Client.Controls;
using Syretec.Client.Database;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Controls
{
    public class SCOrganizationView : Control, IEntityControl
    {
        /// <summary>
        /// The control template must give its elements these names so that SCOnApplyTemplate can
        /// find them with GetTemplateChild.
        /// </summary>
        public const string PART_TxtFullName = "PART_TxtFullName";
        public const string PART_GrpDescription = "PART_GrpDescription";
        public const string PART_RtvDescription = "PART_RtvDescription";
        public const string PART_GrpChannels = "PART_GrpChannels";
        public const string PART_ListChannels = "PART_ListChannels";
        public const string PART_GrpLocations = "PART_GrpLocations";
        public const string PART_ListLocations = "PART_ListLocations";
        public const string PART_OrgaDocsView = "PART_OrgaDocsView";
        public const string PART_TiDocuments = "PART_TiDocuments";
        
        private static readonly System.Type ThisClass = typeof(SCOrganizationView);

        public static readonly DependencyProperty SCOrganizationProperty = DependencyProperty.Register(nameof(SCOrganization), typeof(IOrganizationViewModel), ThisClass);

        /// <summary>
        /// Changes go through SCControl.OnSCPropertyChanged to the virtual
        /// SCOnDocumentsTabIsSelectedChanged, so a subclass can override the reaction. The value
        /// itself comes from the documents tab item through the OneWayToSource binding made in
        /// SCOnApplyTemplate.
        /// </summary>
        public static readonly DependencyProperty SCDocumentsTabIsSelectedProperty = DependencyProperty.Register(nameof(SCDocumentsTabIsSelected), typeof(bool), ThisClass, new FrameworkPropertyMetadata((DependencyObject sender, DependencyPropertyChangedEventArgs args) =>
        {
            SCControl.OnSCPropertyChanged<SCOrganizationView, bool>(sender, args, (c, evt, oldval, newval) => c.SCOnDocumentsTabIsSelectedChanged(evt, oldval, newval));
        }));

        static SCOrganizationView()
        {
            // The control looks up its default style by its own type. The next line takes it out
            // of keyboard tab navigation unless a style or caller sets otherwise.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = false });
            SCControl.DisableErrorTemplate(ThisClass);
        }

        
        /// <summary>
        /// Sorts channels by type rank (Email, Skype, Telephone, WWW, then everything else), and
        /// within one type by Name using the default string comparer. For example, an Email named
        /// "b" comes before a Telephone named "a" because rank 0 is less than rank 2, and two
        /// Telephone entries "x" and "a" sort as "a" then "x".
        /// </summary>
        private class ChannelComparer : Comparer<IOrganization_CommunicationChannelViewModel>
        {
            private static int GetTypeOrder(Syretec.General.Communication.CommunicationChannelType type)
            {
                if (type == Syretec.General.Communication.CommunicationChannelType.Email)
                {
                    return 0;
                }
                if (type == Syretec.General.Communication.CommunicationChannelType.Skype)
                {
                    return 1;
                }
                if (type == Syretec.General.Communication.CommunicationChannelType.Telephone)
                {
                    return 2;
                }
                if (type == Syretec.General.Communication.CommunicationChannelType.WWW)
                {
                    return 3;
                }

                // Every type not listed above shares rank 4 and so sorts after the four listed
                // types.
                return 4;
            }

            /// <summary>
            /// The private constructor means the only instance is the shared Instance below, which
            /// SCOnApplyTemplate assigns as the custom sort.
            /// </summary>
            private ChannelComparer()
            {
            }
            public override int Compare(IOrganization_CommunicationChannelViewModel x, IOrganization_CommunicationChannelViewModel y)
            {
                if (x.CommunicationChannel.Type != y.CommunicationChannel.Type)
                {
                    return Comparer<int>.Default.Compare(GetTypeOrder(x.CommunicationChannel.Type), GetTypeOrder(y.CommunicationChannel.Type));
                }

                return Comparer<string>.Default.Compare(x.CommunicationChannel.Name, y.CommunicationChannel.Name);
            }

            public static ChannelComparer Instance { get; } = new ChannelComparer();
        }
        
        /// <summary>
        /// This source is created once in the constructor and reused on every template application.
        /// It receives the organization's channel list and hands its sorted SCListView to the
        /// channels list view.
        /// </summary>
        private readonly SCListCollectionViewSource collectionViewSource;
        /// <summary>
        /// This stays null until a template containing PART_OrgaDocsView has been applied, and
        /// SCUpdateDocumentsQueryParameterBinding returns early while it is null.
        /// </summary>
        private SCOrganizationDocumentsViewContainer? documentsView;

        public SCOrganizationView()
        {
            this.collectionViewSource = new SCListCollectionViewSource();
        }
        private void SCUpdateDocumentsQueryParameterBinding()
        {
            if (this.documentsView == null)
            {
                return;
            }

            // When the tab is not selected, the binding is cleared, so the documents container
            // only receives the organization ID as its query parameter while its tab is selected.
            if (this.SCDocumentsTabIsSelected == false)
            {
                BindingOperations.ClearBinding(this.documentsView, SCControlContainerBase.SCQueryParameterProperty);
            }
            else
            {
                SCControl.SetBinding(this.documentsView, SCControlContainerBase.SCQueryParameterProperty, this, (SCOrganizationView c) => c.SCOrganization.ID);
            }
        }
        protected virtual void SCOnDocumentsTabIsSelectedChanged(General.Trace.ApplicationEvent evt, bool oldValue, bool newValue)
        {
            this.SCUpdateDocumentsQueryParameterBinding();
        }
        
        /// <summary>
        /// Reached through OnApplyTemplate, which supplies the trace event. The base template
        /// handling runs first, then each part is fetched by name and bound to a path under
        /// SCOrganization.
        /// </summary>
        protected virtual void SCOnApplyTemplate(General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            SCTextBlock? txt = (SCTextBlock?)this.GetTemplateChild(PART_TxtFullName);
            SCControl.SetBinding(txt, TextBlock.TextProperty, this, (SCOrganizationView c) => c.SCOrganization.FullName, BindingMode.OneWay);
            // The converter treats a null and an empty full name alike and collapses the text
            // block for both.
            SCControl.SetBindingWithConversionAllowArgumentNull(txt, UIElement.VisibilityProperty, this, (SCOrganizationView c) => c.SCOrganization.FullName, x => string.IsNullOrEmpty(x) ? Visibility.Collapsed : Visibility.Visible);

            var grpDescription = (SCGroupBox?)this.GetTemplateChild(PART_GrpDescription);
            // A description that is only whitespace also hides the whole description group.
            SCControl.SetBindingWithConversionAllowArgumentNull(grpDescription, UIElement.VisibilityProperty, this, (SCOrganizationView c) => c.SCOrganization.DescriptionPlain, x => string.IsNullOrWhiteSpace(x) ? Visibility.Collapsed : Visibility.Visible);
            SCControl.SetBinding((SCRichTextViewer?)this.GetTemplateChild(PART_RtvDescription), SCRichTextViewer.SCTextProperty, this, (SCOrganizationView c) => c.SCOrganization.Description);

            var grpChannels = (SCGroupBox?)this.GetTemplateChild(PART_GrpChannels);
            // The channel group collapses when the channel list's ItemCount is 0 and becomes
            // visible again as soon as the count rises.
            SCControl.SetBindingWithConversion(grpChannels, UIElement.VisibilityProperty, this, (SCOrganizationView c) => c.SCOrganization.CommunicationChannels.ItemCount, x => x == 0 ? Visibility.Collapsed : Visibility.Visible);
            
            DRABETROListView? lvChannels = (DRABETROListView?)this.GetTemplateChild(PART_ListChannels);
            // The source is fed the channel list, the list view reads the source's SCListView, and
            // the comparer is set. SCBindProperties is called only after the binding and the
            // custom sort are in place.
            SCControl.SetBinding(this.collectionViewSource, SCListCollectionViewSource.SCListViewModelProperty, this, (SCOrganizationView c) => c.SCOrganization.CommunicationChannels);
            SCControl.SetBinding(lvChannels, ItemsControl.ItemsSourceProperty, this.collectionViewSource, (SCListCollectionViewSource c) => c.SCListView);
            this.collectionViewSource.SCCustomSort = ChannelComparer.Instance;
            this.collectionViewSource.SCBindProperties();

            if (lvChannels != null)
            {
                // Each channel is shown by an SCCommunicationChannelView whose
                // SCCommunicationChannel is bound to the item's CommunicationChannel.
                lvChannels.ItemTemplate = SCControl.CreateDataTemplate<SCCommunicationChannelView>(new PropertyBindingDefinitionVM<SCCommunicationChannelView, IOrganization_CommunicationChannelViewModel>(x => x.SCCommunicationChannel, x => x.CommunicationChannel));
            }

            var grpLocations = (SCGroupBox?)GetTemplateChild(PART_GrpLocations);
            SCControl.SetBindingWithConversion(grpLocations, UIElement.VisibilityProperty, this, (SCOrganizationView c) => c.SCOrganization.Locations.ItemCount, x => x == 0 ? Visibility.Collapsed : Visibility.Visible);
            
            DRABETROListView? lvLocations = (DRABETROListView?)this.GetTemplateChild(PART_ListLocations);
            // Locations are bound directly to ObservedEntities, with no collection view source and
            // no custom sort, so they appear in the list's own order.
            SCControl.SetBinding(lvLocations, ItemsControl.ItemsSourceProperty, this, (SCOrganizationView c) => c.SCOrganization.Locations.ObservedEntities);

            if (lvLocations != null)
            {
                lvLocations.ItemTemplate = SCControl.CreateDataTemplate<SCLocationView>(new PropertyBindingDefinitionVM<SCLocationView, IOrganization_LocationViewModel>(x => x.SCLocation, x => x.Location));
            }

            var tiDocuments = (SCTabItem?)this.GetTemplateChild(PART_TiDocuments);
            // With OneWayToSource, the tab item's IsSelected pushes into SCDocumentsTabIsSelected,
            // but this control never drives the tab's selection.
            SCControl.SetBinding(tiDocuments, TabItem.IsSelectedProperty, this, c => c.SCDocumentsTabIsSelected, BindingMode.OneWayToSource);
            this.documentsView = (SCOrganizationDocumentsViewContainer?)this.GetTemplateChild(PART_OrgaDocsView);
            if (this.documentsView != null)
            {
                this.documentsView.SCControlContractName = "11202";
            }

            // This applies the current tab state now that documentsView is known, because a
            // selection change that arrived earlier found documentsView null and did nothing.
            this.SCUpdateDocumentsQueryParameterBinding();
        }
        
        public override void OnApplyTemplate()
        {
            // The setup is routed through SCControl.OnApplyTemplate with the tracer and this type,
            // which calls SCOnApplyTemplate with an ApplicationEvent.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
        }

        public IOrganizationViewModel SCOrganization
        {
            get { return (IOrganizationViewModel)GetValue(SCOrganizationProperty); }
            set { SetValue(SCOrganizationProperty, value); }
        }

        /// <summary>
        /// True if the Documents TabItem is selected; false if the Documents TabItem is not selected
        /// </summary>
        public bool SCDocumentsTabIsSelected
        {
            // Reading the value as a nullable bool makes an unset or null value count as false.
            get { return (bool?)GetValue(SCDocumentsTabIsSelectedProperty) == true; }
            set { SetValue(SCDocumentsTabIsSelectedProperty, value); }
        }

        /// <summary>
        /// IEntityControl callers use this to learn which dependency property carries the entity,
        /// here SCOrganizationProperty.
        /// </summary>
        public DependencyProperty EntityProperty { get => SCOrganizationProperty; }
    }
}
