/*
 * Sample-data view model linking a person to a location, implementing IPerson_Location. The keys
 * PersonID, LocationID and the optional LocationRelationID are kept apart from the Person,
 * Location and LocationRelation references. None of the setters keeps a key and its reference in
 * step. Instances are held in SamplePerson_LocationList, the type of SamplePerson.Locations.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePerson_Location : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IPerson_Location
{	
	/// <summary>
	/// Passes "Person_Location" as the entity name to the base.
	/// </summary>
	public SamplePerson_Location() : base("Person_Location")
	{}

	protected SamplePerson_Location(string entityName) : base(entityName)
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
	/// Nullable, unlike PersonID and LocationID, so it can stay empty.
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
	private long personID;	
	public long PersonID
	{
		get
		{
			return this.personID;
		}
		set
		{
			this.personID = value;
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
	/// <summary>
	/// Uses the same SampleLocation type as the organization links, so one location object can be
	/// referenced from both.
	/// </summary>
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
	private SamplePersonLocationRelation locationRelation;	
	public SamplePersonLocationRelation LocationRelation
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
	private SamplePerson person;	
	public SamplePerson Person
	{
		get
		{
			return this.person;
		}
		set
		{
			this.person = value;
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
