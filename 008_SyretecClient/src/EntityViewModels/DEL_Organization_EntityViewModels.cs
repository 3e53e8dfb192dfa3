/*
 * Pairs a container-registered factory with the client view model for an organization record. The
 * factory registers itself under DEL_Organization.ENTITY_NAME and creates one
 * DEL_OrganizationViewModel for each set of entity paths. The view model keeps two references, a
 * deleted item and a tenant, each stored as an ID triple plus a child view model. It also keeps
 * four scalar triples and two child lists, one for communication channels and one for locations.
 * Its lifecycle overrides reset, load, accept and discard the six triples in a fixed order, while
 * the two lists are only created in InitializeData.
 */
namespace Syretec.Client.EntityViewModels;

#pragma warning disable 108, 169, 219

/// <summary>
/// The static Register method hands the factory type and the entity name to
/// RegisterEntityViewModelFactory.
/// </summary>
[Syretec.Composition.ContainerRegistrationInfoClass]
public class DEL_OrganizationViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<DEL_OrganizationViewModel>
{
    [Syretec.Composition.ContainerRegisterMethod]
    public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
    {
        Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_OrganizationViewModelFactory>(c, Syretec.Database.Entities.DEL_Organization.ENTITY_NAME);
    }

    /// <summary>
    /// Uses the public constructor, which fixes the entity name to "DEL_Organization".
    /// </summary>
    public override DEL_OrganizationViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
    {
        return new DEL_OrganizationViewModel(pathes);
    }
}

