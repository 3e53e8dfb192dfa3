/*
 * Describes how the link between a person and a communication channel is shown in the client. The
 * class registers itself under the entity's name and formatted ID. It gives the base class icons,
 * entity descriptors, load paths, a caption binder and one simple list mode. That list mode sorts
 * and selects by the channel's name and renders each item with a channel list item control bound
 * to the view model's CommunicationChannel. Open and list loads both fetch the tenant, person,
 * channel and channel relation.
 */
using System;
using System.Collections;
using System.Globalization;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Entities;
using Syretec.General.Collections;
using Syretec.General.UserMessagesEntity;
using System.Linq.Expressions;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	internal class Person_CommunicationChannelDisplayInfo : EntityDisplayInfoStandard
															, IPerson_CommunicationChannelDisplayInfo
	{
		public static readonly String ENTITY_NAME = Person_CommunicationChannel.ENTITY_NAME;
		/// <summary>
		/// The invariant culture keeps this registration key independent of the user's culture
		/// settings.
		/// </summary>
		public static readonly String ENTITY_NAME_ID = Person_CommunicationChannel.ENTITY_NAME_ID.ToString( CultureInfo.InvariantCulture );

		/// <summary>
		/// The caption combines the person's last name with the channel's name through the
		/// converter.
		/// </summary>
		private static readonly GenericPropertyBinder<IPerson_CommunicationChannelViewModel, String> binderName =
			new GenericPropertyBinder<IPerson_CommunicationChannelViewModel, String>(
									vm => DocMgmtConverters.GetPerson_CommunicationChannelConverter( vm.Person.LastName, vm.CommunicationChannel.Name ) );

		public const Double WIDTH_DESC_COLUMN = 100;

		[ContainerRegisterMethod]
		public static void Register( IGenericRegistrationContainer c )
		{
			c.RegisterEntityDisplayInfo<IPerson_CommunicationChannelDisplayInfo, Person_CommunicationChannelDisplayInfo>(
				ENTITY_NAME, ENTITY_NAME_ID );
		}

		/// <summary>
		/// Built once into listInfo. This mode has no columns, only an item template.
		/// </summary>
		static SimpleListViewModeInfo CreateSimpleListViewModeInfo()
		{
			// The null-conditional yields a null sort key, instead of throwing on property access,
			// for a link without a channel.
			IComparer cmprCommunicationChannelName = new DefaultPropertyComparer<IPerson_CommunicationChannelViewModel, String>(
													v => v.CommunicationChannel?.Name );

			// The only per-item value is the channel name, the same value the comparer sorts on.
			ViewModelPropertyValueSelector<IPerson_CommunicationChannelViewModel> sel =
				new ViewModelPropertyValueSelector<IPerson_CommunicationChannelViewModel>(
					new Func<IPerson_CommunicationChannelViewModel, Object>[]
				{
					c => c.CommunicationChannel?.Name
				} );

			// Binds the item control's SCCommunicationChannel property to the view model's
			// CommunicationChannel.
			DataTemplateInfo<SCCommunicationChannelListItem> dtiListItem = new DataTemplateInfo<SCCommunicationChannelListItem>( new PropertyBindingDefinitionVM<SCCommunicationChannelListItem, IOrganization_CommunicationChannelViewModel>(
																		c => c.SCCommunicationChannel, v => v.CommunicationChannel ) );

			return new SimpleListViewModeInfo(
				desc: StandardListViewModeDescriptor.List,
				cmpr: cmprCommunicationChannelName,
				sel: sel,
				dtiListItem: dtiListItem );
		}

		/// <summary>
		/// Declared after the factory method, but static initializers finish before the first
		/// instance is created, so the constructor always receives the built mode.
		/// </summary>
		private static readonly SimpleListViewModeInfo listInfo = CreateSimpleListViewModeInfo();

		public Person_CommunicationChannelDisplayInfo()
			: base( ENTITY_NAME
						, DocMgmtEntityIconDefs.Person_CommunicationChannel
						, DocMgmtEntityIconDefs.Person_CommunicationChannel
						, new Entity_Person_CommunicationChannel()
						, new Entity_Person_CommunicationChannel()
						, defaultOpenPathes
						, defaultListPathes
						, binderName
						, new ListViewDefinitionSet(
							new ListViewDefinitionInfo(
											typeof( IPerson_CommunicationChannelViewModel ),
											defaultViewModeIndex: 0,
											defaultViewModeInfo: listInfo,
											supportedViewModeInfo: listInfo ) )
			)
		{ }

		/// <summary>
		/// The open and list paths are identical; both load all four related entities.
		/// </summary>
		static readonly EntityPathes<Person_CommunicationChannelPath> defaultOpenPathes = new EntityPathes<Person_CommunicationChannelPath>(
										c => c.Tenant,
										c => c.Person,
										c => c.CommunicationChannel,
										c => c.CommunicationChannelRelation );
		static readonly EntityPathes<Person_CommunicationChannelPath> defaultListPathes = new EntityPathes<Person_CommunicationChannelPath>(
										c => c.Tenant,
										c => c.Person,
										c => c.CommunicationChannel,
										c => c.CommunicationChannelRelation );
	}
}
