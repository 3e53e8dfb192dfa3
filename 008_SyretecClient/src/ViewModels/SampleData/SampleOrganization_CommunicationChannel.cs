/*
 * Sample-data view model linking an organization to a communication channel, implementing
 * IOrganization_CommunicationChannel. It holds three key values: OrganizationID,
 * CommunicationChannelID and the optional CommunicationChannelRelationID. Each key sits next to an
 * object reference of the matching sample type. Keys and references are separate fields that never
 * update each other, so setting Organization leaves OrganizationID at its old value, and sample
 * data bound by both ID and object must set both. Instances are collected in
 * SampleOrganization_CommunicationChannelList, which SampleOrganization exposes as
 * CommunicationChannels.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleOrganization_CommunicationChannel : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IOrganization_CommunicationChannel
{	
	/// <summary>
	/// Passes "Organization_CommunicationChannel" as the entity name to the base.
	/// </summary>
	public SampleOrganization_CommunicationChannel() : base("Organization_CommunicationChannel")
	{}

	protected SampleOrganization_CommunicationChannel(string entityName) : base(entityName)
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
	/// Nullable, so a link can be left without a relation entry; the other key fields default to 0
	/// instead.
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
	private SampleOrganizationCommunicationChannelRelation communicationChannelRelation;	
	/// <summary>
	/// Paired with CommunicationChannelRelationID, but setting this reference to null does not
	/// clear that key.
	/// </summary>
	public SampleOrganizationCommunicationChannelRelation CommunicationChannelRelation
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
