/*
 * Shows a person view model in a templated WPF control: when the template is applied, named parts
 * are found and bound to SCPerson's description, communication channels, locations and
 * organizations. Each of these groups is collapsed while its source is empty. Channels and
 * organizations pass through their own SCListCollectionViewSource with a custom sort, while
 * locations bind straight to the observed collection. The documents tab is bound two-way to
 * SCDocumentsTabIsSelected, and the documents container follows the person ID only while that tab
 * is selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Collections;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.Client.StandardControls;
using static Syretec.Client.Controls.SCControl;

namespace Syretec.Client.Controls;

public class SCPersonView : Control, IEntityControl {
	/// <summary>
	/// Template part names used in SCOnApplyTemplate; a part missing from the template comes back
	/// null, and a part of another type throws InvalidCastException at the cast.
	/// </summary>
	public const string			PART_GrpDescription = "PART_GrpDescription";
	public const string			PART_RtvDescription = "PART_RtvDescription";
	public const string			PART_GrpChannels = "PART_GrpChannels";
	public const string			PART_ListChannels = "PART_ListChannels";
	public const string			PART_GrpLocations = "PART_GrpLocations";
	public const string			PART_ListLocations = "PART_ListLocations";
	public const string			PART_GrpOranizations = "PART_GrpOranizations";
	public const string			PART_ListOrganizations = "PART_ListOrganizations";
	public const string			PART_PersonDocsView = "PART_PersonDocsView";
	public const string			PART_TiDocuments = "PART_TiDocuments";

	/// <summary>
	/// Cached once and used for property registration, metadata overrides and the traced template
	/// call.
	/// </summary>
	private static readonly Type			ThisClass;
	public static readonly DependencyProperty	SCPersonProperty;
	public static readonly DependencyProperty	SCDocumentsTabIsSelectedProperty;

	[SuppressMessage( "ReSharper", "AssignmentInsteadOfDiscard" )]
	static SCPersonView()
	{
		ThisClass = typeof( SCPersonView );

		// Registered without metadata, so changing the person raises no callback here; the
		// template bindings follow it through their paths instead.
		SCPersonProperty = DependencyProperty.Register( nameof(SCPerson), typeof( IPersonViewModel ), ThisClass );

		// The change callback goes through OnSCPropertyChanged to
		// SCOnDocumentsTabIsSelectedChanged with the old and new values.
		SCDocumentsTabIsSelectedProperty = DependencyProperty.Register( nameof(SCDocumentsTabIsSelected),
							typeof( bool ),
							ThisClass,
							new FrameworkPropertyMetadata
							{
								PropertyChangedCallback = (sender, args) => OnSCPropertyChanged<SCPersonView, bool>( sender, args,
																	(c, evt, oldval, newval) => c.SCOnDocumentsTabIsSelectedChanged( evt,
																								oldval,
																								newval ) )
							} );

		// Keys the default style to this type, which is where the theme supplies the template and
		// its PART_ children.
		DefaultStyleKeyProperty.OverrideMetadata( ThisClass,
							new FrameworkPropertyMetadata( ThisClass ) );

		// The control itself is skipped in keyboard navigation, but its template children can
		// still take focus.
		IsTabStopProperty.OverrideMetadata( ThisClass,
							new FrameworkPropertyMetadata
							{
								DefaultValue = false
							} );

		DisableErrorTemplate( ThisClass );
	}

	/// <summary>
	/// Both view sources are created once per instance, and the bindings in SCOnApplyTemplate
	/// attach to them.
	/// </summary>
	public SCPersonView()
	{
		cvsChannels = new SCListCollectionViewSource();
		cvsOrgas = new SCListCollectionViewSource();
	}

	public IPersonViewModel SCPerson
	{
		get => (IPersonViewModel)GetValue( SCPersonProperty );
		set => SetValue( SCPersonProperty, value );
	}

	public bool				SCDocumentsTabIsSelected
	{
		get => (bool)GetValue( SCDocumentsTabIsSelectedProperty );
		set => SetValue( SCDocumentsTabIsSelectedProperty, value );
	}

	/// <summary>
	/// IEntityControl callers reach the shown entity through this property.
	/// </summary>
	public DependencyProperty		EntityProperty => SCPersonProperty;

	/// <summary>
	/// Ties the documents query to the person only while the tab is selected: with person ID 42 and
	/// the tab selected, the query parameter is bound to 42; deselecting the tab clears the
	/// binding, so later ID changes no longer reach the container.
	/// </summary>
	private void				SCUpdateDocumentsQueryParameterBinding()
	{
		// Before the template is applied documentsView is still null; SCOnApplyTemplate calls this
		// again at its end, so a selection set earlier still takes effect.
		if( documentsView is null ) {
			return;
		}

		if( !SCDocumentsTabIsSelected ) {
			BindingOperations.ClearBinding( documentsView, SCControlContainerBase.SCQueryParameterProperty );
		} else {
			_ = documentsView.SetBinding<SCPersonView, long>( SCControlContainerBase.SCQueryParameterProperty,
										sender: this,
										path: c => c.SCPerson.ID );
		}
	}

	/// <summary>
	/// Overrides should call the base, or the documents binding stops following the tab.
	/// </summary>
	protected virtual void			SCOnDocumentsTabIsSelectedChanged(ApplicationEvent evt, bool oldValue, bool newValue)
	{
		SCUpdateDocumentsQueryParameterBinding();
	}

	protected virtual void			SCOnApplyTemplate( ApplicationEvent evt )
	{
		// Runs the base framework step first, then looks up and binds the parts.
		base.OnApplyTemplate();

		var grpOrganizations = ( SCGroupBox ) GetTemplateChild( PART_GrpOranizations )!;
		// With 3 organizations ItemCount is 3 and the group is Visible; at 0 it is Collapsed and
		// takes no layout space.
		_ = grpOrganizations.SetBindingWithConversion<SCPersonView, int, Visibility>(
			VisibilityProperty,
			sender: this,
			path: c => c.SCPerson.Organizations.ItemCount,
			c => c != 0 ? Visibility.Visible : Visibility.Collapsed );

		var lvOrganizations = ( DRABETROListView ) GetTemplateChild( PART_ListOrganizations )!;
		// Chain: SCPerson.Organizations feeds cvsOrgas, whose SCListView becomes the list's
		// ItemsSource; the sort is set before SCBindProperties.
		_ = cvsOrgas.SetBinding<SCPersonView, IEntityListViewModel<IPerson_OrganizationViewModel>>(
			SCListCollectionViewSource.SCListViewModelProperty,
			sender: this,
			path: c => c.SCPerson.Organizations );
		_ = lvOrganizations.SetBinding<SCListCollectionViewSource, ListCollectionView?>(
			ItemsControl.ItemsSourceProperty,
			sender: cvsOrgas,
			path: c => c.SCListView );
		cvsOrgas.SCCustomSort = OrgaComparer.Instance;
		cvsOrgas.SCBindProperties();
		// Each row is a hyperlink to its Organization, with the view flavor passed as the
		// PersonBase value formatted as an invariant integer string.
		lvOrganizations.ItemTemplate = CreateDataTemplate<SCEntityHyperlinkTextBlock>(
			new PropertyBindingDefinitionVM<SCEntityHyperlinkTextBlock, IPerson_OrganizationViewModel>(
				pathFrom: c => c.SCEntity,
				x => x.Organization),
			new PropertyValueDefnition<SCEntityHyperlinkTextBlock>( pathTo: c => c.SCEntityViewFlavor,
										value: ( (int)IPerson_OrganizationViewModel.EntityViewFlavors
											.PersonBase ).ToString( System.Globalization.CultureInfo.InvariantCulture ) ) );

		var grpDescription = ( SCGroupBox ) GetTemplateChild( PART_GrpDescription )!;
		// This variant lets a null DescriptionPlain reach the converter; null, empty or
		// whitespace-only text collapses the group, while the viewer itself shows the rich
		// Description.
		_ = grpDescription.SetBindingWithConversionAllowArgumentNull<SCPersonView, string?, Visibility>(
			VisibilityProperty,
			sender: this,
			path: c => c.SCPerson.DescriptionPlain,
			c => string.IsNullOrWhiteSpace(c) ? Visibility.Collapsed : Visibility.Visible);

		var rtvDescription = ( SCRichTextViewer ) GetTemplateChild( PART_RtvDescription )!;
		_ = rtvDescription.SetBinding<SCPersonView, string?>( SCRichTextViewer.SCTextProperty,
								sender: this,
								path: c => c.SCPerson.Description );

		var grpChannels = ( SCGroupBox ) GetTemplateChild( PART_GrpChannels )!;
		_ = grpChannels.SetBindingWithConversion<SCPersonView, int, Visibility>(
			VisibilityProperty,
			sender: this,
			path: c => c.SCPerson.CommunicationChannels.ItemCount,
			c => c != 0 ? Visibility.Visible : Visibility.Collapsed );

		var lvChannels = ( DRABETROListView ) GetTemplateChild( PART_ListChannels )!;
		// Same chain as organizations, sorted by ChannelComparer.
		_ = cvsChannels.SetBinding<SCPersonView, IEntityListViewModel<IPerson_CommunicationChannelViewModel>>(
			SCListCollectionViewSource.SCListViewModelProperty,
			sender: this,
			path: c => c.SCPerson.CommunicationChannels );
		_ = lvChannels.SetBinding<SCListCollectionViewSource, ListCollectionView?>( ItemsControl.ItemsSourceProperty,
											sender: cvsChannels,
											path: c => c.SCListView );
		cvsChannels.SCCustomSort = ChannelComparer.Instance;
		cvsChannels.SCBindProperties();
		lvChannels.ItemTemplate = CreateDataTemplate<SCCommunicationChannelView>(
			new PropertyBindingDefinitionVM<SCCommunicationChannelView, IPerson_CommunicationChannelViewModel>
				(
				 pathFrom: c => c.SCCommunicationChannel,
				 v => v.CommunicationChannel ) );

		var grpLocations = ( SCGroupBox ) GetTemplateChild( PART_GrpLocations )!;
		_ = grpLocations.SetBindingWithConversion<SCPersonView, int, Visibility>(
			VisibilityProperty,
			sender: this,
			path: c => c.SCPerson.Locations.ItemCount,
			c => c != 0 ? Visibility.Visible : Visibility.Collapsed );

		var lvLocations = ( DRABETROListView ) GetTemplateChild( PART_ListLocations )!;
		// Locations skip the view source, so they appear unsorted in the collection's own order.
		_ = lvLocations.SetBinding<SCPersonView, IObservableCollectionRO<IPerson_LocationViewModel>>(
			ItemsControl.ItemsSourceProperty,
			sender: this,
			path: c => c.SCPerson.Locations.ObservedEntities );
		lvLocations.ItemTemplate = CreateDataTemplate<SCLocationView>(
			new PropertyBindingDefinitionVM<SCLocationView, IPerson_LocationViewModel>( pathFrom: c => c.SCLocation,
				v => v.Location ) );
		
		var tabDocuments = ( SCTabItem )GetTemplateChild( PART_TiDocuments )!;
		// Two-way, so a user selecting the tab sets SCDocumentsTabIsSelected and fires its
		// callback, and setting the property in code selects the tab.
		_ = tabDocuments.SetBinding<SCPersonView, bool>( TabItem.IsSelectedProperty,
								sender: this,
								path: c => c.SCDocumentsTabIsSelected,
								mode: BindingMode.TwoWay );
		
		documentsView = ( SCPersonDocumentsViewContainer )GetTemplateChild( PART_PersonDocsView )!;
		documentsView.SCControlContractName = "11302";
		// Applies the current tab state now that the container part is known.
		SCUpdateDocumentsQueryParameterBinding();
	}

	public sealed override void OnApplyTemplate()
	{
		// Sealed so subclasses customize through SCOnApplyTemplate, which this wrapper runs with
		// the tracer.
		SCControl.OnApplyTemplate( Tracer.Instance, this, ThisClass, SCOnApplyTemplate );
	}

/// <summary>
/// Orders channels as SMS, EMail, Website, Phone, then all others; channels of the same type are
/// sorted by Name with the default culture comparer. Two different types outside these four both
/// map to 4 and compare as equal without their names being compared.
/// </summary>
private class ChannelComparer : Comparer<IPerson_CommunicationChannelViewModel>
	{
		public static ChannelComparer Instance { get; } = new ChannelComparer();

		private static int GetTypeOrder( CommunicationChannelType type )
		{
			if( type == CommunicationChannelType.SMS ) {
				return 0;
			}

			if( type == CommunicationChannelType.EMail ) {
				return 1;
			}

			if( type == CommunicationChannelType.Website ) {
				return 2;
			}

			if( type == CommunicationChannelType.Phone ) {
				return 3;
			}

			return 4;
		}

		private ChannelComparer()
		{
		}

		public override int Compare( IPerson_CommunicationChannelViewModel x, IPerson_CommunicationChannelViewModel y )
		{
			if( x.CommunicationChannel.Type != y.CommunicationChannel.Type ) {
				return Comparer<int>.Default.Compare( GetTypeOrder( x.CommunicationChannel.Type ),
								GetTypeOrder( y.CommunicationChannel.Type ) );
			}

			return Comparer<string>.Default.Compare( x.CommunicationChannel.Name, y.CommunicationChannel.Name );
		}
	}

	/// <summary>
	/// Ordinal comparison on FullName: "Zeta" sorts before "alpha" because uppercase code points
	/// are lower, and a null entry or null name sorts before any string.
	/// </summary>
	private class OrgaComparer : Comparer<IPerson_OrganizationViewModel>
	{
		public static OrgaComparer Instance { get; } = new OrgaComparer();

		private OrgaComparer()
		{
		}

		public override int Compare( IPerson_OrganizationViewModel? x, IPerson_OrganizationViewModel? y )
		{
			return string.Compare( x?.Organization?.FullName, y?.Organization?.FullName, StringComparison.Ordinal );
		}
	}

	/// <summary>
	/// View sources for the channel and organization lists; they stay for the control's lifetime.
	/// </summary>
	private readonly SCListCollectionViewSource cvsChannels;
	private readonly SCListCollectionViewSource cvsOrgas;
	/// <summary>
	/// Null until the template is applied; SCUpdateDocumentsQueryParameterBinding checks this.
	/// </summary>
	private SCPersonDocumentsViewContainer? documentsView;
}
