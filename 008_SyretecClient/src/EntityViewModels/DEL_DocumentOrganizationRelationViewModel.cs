/*
 * Provides a container-registered factory and a view model for DEL_DocumentOrganizationRelation
 * rows. Register binds the factory under the entity's ENTITY_NAME, and CreateEntityViewModel wraps
 * the given pathes in a new view model. The view model stores every column as a working value, a
 * _db copy and an _equal flag, with DeletedItemID and TenantID also tied to child view models
 * built in InitializeData. Each sync handler calls its base version first and then handles the
 * same five columns in a fixed order.
 */
using System.Threading.Tasks;
using Syretec.Client.Database;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Sql;
using Syretec.General.Optional;

using Trace = Syretec.General.Trace;




namespace Syretec.Client.EntityViewModels
{
        /// <summary>
        /// Stateless, so a single factory instance can produce any number of view models.
        /// </summary>
        [ContainerRegistrationInfoClass]
        public class DEL_DocumentOrganizationRelationViewModelFactory
                : EntityViewModelFactoryBase<DEL_DocumentOrganizationRelationViewModel>
        {
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // Registration uses the ENTITY_NAME constant, while the public view model
                        // constructor passes a literal string; both need checking if the entity
                        // name changes.
                        ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentOrganizationRelationViewModelFactory>(c, DEL_DocumentOrganizationRelation.ENTITY_NAME);
                }
                public override DEL_DocumentOrganizationRelationViewModel CreateEntityViewModel(EntityPathes pathes)
                {
                        // Creates a new view model on every call; its child view models are only
                        // created later, in InitializeData.
                        return new DEL_DocumentOrganizationRelationViewModel(pathes);
                }
        }
        

        /// <summary>
        /// Holds three scalar columns and two reference columns, each reference seen from outside
        /// as an ID plus a read-only child view model.
        /// </summary>
        public class DEL_DocumentOrganizationRelationViewModel
                : EntityViewModel, IDEL_DocumentOrganizationRelation, IDEL_DocumentOrganizationRelationViewModel
        {
                #region Constructors
                                                
                /// <summary>
                /// Supplies the literal "DEL_DocumentOrganizationRelation" as the entity name;
                /// derived classes can pass their own through the protected overload.
                /// </summary>
                public DEL_DocumentOrganizationRelationViewModel(EntityPathes pathes)
                        : this("DEL_DocumentOrganizationRelation", pathes)
                {
                }
                
                protected DEL_DocumentOrganizationRelationViewModel(string entityName, EntityPathes pathes)
                        : base(entityName, pathes)
                {
                        // Each _equal flag starts true because the working fields and _db copies
                        // both begin at their type defaults, so a new view model reports no
                        // changes.
                        deletedItemID_equal = true;
                        tenantID_equal = true;
                        dateCreate_equal = true;
                        dateModify_equal = true;
                        rowVersion_equal = true;
                        
                        
                }

                #endregion

                #region Reference Properties

                
                /// <summary>
                /// Getter only, and null until InitChildEntityViewModel assigns it; callers change
                /// the link through DeletedItemID or SetDeletedItemIDAsync.
                /// </summary>
                public IDeletedItemViewModel DeletedItem
                {
                        get { return this.deletedItem; }
                }

                public long DeletedItemID
                {
                        get { return this.deletedItemID; }
                        set
                        {
							// The child view model travels with the new ID into the helper, the
							// one difference from the scalar setters.
							SetPropertyValueReference("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
                        }
                }
                
                public ITenantViewModel Tenant
                {
                        get { return this.tenant; }
                }

                /// <summary>
                /// Overrides the base class's TenantID, so base code using TenantID reaches this
                /// tenant field triple and child.
                /// </summary>
                public override long TenantID
                {
                        get { return this.tenantID; }
                        set
                        {
							SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
                        }
                }
                
                #endregion

                #region Scalar Properties

                public System.DateTime DateCreate
                {
                        get { return this.dateCreate; }
                        set
                        {
							// All three fields go by ref so the helper can change them together;
							// the other scalar setters below do the same.
							SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
                        }
                }

                public System.DateTime DateModify
                {
                        get { return this.dateModify; }
                        set
                        {
							SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value);
                        }
                }

                public long RowVersion
                {
                        get { return this.rowVersion; }
                        set
                        {
							SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
                        }
                }

                #endregion
                
                #region Data Initialization

                /// <summary>
                /// After base initialization, each reference child is built by its factory type and
                /// written back through the ref argument under its reference name.
                /// </summary>
                protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
                {
                        base.InitializeData(evt);

                        InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref deletedItem);
                        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
                }

                #endregion
                
                #region Sync handling

                /// <summary>
                /// Only the child view models receive isNull, so scalar columns are reset the same
                /// way in both cases.
                /// </summary>
                protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
                {
                        base.ResetAllPropertiesToDefault(evt, isNull);
                        
                        
                        // Resets each ID right before its child view model, the same pairing the
                        // other handlers keep.
                        SetPropertyValueDefault("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
                        SetPropertyReferenceDefault(evt, deletedItem, isNull);

                        SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
                        SetPropertyReferenceDefault(evt, tenant, isNull);

                        SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
                        SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
                        SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
                }

                /// <summary>
                /// entityData has to be castable to IDEL_DocumentOrganizationRelation through
                /// CastToEntityType; each value then goes to a helper with its field triple, and
                /// forceFieldChange is forwarded to every helper unchanged.
                /// </summary>
                protected override void UpdateScalarDbProperties(System.Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
                {
                        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

                        IDEL_DocumentOrganizationRelation newEntity = CastToEntityType<IDEL_DocumentOrganizationRelation>(entityData);

                        // The two reference columns also pass queryParameterUpdater and their
                        // child view model, which the scalar calls below leave out.
                        SetPropertyValueReferenceDb(queryParameterUpdater, "DeletedItemID", ref deletedItemID, 
                                ref deletedItemID_db, ref deletedItemID_equal, deletedItem,
                                newEntity.DeletedItemID, forceFieldChange);
                                
                        SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, 
                                ref tenantID_db, ref tenantID_equal, tenant,
                                newEntity.TenantID, forceFieldChange);
                                
                        SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, newEntity.DateCreate, forceFieldChange);
                        SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, newEntity.DateModify, forceFieldChange);
                        SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, newEntity.RowVersion, forceFieldChange);
                }

                /// <summary>
                /// The working values are passed by value, so accepting can update only the _db
                /// copies and _equal flags.
                /// </summary>
                protected override void AcceptAllPropertyChangesInternal()
                {
                        base.AcceptAllPropertyChangesInternal();
                        
                        AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
                        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
                        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
                        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
                        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
                }

                /// <summary>
                /// The reverse of accepting: the working field is by ref and _db by value, so the
                /// stored copy is what gets restored and stays unchanged.
                /// </summary>
                protected override void DiscardAllPropertyChangesInternal(
                        System.Action<EntityViewModel, long> referencePropertyValueSetter,
                        System.Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
                {
                        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
                        
                        // referencePropertyValueSetter goes only to the reference columns;
                        // nullableReferencePropertyValueSetter is only forwarded to the base, as
                        // this entity has no nullable reference.
                        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DeletedItemID", 
                                ref deletedItemID, deletedItemID_db, ref deletedItemID_equal, deletedItem);
                                
                        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", 
                                ref tenantID, tenantID_db, ref tenantID_equal, tenant);

                        DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
                        DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
                        DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
                }

                #endregion
                
                #region First level object tree transforations

                /// <summary>
                /// Delegates to the base because this entity has no observers of its own to
                /// unsubscribe.
                /// </summary>
                protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
                {
                        base.UnsubscribeAllTranslationObservers(evt);
                }
                
                #endregion
                
                #region  IEntity

                /// <summary>
                /// The view model already implements IDEL_DocumentOrganizationRelation, so it
                /// returns itself instead of building a separate entity.
                /// </summary>
                public override Syretec.Database.IEntity AsEntity()
                {
                        return this;
                }
                
                #endregion
                
                #region Data members

                /// <summary>
                /// Per column: working value, _db copy and _equal flag, plus the child view model
                /// for each reference column.
                /// </summary>
                private DeletedItemViewModel deletedItem;
                private long deletedItemID;
                private long deletedItemID_db;
                private bool deletedItemID_equal;

                private TenantViewModel tenant;
                private long tenantID;
                private long tenantID_db;
                private bool tenantID_equal;

                private System.DateTime dateCreate;
                private System.DateTime dateCreate_db;
                private bool dateCreate_equal;

                private System.DateTime dateModify;
                private System.DateTime dateModify_db;
                private bool dateModify_equal;

                private long rowVersion;
                private long rowVersion_db;
                private bool rowVersion_equal;

                #endregion

                #region Async handling

                
                /// <summary>
                /// Ref parameters are barred from async methods and from lambda capture, so these
                /// fields can only be touched by the helper before it returns the Task.
                /// </summary>
                public Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
                {
                        return SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
                }
                        
                /// <summary>
                /// Same as SetDeletedItemIDAsync, but applied to the tenant key and tenant child.
                /// </summary>
                public Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
                {
                        return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
                }
                

                #endregion

                #region IEntity members

                /// <summary>
                /// It forwards to the base ID.
                /// </summary>
                long IEntity.ID
                {
                        // Only IEntity callers reach this explicit implementation; code typed as
                        // the view model reads the inherited ID directly.
                        get { return base.ID; }
                        set { base.ID = value; }
                }

                #endregion
        }
}
