/*
 * Wraps one DEL_FileType record as a client-side view model. Each column keeps the value it
 * returns, a _db copy and an _equal flag, and DeletedItemID and TenantID are also tied to child
 * view models for the records they reference. The constructor seeds the flags, InitializeData
 * attaches the DeletedItem and Tenant children, and UpdateScalarDbProperties pulls values in from
 * an entity. AcceptAllPropertyChangesInternal and DiscardAllPropertyChangesInternal then settle
 * pending edits in opposite directions. Every override calls its base first and then walks the
 * eight columns in one fixed order, so a new column needs a field triple plus a line in each of
 * these methods.
 */
namespace Syretec.Client.EntityViewModels
{
	using Syretec.Database.Exceptions;
	using Syretec.Database.Entities;
	using Syretec.Database.Model;
	using Syretec.General.Standard;
	using Syretec.General.Communication;
	using Syretec.General.Trace;
	using Syretec.General.SPInterface;
	using Syretec.Database;
	using Syretec.Database.Model.Path;
	using Syretec.CommonModel.Entities;
	using Syretec.Client.ViewModel;
	using Syretec.CommonModel.Client.ViewModel;
	using System;
	using System.Threading.Tasks;

	/// <summary>
	/// Implements IDEL_FileType itself, which is why AsEntity can return this instance and why
	/// IEntity.ID is mapped explicitly below.
	/// </summary>
	public class DEL_FileTypeViewModel : EntityViewModel, IDEL_FileType, IDEL_FileTypeViewModel
	{
		/// <summary>
		/// Fixes the entity name to the literal "DEL_FileType"; subclasses reach the protected
		/// constructor to pass another name with the same pathes.
		/// </summary>
		public DEL_FileTypeViewModel(EntityPathes pathes) : this("DEL_FileType", pathes)
		{
		}
		/// <summary>
		/// Sets every _equal flag to true because each value and its _db twin both still hold their
		/// type defaults here (0, default DateTime, null or false). A column left out of this list
		/// would start with its flag false while its two copies match.
		/// </summary>
		protected DEL_FileTypeViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			deletedItemID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			extension_equal = true;
			localAppFilePath_equal = true;
			rowVersion_equal = true;
			useStandardApp_equal = true;
		}
		/// <summary>
		/// Child view model for the referenced deleted-item record; it is null before
		/// InitializeData runs.
		/// </summary>
		public IDeletedItemViewModel DeletedItem
		{
			get
			{
				return deletedItem;
			}
		}
		public long DeletedItemID
		{
			get
			{
				return deletedItemID;
			}
			set
			{
				// Unlike the scalar setters, this passes the deletedItem child along with the
				// three backing fields, so the helper sees the new ID together with the referenced
				// view model; before InitializeData that argument is null.
				SetPropertyValueReference("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
			}
		}
		public ITenantViewModel Tenant
		{
			get
			{
				return tenant;
			}
		}
		public override long TenantID
		{
			get
			{
				return tenantID;
			}
			set
			{
				SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
			}
		}
		public DateTime DateCreate
		{
			get
			{
				return dateCreate;
			}
			set
			{
				SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
			}
		}
		public DateTime DateModify
		{
			get
			{
				return dateModify;
			}
			set
			{
				SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value);
			}
		}
		public string Extension
		{
			get
			{
				return extension;
			}
			set
			{
				SetPropertyValue("Extension", ref extension, ref extension_db, ref extension_equal, value);
			}
		}
		public string LocalAppFilePath
		{
			get
			{
				return localAppFilePath;
			}
			set
			{
				SetPropertyValue("LocalAppFilePath", ref localAppFilePath, ref localAppFilePath_db, ref localAppFilePath_equal, value);
			}
		}
		public long RowVersion
		{
			get
			{
				return rowVersion;
			}
			set
			{
				SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
			}
		}
		public bool UseStandardApp
		{
			get
			{
				return useStandardApp;
			}
			set
			{
				SetPropertyValue("UseStandardApp", ref useStandardApp, ref useStandardApp_db, ref useStandardApp_equal, value);
			}
		}
		/// <summary>
		/// Base runs first, then each child field is handed over by ref so the helper can fill it.
		/// DeletedItem and Tenant are built through the factory types named as generic arguments.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref deletedItem);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
		}
		/// <summary>
		/// Resets each ID before its matching reference, and only the reference defaults receive
		/// evt and isNull; the scalar columns are reset by name and fields alone.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			SetPropertyValueDefault<long>("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			SetPropertyReferenceDefault(evt, deletedItem, isNull);
			SetPropertyValueDefault<long>("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
			SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault<DateTime>("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault<DateTime>("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault<string>("Extension", ref extension, ref extension_db, ref extension_equal);
			SetPropertyValueDefault<string>("LocalAppFilePath", ref localAppFilePath, ref localAppFilePath_db, ref localAppFilePath_equal);
			SetPropertyValueDefault<long>("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
			SetPropertyValueDefault<bool>("UseStandardApp", ref useStandardApp, ref useStandardApp_db, ref useStandardApp_equal);
		}
		/// <summary>
		/// Casts the incoming entity to IDEL_FileType and feeds each of its columns into the
		/// tracked triples. Only the two reference columns get queryParameterUpdater, while
		/// forceFieldChange reaches every column alike.
		/// </summary>
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			var newData = CastToEntityType<IDEL_FileType>(entityData);
			SetPropertyValueReferenceDb(queryParameterUpdater, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, newData.DeletedItemID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, newData.TenantID, forceFieldChange);
			SetPropertyValueDB<DateTime>("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, newData.DateCreate, forceFieldChange);
			SetPropertyValueDB<DateTime>("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, newData.DateModify, forceFieldChange);
			SetPropertyValueDB<string>("Extension", ref extension, ref extension_db, ref extension_equal, newData.Extension, forceFieldChange);
			SetPropertyValueDB<string>("LocalAppFilePath", ref localAppFilePath, ref localAppFilePath_db, ref localAppFilePath_equal, newData.LocalAppFilePath, forceFieldChange);
			SetPropertyValueDB<long>("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, newData.RowVersion, forceFieldChange);
			SetPropertyValueDB<bool>("UseStandardApp", ref useStandardApp, ref useStandardApp_db, ref useStandardApp_equal, newData.UseStandardApp, forceFieldChange);
		}
		/// <summary>
		/// Each current value goes by value and its _db copy and flag by ref, so this pass can
		/// rewrite only the _db copies and flags, never what the properties return. With rowVersion
		/// 5 and rowVersion_db 4, only the 4 and its flag are open to change.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(extension, ref extension_db, ref extension_equal);
			AcceptPropertyValueChange(localAppFilePath, ref localAppFilePath_db, ref localAppFilePath_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
			AcceptPropertyValueChange(useStandardApp, ref useStandardApp_db, ref useStandardApp_equal);
		}
		/// <summary>
		/// Mirrors the accept pass: current values go by ref and _db copies by value, so only
		/// current values and flags can change. Both ID columns are non-nullable long, so only
		/// referencePropertyValueSetter is used here, and nullableReferencePropertyValueSetter is
		/// just passed on to base.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DeletedItemID", ref deletedItemID, deletedItemID_db, ref deletedItemID_equal, deletedItem);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange("Extension", ref extension, extension_db, ref extension_equal);
			DiscardPropertyValueChange("LocalAppFilePath", ref localAppFilePath, localAppFilePath_db, ref localAppFilePath_equal);
			DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
			DiscardPropertyValueChange("UseStandardApp", ref useStandardApp, useStandardApp_db, ref useStandardApp_equal);
		}
		/// <summary>
		/// Only forwards to base; this class unsubscribes nothing of its own.
		/// </summary>
		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}
		/// <summary>
		/// Returns this same instance typed as IEntity rather than a separate copy, so changes made
		/// through the result are changes to this view model.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		/// <summary>
		/// C# does not allow ref parameters on async methods, so neither this wrapper nor
		/// SetPropertyValueReferenceAsync can be async. Any write through the ref fields therefore
		/// happens before the Task is returned.
		/// </summary>
		public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
		}
		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
		}
		/// <summary>
		/// Each column is backed by a triple of current value, _db copy and _equal flag, and the
		/// two references also keep a child view model. Every helper receives a whole triple, so
		/// its three fields must be named and passed together.
		/// </summary>
		private DeletedItemViewModel deletedItem;
		private long deletedItemID;
		private long deletedItemID_db;
		private bool deletedItemID_equal;
		private TenantViewModel tenant;
		private long tenantID;
		private long tenantID_db;
		private bool tenantID_equal;
		private DateTime dateCreate;
		private DateTime dateCreate_db;
		private bool dateCreate_equal;
		private DateTime dateModify;
		private DateTime dateModify_db;
		private bool dateModify_equal;
		private string extension;
		private string extension_db;
		private bool extension_equal;
		private string localAppFilePath;
		private string localAppFilePath_db;
		private bool localAppFilePath_equal;
		private long rowVersion;
		private long rowVersion_db;
		private bool rowVersion_equal;
		private bool useStandardApp;
		private bool useStandardApp_db;
		private bool useStandardApp_equal;
		/// <summary>
		/// The explicit IEntity.ID routes to the inherited ID property, so reads and writes through
		/// the interface hit the same value.
		/// </summary>
		long IEntity.ID
		{
			get { return ID; }
			set
			{
				ID = value;
			}
		}
	}
}
