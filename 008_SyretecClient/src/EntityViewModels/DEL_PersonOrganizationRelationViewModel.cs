/*
 * Holds two related types: a factory that container registration binds to the
 * DEL_PersonOrganizationRelation entity name, and the view model that factory creates. The view
 * model tracks two reference IDs, each paired with a child view model, plus two dates and a row
 * version. Each value lives in a triple of fields: the current value, a _db copy and an _equal
 * flag. Each override calls its base override first, then passes those triples by reference to
 * base helpers to load database values, reset them to defaults, accept edits or discard them.
 * Child view models are created in InitializeData, and the reference setters and reset code read
 * them.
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
   /// The attribute marks the class for container registration scanning, and Register below is the
   /// method picked up for it.
   /// </summary>
   [ContainerRegistrationInfoClass]
   public class DEL_PersonOrganizationRelationViewModelFactory : EntityViewModelFactoryBase<DEL_PersonOrganizationRelationViewModel>
      {
      [ContainerRegisterMethod]
      public static void Register(IGenericRegistrationContainer c)
         {
         // Keys the factory under the entity's ENTITY_NAME constant, so a lookup by that name
         // yields this factory.
         ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_PersonOrganizationRelationViewModelFactory>(c, Syretec.Database.Entities.DEL_PersonOrganizationRelation.ENTITY_NAME);
         }

      /// <summary>
      /// Builds a new view model from the given paths; all further setup happens in the view
      /// model's constructor and InitializeData.
      /// </summary>
      public override DEL_PersonOrganizationRelationViewModel CreateEntityViewModel(EntityPathes pathes)
         {
         return new DEL_PersonOrganizationRelationViewModel(pathes);
         }
      }

   /// <summary>
   /// Implements both the entity interface and the view model interface directly, so AsEntity can
   /// return the instance itself.
   /// </summary>
   public  class DEL_PersonOrganizationRelationViewModel : EntityViewModel, IDEL_PersonOrganizationRelation, IDEL_PersonOrganizationRelationViewModel
      {
      /// <summary>
      /// Child view model tied to DeletedItemID. It is null until InitializeData passes this field
      /// by reference to InitChildEntityViewModel.
      /// </summary>
      private DeletedItemViewModel deletedItem;
      /// <summary>
      /// Each stored value uses three fields: the current value, the copy last taken from the
      /// database (_db), and a flag (_equal) tracking whether the two match.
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
      /// The entity name sent to the base is the literal "DEL_PersonOrganizationRelation" produced
      /// by nameof.
      /// </summary>
      public DEL_PersonOrganizationRelationViewModel(EntityPathes pathes) : this(nameof(DEL_PersonOrganizationRelation),pathes) {      }
      /// <summary>
      /// Lets a derived class supply its own entity name. The _equal flags are set true because the
      /// current values and _db copies all start at the same C# defaults.
      /// </summary>
      protected DEL_PersonOrganizationRelationViewModel(String entityName , EntityPathes pathes):base(entityName, pathes)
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
         // The deletedItem child view model is passed along with the new ID; reference properties
         // use this helper instead of SetPropertyValue.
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
         // The override keeps the base TenantID contract and routes writes through the reference
         // helper together with the tenant child view model.
         set => SetPropertyValueReference(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public DateTime DateCreate
         {
         get => this.dateCreate; 
         // Plain scalar values use SetPropertyValue, with no child view model involved.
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
      /// The base runs first, then each child is built through its factory type and stored into the
      /// matching field by reference.
      /// </summary>
      protected override void InitializeData(ApplicationEvent evt)
         {
         base.InitializeData(evt);
         InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, nameof(this.DeletedItem), ref this.deletedItem);
         InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(this.Tenant), ref this.tenant);
         }

      /// <summary>
      /// isNull reaches only the two child view model resets; the scalar triples always reset
      /// through SetPropertyValueDefault.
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
      /// The cast to IDEL_PersonOrganizationRelation comes before any field is read. Only the two
      /// reference IDs receive queryParameterUpdater, and every setter receives forceFieldChange.
      /// </summary>
      protected override void UpdateScalarDbProperties(Action<EntityViewModel, Int64> queryParameterUpdater, IEntity entityData, Boolean forceFieldChange)
         {
         base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
         var data = CastToEntityType<IDEL_PersonOrganizationRelation>(entityData);
         SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, data.DeletedItemID, forceFieldChange);
         SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, data.TenantID, forceFieldChange);
         SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, data.DateCreate, forceFieldChange);
         SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, data.DateModify, forceFieldChange);
         SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, data.RowVersion, forceFieldChange);
         }

      /// <summary>
      /// Each call passes the current value by value and the _db and _equal fields by reference, so
      /// only the stored copy and the flag can change.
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
      /// The _db copy goes in by value and the current value by reference, so the current value can
      /// be restored from the stored copy. The nullable setter is only handed to base, since no
      /// nullable reference exists here.
      /// </summary>
      protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, Int64> referencePropertyValueSetter, Action<EntityViewModel, Int64?> nullableReferencePropertyValueSetter)
         {
         base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
         DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DEL_PersonOrganizationRelationViewModel.DeletedItemID), ref this.deletedItemID, this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem);
         DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DEL_PersonOrganizationRelationViewModel.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
         DiscardPropertyValueChange(nameof(DEL_PersonOrganizationRelationViewModel.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
         DiscardPropertyValueChange(nameof(DEL_PersonOrganizationRelationViewModel.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
         DiscardPropertyValueChange(nameof(DEL_PersonOrganizationRelationViewModel.RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
         }

      /// <summary>
      /// Only the base is called, because this class has no translated values to unsubscribe.
      /// </summary>
      protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
         {
         base.UnsubscribeAllTranslationObservers(evt);
         }

      public override IEntity AsEntity()
         {
         return this;
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public Task SetDeletedItemIDAsync(ApplicationEvent evt, Int64 value)
         {
         // Awaitable form of the DeletedItemID setter; it also carries the ApplicationEvent to the
         // async helper.
         return SetPropertyValueReferenceAsync(evt, nameof(this.DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
         }

      /// <summary>
      /// No description provided
      /// </summary>
      public Task SetTenantIDAsync(ApplicationEvent evt, Int64 value)
         {
         // Awaitable form of the TenantID setter, passing evt and the tenant child view model.
         return SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
         }

      /// <summary>
      /// Explicit interface ID that reads and writes the inherited ID property.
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
