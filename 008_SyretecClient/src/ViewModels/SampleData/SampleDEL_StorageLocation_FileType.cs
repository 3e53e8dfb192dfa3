/*
 * Holds design-time sample values for a DEL_StorageLocation_FileType entry: a file-type key, a
 * file count and an evaluation flag for one storage location. It also defines the list type held
 * by SampleDEL_StorageLocation.FileTypes. Every property is a plain stored field. The public
 * constructor names the entity, AsEntity returns this instance, and IEntity.ID forwards to the
 * base ID.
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
	public class SampleDEL_StorageLocation_FileType : SampleDataEntityViewModel,  IDEL_StorageLocation_FileType
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		private long fileTypeID;
		/// <summary>
		/// An int stored exactly as given, starting at 0, with no range applied.
		/// </summary>
		private int numFiles;
		private long rowVersion;
		/// <summary>
		/// Starts as false unless sample setup turns it on.
		/// </summary>
		private bool shallBeEvaluated;
		private long storageLocationID;
		private long tenantID;
		/// <summary>
		/// StorageLocation and StorageLocationID are independent fields, so assigning the object
		/// leaves the key at its old value, 0 if never set.
		/// </summary>
		private SampleDEL_StorageLocation storageLocation;
		private SampleTenant tenant;
	
		public SampleDEL_StorageLocation_FileType() : base ("DEL_StorageLocation_FileType")
		{
		}
		
		protected SampleDEL_StorageLocation_FileType(string entityName) : base (entityName)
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
	
		public long FileTypeID
		{
			get { return fileTypeID; }
			set { fileTypeID = value; }
		}
	
		public int NumFiles
		{
			get { return numFiles; }
			set { numFiles = value; }
		}
	
		public long RowVersion
		{
			get { return rowVersion; }
			set { rowVersion = value; }
		}
	
		public bool ShallBeEvaluated
		{
			get { return shallBeEvaluated; }
			set { shallBeEvaluated = value; }
		}
	
		public long StorageLocationID
		{
			get { return storageLocationID; }
			set { storageLocationID = value; }
		}
	
		public override long TenantID
		{
			get { return tenantID; }
			set { tenantID = value; }
		}
	
		public SampleDEL_StorageLocation StorageLocation
		{
			get { return storageLocation; }
			set { storageLocation = value; }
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

		/// <summary>
		/// Interface and base class use one identifier through base.ID.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDEL_StorageLocation_FileTypeList : SampleDataEntityViewModelList<SampleDEL_StorageLocation_FileType>
	{
		public SampleDEL_StorageLocation_FileTypeList()
		{
		}
	}
}
