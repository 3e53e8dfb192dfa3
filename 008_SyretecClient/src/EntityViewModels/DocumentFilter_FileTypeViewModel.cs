/*
 * Client-side view model for one row that links a document filter to a file type. It holds three
 * foreign-key IDs, each paired with a child view model, plus creation date, modification date and
 * row version. Each value is kept as a current copy, a database copy and a match flag, and the
 * inherited helpers receive these together by reference. Database records come in through
 * UpdateScalarDbProperties, edits come through the property setters or the async Set...IDAsync
 * methods, and AcceptAllPropertyChangesInternal or DiscardAllPropertyChangesInternal settle those
 * edits. The child view model fields are assigned only in InitializeData, so any helper call made
 * before it receives null children.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels;

/// <summary>
/// The class implements the database entity interface itself, which is why AsEntity can return the
/// same object as entity data.
/// </summary>
public class DocumentFilter_FileTypeViewModel : EntityViewModel,
                                                Syretec.Database.Entities.IDocumentFilter_FileType,
                                                IDocumentFilter_FileTypeViewModel
{
    #region fields

    /// <summary>
    /// Each foreign key is a triple of current value, database copy (_db) and match flag (_equal),
    /// next to the child view model for the referenced row; the child field is passed by value into
    /// the reference helpers, so they see whatever object it holds at call time.
    /// </summary>
    private DocumentFilterViewModel                       documentFilter;
    private long                       documentFilterID;
    private long                       documentFilterID_db;
    private bool                       documentFilterID_equal;
    private FileTypeViewModel                       fileType;
    private long                       fileTypeID;
    private long                       fileTypeID_db;
    private bool                       fileTypeID_equal;
    private TenantViewModel                       tenant;
    private long                       tenantID;
    private long                       tenantID_db;
    private bool                       tenantID_equal;
    /// <summary>
    /// These are plain scalar triples with no child view model, so they only go through the
    /// non-reference helpers.
    /// </summary>
    private DateTime                       dateCreate;
    private DateTime                       dateCreate_db;
    private bool                       dateCreate_equal;
    private DateTime                       dateModify;
    private DateTime                       dateModify_db;
    private bool                       dateModify_equal;
    private long                       rowVersion;
    private long                       rowVersion_db;
    private bool                       rowVersion_equal;

    #endregion fields


    #region constructors

    /// <summary>
    /// Passes a fixed entity name; derived types can supply a different one through the protected
    /// constructor.
    /// </summary>
    public DocumentFilter_FileTypeViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
        : this("DocumentFilter_FileType", pathes) { }

    /// <summary>
    /// Bool fields default to false, so these assignments are what start every match flag as true;
    /// the value fields and their _db copies both start at their type defaults and therefore agree
    /// at this point.
    /// </summary>
    protected DocumentFilter_FileTypeViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes)
        : base(entityName, pathes)
    {
        documentFilterID_equal = true;
        fileTypeID_equal       = true;
        tenantID_equal         = true;
        dateCreate_equal       = true;
        dateModify_equal       = true;
        rowVersion_equal       = true;
    }

    #endregion constructors


    #region properties

    /// <summary>
    /// Returns the child field through its interface; it stays null until InitializeData has filled
    /// it.
    /// </summary>
    public IDocumentFilterViewModel DocumentFilter => documentFilter;

    public long DocumentFilterID
    {
        get => documentFilterID;
        // The same name string is used in every helper call for this property, so renaming the
        // property means changing each of those literals as well.
        set => SetPropertyValueReference("DocumentFilterID",
                                         ref documentFilterID,
                                         ref documentFilterID_db,
                                         ref documentFilterID_equal,
                                         documentFilter,
                                         value);
    }


    public IFileTypeViewModel FileType => fileType;

    public long FileTypeID
    {
        get => fileTypeID;
        set => SetPropertyValueReference("FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, value);
    }


    public ITenantViewModel Tenant => tenant;

    /// <summary>
    /// Overrides the base TenantID, so base-class code that reads or writes TenantID goes through
    /// this entity's own triple and tenant child.
    /// </summary>
    public override long TenantID
    {
        get => tenantID;
        set => SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }


    public DateTime DateCreate
    {
        get => dateCreate;
        // Uses the plain SetPropertyValue helper, because date and version columns have no child
        // view model to keep in step.
        set => SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
    }


    public DateTime DateModify
    {
        get => dateModify;
        set => SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value);
    }


    public long RowVersion
    {
        get => rowVersion;
        set => SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
    }

    #endregion properties


    #region methods

    /// <summary>
    /// Base initialization runs first; each child field is then filled through
    /// InitChildEntityViewModel with its view model and factory types and navigation name, and the
    /// result is written back through the ref.
    /// </summary>
    protected override void InitializeData(ApplicationEvent evt)
    {
        base.InitializeData(evt);

        InitChildEntityViewModel<DocumentFilterViewModel, DocumentFilterViewModelFactory>(evt, "DocumentFilter", ref documentFilter);
        InitChildEntityViewModel<FileTypeViewModel, FileTypeViewModelFactory>(evt, "FileType", ref fileType);
        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
    }


    /// <summary>
    /// Each ID reset is followed directly by the reset of its child view model, with isNull
    /// forwarded to the reference helper; the scalar columns come last.
    /// </summary>
    protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
    {
        base.ResetAllPropertiesToDefault(evt, isNull);

        SetPropertyValueDefault("DocumentFilterID", ref documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
        SetPropertyReferenceDefault(evt, documentFilter, isNull);
        SetPropertyValueDefault("FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);
        SetPropertyReferenceDefault(evt, fileType, isNull);
        SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
        SetPropertyReferenceDefault(evt, tenant, isNull);
        SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
        SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
        SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
    }


    /// <summary>
    /// After the base handles its own columns, entityData is cast to the file-type link interface,
    /// and every column value is handed to its *Db helper together with forceFieldChange.
    /// </summary>
    protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater,
                                                     Syretec.Database.IEntity               entityData,
                                                     bool                           forceFieldChange)
    {
        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

        var castEntityData = CastToEntityType<Syretec.Database.Entities.IDocumentFilter_FileType>(entityData);

        // Only the three key columns receive queryParameterUpdater and their child view model; the
        // date and version columns go through SetPropertyValueDB without them.
        SetPropertyValueReferenceDb(queryParameterUpdater,
                                    "DocumentFilterID",
                                    ref documentFilterID,
                                    ref documentFilterID_db,
                                    ref documentFilterID_equal,
                                    documentFilter,
                                    castEntityData.DocumentFilterID,
                                    forceFieldChange);

        SetPropertyValueReferenceDb(queryParameterUpdater,
                                    "FileTypeID",
                                    ref fileTypeID,
                                    ref fileTypeID_db,
                                    ref fileTypeID_equal,
                                    fileType,
                                    castEntityData.FileTypeID,
                                    forceFieldChange);

        SetPropertyValueReferenceDb(queryParameterUpdater,
                                    "TenantID",
                                    ref tenantID,
                                    ref tenantID_db,
                                    ref tenantID_equal,
                                    tenant,
                                    castEntityData.TenantID,
                                    forceFieldChange);

        SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, castEntityData.DateCreate, forceFieldChange);

        SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, castEntityData.DateModify, forceFieldChange);

        SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, castEntityData.RowVersion, forceFieldChange);
    }

    /// <summary>
    /// The current value goes in by value while the _db copy and flag go in by ref, so this call
    /// can change only the stored database copy and the flag, never the current value.
    /// </summary>
    protected override void AcceptAllPropertyChangesInternal()
    {
        base.AcceptAllPropertyChangesInternal();

        AcceptPropertyValueChange(documentFilterID, ref documentFilterID_db, ref documentFilterID_equal);
        AcceptPropertyValueChange(fileTypeID, ref fileTypeID_db, ref fileTypeID_equal);
        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
    }


    /// <summary>
    /// This mirrors the accept step: _db is passed by value and the current field by ref, so only
    /// the current value and the flag can change here.
    /// </summary>
    protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long>  referencePropertyValueSetter,
                                                              Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

        // Key properties also receive referencePropertyValueSetter and their child;
        // nullableReferencePropertyValueSetter is forwarded only to the base, since every key here
        // is a non-nullable long.
        DiscardReferencePropertyValueChange(referencePropertyValueSetter,
                                            "DocumentFilterID",
                                            ref documentFilterID,
                                            documentFilterID_db,
                                            ref documentFilterID_equal,
                                            documentFilter);

        DiscardReferencePropertyValueChange(referencePropertyValueSetter,
                                            "FileTypeID",
                                            ref fileTypeID,
                                            fileTypeID_db,
                                            ref fileTypeID_equal,
                                            fileType);

        DiscardReferencePropertyValueChange(referencePropertyValueSetter,
                                            "TenantID",
                                            ref tenantID,
                                            tenantID_db,
                                            ref tenantID_equal,
                                            tenant);

        DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);

        DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);

        DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
    }


    protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
    {
        base.UnsubscribeAllTranslationObservers(evt);
    }


    /// <summary>
    /// Returns the instance itself, since it already implements the entity interface.
    /// </summary>
    public override Syretec.Database.IEntity AsEntity()
    {
        return this;
    }


    #region IDocumentFilter_FileType

    /// <summary>
    /// This is the async counterpart of the DocumentFilterID setter, with an ApplicationEvent
    /// added; the helper's Task is returned directly rather than awaited.
    /// </summary>
    public Task SetDocumentFilterIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt,
                                              "DocumentFilterID",
                                              ref documentFilterID,
                                              ref documentFilterID_db,
                                              ref documentFilterID_equal,
                                              documentFilter,
                                              value);
    }

    public Task SetFileTypeIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, "FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, value);
    }

    public Task SetTenantIDAsync(ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }


    /// <summary>
    /// Maps the interface's ID onto the inherited ID property, so access through an IEntity
    /// reference and through the class reach the same member.
    /// </summary>
    long Syretec.Database.IEntity.ID
    {
        get => ID;
        set => ID = value;
    }

    #endregion IDocumentFilter_FileType

    #endregion methods
}
