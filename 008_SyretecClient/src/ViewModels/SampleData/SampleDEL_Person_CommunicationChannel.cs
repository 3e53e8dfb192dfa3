/*
 * Holds design-time sample values for a DEL_Person_CommunicationChannel record that ties a person
 * to a channel, and provides its list type. A SampleDEL_Person can hold these in its
 * CommunicationChannels list, while each entry can point back through Person, but nothing here
 * links the two directions. All properties are plain stored fields. The public constructor names
 * the entity, AsEntity returns the object itself, and IEntity.ID forwards to the base ID.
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
	public class SampleDEL_Person_CommunicationChannel : SampleDataEntityViewModel,  IDEL_Person_CommunicationChannel
	{
		/// <summary>
		/// The channel keys are nullable and start as null, and PersonID is a non-nullable long
		/// starting at 0.
		/// </summary>
		private long? communicationChannelID;
		private long? communicationChannelRelationID;
		private DateTime dateCreate;
		private DateTime dateModify;
		private long? delCommunicationChannelID;
		private long personID;
		private long rowVersion;
		private long tenantID;
		private SampleDEL_CommunicationChannel delCommunicationChannel;
		private SampleDEL_Person person;
		private SampleTenant tenant;
	
		public SampleDEL_Person_CommunicationChannel() : base ("DEL_Person_CommunicationChannel")
		{
		}
		
		protected SampleDEL_Person_CommunicationChannel(string entityName) : base (entityName)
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
	
		public long PersonID
		{
			get { return personID; }
			set { personID = value; }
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
		/// Assigning DelCommunicationChannel or Person does not set DelCommunicationChannelID or
		/// PersonID, so sample setup must keep each pair matching.
		/// </summary>
		public SampleDEL_CommunicationChannel DelCommunicationChannel
		{
			get { return delCommunicationChannel; }
			set { delCommunicationChannel = value; }
		}
	
		/// <summary>
		/// Setting Person does not add this entry to that person's CommunicationChannels list.
		/// </summary>
		public SampleDEL_Person Person
		{
			get { return person; }
			set { person = value; }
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

		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDEL_Person_CommunicationChannelList : SampleDataEntityViewModelList<SampleDEL_Person_CommunicationChannel>
	{
		public SampleDEL_Person_CommunicationChannelList()
		{
		}
	}
}
