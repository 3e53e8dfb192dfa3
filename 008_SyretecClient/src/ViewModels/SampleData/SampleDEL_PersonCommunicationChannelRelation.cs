/*
 * Holds design-time sample values for a DEL_PersonCommunicationChannelRelation record and provides
 * a list type for it. The type carries only timestamps, row version, tenant and deleted-item
 * references, each stored as a plain field with no checks. The public constructor fixes the entity
 * name, AsEntity returns the object itself, and IEntity.ID forwards to the base ID.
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
	public class SampleDEL_PersonCommunicationChannelRelation : SampleDataEntityViewModel,  IDEL_PersonCommunicationChannelRelation
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// Starts at 0 and is kept apart from the DeletedItem object, so the two agree only if set
		/// together.
		/// </summary>
		private long deletedItemID;
		private long rowVersion;
		private long tenantID;
		private SampleDeletedItem deletedItem;
		private SampleTenant tenant;
	
		public SampleDEL_PersonCommunicationChannelRelation() : base ("DEL_PersonCommunicationChannelRelation")
		{
		}
		
		protected SampleDEL_PersonCommunicationChannelRelation(string entityName) : base (entityName)
		{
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
	
		/// <summary>
		/// Stores whatever it is given, and nothing here matches it against DeletedItem.
		/// </summary>
		public long DeletedItemID
		{
			get { return deletedItemID; }
			set { deletedItemID = value; }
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
	
		public SampleDeletedItem DeletedItem
		{
			get { return deletedItem; }
			set { deletedItem = value; }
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
		/// IEntity.ID reads and writes base.ID, so there is one identifier for both the interface
		/// and the base type.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDEL_PersonCommunicationChannelRelationList : SampleDataEntityViewModelList<SampleDEL_PersonCommunicationChannelRelation>
	{
		public SampleDEL_PersonCommunicationChannelRelationList()
		{
		}
	}
}
