/*
 * Sample-data view model for the link between a document and a person, implementing
 * IDocument_Person so it can be used wherever that interface is expected. Each property reads and
 * writes its own field, so a value read back is the value last written. Fields never set keep
 * their defaults: 0, null or DateTime.MinValue. The key properties and the object references
 * beside them are stored separately, so sample data must set both sides to keep them matching.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleDocument_Person : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IDocument_Person
{	
	/// <summary>
	/// Passes the fixed entity name "Document_Person" to the base; a derived sample can supply
	/// another name through the protected constructor.
	/// </summary>
	public SampleDocument_Person() : base("Document_Person")
	{}

	protected SampleDocument_Person(string entityName) : base(entityName)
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
	private long documentID;	
	public long DocumentID
	{
		get
		{
			return this.documentID;
		}
		set
		{
			this.documentID = value;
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
	/// <summary>
	/// Nullable, so it can be left without a value, unlike DocumentID and PersonID, which fall back
	/// to 0.
	/// </summary>
	private Nullable<long> personRelationID;	
	public Nullable<long> PersonRelationID
	{
		get
		{
			return this.personRelationID;
		}
		set
		{
			this.personRelationID = value;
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
	/// Overrides the base member and keeps its own field; changing it does not update the Tenant
	/// reference below.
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
	private SampleDocument document;	
	public SampleDocument Document
	{
		get
		{
			return this.document;
		}
		set
		{
			this.document = value;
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
	private SampleDocumentPersonRelation personRelation;	
	public SampleDocumentPersonRelation PersonRelation
	{
		get
		{
			return this.personRelation;
		}
		set
		{
			this.personRelation = value;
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
	/// Returns the instance itself, because this class already implements the entity interface.
	/// </summary>
	public override Syretec.Database.IEntity AsEntity()
	{
		return this;
	}

	/// <summary>
	/// Explicit implementation, routing reads and writes through the interface to the base ID,
	/// so the sample keeps one ID store.
	/// </summary>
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
