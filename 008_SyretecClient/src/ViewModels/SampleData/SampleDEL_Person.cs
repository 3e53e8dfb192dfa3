/*
 * Holds design-time sample values for a DEL_Person record, including its name fields and three
 * child collections, together with a list type for persons. Every property only stores and returns
 * its field, so sample setup decides every value and nothing is derived. The public constructor
 * supplies the entity name to the base, AsEntity returns this same object, and the explicit
 * IEntity.ID shares its value with the base ID.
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
	public class SampleDEL_Person : SampleDataEntityViewModel,  IDEL_Person
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// DeletedItemID is non-nullable, so it reads 0 until set, and assigning DeletedItem does
		/// not update it.
		/// </summary>
		private long deletedItemID;
		/// <summary>
		/// The name strings start as null, not empty, and any string, including null, is stored as
		/// given.
		/// </summary>
		private string firstName;
		private string lastName;
		private long rowVersion;
		private long tenantID;
		private string title;
		private SampleDeletedItem deletedItem;
		private SampleTenant tenant;
		/// <summary>
		/// The three child lists are not created here, so they stay null until sample setup assigns
		/// them, and readers must allow for that.
		/// </summary>
		private SampleDEL_Person_CommunicationChannelList communicationChannels;
		private SampleDEL_Person_LocationList locations;
		private SampleDEL_Person_OrganizationList organizations;
	
		public SampleDEL_Person() : base ("DEL_Person")
		{
		}
		
		protected SampleDEL_Person(string entityName) : base (entityName)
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
	
		public long DeletedItemID
		{
			get { return deletedItemID; }
			set { deletedItemID = value; }
		}
	
		public string FirstName
		{
			get { return firstName; }
			set { firstName = value; }
		}
	
		public string LastName
		{
			get { return lastName; }
			set { lastName = value; }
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
	
		public string Title
		{
			get { return title; }
			set { title = value; }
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
	
		public SampleDEL_Person_CommunicationChannelList CommunicationChannels
		{
			get { return communicationChannels; }
			set { communicationChannels = value; }
		}
	
		public SampleDEL_Person_LocationList Locations
		{
			get { return locations; }
			set { locations = value; }
		}
	
		public SampleDEL_Person_OrganizationList Organizations
		{
			get { return organizations; }
			set { organizations = value; }
		}

		/// <summary>
		/// Returns the instance itself, so changes made through the IEntity view are changes to
		/// this object.
		/// </summary>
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

	public class SampleDEL_PersonList : SampleDataEntityViewModelList<SampleDEL_Person>
	{
		public SampleDEL_PersonList()
		{
		}
	}
}
