/*
 * Defines the person view-model contract: editable FirstName, LastName, Title and RowVersion, a
 * read-only Tenant and DescriptionPlain, and three child lists holding the person's link view
 * models for communication channels, locations and organizations.
 */
using System;
using System.Threading.Tasks;
using System.Linq.Expressions;
using Syretec.Composition;
using Syretec.Client.Database;
using Syretec.General.Communication;
using Syretec.DocMgmt.Com.Db.Generated;
using Syretec.General;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
namespace Syretec.Client.EntityViewModels
{
	public interface IPersonViewModel : IEntityViewModelSimple
	{
		ITenantViewModel Tenant { get; }
		IEntityListViewModel<IPerson_CommunicationChannelViewModel> CommunicationChannels { get; }
		IEntityListViewModel<IPerson_LocationViewModel> Locations { get; }
		IEntityListViewModel<IPerson_OrganizationViewModel> Organizations { get; }
		String FirstName { get; set; }
		String LastName { get; set; }
		Int64 RowVersion { get; set; }
		String Title { get; set; }
		String DescriptionPlain { get; }
		/// <summary>
		/// The tenant is exposed only as a read-only view model, so this async method with its
		/// ApplicationEvent is the contract's only way to set the tenant key.
		/// </summary>
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
