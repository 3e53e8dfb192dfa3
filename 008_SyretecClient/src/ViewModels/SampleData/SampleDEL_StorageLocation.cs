/*
 * Holds design-time sample values for a DEL_StorageLocation record: its definition, state and
 * type, timing figures from the last evaluation, and a list of per-file-type entries. A list type
 * for storage locations is also defined. Each property only stores and returns its field, so
 * figures such as the durations are whatever sample setup assigns and are never calculated here.
 * The public constructor passes the entity name to the base, AsEntity returns the object itself,
 * and IEntity.ID forwards to the base ID.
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
	public class SampleDEL_StorageLocation : SampleDataEntityViewModel,  IDEL_StorageLocation
	{
		private DateTime dateCreate;
		/// <summary>
		/// The two nullable dates start as null, so a sample with no last evaluation or start
		/// document can be shown as unset, while DateCreate and DateModify default to
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? dateLastEval;
		private DateTime dateModify;
		private DateTime? dateStartDocument;
		private string definition;
		private long deletedItemID;
		/// <summary>
		/// Each duration starts at TimeSpan.Zero and is stored on its own. DurationLastEvalTotal is
		/// not computed from the other three, so sample values such as 2s, 1s and 3s with a total
		/// of 5s are kept as given.
		/// </summary>
		private TimeSpan durationLastEvalDatabaseRead;
		private TimeSpan durationLastEvalDatabaseWrite;
		private TimeSpan durationLastEvalFileSystemRead;
		private TimeSpan durationLastEvalTotal;
		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		private bool isOrphan;
		private long rowVersion;
		/// <summary>
		/// Both enum fields start at the member whose numeric value is 0 until sample setup assigns
		/// one.
		/// </summary>
		private StorageLocationState state;
		private long tenantID;
		private StorageLocationType type;
		private SampleDeletedItem deletedItem;
		private SampleTenant tenant;
		/// <summary>
		/// FileTypes stays null until assigned. Its entries point back through StorageLocation, but
		/// this class does not set that link.
		/// </summary>
		private SampleDEL_StorageLocation_FileTypeList fileTypes;
	
		public SampleDEL_StorageLocation() : base ("DEL_StorageLocation")
		{
		}
		
		protected SampleDEL_StorageLocation(string entityName) : base (entityName)
		{
		}
	
		public DateTime DateCreate
		{
			get { return dateCreate; }
			set { dateCreate = value; }
		}
	
		public DateTime? DateLastEval
		{
			get { return dateLastEval; }
			set { dateLastEval = value; }
		}
	
		public DateTime DateModify
		{
			get { return dateModify; }
			set { dateModify = value; }
		}
	
		public DateTime? DateStartDocument
		{
			get { return dateStartDocument; }
			set { dateStartDocument = value; }
		}
	
		public string Definition
		{
			get { return definition; }
			set { definition = value; }
		}
	
		public long DeletedItemID
		{
			get { return deletedItemID; }
			set { deletedItemID = value; }
		}
	
		public TimeSpan DurationLastEvalDatabaseRead
		{
			get { return durationLastEvalDatabaseRead; }
			set { durationLastEvalDatabaseRead = value; }
		}
	
		public TimeSpan DurationLastEvalDatabaseWrite
		{
			get { return durationLastEvalDatabaseWrite; }
			set { durationLastEvalDatabaseWrite = value; }
		}
	
		public TimeSpan DurationLastEvalFileSystemRead
		{
			get { return durationLastEvalFileSystemRead; }
			set { durationLastEvalFileSystemRead = value; }
		}
	
		public TimeSpan DurationLastEvalTotal
		{
			get { return durationLastEvalTotal; }
			set { durationLastEvalTotal = value; }
		}
	
		public bool IsOrphan
		{
			get { return isOrphan; }
			set { isOrphan = value; }
		}
	
		public long RowVersion
		{
			get { return rowVersion; }
			set { rowVersion = value; }
		}
	
		public StorageLocationState State
		{
			get { return state; }
			set { state = value; }
		}
	
		public override long TenantID
		{
			get { return tenantID; }
			set { tenantID = value; }
		}
	
		public StorageLocationType Type
		{
			get { return type; }
			set { type = value; }
		}
	
		public SampleDeletedItem DeletedItem
		{
			get { return deletedItem; }
			set { deletedItem = value; }
		}
	
		public SampleTenant Tenant
		{
			get { return tenant; }
			set { tenant = value; }
		}
	
		public SampleDEL_StorageLocation_FileTypeList FileTypes
		{
			get { return fileTypes; }
			set { fileTypes = value; }
		}

		public override IEntity AsEntity ()
		{
			return this;
		}

		/// <summary>
		/// Shares the identifier with base.ID.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDEL_StorageLocationList : SampleDataEntityViewModelList<SampleDEL_StorageLocation>
	{
		public SampleDEL_StorageLocationList()
		{
		}
	}
}
