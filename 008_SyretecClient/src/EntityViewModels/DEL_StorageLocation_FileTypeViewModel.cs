/*
 * Holds one storage-location/file-type record in editable form. Each column keeps three things:
 * the edited value, the last value read from the database (the _db field), and an _equal flag that
 * ties the two together. Database rows come in through UpdateScalarDbProperties, and edits come in
 * through the property setters or the Set...IDAsync methods. AcceptAllPropertyChangesInternal or
 * DiscardAllPropertyChangesInternal then settle the two copies one way or the other. The keys
 * StorageLocationID and TenantID travel with their child view models, which InitializeData sets
 * up. Each loader and commit override calls the base first and then walks the same eight columns
 * in the same order.
 */
namespace Syretec.Client.EntityViewModels;

using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Communication;

using System;
using System.Threading.Tasks;
using System.Linq.Expressions;

///<summary>This class is specialized for viewing and editing data of a single DEL_StorageLocation_File type entity.</summary>
public class DEL_StorageLocation_FileTypeViewModel: EntityViewModel, IDEL_StorageLocation_FileTypeViewModel, IDEL_StorageLocation_FileType
{
   // ------------------- Constructor -------------------
   public DEL_StorageLocation_FileTypeViewModel(EntityPathes pathes): this("DEL_StorageLocation_FileType", pathes)
   {
   }

   /// <summary>
   /// Every _equal flag starts true because the edited and _db fields both begin at their type
   /// defaults, so the two copies count as matching until something is set. A new column added to
   /// this class needs its flag set here too. The protected form lets a derived view model pass
   /// another entity name, while the public constructor fixes it to this entity.
   /// </summary>
   protected DEL_StorageLocation_FileTypeViewModel(string entityName, EntityPathes pathes): base(entityName, pathes)
   {
      // Properties are equal by default.
      storageLocationID_equal = true;
      tenantID_equal = true;
      dateCreate_equal = true;
      dateModify_equal = true;
      fileTypeID_equal = true;
      numFiles_equal = true;
      rowVersion_equal = true;
      shallBeEvaluated_equal = true;
   }

   // ------------------- Child view models -------------------
   /* Pseudo property type: <IDEL_StorageLocationViewModel> */
   public IDEL_StorageLocationViewModel StorageLocation { get { return storageLocation; } }
   /// <summary>
   /// Null at construction; InitializeData hands this field by ref to InitChildEntityViewModel. It
   /// is cast to EntityViewModel? wherever it is passed, because the helpers take the nullable base
   /// type.
   /// </summary>
   private DEL_StorageLocationViewModel storageLocation;

   /* Pseudo property type: <ITenantViewModel> */
   public ITenantViewModel Tenant { get { return tenant; } }
   private TenantViewModel tenant;

   // ------------------- Scalar Properties -------------------

   /* Pseudo property type: <long> */
   public long StorageLocationID
   {
      get { return storageLocationID; }
      // Unlike the plain SetPropertyValue setters, the reference variant also receives the storage
      // location child, so the key and its child view model are handled in one call. This
      // synchronous setter has no ApplicationEvent, whereas SetStorageLocationIDAsync does.
      set { this.SetPropertyValueReference(nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, (EntityViewModel?)storageLocation, value); }
   }
   /// <summary>
   /// Each column is backed by a trio: the edited value, the _db copy taken from the database, and
   /// the _equal flag. All three are passed by ref so the base helpers can rewrite them in place.
   /// </summary>
   private long storageLocationID;
   private long storageLocationID_db;
   private bool storageLocationID_equal;
   
