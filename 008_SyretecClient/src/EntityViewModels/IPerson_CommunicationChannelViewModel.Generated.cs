/*
 * Defines the view-model contract for one row linking a person to a communication channel, with an
 * optional relation. CommunicationChannel, CommunicationChannelRelation and Person each pair a
 * read-only view model with a settable key and an async Set method that takes an ApplicationEvent
 * and a value of the same type as that key.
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
	public interface IPerson_CommunicationChannelViewModel : IEntityViewModel
	{
		ICommunicationChannelViewModel CommunicationChannel { get; }
		Int64 CommunicationChannelID { get; set; }
		IPersonCommunicationChannelRelationViewModel CommunicationChannelRelation { get; }
		/// <summary>
		/// Nullable while the other keys are not, so a link may carry no relation; its async setter
		/// takes Int64? accordingly.
		/// </summary>
		Int64? CommunicationChannelRelationID { get; set; }
		IPersonViewModel Person { get; }
		Int64 PersonID { get; set; }
		ITenantViewModel Tenant { get; }
		DateTime DateCreate { get; set; }
		DateTime DateModify { get; set; }
		Int64 RowVersion { get; set; }
		Task SetCommunicationChannelIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		/// <summary>
		/// Accepts null, matching the nullable CommunicationChannelRelationID, whereas the other
		/// setters here take a plain Int64.
		/// </summary>
		Task SetCommunicationChannelRelationIDAsync(General.Trace.ApplicationEvent evt, Int64? value);
		Task SetPersonIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
		Task SetTenantIDAsync(General.Trace.ApplicationEvent evt, Int64 value);
	}
}
