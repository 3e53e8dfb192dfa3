/*
 * Defines the view-model contract for one row linking an organization to a location, with an
 * optional relation. Location, LocationRelation and Organization each pair a read-only view model
 * with a settable key and an async Set method taking an ApplicationEvent; Tenant is exposed only
 * as a view model plus its async setter.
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
	public interface IOrganization_LocationViewModel : IEntityViewModel
	{
		ILocationViewModel Location { get; }
		Int64 LocationID { get; set; }
		IOrganizationLocationRelationViewModel LocationRelation { get; }
		/// <summary>
		/// The only nullable key here, so the relation may be absent; SetLocationRelationIDAsync
		/// takes Int64? to match.
		/// </summary>
		Int64? LocationRelationID { get; set; }
		IOrganizationViewModel Organization { get; }
		Int64 OrganizationID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		Int64 RowVersion { get; set; }
		Task SetLocationIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetLocationRelationIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetOrganizationIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		/// <summary>
		/// No TenantID property exists on this contract, so the tenant key can be set only through
		/// this method.
		/// </summary>
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
