/*
 * Sample-data view model linking a person to a communication channel, implementing
 * IPerson_CommunicationChannel. PersonID, CommunicationChannelID and the optional
 * CommunicationChannelRelationID are stored beside the Person, CommunicationChannel and
 * CommunicationChannelRelation references. No setter updates its partner, so assigning Person
 * leaves PersonID unchanged and sample data must set both. Instances are gathered in
 * SamplePerson_CommunicationChannelList, the type of SamplePerson.CommunicationChannels.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePerson_CommunicationChannel : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IPerson_CommunicationChannel
{	
	/// <summary>
	/// Passes "Person_CommunicationChannel" as the entity name to the base.
	/// </summary>
	public SamplePerson_CommunicationChannel() : base("Person_CommunicationChannel")
	{}

	protected SamplePerson_CommunicationChannel(string entityName) : base(entityName)
	{}
	
	private long communicationChannelID;	
	public long CommunicationChannelID
	{
		get
		{
			return this.communicationChannelID;
		}
		set
		{
			this.communicationChannelID = value;
		}
	}	
	private Nullable<long> communicationChannelRelationID;	
	/// <summary>
	/// Nullable so the link can carry no relation entry; PersonID and CommunicationChannelID
	/// default to 0 instead.
	/// </summary>
	public Nullable<long> CommunicationChannelRelationID
	{
		get
		{
			return this.communicationChannelRelationID;
		}
		set
		{
			this.communicationChannelRelationID = value;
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
	private SampleCommunicationChannel communicationChannel;	
	public SampleCommunicationChannel CommunicationChannel
	{
		get
		{
			return this.communicationChannel;
		}
		set
		{
			this.communicationChannel = value;
		}
	}	
	private SamplePersonCommunicationChannelRelation communicationChannelRelation;	
	/// <summary>
	/// Typed to the person-side relation class, so an organization-side relation cannot be assigned
	/// here.
	/// </summary>
	public SamplePersonCommunicationChannelRelation CommunicationChannelRelation
	{
		get
		{
			return this.communicationChannelRelation;
		}
		set
		{
			this.communicationChannelRelation = value;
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