   /* Pseudo property type: <long> */
   public override long TenantID
   {
      get { return tenantID; }
      // Overrides the base TenantID, so code holding only the base type reads and writes this same
      // field.
      set { this.SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant, value); }
   }
   private long tenantID;
   private long tenantID_db;
   private bool tenantID_equal;
   
   /* Pseudo property type: <DateTime> */
   public DateTime DateCreate
   {
      get { return dateCreate; }
      set { this.SetPropertyValue<DateTime>(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
   }
   private DateTime dateCreate;
   private DateTime dateCreate_db;
   private bool dateCreate_equal;
   
   /* Pseudo property type: <DateTime> */
   public DateTime DateModify
   {
      get { return dateModify; }
      set { this.SetPropertyValue<DateTime>(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
   }
   private DateTime dateModify;
   private DateTime dateModify_db;
   private bool dateModify_equal;
   
   /* Pseudo property type: <long> */
   public long FileTypeID
   {
      get { return fileTypeID; }
      set { this.SetPropertyValue<long>(nameof(FileTypeID), ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, value); }
   }
   private long fileTypeID;
   private long fileTypeID_db;
   private bool fileTypeID_equal;
   
   /* Pseudo property type: <int> */
   public int NumFiles
   {
      get { return numFiles; }
      set { this.SetPropertyValue<int>(nameof(NumFiles), ref numFiles, ref numFiles_db, ref numFiles_equal, value); }
   }
   private int numFiles;
   private int numFiles_db;
   private bool numFiles_equal;
   
   /* Pseudo property type: <long> */
   public long RowVersion
   {
      get { return rowVersion; }
      // RowVersion is copied, accepted and discarded like any other column here; nothing in this
      // class checks or increments it.
      set { this.SetPropertyValue<long>(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
   }
   private long rowVersion;
   private long rowVersion_db;
   private bool rowVersion_equal;
   
   /* Pseudo property type: <bool> */
   public bool ShallBeEvaluated
   {
      get { return shallBeEvaluated; }
      set { this.SetPropertyValue<bool>(nameof(ShallBeEvaluated), ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal, value); }
   }
   private bool shallBeEvaluated;
   private bool shallBeEvaluated_db;
   private bool shallBeEvaluated_equal;
   
   // ------------------- Data loaders -------------------
   // Initializes the data of all sub-entities.
   protected override void InitializeData(ApplicationEvent evt)
   {
      base.InitializeData(evt);

      // The helper gets the property name and the field by ref, and the factory type argument
      // chooses which child view model class is built. The storage location is set up before the
      // tenant.
      this.InitChildEntityViewModel<DEL_StorageLocationViewModel, DEL_StorageLocationViewModelFactory>(evt, nameof(StorageLocation), ref storageLocation);
      this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
   }

   /// <summary>
   /// isNull reaches only the two child view models; the scalar columns are reset the same way
   /// whatever its value.
   /// </summary>
   protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
   {
      base.ResetAllPropertiesToDefault(evt, isNull);

      this.SetPropertyValueDefault<long>(nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal);
      // Each reference is reset in two steps: its key trio through SetPropertyValueDefault, then
      // its child through SetPropertyReferenceDefault.
      this.SetPropertyReferenceDefault(evt, (EntityViewModel?)storageLocation, isNull);
      this.SetPropertyValueDefault<long>(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
      this.SetPropertyReferenceDefault(evt, (EntityViewModel?)tenant, isNull);
      this.SetPropertyValueDefault<DateTime>(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
      this.SetPropertyValueDefault<DateTime>(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
      this.SetPropertyValueDefault<long>(nameof(FileTypeID), ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);
      this.SetPropertyValueDefault<int>(nameof(NumFiles), ref numFiles, ref numFiles_db, ref numFiles_equal);
      this.SetPropertyValueDefault<long>(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
      this.SetPropertyValueDefault<bool>(nameof(ShallBeEvaluated), ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal);
   }

   protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
   {
      base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

      // Turns the generic IEntity into this entity's interface, so every column below can read its
      // new database value by name.
      IDEL_StorageLocation_FileType dbData = this.CastToEntityType<IDEL_StorageLocation_FileType>(entityData);
      
      // Key columns use the Db reference variant with queryParameterUpdater, an Action taking a
      // child view model and a long, so the child can be given the new key. forceFieldChange is
      // passed unchanged to every column.
      this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, (EntityViewModel?)storageLocation, dbData.StorageLocationID, forceFieldChange);
      this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant, dbData.TenantID, forceFieldChange);
      this.SetPropertyValueDB<DateTime>(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, dbData.DateCreate, forceFieldChange);
      this.SetPropertyValueDB<DateTime>(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, dbData.DateModify, forceFieldChange);
      this.SetPropertyValueDB<long>(nameof(FileTypeID), ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, dbData.FileTypeID, forceFieldChange);
      this.SetPropertyValueDB<int>(nameof(NumFiles), ref numFiles, ref numFiles_db, ref numFiles_equal, dbData.NumFiles, forceFieldChange);
      this.SetPropertyValueDB<long>(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, dbData.RowVersion, forceFieldChange);
      this.SetPropertyValueDB<bool>(nameof(ShallBeEvaluated), ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal, dbData.ShallBeEvaluated, forceFieldChange);
   }

   // ------------------- Commit and rollback changes -------------------
   // Accepts changes made for all scalar properties.
   protected override void AcceptAllPropertyChangesInternal()
   {
      base.AcceptAllPropertyChangesInternal();

      // The edited value is passed by value and only the _db copy and _equal flag by ref, so
      // accepting can move the database copy toward the edit but never alter the edit itself. The
      // child view models are not involved here.
      this.AcceptPropertyValueChange<long>(storageLocationID, ref storageLocationID_db, ref storageLocationID_equal);
      this.AcceptPropertyValueChange<long>(tenantID, ref tenantID_db, ref tenantID_equal);
      this.AcceptPropertyValueChange<DateTime>(dateCreate, ref dateCreate_db, ref dateCreate_equal);
      this.AcceptPropertyValueChange<DateTime>(dateModify, ref dateModify_db, ref dateModify_equal);
      this.AcceptPropertyValueChange<long>(fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);
      this.AcceptPropertyValueChange<int>(numFiles, ref numFiles_db, ref numFiles_equal);
      this.AcceptPropertyValueChange<long>(rowVersion, ref rowVersion_db, ref rowVersion_equal);
      this.AcceptPropertyValueChange<bool>(shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal);
   }

   // Discards changes made for all scalar properties.
   protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
   {
      base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

      // Here the _db copy goes by value and the edited value by ref, so discarding can only
      // rewrite the edit back toward the database copy. The nullable setter goes only to the base,
      // because both keys in this class are non-nullable long.
      this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(StorageLocationID), ref storageLocationID, storageLocationID_db, ref storageLocationID_equal, (EntityViewModel?)storageLocation);
      this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant);
      this.DiscardPropertyValueChange<DateTime>(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
      this.DiscardPropertyValueChange<DateTime>(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
      this.DiscardPropertyValueChange<long>(nameof(FileTypeID), ref fileTypeID, fileTypeID_db, ref fileTypeID_equal);
      this.DiscardPropertyValueChange<int>(nameof(NumFiles), ref numFiles, numFiles_db, ref numFiles_equal);
      this.DiscardPropertyValueChange<long>(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
      this.DiscardPropertyValueChange<bool>(nameof(ShallBeEvaluated), ref shallBeEvaluated, shallBeEvaluated_db, ref shallBeEvaluated_equal);
   }

   // ------------------- Translatable properties and observers -------------------
   protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
   {
      // This class adds no observers of its own, so it only forwards to the base.
      base.UnsubscribeAllTranslationObservers(evt);
   }

   /// <summary>Retrieves the data stored in this instance.</summary>
   ///
   /// <returns>The DEL_StorageLocation_File stored in this instance.</returns>
   public override IEntity AsEntity()
   {
      // The view model implements IDEL_StorageLocation_FileType itself, so it serves as its own
      // entity data and no separate object is built. Later edits show through the returned
      // reference.
      return this;
   }

   // ------------------- Change entities / foreign keys -------------------
   // IDs and related entity view models are set through the same method.
   // This is because otherwise the entity view models would not refresh, i.e. would no longer match their ID properties.

   public Task SetStorageLocationIDAsync(ApplicationEvent evt, long value)
   {
      // Returns the helper's Task directly without awaiting it, so the caller must await it before
      // relying on the new key and child.
      return this.SetPropertyValueReferenceAsync(evt, nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, (EntityViewModel?)storageLocation, value);
   }

   public Task SetTenantIDAsync(ApplicationEvent evt, long value)
   {
      // Same pattern as SetStorageLocationIDAsync, applied to the tenant key and tenant child.
      return this.SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant, value);
   }   

   // ------------------- View model interface access -------------------
   long IEntity.ID { get { return base.ID; } set { base.ID = value; } }
}
