/*
 * Pairs a container-registered factory with a view model for DEL_DocumentKind rows. Register binds
 * the factory under the entity's ENTITY_NAME, and CreateEntityViewModel builds a fresh view model
 * from the given pathes. The view model keeps each column as a working value, a _db copy and an
 * _equal flag, and links DeletedItemID and TenantID to child view models created in
 * InitializeData. Its sync handlers call the base first, then load, reset, accept or discard the
 * same five columns in the same order.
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
        /// The factory holds no fields, so one instance can create any number of view models.
        /// </summary>
        [ContainerRegistrationInfoClass]
        public class DEL_DocumentKindViewModelFactory
                : EntityViewModelFactoryBase<DEL_DocumentKindViewModel>
        {
                [ContainerRegisterMethod]
                public static void Register(IGenericRegistrationContainer c)
                {
                        // The key comes from the ENTITY_NAME constant, whereas the public view
                        // model constructor uses a literal string; these are two separate places
                        // to edit.
                        ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentKindViewModelFactory>(c, DEL_DocumentKind.ENTITY_NAME);
                }
                public override DEL_DocumentKindViewModel CreateEntityViewModel(EntityPathes pathes)
                {
                        // Each call returns a new instance; child view models are not created here
                        // but later, in InitializeData.
                        return new DEL_DocumentKindViewModel(pathes);
                }
        }
        

        /// <summary>
        /// Carries three scalar columns and two reference columns, each reference exposed as an ID
        /// plus a read-only child view model.
        /// </summary>
        public class DEL_DocumentKindViewModel
                : EntityViewModel, IDEL_DocumentKind, IDEL_DocumentKindViewModel
        {
                #region Constructors
                                                
                /// <summary>
                /// Chains to the protected constructor with the literal "DEL_DocumentKind"; a
                /// subclass can pass another name through that overload.
                /// </summary>
                public DEL_DocumentKindViewModel(EntityPathes pathes)
                        : this("DEL_DocumentKind", pathes)
                {
                }
                
                protected DEL_DocumentKindViewModel(string entityName, EntityPathes pathes)
                        : base(entityName, pathes)
                {
                        // Working fields and _db copies both start at their defaults, so every
                        // _equal flag begins true and the row starts without pending changes.
                        deletedItemID_equal = true;
                        tenantID_equal = true;
                        dateCreate_equal = true;
                        dateModify_equal = true;
                        rowVersion_equal = true;
                        
                        
                }

                #endregion

                #region Reference Properties

                
                /// <summary>
                /// Has no setter and stays null until InitializeData fills it; the link is changed
                /// only through DeletedItemID or SetDeletedItemIDAsync.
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
							// Besides the field triple, the child view model is passed with the
							// new ID, which is what sets the reference setters apart from the
							// scalar ones.
							SetPropertyValueReference("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
                        }
                }
                
                public ITenantViewModel Tenant
                {
                        get { return this.tenant; }
                }

                /// <summary>
                /// An override of the base TenantID, so base code that uses TenantID works on this
                /// class's tenant fields and child.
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
							// The value, its _db copy and its _equal flag go by ref so the helper
							// can change them together; DateModify and RowVersion use the same
							// call.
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
                /// Calls the base first, then builds each reference child through its factory type
                /// and stores it via the ref argument, keyed by the reference name.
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
                /// isNull reaches only the two child view models; the scalar columns are reset the
                /// same way whatever its value.
                /// </summary>
                protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
                {
                        base.ResetAllPropertiesToDefault(evt, isNull);
                        
                        
                        // The ID is reset before its child view model, matching the ID-then-child
                        // order of the other handlers.
                        SetPropertyValueDefault("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
                        SetPropertyReferenceDefault(evt, deletedItem, isNull);

                        SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
                        SetPropertyReferenceDefault(evt, tenant, isNull);

                        SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
                        SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
                        SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
                }

                /// <summary>
                /// CastToEntityType must be able to turn entityData into IDEL_DocumentKind; its
                /// five values then go to the helpers with the field triples, and forceFieldChange
                /// is passed to each unchanged.
                /// </summary>
                protected override void UpdateScalarDbProperties(System.Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
                {
                        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

                        IDEL_DocumentKind newEntity = CastToEntityType<IDEL_DocumentKind>(entityData);

                        // Reference columns also get queryParameterUpdater and their child view
                        // model, which the three scalar columns below do not receive.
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
                /// Only _db and _equal go by ref, so accepting cannot alter the working values,
                /// only the stored copies and flags.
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
                /// The opposite direction to accepting: the working field is by ref and _db by
                /// value, so discarding can restore the working value while the stored copy stays
                /// fixed.
                /// </summary>
                protected override void DiscardAllPropertyChangesInternal(
                        System.Action<EntityViewModel, long> referencePropertyValueSetter,
                        System.Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
                {
                        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
                        
                        // referencePropertyValueSetter is used for the two reference columns only;
                        // the nullable setter is just forwarded to the base, since no column here
                        // is a nullable reference.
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
                /// No observers of its own are registered, so this only calls the base.
                /// </summary>
                protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
                {
                        base.UnsubscribeAllTranslationObservers(evt);
                }
                
                #endregion
                
                #region  IEntity

                /// <summary>
                /// Returns the view model itself because it already implements IDEL_DocumentKind.
                /// </summary>
                public override Syretec.Database.IEntity AsEntity()
                {
                        return this;
                }
                
                #endregion
                
                #region Data members

                /// <summary>
                /// Each column is a working value, a _db copy and an _equal flag; the reference
                /// columns add their child view model.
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
                /// Async methods cannot take ref parameters and lambdas cannot capture them, so the
                /// helper can only read or write these fields before handing back its Task.
                /// </summary>
                public Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
                {
                        return SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
                }
                        
                /// <summary>
                /// Works like SetDeletedItemIDAsync, but for the tenant key and tenant child.
                /// </summary>
                public Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
                {
                        return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
                }
                

                #endregion

                #region IEntity members

                /// <summary>
                /// The value comes from and goes to the base ID.
                /// </summary>
                long IEntity.ID
                {
                        // Explicit implementation: only callers holding an IEntity reach it, while
                        // code typed as the view model uses the inherited ID directly.
                        get { return base.ID; }
                        set { base.ID = value; }
                }

                #endregion
        }
}
