/*
 * Holds design-time sample values for a DEL_Organization_Location record, with a matching list
 * type. The properties are simple stored fields with no checks, notifications or derived values,
 * so the object returns exactly what sample setup gives it. The public constructor names the
 * entity for the base class. AsEntity hands back the same instance as its IEntity view, and the
 * interface ID forwards to the base ID.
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
	public class SampleDEL_Organization_Location : SampleDataEntityViewModel,  IDEL_Organization_Location
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// The three location keys are nullable and start as null, whereas OrganizationID is
		/// non-nullable and starts at 0.
		/// </summary>
		private long? delLocationID;
		private long? locationID;
		private long? locationRelationID;
		private long organizationID;
		private long rowVersion;
		private long tenantID;
		private SampleDEL_Location delLocation;
		private SampleDEL_Organization organization;
		private SampleTenant tenant;
	
		public SampleDEL_Organization_Location() : base ("DEL_Organization_Location")
		{
		}
		
		protected SampleDEL_Organization_Location(string entityName) : base (entityName)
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
	
		public long? DelLocationID
		{
			get { return delLocationID; }
			set { delLocationID = value; }
		}
	
		public long? LocationID
		{
			get { return locationID; }
			set { locationID = value; }
		}
	
		public long? LocationRelationID
		{
			get { return locationRelationID; }
			set { locationRelationID = value; }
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
	
		/// <summary>
		/// TenantID overrides the base member and keeps its value in this class's own field.
		/// </summary>
		public override long TenantID
		{
			get { return tenantID; }
			set { tenantID = value; }
		}
	
		/// <summary>
		/// DelLocation and Organization are independent of DelLocationID and OrganizationID, so
		/// assigning an object leaves its key as it was.
		/// </summary>
		public SampleDEL_Location DelLocation
		{
			get { return delLocation; }
			set { delLocation = value; }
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

		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDEL_Organization_LocationList : SampleDataEntityViewModelList<SampleDEL_Organization_Location>
	{
		public SampleDEL_Organization_LocationList()
		{
		}
	}
}
