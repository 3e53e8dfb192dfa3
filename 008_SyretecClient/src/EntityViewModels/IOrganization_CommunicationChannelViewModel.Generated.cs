/*
 * Defines the view-model contract for one row linking an organization to a communication channel,
 * with an optional relation kind. Each reference appears twice: as a read-only view-model property
 * and as a settable key, with a matching async Set method that takes an ApplicationEvent and a
 * value of the key's type. Tenant is the exception, having only the view model and the async
 * setter.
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
	public interface IOrganization_CommunicationChannelViewModel : IEntityViewModel
	{
		ICommunicationChannelViewModel CommunicationChannel { get; }
		Int64 CommunicationChannelID { get; set; }
		IOrganizationCommunicationChannelRelationViewModel CommunicationChannelRelation { get; }
		/// <summary>
		/// Nullable, unlike the other keys, so a link row may have no relation; the matching async
		/// setter below accepts null as well.
		/// </summary>
		Int64? CommunicationChannelRelationID { get; set; }
		IOrganizationViewModel Organization { get; }
		Int64 OrganizationID { get; set; }
		ITenantViewModel Tenant { get; }
		/// <summary>
		/// Both timestamps are settable through the contract rather than read-only.
		/// </summary>
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		Int64 RowVersion { get; set; }
		Task SetCommunicationChannelIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetCommunicationChannelRelationIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetOrganizationIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
