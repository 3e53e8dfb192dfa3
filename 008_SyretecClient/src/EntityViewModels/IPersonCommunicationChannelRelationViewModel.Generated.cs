/*
 * Defines a simple entity view-model contract with a settable Name and RowVersion, a read-only
 * Tenant and DescriptionPlain, and an async method that takes an ApplicationEvent to set the
 * tenant key.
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
	public interface IPersonCommunicationChannelRelationViewModel : IEntityViewModelSimple
	{
		ITenantViewModel Tenant { get; }
		String Name { get; set; }
		Int64 RowVersion { get; set; }
		String DescriptionPlain { get; }
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
