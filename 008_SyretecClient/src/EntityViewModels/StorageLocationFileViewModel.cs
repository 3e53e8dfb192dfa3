/*
 * Holds the client-side view model for one storage-location file record. Each of its fifteen
 * columns is kept as a current value, a baseline that UpdateScalarDbProperties fills from incoming
 * entity data, and a flag recording whether the two match. Setters and the async Set...IDAsync
 * methods change the current value through base-class helpers. AcceptAllPropertyChangesInternal
 * makes the current values the new baseline, and DiscardAllPropertyChangesInternal rolls the
 * current values back to it. The five ID columns are paired with child view models that
 * InitializeData creates, and FileName is derived from FilePath rather than stored.
 */
namespace Syretec.Client.EntityViewModels
{
  using System;
  using System.Threading.Tasks;
  using System.Linq.Expressions;
  using Syretec.Client;
  using Syretec.Client.ViewModel;
  using Syretec.Database;
  using Syretec.Database.Model;
  using Syretec.Database.Entities;
  using Syretec.Database.Model.Path;
  using Syretec.Composition;
  using Syretec.General;
  using Syretec.General.Communication;
  using Syretec.General.Info;
  using Syretec.General.Trace;

  /// <summary>
  /// The class implements IStorageLocationFile itself, which lets AsEntity hand out the view model
  /// as the entity data.
  /// </summary>
  public class StorageLocationFileViewModel : EntityViewModel, IStorageLocationFile, IStorageLocationFileViewModel
  {
    /// <summary>
    /// Child view model for the directory reference. It stays null until InitializeData assigns it,
    /// and it is passed alongside DirectoryID to every setter, database and discard helper for that
    /// column.
    /// </summary>
    private StorageLocationDirectoryViewModel directory;
    /// <summary>
    /// Every column uses three fields: the current value, the *_db baseline and the *_equal flag.
    /// Each helper call passes all three together, so adding a column means adding all three fields
    /// and extending every override below.
    /// </summary>
    private long directoryID;
    private long directoryID_db;
    private bool directoryID_equal;
    private DocumentViewModel document;
    /// <summary>
    /// This is the only optional reference, so its setter, database and discard calls use the
    /// Nullable helper variants.
    /// </summary>
    private System.Nullable< long > documentID;
    private System.Nullable< long > documentID_db;
    private bool documentID_equal;
    private FileTypeViewModel fileType;
    private long fileTypeID;
    private long fileTypeID_db;
    private bool fileTypeID_equal;
    private StorageLocationViewModel storageLocation;
    private long storageLocationID;
    private long storageLocationID_db;
    private bool storageLocationID_equal;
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
    private Syretec.General.Communication.ExclusionType exclusion;
    private Syretec.General.Communication.ExclusionType exclusion_db;
    private bool exclusion_equal;
    private System.DateTime fileDateAccess;
    private System.DateTime fileDateAccess_db;
    private bool fileDateAccess_equal;
    private System.DateTime fileDateCreate;
    private System.DateTime fileDateCreate_db;
    private bool fileDateCreate_equal;
    private System.DateTime fileDateModify;
    private System.DateTime fileDateModify_db;
    private bool fileDateModify_equal;
    private string filePath;
    private string filePath_db;
    private bool filePath_equal;
    private long rowVersion;
    private long rowVersion_db;
    private bool rowVersion_equal;
    private bool shallBeEvaluated;
    private bool shallBeEvaluated_db;
    private bool shallBeEvaluated_equal;
    private long sizeBytes;
    private long sizeBytes_db;
    private bool sizeBytes_equal;
    /// <summary>
    /// Handle to the derived FileName value; the FileName property reads it through Result.
    /// </summary>
    private EntityViewModelCalculatedProperty< IStorageLocationFileViewModel, string > fileName;

