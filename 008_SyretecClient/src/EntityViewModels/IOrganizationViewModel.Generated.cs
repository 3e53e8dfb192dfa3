/*
 * Defines the organization view-model contract: editable FullName, Name and RowVersion, a
 * read-only Tenant and DescriptionPlain, and two child lists whose items are the organization link
 * view models for communication channels and for locations.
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
	public interface IOrganizationViewModel : IEntityViewModelSimple
	{
		ITenantViewModel Tenant { get; }
		IEntityListViewModel<IOrganization_CommunicationChannelViewModel> CommunicationChannels { get; }
		IEntityListViewModel<IOrganization_LocationViewModel> Locations { get; }
		String FullName { get; set; }
		String Name { get; set; }
		Int64 RowVersion { get; set; }
		String DescriptionPlain { get; }
		/// <summary>
		/// The contract has no settable tenant ID property, so this async method, which also takes
		/// an ApplicationEvent, is its only way to set the tenant key.
		/// </summary>
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
