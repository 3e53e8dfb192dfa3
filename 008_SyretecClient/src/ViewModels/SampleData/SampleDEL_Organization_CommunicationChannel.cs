/*
 * Holds design-time sample values for a DEL_Organization_CommunicationChannel record, and provides
 * a list type for groups of them. Each property is a plain field behind a getter and setter, so a
 * value assigned while building sample data comes back unchanged, and nothing is checked or raised
 * on assignment. The public constructor passes the fixed entity name to the base. AsEntity returns
 * the object itself, and the explicit IEntity.ID forwards to the base ID, so both views of the
 * identifier share one value.
 */
using Syretec.Client;
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Base;
using Syretec.DocMgmt.General.Base;
using Syretec.General.Communication;
using Syretec.DocMgmt.Com.Base;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
	public class SampleDEL_Organization_CommunicationChannel : SampleDataEntityViewModel,  IDEL_Organization_CommunicationChannel
	{
		/// <summary>
		/// The three channel identifiers are nullable, so a sample left unassigned reports null for
		/// them, while OrganizationID is a plain long and starts at 0.
		/// </summary>
		private long? communicationChannelID;
		private long? communicationChannelRelationID;
		private DateTime dateCreate;
		private DateTime dateModify;
		private long? delCommunicationChannelID;
		private long organizationID;
		private long rowVersion;
		private long tenantID;
		private SampleDEL_CommunicationChannel delCommunicationChannel;
		private SampleDEL_Organization organization;
		private SampleTenant tenant;
	
		public SampleDEL_Organization_CommunicationChannel() : base ("DEL_Organization_CommunicationChannel")
		{
		}
		
		/// <summary>
		/// Lets a derived sample type reuse these properties under its own entity name.
		/// </summary>
		protected SampleDEL_Organization_CommunicationChannel(string entityName) : base (entityName)
		{
		}
	
		public long? CommunicationChannelID
		{
			get { return communicationChannelID; }
			set { communicationChannelID = value; }
		}
	
		public long? CommunicationChannelRelationID
		{
			get { return communicationChannelRelationID; }
			set { communicationChannelRelationID = value; }
		}
	
		public DateTime DateCreate
		{
			get { return dateCreate; }
			set { dateCreate = value; }
		}
	
		public DateTime DateModify
		{
			get { return dateModify; }
			set { dateModify = value; }
		}
	
		public long? DelCommunicationChannelID
		{
			get { return delCommunicationChannelID; }
			set { delCommunicationChannelID = value; }
		}
	
		public long OrganizationID
		{
			get { return organizationID; }
			set { organizationID = value; }
		}
	
		public long RowVersion
		{
			get { return rowVersion; }
			set { rowVersion = value; }
		}
	
		public override long TenantID
		{
			get { return tenantID; }
			set { tenantID = value; }
		}
	
		/// <summary>
		/// Setting DelCommunicationChannel or Organization does not change
		/// DelCommunicationChannelID or OrganizationID, so whoever fills the sample must keep each
		/// object and its key in step.
		/// </summary>
		public SampleDEL_CommunicationChannel DelCommunicationChannel
		{
			get { return delCommunicationChannel; }
			set { delCommunicationChannel = value; }
		}
	
		public SampleDEL_Organization Organization
		{
			get { return organization; }
			set { organization = value; }
		}
	
		public SampleTenant Tenant
		{
			get { return tenant; }
			set { tenant = value; }
		}

		public override IEntity AsEntity ()
		{
			return this;
		}

		/// <summary>
		/// The explicit implementation routes IEntity.ID to base.ID, so callers using the interface
		/// and callers using the base class read and write the same number.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDEL_Organization_CommunicationChannelList : SampleDataEntityViewModelList<SampleDEL_Organization_CommunicationChannel>
	{
		public SampleDEL_Organization_CommunicationChannelList()
		{
		}
	}
}
