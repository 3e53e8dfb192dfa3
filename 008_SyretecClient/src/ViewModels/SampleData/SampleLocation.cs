/*
 * Sample-data view model for a postal location, implementing ILocation. Street, house number,
 * postal code, city and country are plain strings stored as assigned, so values such as "12a" or a
 * postal code with leading zeros are kept intact. Tenant data and timestamps follow the same
 * pattern as the other sample entities.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleLocation : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.ILocation
{	
	/// <summary>
	/// Passes "Location" as the entity name to the base.
	/// </summary>
	public SampleLocation() : base("Location")
	{}

	protected SampleLocation(string entityName) : base(entityName)
	{}
	
	private string city;	
	public string City
	{
		get
		{
			return this.city;
		}
		set
		{
			this.city = value;
		}
	}	
	private string country;	
	public string Country
	{
		get
		{
			return this.country;
		}
		set
		{
			this.country = value;
		}
	}	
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
	private string houseNumber;	
	/// <summary>
	/// Held as a string rather than a number, so mixed values like "12a" are kept.
	/// </summary>
	public string HouseNumber
	{
		get
		{
			return this.houseNumber;
		}
		set
		{
			this.houseNumber = value;
		}
	}	
	private string postalCode;	
	public string PostalCode
	{
		get
		{
			return this.postalCode;
		}
		set
		{
			this.postalCode = value;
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
	private string street;	
	public string Street
	{
		get
		{
			return this.street;
		}
		set
		{
			this.street = value;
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
	/// Returns this instance as the entity, with its ID served from the base.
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
