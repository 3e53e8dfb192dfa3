/*
 * Sample-data view model for a person, implementing IPerson. Scalar fields cover names, title,
 * description, timestamps, row version and tenant, all stored as assigned. Three child lists hang
 * off a person: communication-channel links, location links and organization links, each built
 * from the matching Sample link type. The lists start null, and this class only replaces them and
 * never creates them, so a caller must assign each list before adding to it.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePerson : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IPerson
{	
	/// <summary>
	/// Passes "Person" as the entity name to the base.
	/// </summary>
	public SamplePerson() : base("Person")
	{}

	protected SamplePerson(string entityName) : base(entityName)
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
	private string description;	
	public string Description
	{
		get
		{
			return this.description;
		}
		set
		{
			this.description = value;
		}
	}	
	private string firstName;	
	public string FirstName
	{
		get
		{
			return this.firstName;
		}
		set
		{
			this.firstName = value;
		}
	}	
	private string lastName;	
	public string LastName
	{
		get
		{
			return this.lastName;
		}
		set
		{
			this.lastName = value;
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
	private string title;	
	/// <summary>
	/// Stored on its own; this class builds no full name from Title, FirstName and LastName.
	/// </summary>
	public string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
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
	private SamplePerson_CommunicationChannelList communicationChannels;	
	public SamplePerson_CommunicationChannelList CommunicationChannels
	{
		get
		{
			return this.communicationChannels;
		}
		set
		{
			this.communicationChannels = value;
		}
	}	
	private SamplePerson_LocationList locations;	
	public SamplePerson_LocationList Locations
	{
		get
		{
			return this.locations;
		}
		set
		{
			this.locations = value;
		}
	}	
	private SamplePerson_OrganizationList organizations;	
	/// <summary>
	/// Holds a SamplePerson_OrganizationList, following the same pattern as Locations and
	/// CommunicationChannels.
	/// </summary>
	public SamplePerson_OrganizationList Organizations
	{
		get
		{
			return this.organizations;
		}
		set
		{
			this.organizations = value;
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
