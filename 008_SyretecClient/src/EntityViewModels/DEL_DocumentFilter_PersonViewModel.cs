/*
 * Keeps one DEL_DocumentFilter_Person row editable as a view model. Each column lives in three
 * places: a working field, a copy of the last database value and a flag saying whether the two
 * agree. Setters write the working field through base-class helpers, and the sync handlers load
 * values from an entity, reset them, accept them or roll them back. InitializeData creates the
 * DocumentFilter and Tenant child view models that the two ID columns point at. Every handler
 * calls its base version first and then walks the same six columns in the same order.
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
        /// Carries four scalar columns and two reference columns; the child view models are held as
        /// concrete types but exposed only through their interfaces.
        /// </summary>
        public class DEL_DocumentFilter_PersonViewModel
                : EntityViewModel, IDEL_DocumentFilter_Person, IDEL_DocumentFilter_PersonViewModel
        {
                #region Constructors
                                                
                /// <summary>
                /// Fixes the entity name to the literal "DEL_DocumentFilter_Person"; a derived
                /// class can use the protected overload to pass its own name.
                /// </summary>
                public DEL_DocumentFilter_PersonViewModel(EntityPathes pathes)
                        : this("DEL_DocumentFilter_Person", pathes)
                {
                }
                
                protected DEL_DocumentFilter_PersonViewModel(string entityName, EntityPathes pathes)
                        : base(entityName, pathes)
                {
                        // All six _equal flags start true because each working field and its _db
                        // copy both begin at the type default (0 or DateTime.MinValue), so nothing
                        // counts as changed before the first load or edit.
                        documentFilterID_equal = true;
                        tenantID_equal = true;
                        dateCreate_equal = true;
                        dateModify_equal = true;
                        personID_equal = true;
                        rowVersion_equal = true;
                        
                        
                }

                #endregion

                #region Reference Properties

                
                /// <summary>
                /// Read-only, with no setter, so the linked filter is only changed through
                /// DocumentFilterID or SetDocumentFilterIDAsync; the field stays null until
                /// InitChildEntityViewModel assigns it.
                /// </summary>
                public IDEL_DocumentFilterViewModel DocumentFilter
                {
                        get { return this.documentFilter; }
                }

                public long DocumentFilterID
                {
                        get { return this.documentFilterID; }
                        set
                        {
							// Unlike the scalar setters, this one also passes the child view model
							// along with the new ID, so the key and the referenced view model are
							// handled in a single helper call.
							SetPropertyValueReference("DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
                        }
                }
                
                public ITenantViewModel Tenant
                {
                        get { return this.tenant; }
                }

                /// <summary>
                /// Overrides a TenantID declared on EntityViewModel, so base-class code that reads
                /// or writes TenantID reaches these fields and the tenant child.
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
							// The working field, its _db copy and its _equal flag all go by ref,
							// so the helper can update all three in one step; every scalar setter
							// below follows this pattern.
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

                public long PersonID
                {
                        get { return this.personID; }
                        set
                        {
							SetPropertyValue("PersonID", ref personID, ref personID_db, ref personID_equal, value);
                        }
                }

                /// <summary>
                /// RowVersion gets no special handling in this class and is stored and compared
                /// like any other long column.
                /// </summary>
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
                /// Base initialization runs first, then each reference child is built by the named
                /// factory type and stored through the ref argument together with its reference
                /// name.
                /// </summary>
                protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
                {
                        base.InitializeData(evt);

                        InitChildEntityViewModel<DEL_DocumentFilterViewModel, DEL_DocumentFilterViewModelFactory>(evt, "DocumentFilter", ref documentFilter);
                        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
                }

                #endregion
                
                #region Sync handling

                /// <summary>
                /// isNull is never applied to the scalar fields; it is only passed with the two
                /// child view models, so only the references can be reset differently depending on
                /// it.
                /// </summary>
                protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
                {
                        base.ResetAllPropertiesToDefault(evt, isNull);
                        
                        
                        // Each ID is reset just before its child view model, the same
                        // ID-then-child pairing used by the other handlers.
                        SetPropertyValueDefault("DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
                        SetPropertyReferenceDefault(evt, documentFilter, isNull);

                        SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
                        SetPropertyReferenceDefault(evt, tenant, isNull);

                        SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
                        SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
                        SetPropertyValueDefault("PersonID", ref personID, ref personID_db, ref personID_equal);
                        SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
                }

                /// <summary>
                /// entityData must be castable to IDEL_DocumentFilter_Person through
                /// CastToEntityType; each of its column values is then handed to a helper together
                /// with the matching field triple, and forceFieldChange is forwarded unchanged to
                /// every helper.
                /// </summary>
                protected override void UpdateScalarDbProperties(System.Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
                {
                        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

                        IDEL_DocumentFilter_Person newEntity = CastToEntityType<IDEL_DocumentFilter_Person>(entityData);

                        // Only the two reference columns receive queryParameterUpdater and their
                        // child view model; the four scalar columns below use SetPropertyValueDB
                        // without either.
                        SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentFilterID", ref documentFilterID, 
                                ref documentFilterID_db, ref documentFilterID_equal, documentFilter,
                                newEntity.DocumentFilterID, forceFieldChange);
                                
                        SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, 
                                ref tenantID_db, ref tenantID_equal, tenant,
                                newEntity.TenantID, forceFieldChange);
                                
                        SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, newEntity.DateCreate, forceFieldChange);
                        SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, newEntity.DateModify, forceFieldChange);
                        SetPropertyValueDB("PersonID", ref personID, ref personID_db, ref personID_equal, newEntity.PersonID, forceFieldChange);
                        SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, newEntity.RowVersion, forceFieldChange);
                }

                /// <summary>
                /// The working value goes by value and only _db and _equal by ref, so accepting can
                /// change the stored copy and the flag but never the working value.
                /// </summary>
                protected override void AcceptAllPropertyChangesInternal()
                {
                        base.AcceptAllPropertyChangesInternal();
                        
                        AcceptPropertyValueChange(documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
                        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
                        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
                        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
                        AcceptPropertyValueChange(personID, ref personID_db, ref personID_equal);
                        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
                }

                /// <summary>
                /// This mirrors accepting: _db goes by value and the working field by ref, so
                /// discarding can overwrite the working value but not the stored copy.
                /// </summary>
                protected override void DiscardAllPropertyChangesInternal(
                        System.Action<EntityViewModel, long> referencePropertyValueSetter,
                        System.Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
                {
                        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
                        
                        // referencePropertyValueSetter is used only for the two reference columns,
                        // while nullableReferencePropertyValueSetter is merely forwarded to the
                        // base because this class has no nullable reference.
                        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentFilterID", 
                                ref documentFilterID, documentFilterID_db, ref documentFilterID_equal, documentFilter);
                                
                        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", 
                                ref tenantID, tenantID_db, ref tenantID_equal, tenant);

                        DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
                        DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
                        DiscardPropertyValueChange("PersonID", ref personID, personID_db, ref personID_equal);
                        DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
                }

                #endregion
                
                #region First level object tree transforations

                /// <summary>
                /// Only defers to the base, since this entity declares no observers of its own to
                /// remove.
                /// </summary>
                protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
                {
                        base.UnsubscribeAllTranslationObservers(evt);
                }
                
                #endregion
                
                #region  IEntity

                /// <summary>
                /// The view model implements IDEL_DocumentFilter_Person itself, so no separate
                /// entity object is built.
                /// </summary>
                public override Syretec.Database.IEntity AsEntity()
                {
                        return this;
                }
                
                #endregion
                
                #region Data members

                /// <summary>
                /// Each column uses a working value, a _db copy and an _equal flag; each reference
                /// column also keeps its child view model here.
                /// </summary>
                private DEL_DocumentFilterViewModel documentFilter;
                private long documentFilterID;
                private long documentFilterID_db;
                private bool documentFilterID_equal;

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

                private long personID;
                private long personID_db;
                private bool personID_equal;

                private long rowVersion;
                private long rowVersion_db;
                private bool rowVersion_equal;

                #endregion

                #region Async handling

                
                /// <summary>
                /// C# forbids ref parameters in async methods and their capture in lambdas, so the
                /// helper can only touch these ref fields before it returns its Task; later
                /// asynchronous work cannot write them through those refs.
                /// </summary>
                public Task SetDocumentFilterIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
                {
                        return SetPropertyValueReferenceAsync(evt, "DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
                }
                        
                /// <summary>
                /// Same as SetDocumentFilterIDAsync, but routes the tenant key and tenant child,
                /// with evt forwarded to the helper.
                /// </summary>
                public Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
                {
                        return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
                }
                

                #endregion

                #region IEntity members

                /// <summary>
                /// The value is read from and forwarded to the base ID.
                /// </summary>
                long IEntity.ID
                {
                        // As an explicit implementation, this accessor is reached only through an
                        // IEntity reference; code typed as the view model uses the inherited ID
                        // directly.
                        get { return base.ID; }
                        set { base.ID = value; }
                }

                #endregion
        }
}
