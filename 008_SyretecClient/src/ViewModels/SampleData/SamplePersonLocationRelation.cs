/*
 * Sample-data view model for a relation entry that SamplePerson_Location can reference through its
 * LocationRelation property. It implements IPersonLocationRelation, and its name, description,
 * timestamps, row version and tenant are plain stored fields. It keeps no reference to persons or
 * locations; links point to it, not from it.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SamplePersonLocationRelation : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IPersonLocationRelation
{	
	/// <summary>
	/// Passes "PersonLocationRelation" as the entity name to the base.
	/// </summary>
	public SamplePersonLocationRelation() : base("PersonLocationRelation")
	{}

	protected SamplePersonLocationRelation(string entityName) : base(entityName)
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
	private string name;	
	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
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
	/// <summary>
	/// Overrides the base member with its own field, kept apart from the Tenant reference.
	/// </summary>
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
