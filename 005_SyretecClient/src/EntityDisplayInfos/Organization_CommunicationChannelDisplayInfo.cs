/*
 * Sets up how the client shows records that link an organization to a communication channel. A
 * static Register method puts this class in the container under its interface, keyed by the entity
 * name and id. A binder builds the display name, and a simple list sorts and filters by channel
 * name, with each item drawn by a channel list item control. Static fields are set up in the order
 * they are written, so the list info is built only after the sort comparer and filter selector it
 * reads. The constructor passes these shared pieces and the load paths to the base class.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.Styles;
using Syretec.Client.ViewModel;
using Syretec.Client.Converters;
using Syretec.Client.Entities;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Entities;
using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Info;
using Syretec.Client.Command;
using Syretec.Client.Dialogs;
using Syretec.Client.Dialogs.DocMgmt;

namespace Syretec.Client.EntityDisplayInfos
{
	[ContainerRegistrationInfoClass]
	class Organization_CommunicationChannelDisplayInfo : EntityDisplayInfoStandard, IOrganization_CommunicationChannelDisplayInfo
	{
		public const double WIDTH_DESC_COLUMN = 100;

		public static readonly string ENTITY_NAME = Organization_CommunicationChannel.ENTITY_NAME;
		/// <summary>
		/// Formatting with the invariant culture keeps the id key text the same whatever locale the
		/// client runs under.
		/// </summary>
		public static readonly string ENTITY_NAME_ID = Organization_CommunicationChannel.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

		#region Register
		[ContainerRegisterMethod]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Maps the display-info interface to this class, keyed by both the entity name and the
			// id string, so either key finds the same registration.
			ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IOrganization_CommunicationChannelDisplayInfo, Organization_CommunicationChannelDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
		}
		#endregion Register

		#region Binder
		/// <summary>
		/// The shown name is built from the organization name and the channel name together, passed
		/// through the converter.
		/// </summary>
		static readonly GenericPropertyBinder<IOrganization_CommunicationChannelViewModel, string> binderName = new GenericPropertyBinder<IOrganization_CommunicationChannelViewModel, string>(vm => DocMgmtConverters.GetOrganization_CommunicationChannelConverter(vm.Organization.Name, vm.CommunicationChannel.Name));
		#endregion Binder

		#region ListViewMode Creation
		/// <summary>
		/// The null-conditional makes a row with no channel sort with a null key instead of
		/// throwing.
		/// </summary>
		static readonly IComparer defaultSort
			= new DefaultPropertyComparer<IOrganization_CommunicationChannelViewModel, string>(v => v.CommunicationChannel?.Name);
		static readonly IViewModelPropertyValueSelector filterPropertySel
			= new ViewModelPropertyValueSelector<IOrganization_CommunicationChannelViewModel>(c => c.CommunicationChannel?.Name);
		/// <summary>
		/// This must stay below defaultSort and filterPropertySel: static initializers run in the
		/// order they are written, and an earlier position would pass null for both.
		/// </summary>
		static readonly SimpleListViewModeInfo listInfo
			= CreateSimpleListViewModeInfo();
		static SimpleListViewModeInfo CreateSimpleListViewModeInfo()
		{
			// Binds the item control's SCCommunicationChannel property to the view model's
			// CommunicationChannel, so each row shows the linked channel rather than the link
			// record.
			IDataTemplateInfo listItem = new DataTemplateInfo<SCCommunicationChannelListItem>(
				new PropertyBindingDefinitionVM<SCCommunicationChannelListItem, IOrganization_CommunicationChannelViewModel>(c => c.SCCommunicationChannel, v => v.CommunicationChannel));
			return new SimpleListViewModeInfo(StandardListViewModeDescriptor.List,
				defaultSort, filterPropertySel, listItem, null);
		}
		#endregion ListViewMode Creation

		#region EntityPath
		/// <summary>
		/// Open and list use the same four paths, so opening a record loads no more than listing
		/// already did.
		/// </summary>
		static readonly EntityPathes<Organization_CommunicationChannelPath> defaultOpenPathes = new EntityPathes<Organization_CommunicationChannelPath>(
			c => c.Tenant,
			c => c.Organization,
			c => c.CommunicationChannel,
			c => c.CommunicationChannelRelation);
		static readonly EntityPathes<Organization_CommunicationChannelPath> defaultListPathes = new EntityPathes<Organization_CommunicationChannelPath>(
			c => c.Tenant,
			c => c.Organization,
			c => c.CommunicationChannel,
			c => c.CommunicationChannelRelation);
		#endregion EntityPath

		/// <summary>
		/// The same icon and listInfo are each passed twice, so both slots of the base class get
		/// identical values; each slot gets its own new entity object.
		/// </summary>
		public Organization_CommunicationChannelDisplayInfo()
			: base(
			ENTITY_NAME,
			DocMgmtEntityIconDefs.Organization_CommunicationChannel,
			DocMgmtEntityIconDefs.Organization_CommunicationChannel,
			new Entity_Organization_CommunicationChannel(),
			new Entity_Organization_CommunicationChannel(),
			defaultOpenPathes,
			defaultListPathes,
			binderName,
			new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IOrganization_CommunicationChannelViewModel), 0, listInfo, listInfo)))
		{
		}
	}
}
