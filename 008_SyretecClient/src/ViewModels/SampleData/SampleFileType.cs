/*
 * Sample-data view model for a file type record, implementing IFileType with properties that store
 * and return values unchanged. It holds a name, a description, an extension, a local application
 * path and a flag for using the standard application, plus tenant data. Nothing here checks or
 * links these values, so an extension and an app path can be set without regard to UseStandardApp.
 */
using Syretec.Database.Entities;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
public class SampleFileType : Syretec.Client.ViewModel.SampleDataEntityViewModel, Syretec.Database.Entities.IFileType
{	
	/// <summary>
	/// Hands the base the fixed entity name "FileType"; subclasses can pass another name through
	/// the protected constructor.
	/// </summary>
	public SampleFileType() : base("FileType")
	{}

	protected SampleFileType(string entityName) : base(entityName)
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
	private string extension;	
	/// <summary>
	/// Stored as given; no leading dot or letter case is added or removed here.
	/// </summary>
	public string Extension
	{
		get
		{
			return this.extension;
		}
		set
		{
			this.extension = value;
		}
	}	
	private string localAppFilePath;	
	public string LocalAppFilePath
	{
		get
		{
			return this.localAppFilePath;
		}
		set
		{
			this.localAppFilePath = value;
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
	private bool useStandardApp;	
	/// <summary>
	/// Defaults to false, and its setter does not touch LocalAppFilePath.
	/// </summary>
	public bool UseStandardApp
	{
		get
		{
			return this.useStandardApp;
		}
		set
		{
			this.useStandardApp = value;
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

	/// <summary>
	/// Explicit implementation, routing interface reads and writes to the base ID so there is one ID store.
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
