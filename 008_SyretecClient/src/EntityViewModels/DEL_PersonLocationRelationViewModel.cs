/*
 * Keeps the client-side state of a DEL_PersonLocationRelation record: two reference IDs, each
 * paired with a child view model, plus two dates and a row version. Every stored value lives in
 * three fields: the current value, a _db copy and an _equal flag. Each lifecycle override calls
 * its base override first and then hands those fields, by reference, to a base-class helper, one
 * stored value at a time. Values arrive from the data layer through UpdateScalarDbProperties and
 * change through the property setters or the async setters. AcceptAllPropertyChangesInternal and
 * DiscardAllPropertyChangesInternal then carry the current values into the _db copies, or the _db
 * copies back into the current values.
 */
#nullable disable annotations

namespace Syretec.Client.EntityViewModels
   {
   using System;
   using System.Threading.Tasks;
   using Syretec.Composition;
   using Syretec.Client;
   using Syretec.Client.ViewModel;
   using Syretec.Database;
   using Syretec.Database.Model.Path;
   using Syretec.Database.Entities;
   using Syretec.Database.Material;
   using Syretec.Database.Communication;
   using Syretec.General.Trace;
   using Syretec.General.Communication;
   using Google.Type;
   /// <summary>
   /// Implements the entity interface itself, which is why AsEntity and the explicit IEntity.ID can
   /// simply forward to this instance.
   /// </summary>
   public  class DEL_PersonLocationRelationViewModel : EntityViewModel, IDEL_PersonLocationRelation, IDEL_PersonLocationRelationViewModel
      {
      /// <summary>
      /// Child view model linked to DeletedItemID. InitializeData is the only place here that
      /// passes it by reference, to InitChildEntityViewModel, so it holds the C# default of null
      /// until that call runs.
      /// </summary>
      private DeletedItemViewModel deletedItem;
      /// <summary>
      /// Current, database and equality fields for DeletedItemID; the same triple pattern repeats
      /// for every stored value below.
      /// </summary>
      private Int64 deletedItemID;
      private Int64 deletedItemID_db;
      private Boolean deletedItemID_equal;
      private TenantViewModel tenant;
      private Int64 tenantID;
      private Int64 tenantID_db;
      private Boolean tenantID_equal;
      private DateTime dateCreate;
      private DateTime dateCreate_db;
      private Boolean dateCreate_equal;
      private DateTime dateModify;
      private DateTime dateModify_db;
      private Boolean dateModify_equal;
      private Int64 rowVersion;
      private Int64 rowVersion_db;
      private Boolean rowVersion_equal;
      /// <summary>
      /// nameof yields the plain string "DEL_PersonLocationRelation", so the base receives that as
      /// the entity name.
      /// </summary>
      public DEL_PersonLocationRelationViewModel(EntityPathes pathes) : this(nameof(DEL_PersonLocationRelation),pathes) {      }
      /// <summary>
      /// The _equal flags start true because every current value and its _db copy begin at the same
      /// C# default (0, or default DateTime), so they match before any data is loaded.
      /// </summary>
      protected DEL_PersonLocationRelationViewModel(String entityName , EntityPathes pathes):base(entityName, pathes)
         {
         this.deletedItemID_equal = true;
         this.tenantID_equal = true;
         this.dateCreate_equal = true;
         this.dateModify_equal = true;
         this.rowVersion_equal = true;
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public IDeletedItemViewModel DeletedItem{get => this.deletedItem;}

      /// <summary>
      /// No description provided
      /// </summary>
      public Int64 DeletedItemID
         {
         get => this.deletedItemID; 
         // Unlike the plain SetPropertyValue setters, this one also passes the deletedItem child
         // view model, so the helper can see the linked view model when the ID changes.
         set => SetPropertyValueReference(nameof(this.DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public ITenantViewModel Tenant{get => this.tenant;}

      /// <summary>
      /// No description provided
      /// </summary>
      public override Int64 TenantID
         {
         get => this.tenantID; 
         // Overrides a base TenantID and routes writes through the same reference helper, passing
         // the tenant child view model.
         set => SetPropertyValueReference(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public DateTime DateCreate
         {
         get => this.dateCreate; 
         set => SetPropertyValue(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public DateTime DateModify
         {
         get => this.dateModify; 
         set => SetPropertyValue(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public Int64 RowVersion
         {
         get => this.rowVersion; 
         set => SetPropertyValue(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
         }
      /// <summary>
      /// The base data is set up first; the two children are then created through their factory
      /// types and written into deletedItem and tenant by reference.
      /// </summary>
      protected override void InitializeData(ApplicationEvent evt)
         {
         base.InitializeData(evt);
         InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, nameof(this.DeletedItem), ref this.deletedItem);
         InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(this.Tenant), ref this.tenant);
         }

      /// <summary>
      /// Each scalar triple is reset with SetPropertyValueDefault. The two child view models are
      /// reset separately, and isNull is forwarded only to those reference resets.
      /// </summary>
      protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, Boolean isNull)
         {
         base.ResetAllPropertiesToDefault(evt, isNull);
         SetPropertyValueDefault(nameof(this.DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
         SetPropertyReferenceDefault(evt, this.deletedItem, isNull);
         SetPropertyValueDefault(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
         SetPropertyReferenceDefault(evt, this.tenant, isNull);
         SetPropertyValueDefault(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
         SetPropertyValueDefault(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
         SetPropertyValueDefault(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
         }

      /// <summary>
      /// The incoming entity is cast to IDEL_PersonLocationRelation before its values are read.
      /// queryParameterUpdater goes only to the two reference IDs. forceFieldChange is passed to
      /// all five setters.
      /// </summary>
      protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
         {
         base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
         var data = CastToEntityType<IDEL_PersonLocationRelation>(entityData);
         SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, data.DeletedItemID, forceFieldChange);
         SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, data.TenantID, forceFieldChange);
         SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, data.DateCreate, forceFieldChange);
         SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, data.DateModify, forceFieldChange);
         SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, data.RowVersion, forceFieldChange);
         }

      /// <summary>
      /// The current value goes in by value, and _db and _equal go in by reference, so the helper
      /// can update the stored copy and the flag but cannot touch the current value.
      /// </summary>
      protected override void AcceptAllPropertyChangesInternal()
         {
         base.AcceptAllPropertyChangesInternal();
         AcceptPropertyValueChange(this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
         AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
         AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
         AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
         AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
         }

      /// <summary>
      /// Here the _db value is passed by value and the current value by reference, the reverse of
      /// accept, so the current value can be restored from it. nullableReferencePropertyValueSetter
      /// is only forwarded to base because this class has no nullable references.
      /// </summary>
      protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter)
         {
         base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
         DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DEL_PersonLocationRelationViewModel.DeletedItemID), ref this.deletedItemID, this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem);
         DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DEL_PersonLocationRelationViewModel.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
         DiscardPropertyValueChange(nameof(DEL_PersonLocationRelationViewModel.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
         DiscardPropertyValueChange(nameof(DEL_PersonLocationRelationViewModel.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
         DiscardPropertyValueChange(nameof(DEL_PersonLocationRelationViewModel.RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
         }

      /// <summary>
      /// Adds nothing to the base, since none of this class's values take part in translation.
      /// </summary>
      protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
         {
         base.UnsubscribeAllTranslationObservers(evt);
         }

      /// <summary>
      /// Returns the instance itself, because the class implements the entity interface directly.
      /// </summary>
      public override IEntity AsEntity()
         {
         return this;
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public Task SetDeletedItemIDAsync(ApplicationEvent evt, Int64 value)
         {
         // Same helper arguments as the DeletedItemID setter, plus the ApplicationEvent, and the
         // helper's Task is returned for the caller to await.
         return SetPropertyValueReferenceAsync(evt, nameof(this.DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value)
         {
         // Async form of the TenantID setter; it passes evt and the tenant child view model to the
         // async helper.
         return SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
         }

      /// <summary>
      /// Explicit IEntity.ID simply reads and writes the class's own ID property.
      /// </summary>
      Int64 IEntity.ID
         {
         get { return this.ID; }
         set
            {
            this.ID = value;
            }
         }
      }
   }