    public StorageLocationFileViewModel( EntityPathes pathes ) : this( "StorageLocationFile", pathes ) {}
    /// <summary>
    /// The protected overload lets a subclass supply another entity name, while the public
    /// constructor always passes "StorageLocationFile". All fifteen *_equal flags start true, so a
    /// fresh instance records no difference between current and baseline values.
    /// </summary>
    protected StorageLocationFileViewModel( string entityName, EntityPathes pathes ) : base( entityName, pathes )
    {
      directoryID_equal = true;
      documentID_equal = true;
      fileTypeID_equal = true;
      storageLocationID_equal = true;
      tenantID_equal = true;
      dateCreate_equal = true;
      dateModify_equal = true;
      exclusion_equal = true;
      fileDateAccess_equal = true;
      fileDateCreate_equal = true;
      fileDateModify_equal = true;
      filePath_equal = true;
      rowVersion_equal = true;
      shallBeEvaluated_equal = true;
      sizeBytes_equal = true;
      // fileNameCalcInfo is declared further down, but as a static field it is initialized before
      // the first instance is built, so it is never null here.
      fileName = AddCalculatedProperty< IStorageLocationFileViewModel, string >( "FileName", fileNameCalcInfo );
    }

    public IStorageLocationDirectoryViewModel Directory { get { return directory; } }
    /// <summary>
    /// Reference setters pass the child view model with the new ID. Until InitializeData has run,
    /// that child is still null.
    /// </summary>
    public long DirectoryID { get { return directoryID; } set { SetPropertyValueReference( "DirectoryID", ref directoryID, ref directoryID_db, ref directoryID_equal, directory, value ); } }
    public IDocumentViewModel Document { get { return document; } }
    public System.Nullable< long > DocumentID { get { return documentID; } set { SetPropertyValueReferenceNullable( "DocumentID", ref documentID, ref documentID_db, ref documentID_equal, document, value ); } }
    public IFileTypeViewModel FileType { get { return fileType; } }
    public long FileTypeID { get { return fileTypeID; } set { SetPropertyValueReference( "FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, value ); } }
    public IStorageLocationViewModel StorageLocation { get { return storageLocation; } }
    public long StorageLocationID { get { return storageLocationID; } set { SetPropertyValueReference( "StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, value ); } }
    public ITenantViewModel Tenant { get { return tenant; } }
    /// <summary>
    /// This overrides the base TenantID, so base-class code that reads or writes TenantID goes
    /// through this column's three fields.
    /// </summary>
    public override long TenantID { get { return tenantID; } set { SetPropertyValueReference( "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value ); } }
    /// <summary>
    /// The string is the only column name the helper receives, so renaming a property means
    /// renaming its string as well.
    /// </summary>
    public System.DateTime DateCreate { get { return dateCreate; } set { SetPropertyValue( "DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value ); } }
    public System.DateTime DateModify { get { return dateModify; } set { SetPropertyValue( "DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value ); } }
    public Syretec.General.Communication.ExclusionType Exclusion { get { return exclusion; } set { SetPropertyValue( "Exclusion", ref exclusion, ref exclusion_db, ref exclusion_equal, value ); } }
    public System.DateTime FileDateAccess { get { return fileDateAccess; } set { SetPropertyValue( "FileDateAccess", ref fileDateAccess, ref fileDateAccess_db, ref fileDateAccess_equal, value ); } }
    public System.DateTime FileDateCreate { get { return fileDateCreate; } set { SetPropertyValue( "FileDateCreate", ref fileDateCreate, ref fileDateCreate_db, ref fileDateCreate_equal, value ); } }
    public System.DateTime FileDateModify { get { return fileDateModify; } set { SetPropertyValue( "FileDateModify", ref fileDateModify, ref fileDateModify_db, ref fileDateModify_equal, value ); } }
    public string FilePath { get { return filePath; } set { SetPropertyValue( "FilePath", ref filePath, ref filePath_db, ref filePath_equal, value ); } }
    public long RowVersion { get { return rowVersion; } set { SetPropertyValue( "RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value ); } }
    public bool ShallBeEvaluated { get { return shallBeEvaluated; } set { SetPropertyValue( "ShallBeEvaluated", ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal, value ); } }
    public long SizeBytes { get { return sizeBytes; } set { SetPropertyValue( "SizeBytes", ref sizeBytes, ref sizeBytes_db, ref sizeBytes_equal, value ); } }

    /// <summary>
    /// FileName has no baseline or flag, so none of the reset, update, accept or discard overrides
    /// touch it.
    /// </summary>
    public string FileName { get { return fileName.Result; } }

    /// <summary>
    /// The expression reads FilePath through the interface and passes it to
    /// StandardPropertyCalculations.GetFileNameFromPath. That is the whole rule for FileName.
    /// </summary>
    private static ExpressionInfo< IStorageLocationFileViewModel, string > fileNameCalcInfo = new ExpressionInfo< IStorageLocationFileViewModel, string >( vm => StandardPropertyCalculations.GetFileNameFromPath( vm.FilePath ) );

    /// <summary>
    /// The base runs first, then one child view model is created for each of the five reference
    /// columns. Each child is written straight into its field through ref, which fills the objects
    /// the reference setters later receive.
    /// </summary>
    protected override void InitializeData( ApplicationEvent evt )
    {
      base.InitializeData( evt );
      InitChildEntityViewModel< StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory >( evt, "Directory", ref directory );
      InitChildEntityViewModel< DocumentViewModel, DocumentViewModelFactory >( evt, "Document", ref document );
      InitChildEntityViewModel< FileTypeViewModel, FileTypeViewModelFactory >( evt, "FileType", ref fileType );
      InitChildEntityViewModel< StorageLocationViewModel, StorageLocationViewModelFactory >( evt, "StorageLocation", ref storageLocation );
      InitChildEntityViewModel< TenantViewModel, TenantViewModelFactory >( evt, "Tenant", ref tenant );
    }

    /// <summary>
    /// Resets all fifteen columns: five references and ten plain values. Each reference column is
    /// followed by a call that also resets its child view model, passing on isNull.
    /// </summary>
    protected override void ResetAllPropertiesToDefault( ApplicationEvent evt, bool isNull )
    {
      base.ResetAllPropertiesToDefault( evt, isNull );
      SetPropertyValueDefault( "DirectoryID", ref directoryID, ref directoryID_db, ref directoryID_equal );
      SetPropertyReferenceDefault( evt, directory, isNull );
      SetPropertyValueDefault( "DocumentID", ref documentID, ref documentID_db, ref documentID_equal );
      SetPropertyReferenceDefault( evt, document, isNull );
      SetPropertyValueDefault( "FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal );
      SetPropertyReferenceDefault( evt, fileType, isNull );
      SetPropertyValueDefault( "StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal );
      SetPropertyReferenceDefault( evt, storageLocation, isNull );
      SetPropertyValueDefault( "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal );
      SetPropertyReferenceDefault( evt, tenant, isNull );
      SetPropertyValueDefault( "DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal );
      SetPropertyValueDefault( "DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal );
      SetPropertyValueDefault( "Exclusion", ref exclusion, ref exclusion_db, ref exclusion_equal );
      SetPropertyValueDefault( "FileDateAccess", ref fileDateAccess, ref fileDateAccess_db, ref fileDateAccess_equal );
      SetPropertyValueDefault( "FileDateCreate", ref fileDateCreate, ref fileDateCreate_db, ref fileDateCreate_equal );
      SetPropertyValueDefault( "FileDateModify", ref fileDateModify, ref fileDateModify_db, ref fileDateModify_equal );
      SetPropertyValueDefault( "FilePath", ref filePath, ref filePath_db, ref filePath_equal );
      SetPropertyValueDefault( "RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal );
      SetPropertyValueDefault( "ShallBeEvaluated", ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal );
      SetPropertyValueDefault( "SizeBytes", ref sizeBytes, ref sizeBytes_db, ref sizeBytes_equal );
    }

    /// <summary>
    /// Copies each column of the incoming entity into this view model, with forceFieldChange passed
    /// to every call. Only the five reference columns also receive queryParameterUpdater and their
    /// child view model. The ten plain columns get the name, the three fields and the new value.
    /// </summary>
    protected override void UpdateScalarDbProperties( Action< EntityViewModel, long > queryParameterUpdater, IEntity entityData, bool forceFieldChange )
    {
      base.UpdateScalarDbProperties( queryParameterUpdater, entityData, forceFieldChange );
      // The cast result e supplies all fifteen values read below, so entityData must carry
      // IStorageLocationFile data.
      var e = CastToEntityType< IStorageLocationFile >( entityData );
      SetPropertyValueReferenceDb( queryParameterUpdater, "DirectoryID", ref directoryID, ref directoryID_db, ref directoryID_equal, directory, e.DirectoryID, forceFieldChange );
      SetPropertyValueReferenceNullableDb( queryParameterUpdater, "DocumentID", ref documentID, ref documentID_db, ref documentID_equal, document, e.DocumentID, forceFieldChange );
      SetPropertyValueReferenceDb( queryParameterUpdater, "FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, e.FileTypeID, forceFieldChange );
      SetPropertyValueReferenceDb( queryParameterUpdater, "StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, e.StorageLocationID, forceFieldChange );
      SetPropertyValueReferenceDb( queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, e.TenantID, forceFieldChange );
      SetPropertyValueDB( "DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, e.DateCreate, forceFieldChange );
      SetPropertyValueDB( "DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, e.DateModify, forceFieldChange );
      SetPropertyValueDB( "Exclusion", ref exclusion, ref exclusion_db, ref exclusion_equal, e.Exclusion, forceFieldChange );
      SetPropertyValueDB( "FileDateAccess", ref fileDateAccess, ref fileDateAccess_db, ref fileDateAccess_equal, e.FileDateAccess, forceFieldChange );
      SetPropertyValueDB( "FileDateCreate", ref fileDateCreate, ref fileDateCreate_db, ref fileDateCreate_equal, e.FileDateCreate, forceFieldChange );
      SetPropertyValueDB( "FileDateModify", ref fileDateModify, ref fileDateModify_db, ref fileDateModify_equal, e.FileDateModify, forceFieldChange );
      SetPropertyValueDB( "FilePath", ref filePath, ref filePath_db, ref filePath_equal, e.FilePath, forceFieldChange );
      SetPropertyValueDB( "RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, e.RowVersion, forceFieldChange );
      SetPropertyValueDB( "ShallBeEvaluated", ref shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal, e.ShallBeEvaluated, forceFieldChange );
      SetPropertyValueDB( "SizeBytes", ref sizeBytes, ref sizeBytes_db, ref sizeBytes_equal, e.SizeBytes, forceFieldChange );
    }

    /// <summary>
    /// The current value is passed by value, and the baseline and flag by reference. So only the
    /// baseline and flag can change here; the current values stay as they are.
    /// </summary>
    protected override void AcceptAllPropertyChangesInternal()
    {
      base.AcceptAllPropertyChangesInternal();
      AcceptPropertyValueChange( directoryID, ref directoryID_db, ref directoryID_equal );
      AcceptPropertyValueChange( documentID, ref documentID_db, ref documentID_equal );
      AcceptPropertyValueChange( fileTypeID, ref fileTypeID_db, ref fileTypeID_equal );
      AcceptPropertyValueChange( storageLocationID, ref storageLocationID_db, ref storageLocationID_equal );
      AcceptPropertyValueChange( tenantID, ref tenantID_db, ref tenantID_equal );
      AcceptPropertyValueChange( dateCreate, ref dateCreate_db, ref dateCreate_equal );
      AcceptPropertyValueChange( dateModify, ref dateModify_db, ref dateModify_equal );
      AcceptPropertyValueChange( exclusion, ref exclusion_db, ref exclusion_equal );
      AcceptPropertyValueChange( fileDateAccess, ref fileDateAccess_db, ref fileDateAccess_equal );
      AcceptPropertyValueChange( fileDateCreate, ref fileDateCreate_db, ref fileDateCreate_equal );
      AcceptPropertyValueChange( fileDateModify, ref fileDateModify_db, ref fileDateModify_equal );
      AcceptPropertyValueChange( filePath, ref filePath_db, ref filePath_equal );
      AcceptPropertyValueChange( rowVersion, ref rowVersion_db, ref rowVersion_equal );
      AcceptPropertyValueChange( shallBeEvaluated, ref shallBeEvaluated_db, ref shallBeEvaluated_equal );
      AcceptPropertyValueChange( sizeBytes, ref sizeBytes_db, ref sizeBytes_equal );
    }

    /// <summary>
    /// This mirrors the accept step: the baseline is passed by value and the current value by
    /// reference, so only the current value and flag can change. Reference columns also get their
    /// child view model and a setter callback. DocumentID alone uses the nullable callback.
    /// </summary>
    protected override void DiscardAllPropertyChangesInternal( Action< EntityViewModel, long > referencePropertyValueSetter, Action< EntityViewModel, long? > nullableReferencePropertyValueSetter )
    {
      base.DiscardAllPropertyChangesInternal( referencePropertyValueSetter, nullableReferencePropertyValueSetter );
      DiscardReferencePropertyValueChange( referencePropertyValueSetter, "DirectoryID", ref directoryID, directoryID_db, ref directoryID_equal, directory );
      DiscardNullableReferencePropertyValueChange( nullableReferencePropertyValueSetter, "DocumentID", ref documentID, documentID_db, ref documentID_equal, document );
      DiscardReferencePropertyValueChange( referencePropertyValueSetter, "FileTypeID", ref fileTypeID, fileTypeID_db, ref fileTypeID_equal, fileType );
      DiscardReferencePropertyValueChange( referencePropertyValueSetter, "StorageLocationID", ref storageLocationID, storageLocationID_db, ref storageLocationID_equal, storageLocation );
      DiscardReferencePropertyValueChange( referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant );
      DiscardPropertyValueChange( "DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal );
      DiscardPropertyValueChange( "DateModify", ref dateModify, dateModify_db, ref dateModify_equal );
      DiscardPropertyValueChange( "Exclusion", ref exclusion, exclusion_db, ref exclusion_equal );
      DiscardPropertyValueChange( "FileDateAccess", ref fileDateAccess, fileDateAccess_db, ref fileDateAccess_equal );
      DiscardPropertyValueChange( "FileDateCreate", ref fileDateCreate, fileDateCreate_db, ref fileDateCreate_equal );
      DiscardPropertyValueChange( "FileDateModify", ref fileDateModify, fileDateModify_db, ref fileDateModify_equal );
      DiscardPropertyValueChange( "FilePath", ref filePath, filePath_db, ref filePath_equal );
      DiscardPropertyValueChange( "RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal );
      DiscardPropertyValueChange( "ShallBeEvaluated", ref shallBeEvaluated, shallBeEvaluated_db, ref shallBeEvaluated_equal );
      DiscardPropertyValueChange( "SizeBytes", ref sizeBytes, sizeBytes_db, ref sizeBytes_equal );
    }

    /// <summary>
    /// Adds nothing beyond the base behaviour, because no column here registers translation
    /// observers of its own.
    /// </summary>
    protected override void UnsubscribeAllTranslationObservers( ApplicationEvent evt )
    {
      base.UnsubscribeAllTranslationObservers( evt );
    }

    /// <summary>
    /// Returns the view model itself rather than a copy, since it implements IStorageLocationFile.
    /// A caller working through the returned entity reads and writes these same fields.
    /// </summary>
    public override IEntity AsEntity()
    {
      return this;
    }

    /// <summary>
    /// Async counterpart of the DirectoryID setter, taking an ApplicationEvent. Only the five
    /// reference columns have such methods; plain columns change only through their synchronous
    /// setters.
    /// </summary>
    public Task SetDirectoryIDAsync( ApplicationEvent evt, long value )
    {
      return SetPropertyValueReferenceAsync( evt, "DirectoryID", ref directoryID, ref directoryID_db, ref directoryID_equal, directory, value );
    }

    /// <summary>
    /// Nullable variant of the async reference setter; a null value is accepted as well as an ID.
    /// </summary>
    public Task SetDocumentIDAsync( ApplicationEvent evt, System.Nullable< long > value )
    {
      return SetPropertyValueReferenceNullableAsync( evt, "DocumentID", ref documentID, ref documentID_db, ref documentID_equal, document, value );
    }

    public Task SetFileTypeIDAsync( ApplicationEvent evt, long value )
    {
      return SetPropertyValueReferenceAsync( evt, "FileTypeID", ref fileTypeID, ref fileTypeID_db, ref fileTypeID_equal, fileType, value );
    }

    public Task SetStorageLocationIDAsync( ApplicationEvent evt, long value )
    {
      return SetPropertyValueReferenceAsync( evt, "StorageLocationID", ref storageLocationID, ref storageLocationID_db, ref storageLocationID_equal, storageLocation, value );
    }

    public Task SetTenantIDAsync( ApplicationEvent evt, long value )
    {
      return SetPropertyValueReferenceAsync( evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value );
    }

    /// <summary>
    /// Explicit IEntity implementation that forwards to base.ID, so callers that use the interface
    /// and callers that use the view model share one ID value.
    /// </summary>
    long IEntity.ID { get { return base.ID; } set { base.ID = value; } }
  }
}
