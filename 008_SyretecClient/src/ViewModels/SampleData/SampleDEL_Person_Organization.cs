/*
 * Holds design-time sample values for a DEL_Person_Organization record, with the list type used by
 * SampleDEL_Person.Organizations. The properties are plain stored fields. The public constructor
 * gives the base the entity name, AsEntity returns this object, and IEntity.ID forwards to the
 * base ID.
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
	public class SampleDEL_Person_Organization : SampleDataEntityViewModel,  IDEL_Person_Organization
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// OrganizationID is non-nullable and starts at 0, whereas OrganizationRelationID is
		/// nullable and starts as null.
		/// </summary>
		private long organizationID;
		private long? organizationRelationID;
		private long personID;
		private long rowVersion;
		private long tenantID;
		/// <summary>
		/// Only the person side has an object reference here, so the organization is reachable only
		/// through OrganizationID.
		/// </summary>
		private SampleDEL_Person person;
		private SampleTenant tenant;
	
		public SampleDEL_Person_Organization() : base ("DEL_Person_Organization")
		{
		}
		
		protected SampleDEL_Person_Organization(string entityName) : base (entityName)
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
	
		public long OrganizationID
		{
			get { return organizationID; }
			set { organizationID = value; }
		}
	
		public long? OrganizationRelationID
		{
			get { return organizationRelationID; }
			set { organizationRelationID = value; }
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
		/// Setting Person neither changes PersonID nor adds this entry to that person's
		/// Organizations list.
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

	public class SampleDEL_Person_OrganizationList : SampleDataEntityViewModelList<SampleDEL_Person_Organization>
	{
		public SampleDEL_Person_OrganizationList()
		{
		}
	}
}
