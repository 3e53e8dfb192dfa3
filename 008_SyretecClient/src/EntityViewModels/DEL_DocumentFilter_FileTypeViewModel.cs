/*
 * Holds one record linking a document filter to a file type, with tenant and filter references,
 * two timestamps and a row version. Each column is stored as three fields: the live value, a
 * stored `_db` value and an `_equal` flag. Property setters, database loads, accept and discard
 * all pass these three by reference to helpers inherited from EntityViewModel. InitializeData
 * creates the document filter and tenant child view models, which are then passed alongside their
 * IDs to the reference helpers. Values from the database arrive through UpdateScalarDbProperties,
 * and afterwards the edits can be accepted or discarded as one set.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels;

/// <summary>
/// Implements IEntity itself, so the same object serves both as view model and as entity data.
/// </summary>
public class DEL_DocumentFilter_FileTypeViewModel : EntityViewModel, IDEL_DocumentFilter_FileTypeViewModel
{
    /// <summary>
    /// Child view model for the referenced filter. It stays null until InitializeData fills it
    /// through its ref parameter, and it is passed to every reference helper together with
    /// documentFilterID.
    /// </summary>
    private DEL_DocumentFilterViewModel documentFilter;
    private long documentFilterID;
    /// <summary>
    /// The `_db` field is the comparison value. UpdateScalarDbProperties and
    /// AcceptPropertyValueChange receive it by ref, while DiscardPropertyValueChange reads it by
    /// value to restore the live field.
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


    private long fileTypeID;
    private long fileTypeID_db;
    private bool fileTypeID_equal;

    private long rowVersion;
    private long rowVersion_db;
    private bool rowVersion_equal;

    public DEL_DocumentFilter_FileTypeViewModel(EntityPathes pathes) : this("DEL_DocumentFilter_FileType", pathes)
    {
    }

    protected DEL_DocumentFilter_FileTypeViewModel(string entityName, EntityPathes pathes) :
            base(entityName, pathes)
    {
        // Every flag starts true because on a fresh instance the live and `_db` fields both hold
        // their type defaults, 0 or DateTime.MinValue, and so they match.
        documentFilterID_equal = true;
        tenantID_equal = true;
        dateCreate_equal = true;
        dateModify_equal = true;
        fileTypeID_equal = true;
        rowVersion_equal = true;
    }

    public IDEL_DocumentFilterViewModel DocumentFilter { get => documentFilter; }

    public long DocumentFilterID 
    { 
        get => documentFilterID; 
        // Uses the reference variant of the helper, which also receives the documentFilter child
        // view model; the scalar columns below use plain SetPropertyValue.
        set => SetPropertyValueReference("DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
    }

    public ITenantViewModel Tenant { get => tenant; }

    /// <summary>
    /// Overrides the base TenantID, so code working through EntityViewModel reads and writes this
    /// record's tenant column.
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

    public long FileTypeID 
    { 
        get => fileTypeID; 
        // A plain scalar even though it holds an ID: no child view model exists for the file type,
        // so nothing but the value is passed.
        set => SetPropertyValue("FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, value);
    }

    public long RowVersion 
    { 
        get => rowVersion; 
        set => SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
    }

    protected override void InitializeData(ApplicationEvent evt)
    {
        // Base initialisation runs first. The names "DocumentFilter" and "Tenant" are passed as
        // strings together with the field that receives each child.
        base.InitializeData(evt);

        InitChildEntityViewModel<DEL_DocumentFilterViewModel, DEL_DocumentFilterViewModelFactory>(evt, "DocumentFilter", ref documentFilter);
        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
    }


    protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
    {
        base.ResetAllPropertiesToDefault(evt, isNull);

        SetPropertyValueDefault("DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
        // The child view model is reset right after its ID, and isNull is forwarded unchanged to
        // each child reset.
        SetPropertyReferenceDefault(evt, documentFilter, isNull);

        SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
        SetPropertyReferenceDefault(evt, tenant, isNull);

        SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
        SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);

        SetPropertyValueDefault("FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);

        SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
    }

    protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
    {
        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

        // All six columns below are read from this single cast result, not from entityData
        // directly.
        var entityData_DEL_DocumentFilter_FileType = CastToEntityType<IDEL_DocumentFilter_FileType>(entityData);

        // Only the two reference columns receive queryParameterUpdater and their child view model.
        // forceFieldChange is forwarded to all six columns.
        SetPropertyValueReferenceDb(queryParameterUpdater, "DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, entityData_DEL_DocumentFilter_FileType.DocumentFilterID, forceFieldChange);
        SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, entityData_DEL_DocumentFilter_FileType.TenantID, forceFieldChange);
        SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, entityData_DEL_DocumentFilter_FileType.DateCreate, forceFieldChange);
        SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, entityData_DEL_DocumentFilter_FileType.DateModify, forceFieldChange);
        SetPropertyValueDB("FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, entityData_DEL_DocumentFilter_FileType.FileTypeID, forceFieldChange);
        SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, entityData_DEL_DocumentFilter_FileType.RowVersion, forceFieldChange);
    }

    protected override void AcceptAllPropertyChangesInternal()
    {
        base.AcceptAllPropertyChangesInternal();

        // Each call passes the live value by value and the `_db` field and flag by ref, the
        // reverse of discard, which passes `_db` by value and the live field by ref.
        AcceptPropertyValueChange(documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
        AcceptPropertyValueChange(fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);
        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
    }

    protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

        // Reference columns use referencePropertyValueSetter together with their child.
        // nullableReferencePropertyValueSetter is only forwarded to the base, because no column
        // here is a nullable reference.
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DocumentFilterID", ref documentFilterID, documentFilterID_db, ref documentFilterID_equal, documentFilter);
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
        DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
        DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
        DiscardPropertyValueChange("FileTypeID", ref fileTypeID, fileTypeID_db, ref fileTypeID_equal);
        DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
    }

    protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
    {
        // Adds nothing beyond the base call.
        base.UnsubscribeAllTranslationObservers(evt);
    }

    public override IEntity AsEntity()
    {
        // Returns the instance itself rather than a separate entity object.
        return this;
    }

    /// <summary>
    /// Async counterpart of the DocumentFilterID setter that also takes an ApplicationEvent. Only
    /// the two reference columns have such a method.
    /// </summary>
    public Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, "DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal, documentFilter, value);
    }

    public Task SetTenantIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }

    /// <summary>
    /// Explicit IEntity.ID forwards to the inherited ID, so reads and writes through the interface
    /// reach the same member.
    /// </summary>
    long IEntity.ID { get => ID; set => ID = value; }
}
