/*
 * Pairs a factory for the document-filter/keyword link view model with the view model itself. The
 * factory registers under DEL_DocumentFilter_KeyWord.ENTITY_NAME and builds an instance for given
 * entity pathes. The view model keeps each column as a live value, a stored `_db` value and an
 * `_equal` flag, and it hands all three to inherited helpers on set, load, accept and discard.
 * InitializeData creates the document filter and tenant children that the reference helpers
 * receive. The database data enters through UpdateScalarDbProperties and is cast to
 * IDEL_DocumentFilter_KeyWord first.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels;

/// <summary>
/// The static Register method carries the registration attribute. It gives the helper the factory
/// type and the entity name constant as the key for this view model type.
/// </summary>
[ContainerRegistrationInfoClass]
public class DEL_DocumentFilter_KeyWordViewModelFactory : EntityViewModelFactoryBase<DEL_DocumentFilter_KeyWordViewModel>
{
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocumentFilter_KeyWordViewModelFactory>(c, DEL_DocumentFilter_KeyWord.ENTITY_NAME);
    }

    /// <summary>
    /// Each call returns a new instance. The pathes are passed through unchanged, and the entity
    /// name comes from the public constructor.
    /// </summary>
    public override DEL_DocumentFilter_KeyWordViewModel CreateEntityViewModel(EntityPathes pathes)
    {
        return new DEL_DocumentFilter_KeyWordViewModel(pathes);
    }
}


/// <summary>
/// Implements IEntity on itself, so AsEntity hands out this same object.
/// </summary>
public class DEL_DocumentFilter_KeyWordViewModel : EntityViewModel, IDEL_DocumentFilter_KeyWordViewModel
{
    /// <summary>
    /// Filled by InitChildEntityViewModel through a ref parameter. It stays null before
    /// InitializeData, yet the setters, resets, loads and discards below pass it on.
    /// </summary>
    private DEL_DocumentFilterViewModel documentFilter;
    private long documentFilterID;
    /// <summary>
    /// Holds the value to compare against and restore. Discard reads it by value, while load and
    /// accept receive it by ref.
    /// </summary>
    private long documentFilterID_db;
    private bool documentFilterID_equal;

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


    private long keyWordID;
    private long keyWordID_db;
    private bool keyWordID_equal;

    private long rowVersion;
    private long rowVersion_db;
    private bool rowVersion_equal;

    public DEL_DocumentFilter_KeyWordViewModel(EntityPathes pathes) : this("DEL_DocumentFilter_KeyWord", pathes)
    {
    }

    protected DEL_DocumentFilter_KeyWordViewModel(string entityName, EntityPathes pathes) :
            base(entityName, pathes)
    {
        // The flags start true because the live and `_db` fields begin with identical type
        // defaults, 0 or DateTime.MinValue.
        documentFilterID_equal = true;
        tenantID_equal = true;
        dateCreate_equal = true;
        dateModify_equal = true;
        keyWordID_equal = true;
        rowVersion_equal = true;
    }

    public IDEL_DocumentFilterViewModel DocumentFilter { get => documentFilter; }

    public long DocumentFilterID 
    { 
        get => documentFilterID; 
        // The reference setter also receives the documentFilter child, unlike the scalar setters
        // below.
        set => SetPropertyValueReference("DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
    }

    public ITenantViewModel Tenant { get => tenant; }

    /// <summary>
    /// Overrides the base member, so tenant access through EntityViewModel reads this record's own
    /// tenantID.
    /// </summary>
    public override long TenantID 
    { 
        get => tenantID; 
        set => SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }

    public DateTime DateCreate 
    { 
        get => dateCreate; 
        set => SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
    }

    public DateTime DateModify 
    { 
        get => dateModify; 
        set => SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value);
    }

    public long KeyWordID 
    { 
        get => keyWordID; 
        // Plain scalar setter: no keyword child view model is created, so only the ID itself is
        // tracked.
        set => SetPropertyValue("KeyWordID", ref keyWordID, ref keyWordID_db, ref keyWordID_equal, value);
    }

    public long RowVersion 
    { 
        get => rowVersion; 
        set => SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
    }

    protected override void InitializeData(ApplicationEvent evt)
    {
        base.InitializeData(evt);

        // Children are created after base initialisation, each by its own factory type and named
        // by its navigation property.
        InitChildEntityViewModel<DEL_DocumentFilterViewModel, DEL_DocumentFilterViewModelFactory>(evt, "DocumentFilter", ref documentFilter);
        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
    }


    protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
    {
        base.ResetAllPropertiesToDefault(evt, isNull);

        SetPropertyValueDefault("DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
        // isNull goes unchanged to each child reset. The scalar defaults that follow need no
        // child.
        SetPropertyReferenceDefault(evt, documentFilter, isNull);

        SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
        SetPropertyReferenceDefault(evt, tenant, isNull);

        SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
        SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);

        SetPropertyValueDefault("KeyWordID", ref keyWordID, ref keyWordID_db, ref keyWordID_equal);

        SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
    }

    protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
    {
        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

        // All six columns below are read from this single cast result.
        var entityData_DEL_DocumentFilter_KeyWord = CastToEntityType<IDEL_DocumentFilter_KeyWord>(entityData);

        // queryParameterUpdater and the child go only to DocumentFilterID and TenantID.
        // forceFieldChange is passed to every column.
        SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, entityData_DEL_DocumentFilter_KeyWord.DocumentFilterID, forceFieldChange);
        SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, entityData_DEL_DocumentFilter_KeyWord.TenantID, forceFieldChange);
        SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, entityData_DEL_DocumentFilter_KeyWord.DateCreate, forceFieldChange);
        SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, entityData_DEL_DocumentFilter_KeyWord.DateModify, forceFieldChange);
        SetPropertyValueDB("KeyWordID", ref keyWordID, ref keyWordID_db, ref keyWordID_equal, entityData_DEL_DocumentFilter_KeyWord.KeyWordID, forceFieldChange);
        SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, entityData_DEL_DocumentFilter_KeyWord.RowVersion, forceFieldChange);
    }

    protected override void AcceptAllPropertyChangesInternal()
    {
        base.AcceptAllPropertyChangesInternal();

        // Accept passes the live value by value and `_db` and the flag by ref, so the helper works
        // from the current edit towards the stored state.
        AcceptPropertyValueChange(documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
        AcceptPropertyValueChange(keyWordID, ref keyWordID_db, ref keyWordID_equal);
        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
    }

    protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

        // Discard works the other way: `_db` is passed by value and the live field by ref.
        // nullableReferencePropertyValueSetter reaches only the base call because no column here
        // is nullable.
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentFilterID", ref documentFilterID, documentFilterID_db, ref documentFilterID_equal, documentFilter);
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
        DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
        DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
        DiscardPropertyValueChange("KeyWordID", ref keyWordID, keyWordID_db, ref keyWordID_equal);
        DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
    }

    protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
    {
        // Adds nothing beyond the base call.
        base.UnsubscribeAllTranslationObservers(evt);
    }

    public override IEntity AsEntity()
    {
        // Returns this same instance rather than building an entity copy.
        return this;
    }

    public Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value)
    {
        // Async variant of the DocumentFilterID setter that takes an ApplicationEvent. Scalar
        // columns have no such method.
        return SetPropertyValueReferenceAsync(evt, "DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
    }

    public Task SetTenantIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }

    /// <summary>
    /// Routes interface access to the inherited ID, so both paths share one value.
    /// </summary>
    long IEntity.ID { get => ID; set => ID = value; }
}
