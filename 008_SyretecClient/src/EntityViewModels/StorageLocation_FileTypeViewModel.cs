/*
 * Holds the editable client-side state of one storage-location/file-type row: three reference IDs
 * with their child view models, two timestamps, two file counts, a row version and an evaluation
 * flag. Each column is kept as a triplet of fields (current value, _db copy, _equal flag) that is
 * passed by ref to EntityViewModel helpers, so the base class drives setting, loading, resetting,
 * accepting and discarding while this class only lists the columns. InitializeData fills the child
 * view model fields that the ID setters and the reset, load and discard steps pass along; until it
 * runs, those fields are null.
 */
using Syretec.Database;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels;

/// <summary>
/// The class implements the entity interface as well as the view-model interface, so the same
/// object can be handed out wherever an IStorageLocation_FileType is expected, as AsEntity does.
/// </summary>
public class StorageLocation_FileTypeViewModel
    : EntityViewModel
    , IStorageLocation_FileType
    , IStorageLocation_FileTypeViewModel
{

    /// <summary>
    /// This public constructor fixes the entity name passed to the base class, while the protected
    /// overload lets a derived class supply its own name.
    /// </summary>
    public StorageLocation_FileTypeViewModel(EntityPathes pathes) : this("StorageLocation_FileType", pathes)
    {
    }

    protected StorageLocation_FileTypeViewModel(string entityName, EntityPathes pathes)
    : base(entityName, pathes)
    {
        // New fields start at their defaults in both the current and the _db copy, so every pair
        // matches and each _equal flag starts true. For example, fileTypeID and fileTypeID_db are
        // both 0, and rowVersion and rowVersion_db are both 0.
        fileTypeID_equal = true;
        storageLocationID_equal = true;
        tenantID_equal = true;
        dateCreate_equal = true;
        dateModify_equal = true;
        numFiles_equal = true;
        numFilesEval_equal = true;
        rowVersion_equal = true;
        shallBeEvaluated_equal = true;
    }

    /// <summary>
    /// This child view model for the referenced file type stays null until InitializeData fills it
    /// through a ref argument. It is passed along with FileTypeID to the setters and to the reset,
    /// load and discard helpers, but not to the accept step.
    /// </summary>
    private FileTypeViewModel fileType;
    public IFileTypeViewModel FileType
    {
        get => fileType;
    }

    /// <summary>
    /// Each column is a triplet of current value, _db copy and _equal flag, and all three go by ref
    /// to the base helpers so they can be updated together. The same pattern repeats for every
    /// column below.
    /// </summary>
    private long fileTypeID;
    private long fileTypeID_db;
    private bool fileTypeID_equal;
    public long FileTypeID
    {
        get => fileTypeID;
        // Unlike the plain SetPropertyValue setters, this one also hands the fileType child to the
        // base helper along with the new ID.
        set => SetPropertyValueReference(nameof(FileTypeID), ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, value);
    }

    private StorageLocationViewModel storageLocation;
    public IStorageLocationViewModel StorageLocation
    {
        get => storageLocation;
    }

    private long storageLocationID;
    private long storageLocationID_db;
    private bool storageLocationID_equal;
    public long StorageLocationID
    {
        get => storageLocationID;
        set => SetPropertyValueReference(nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, value);
    }

    private TenantViewModel tenant;
    public ITenantViewModel Tenant
    {
        get => tenant;
    }

    private long tenantID;
    private long tenantID_db;
    private bool tenantID_equal;
    /// <summary>
    /// TenantID overrides a member of EntityViewModel, so base-class code that reads TenantID sees
    /// this class's tenantID field and tenant child.
    /// </summary>
    public override long TenantID
    {
        get => tenantID;
        set => SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }

    private DateTime dateCreate;
    private DateTime dateCreate_db;
    private bool dateCreate_equal;
    public DateTime DateCreate
    {
        get => dateCreate;
        // DateCreate and every column after it use SetPropertyValue with no child view model,
        // because none of them is a reference.
        set => SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
    }

    private DateTime dateModify;
    private DateTime dateModify_db;
    private bool dateModify_equal;
    public DateTime DateModify
    {
        get => dateModify;
        set => SetPropertyValue(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value);
    }

    private int numFiles;
    private int numFiles_db;
    private bool numFiles_equal;
    public int NumFiles
    {
        get => numFiles;
        set => SetPropertyValue(nameof(NumFiles), ref numFiles, ref numFiles_db, ref numFiles_equal, value);
    }

    private int numFilesEval;
    private int numFilesEval_db;
    private bool numFilesEval_equal;
    public int NumFilesEval
    {
        get => numFilesEval;
        set => SetPropertyValue(nameof(NumFilesEval), ref numFilesEval, ref numFilesEval_db, ref numFilesEval_equal, value);
    }

    private long rowVersion;
    private long rowVersion_db;
    private bool rowVersion_equal;
    public long RowVersion
    {
        get => rowVersion;
        set => SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
    }

    private bool shallBeEvaluated;
    private bool shallBeEvaluated_db;
    private bool shallBeEvaluated_equal;
    public bool ShallBeEvaluated
    {
        get => shallBeEvaluated;
        set => SetPropertyValue(nameof(ShallBeEvaluated), ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal, value);
    }

    /// <summary>
    /// The base setup runs first, then each child field is filled by ref through its own factory
    /// type. The nameof argument names the navigation property the child belongs to.
    /// </summary>
    protected override void InitializeData(ApplicationEvent evt)
    {
        base.InitializeData(evt);
        InitChildEntityViewModel<FileTypeViewModel, FileTypeViewModelFactory>(evt, nameof(FileType), ref fileType);
        InitChildEntityViewModel<StorageLocationViewModel, StorageLocationViewModelFactory>(evt, nameof(StorageLocation), ref storageLocation);
        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
    }

    /// <summary>
    /// After the base reset, each column's triplet returns to its default. The three reference
    /// columns also reset their child view model, with isNull forwarded unchanged.
    /// </summary>
    protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
    {
        base.ResetAllPropertiesToDefault(evt, isNull);
        SetPropertyValueDefault(nameof(FileTypeID), ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);
        SetPropertyReferenceDefault(evt, fileType, isNull);
        SetPropertyValueDefault(nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal);
        SetPropertyReferenceDefault(evt, storageLocation, isNull);
        SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
        SetPropertyReferenceDefault(evt, tenant, isNull);
        SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
        SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
        SetPropertyValueDefault(nameof(NumFiles), ref numFiles, ref numFiles_db, ref numFiles_equal);
        SetPropertyValueDefault(nameof(NumFilesEval), ref numFilesEval, ref numFilesEval_db, ref numFilesEval_equal);
        SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        SetPropertyValueDefault(nameof(ShallBeEvaluated), ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal);
    }

    /// <summary>
    /// This copies one loaded entity into the view model. entityData is cast to
    /// IStorageLocation_FileType, and each of its column values goes to a helper together with the
    /// field triplet and forceFieldChange. Only the three reference columns receive
    /// queryParameterUpdater and their child view model; the six plain columns go through
    /// SetPropertyValueDB.
    /// </summary>
    protected override void UpdateScalarDbProperties(
        Action<EntityViewModel, long> queryParameterUpdater,
        IEntity entityData,
        bool forceFieldChange)
    {
        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
        var converted_entityData = CastToEntityType<IStorageLocation_FileType>(entityData);
        SetPropertyValueReferenceDb(queryParameterUpdater, nameof(FileTypeID), ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, converted_entityData.FileTypeID, forceFieldChange);
        SetPropertyValueReferenceDb(queryParameterUpdater, nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, converted_entityData.StorageLocationID, forceFieldChange);
        SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, converted_entityData.TenantID, forceFieldChange);
        SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, converted_entityData.DateCreate, forceFieldChange);
        SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, converted_entityData.DateModify, forceFieldChange);
        SetPropertyValueDB(nameof(NumFiles), ref numFiles, ref numFiles_db, ref numFiles_equal, converted_entityData.NumFiles, forceFieldChange);
        SetPropertyValueDB(nameof(NumFilesEval), ref numFilesEval, ref numFilesEval_db, ref numFilesEval_equal, converted_entityData.NumFilesEval, forceFieldChange);
        SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, converted_entityData.RowVersion, forceFieldChange);
        SetPropertyValueDB(nameof(ShallBeEvaluated), ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal, converted_entityData.ShallBeEvaluated, forceFieldChange);
    }

    /// <summary>
    /// Values flow from current to _db: the current value is passed by value while the _db copy and
    /// _equal flag go by ref, the reverse of the discard step below. No child view models take part
    /// here.
    /// </summary>
    protected override void AcceptAllPropertyChangesInternal()
    {
        base.AcceptAllPropertyChangesInternal();
        AcceptPropertyValueChange(fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);
        AcceptPropertyValueChange(storageLocationID, ref storageLocationID_db, ref storageLocationID_equal);
        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
        AcceptPropertyValueChange(numFiles, ref numFiles_db, ref numFiles_equal);
        AcceptPropertyValueChange(numFilesEval, ref numFilesEval_db, ref numFilesEval_equal);
        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        AcceptPropertyValueChange(shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal);
    }

    /// <summary>
    /// This reverses accepting: the _db copy is passed by value and the current field by ref, so
    /// only the current value can change. Reference columns use referencePropertyValueSetter.
    /// nullableReferencePropertyValueSetter is only forwarded to the base, since all three IDs here
    /// are non-nullable long.
    /// </summary>
    protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(FileTypeID), ref fileTypeID, fileTypeID_db, ref fileTypeID_equal, fileType);
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(StorageLocationID), ref storageLocationID, storageLocationID_db, ref storageLocationID_equal, storageLocation);
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
        DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
        DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
        DiscardPropertyValueChange(nameof(NumFiles), ref numFiles, numFiles_db, ref numFiles_equal);
        DiscardPropertyValueChange(nameof(NumFilesEval), ref numFilesEval, numFilesEval_db, ref numFilesEval_equal);
        DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
        DiscardPropertyValueChange(nameof(ShallBeEvaluated), ref shallBeEvaluated, shallBeEvaluated_db, ref shallBeEvaluated_equal);
    }

    /// <summary>
    /// The class adds no observers of its own, so this override only defers to the base.
    /// </summary>
    protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
    {
        base.UnsubscribeAllTranslationObservers(evt);
    }

    /// <summary>
    /// The view model itself is returned as the entity, so callers read its live fields rather than
    /// a separate copy.
    /// </summary>
    public override IEntity AsEntity()
    {
        return this;
    }

    /// <summary>
    /// This is the async form of the FileTypeID setter, using the same field triplet and child view
    /// model plus the ApplicationEvent. The Task from the base helper is returned without being
    /// awaited here.
    /// </summary>
    public Task SetFileTypeIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, nameof(FileTypeID), ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, value);
    }

    public Task SetStorageLocationIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, nameof(StorageLocationID), ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, value);
    }

    public Task SetTenantIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }

    /// <summary>
    /// The explicit IEntity.ID forwards both get and set to base.ID, so entity-side and
    /// view-model-side code share one identifier.
    /// </summary>
    long IEntity.ID
    {
        get { return base.ID; }
        set
        {
            base.ID = value;
        }
    }
}
