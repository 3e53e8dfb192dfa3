/*
 * Defines the view-model contract for one row linking a person to an organization, with an
 * optional relation. Organization, OrganizationRelation and Person each pair a read-only view
 * model with a settable key and an async Set method taking an ApplicationEvent; the interface is
 * partial, so members may also be declared in other parts.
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
	public partial interface IPerson_OrganizationViewModel : IEntityViewModel
	{
		IOrganizationViewModel Organization { get; }
		Int64 OrganizationID { get; set; }
		IPersonOrganizationRelationViewModel OrganizationRelation { get; }
		/// <summary>
		/// The only nullable key on the contract, so the relation may be absent; its async setter
		/// takes Int64? as well.
		/// </summary>
		Int64? OrganizationRelationID { get; set; }
		IPersonViewModel Person { get; }
		Int64 PersonID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		Int64 RowVersion { get; set; }
		Task SetOrganizationIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetOrganizationRelationIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetPersonIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		/// <summary>
		/// Tenant has no settable ID property here, so this is the only tenant-key setter on the
		/// contract.
		/// </summary>
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
