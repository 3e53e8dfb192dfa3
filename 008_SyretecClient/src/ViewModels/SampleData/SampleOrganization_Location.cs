/*
 * Sample-data view model linking an organization to a location, implementing
 * IOrganization_Location. OrganizationID, LocationID and the optional LocationRelationID sit
 * beside the Organization, Location and LocationRelation references, each in its own field.
 * Setting a reference does not set its key, nor the reverse, so sample data must keep each pair
 * matching by hand. Instances go into SampleOrganization_LocationList, the type of
 * SampleOrganization.Locations.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleOrganization_Location : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IOrganization_Location
{	
	/// <summary>
	/// Passes "Organization_Location" as the entity name to the base.
	/// </summary>
	public SampleOrganization_Location() : base("Organization_Location")
	{}

	protected SampleOrganization_Location(string entityName) : base(entityName)
	{}
	
	private System.DateTime dateCreate;	
	public System.DateTime DateCreate
	{
		get
		{
			return this.dateCreate;
		}
		set
		{
			this.dateCreate = value;
		}
	}	
	private System.DateTime dateModify;	
	public System.DateTime DateModify
	{
		get
		{
			return this.dateModify;
		}
		set
		{
			this.dateModify = value;
		}
	}	
	private long locationID;	
	public long LocationID
	{
		get
		{
			return this.locationID;
		}
		set
		{
			this.locationID = value;
		}
	}	
	private Nullable<long> locationRelationID;	
	/// <summary>
	/// Nullable, unlike LocationID and OrganizationID, so the relation can be left unset.
	/// </summary>
	public Nullable<long> LocationRelationID
	{
		get
		{
			return this.locationRelationID;
		}
		set
		{
			this.locationRelationID = value;
		}
	}	
	private long organizationID;	
	public long OrganizationID
	{
		get
		{
			return this.organizationID;
		}
		set
		{
			this.organizationID = value;
		}
	}	
	private long rowVersion;	
	public long RowVersion
	{
		get
		{
			return this.rowVersion;
		}
		set
		{
			this.rowVersion = value;
		}
	}	
	private long tenantID;	
	public override long TenantID
	{
		get
		{
			return this.tenantID;
		}
		set
		{
			this.tenantID = value;
		}
	}	
	private SampleLocation location;	
	public SampleLocation Location
	{
		get
		{
			return this.location;
		}
		set
		{
			this.location = value;
		}
	}	
	private SampleOrganizationLocationRelation locationRelation;	
	public SampleOrganizationLocationRelation LocationRelation
	{
		get
		{
			return this.locationRelation;
		}
		set
		{
			this.locationRelation = value;
		}
	}	
	private SampleOrganization organization;	
	public SampleOrganization Organization
	{
		get
		{
			return this.organization;
		}
		set
		{
			this.organization = value;
		}
	}	
	private SampleTenant tenant;	
	public SampleTenant Tenant
	{
		get
		{
			return this.tenant;
		}
		set
		{
			this.tenant = value;
		}
	}	

	/// <summary>
	/// Returns this instance as the entity.
	/// </summary>
	public override Syretec.Database.IEntity AsEntity()
	{
		return this;
	}

	long Syretec.Database.IEntity.ID
	{
		get { return base.ID; }
		set
		{
			base.ID = value;
		}
	}
}
}