public class DEL_OrganizationViewModel 
	: Syretec.Client.ViewModel.EntityViewModel, Syretec.Database.Entities.IDEL_Organization, Syretec.Database.IEntity, IDEL_OrganizationViewModel, Syretec.Client.ViewModel.IEntityViewModel
{
    #region -------------------- Fields --------------------

    /// <summary>
    /// Child view model for the deleted item, assigned only by ref in InitializeData; deletedItemID
    /// and its _db and _equal partners form the ID triple that is passed with it to every reference
    /// helper.
    /// </summary>
    private DeletedItemViewModel deletedItem;
    private long deletedItemID;
    private long deletedItemID_db;
    private bool deletedItemID_equal;

	private TenantViewModel tenant;
    private long tenantID;
    private long tenantID_db;
    private bool tenantID_equal;

    
    /// <summary>
    /// Child list of communication channel view models keyed by long, with no database copy or
    /// flag; it appears only in InitializeData and the CommunicationChannels getter.
    /// </summary>
    private Syretec.Client.ViewModel.EntityListViewModel<DEL_Organization_CommunicationChannelViewModel, DEL_Organization_CommunicationChannelViewModelFactory, IDEL_Organization_CommunicationChannelViewModel, long> communicationChannels;

    /// <summary>
    /// The locations list has the same shape and, like the channel list, is absent from the reset,
    /// load, accept and discard overrides here.
    /// </summary>
    private Syretec.Client.ViewModel.EntityListViewModel<DEL_Organization_LocationViewModel, DEL_Organization_LocationViewModelFactory, IDEL_Organization_LocationViewModel, long> locations;

    
    private System.DateTime dateCreate;
    private System.DateTime dateCreate_db;
    private bool dateCreate_equal;

    private System.DateTime dateModify;
    private System.DateTime dateModify_db;
    private bool dateModify_equal;

    private string fullName;
    private string fullName_db;
    private bool fullName_equal;

    private long rowVersion;
    private long rowVersion_db;
    private bool rowVersion_equal;

	#endregion

	#region -------------------- Constructor(s) --------------------

	public DEL_OrganizationViewModel(Syretec.Database.Model.Path.EntityPathes pathes) : this("DEL_Organization", pathes)
        { }

    /// <summary>
    /// Sets the six equality flags true, and the two lists have no flag.
    /// </summary>
    protected DEL_OrganizationViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) : base(entityName, pathes)
        {
			deletedItemID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			fullName_equal = true;
			rowVersion_equal = true;
        }
    #endregion

    #region -------------------- Properties --------------------

    /// <summary>
    /// Read-only, so the deleted item link is changed through DeletedItemID or
    /// SetDeletedItemIDAsync rather than by replacing the child object.
    /// </summary>
    public IDeletedItemViewModel DeletedItem
    {
        get { return deletedItem; }
    }

    /// <summary>
    /// Unlike TenantID this is not an override, and the setter pairs the ID triple with deletedItem
    /// in the reference helper.
    /// </summary>
    public long DeletedItemID
    {
        get { return deletedItemID; }
        set { SetPropertyValueReference(nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value); }
    }

    public ITenantViewModel Tenant
    {
        get { return tenant; }
    }

    /// <summary>
    /// Overrides the base TenantID, so base-class code reading TenantID sees this field.
    /// </summary>
    public override long TenantID
    {
        get { return tenantID; }
        set { SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
    }

    
    /// <summary>
    /// Exposes the list only through the read-only IEntityListViewModel of the item interface type.
    /// </summary>
    public Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Organization_CommunicationChannelViewModel> CommunicationChannels
    {
        get { return communicationChannels; }
    }

    public Syretec.Client.ViewModel.IEntityListViewModel<IDEL_Organization_LocationViewModel> Locations
    {
        get { return locations; }
    }

    
    public System.DateTime DateCreate
    {
        get { return dateCreate; }
        set { SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
    }

    public System.DateTime DateModify
    {
        get { return dateModify; }
        set { SetPropertyValue(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
    }

    public string FullName
    {
        get { return fullName; }
        set { SetPropertyValue(nameof(FullName), ref fullName, ref fullName_db, ref fullName_equal, value); }
    }

    public long RowVersion
    {
        get { return rowVersion; }
        set { SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
    }

    #endregion

    #region -------------------- SimpleViewModel implementation --------------------

    /// <summary>
    /// The order is base first, then the two reference children, then the two lists, each stored by
    /// ref and named after the property that exposes it.
    /// </summary>
    protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
    {
        base.InitializeData(evt);

        InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, nameof(DeletedItem), ref deletedItem);
        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
        
        InitChildEntityListViewModel<DEL_Organization_CommunicationChannelViewModel, DEL_Organization_CommunicationChannelViewModelFactory, IDEL_Organization_CommunicationChannelViewModel>(evt, nameof(CommunicationChannels), ref communicationChannels);
        InitChildEntityListViewModel<DEL_Organization_LocationViewModel, DEL_Organization_LocationViewModelFactory, IDEL_Organization_LocationViewModel>(evt, nameof(Locations), ref locations);
    }

    /// <summary>
    /// Each reference gets an ID reset plus a child reset that also receives isNull, and the lists
    /// are not reset here.
    /// </summary>
    protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
    {
        base.ResetAllPropertiesToDefault(evt, isNull);

        SetPropertyValueDefault(nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
        SetPropertyReferenceDefault(evt, deletedItem, isNull);
        
        SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
        SetPropertyReferenceDefault(evt, tenant, isNull);
        
        SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
        
        SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
        
        SetPropertyValueDefault(nameof(FullName), ref fullName, ref fullName_db, ref fullName_equal);
        
        SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        
    }

    /// <summary>
    /// After the cast to IDEL_Organization, both reference IDs are loaded with
    /// queryParameterUpdater and their child objects before the four scalars, and forceFieldChange
    /// reaches every call.
    /// </summary>
    protected override void UpdateScalarDbProperties(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange)
    {
        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

        Syretec.Database.Entities.IDEL_Organization data = CastToEntityType<Syretec.Database.Entities.IDEL_Organization>(entityData);

        SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, data.DeletedItemID, forceFieldChange);
        SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, data.TenantID, forceFieldChange);
        
        SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, data.DateCreate, forceFieldChange);
        SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, data.DateModify, forceFieldChange);
        SetPropertyValueDB(nameof(FullName), ref fullName, ref fullName_db, ref fullName_equal, data.FullName, forceFieldChange);
        SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, data.RowVersion, forceFieldChange);
    }

    /// <summary>
    /// Only the database copy and flag go by ref, so accepting can update only the database side of
    /// all six triples.
    /// </summary>
    protected override void AcceptAllPropertyChangesInternal()
    {
        base.AcceptAllPropertyChangesInternal();

        AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
        
        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
        AcceptPropertyValueChange(fullName, ref fullName_db, ref fullName_equal);
        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
    }

    /// <summary>
    /// Both references are restored through referencePropertyValueSetter, and
    /// nullableReferencePropertyValueSetter is passed on to the base only.
    /// </summary>
    protected override void DiscardAllPropertyChangesInternal(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> referencePropertyValueSetter, System.Action<Syretec.Client.ViewModel.EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

        DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DeletedItemID), ref deletedItemID, deletedItemID_db, ref deletedItemID_equal, deletedItem);
        DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
        
        DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
        DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
        DiscardPropertyValueChange(nameof(FullName), ref fullName, fullName_db, ref fullName_equal);
        DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
    }

    /// <summary>
    /// Only the base unsubscribe runs, and nothing declared here takes part.
    /// </summary>
    protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
    {
        base.UnsubscribeAllTranslationObservers(evt);
    }

    #endregion

    /// <summary>
    /// Returns this, because the class itself implements IDEL_Organization.
    /// </summary>
    public override Syretec.Database.IEntity AsEntity()
    {
        return this;
    }

    /// <summary>
    /// Asynchronous path for the deleted item ID that uses the same triple and child object as the
    /// DeletedItemID setter.
    /// </summary>
    public System.Threading.Tasks.Task SetDeletedItemIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
    }
    
    /// <summary>
    /// Asynchronous path for the tenant ID that shares its triple and child object with the
    /// TenantID setter.
    /// </summary>
    public System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }

    #region -------------------- IEntity --------------------

    /// <summary>
    /// Explicit IEntity.ID implementation that forwards both get and set to the inherited ID.
    /// </summary>
    long Syretec.Database.IEntity.ID
    {
        get { return ID; }
        set 
        {
            ID = value; 
        }
    }

    #endregion
}

#pragma warning restore 108, 169, 219
