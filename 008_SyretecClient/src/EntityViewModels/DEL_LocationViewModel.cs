/*
 * Client-side view model for a location record that holds a tenant reference plus address,
 * timestamp and row version values. Each value is kept as a triple of current field, database copy
 * and equality flag. The overridden lifecycle methods walk all nine triples in the same order to
 * reset them to defaults, load them from a database entity, accept edits into the database side,
 * or discard edits from the current side. The tenant reference also keeps a child TenantViewModel,
 * which InitializeData creates and which is handed to every helper that touches TenantID. Because
 * the class implements IDEL_Location itself, AsEntity returns the instance as its own entity data.
 */
namespace Syretec.Client.EntityViewModels;

#pragma warning disable 108, 169, 219

public class DEL_LocationViewModel 
	: Syretec.Client.ViewModel.EntityViewModel, Syretec.Database.Entities.IDEL_Location, Syretec.Database.IEntity, IDEL_LocationViewModel, Syretec.Client.ViewModel.IEntityViewModel
{
    #region -------------------- Fields --------------------

    /// <summary>
    /// Child view model for the tenant; it is assigned only by ref through InitChildEntityViewModel
    /// in InitializeData, and elsewhere it is passed by value next to the tenantID triple.
    /// </summary>
    private TenantViewModel tenant;
    /// <summary>
    /// tenantID is the edited value, while tenantID_db and tenantID_equal are the slots that the
    /// load, accept and setter helpers receive by ref; every scalar below repeats this three-field
    /// layout.
    /// </summary>
    private long tenantID;
    private long tenantID_db;
    private bool tenantID_equal;

    
    private string city;
    private string city_db;
    private bool city_equal;

    private string country;
    private string country_db;
    private bool country_equal;

    private System.DateTime dateCreate;
    private System.DateTime dateCreate_db;
    private bool dateCreate_equal;

    private System.DateTime dateModify;
    private System.DateTime dateModify_db;
    private bool dateModify_equal;

    private string houseNumber;
    private string houseNumber_db;
    private bool houseNumber_equal;

    private string postalCode;
    private string postalCode_db;
    private bool postalCode_equal;

    private long rowVersion;
    private long rowVersion_db;
    private bool rowVersion_equal;

    private string street;
    private string street_db;
    private bool street_equal;

	#endregion

	#region -------------------- Constructor(s) --------------------

	/// <summary>
	/// Fixes the entity name to "DEL_Location" and chains to the protected constructor.
	/// </summary>
	public DEL_LocationViewModel(Syretec.Database.Model.Path.EntityPathes pathes) : this("DEL_Location", pathes)
        { }

    /// <summary>
    /// The protected overload lets a derived type pass its own entity name to the base, and every
    /// equality flag is set true here, before any load or edit.
    /// </summary>
    protected DEL_LocationViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) : base(entityName, pathes)
        {
			tenantID_equal = true;
			city_equal = true;
			country_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			houseNumber_equal = true;
			postalCode_equal = true;
			rowVersion_equal = true;
			street_equal = true;
        }
    #endregion

    #region -------------------- Properties --------------------

    /// <summary>
    /// There is no setter, so the tenant object is replaced only through InitChildEntityViewModel;
    /// the link is changed through TenantID or SetTenantIDAsync instead.
    /// </summary>
    public ITenantViewModel Tenant
    {
        get { return tenant; }
    }

    /// <summary>
    /// Overrides the base TenantID, so base-class code reading TenantID gets this field; the setter
    /// uses the reference helper together with the tenant child object rather than
    /// SetPropertyValue.
    /// </summary>
    public override long TenantID
    {
        get { return tenantID; }
        set { SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
    }

    /// <summary>
    /// Every plain scalar setter below routes through SetPropertyValue with the property name and
    /// that value's triple; only TenantID uses the reference variant.
    /// </summary>
    public string City
    {
        get { return city; }
        set { SetPropertyValue(nameof(City), ref city, ref city_db, ref city_equal, value); }
    }

    public string Country
    {
        get { return country; }
        set { SetPropertyValue(nameof(Country), ref country, ref country_db, ref country_equal, value); }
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

    public string HouseNumber
    {
        get { return houseNumber; }
        set { SetPropertyValue(nameof(HouseNumber), ref houseNumber, ref houseNumber_db, ref houseNumber_equal, value); }
    }

    public string PostalCode
    {
        get { return postalCode; }
        set { SetPropertyValue(nameof(PostalCode), ref postalCode, ref postalCode_db, ref postalCode_equal, value); }
    }

    public long RowVersion
    {
        get { return rowVersion; }
        set { SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
    }

    public string Street
    {
        get { return street; }
        set { SetPropertyValue(nameof(Street), ref street, ref street_db, ref street_equal, value); }
    }

    #endregion

    #region -------------------- SimpleViewModel implementation --------------------

    /// <summary>
    /// Base initialization runs first, then the tenant child view model is built through
    /// TenantViewModelFactory and stored into tenant by ref under the name Tenant.
    /// </summary>
    protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
    {
        base.InitializeData(evt);

        InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
    }

    /// <summary>
    /// isNull reaches only the base call and the tenant child reset, and the scalar triples are
    /// reset by SetPropertyValueDefault without it.
    /// </summary>
    protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
    {
        base.ResetAllPropertiesToDefault(evt, isNull);

        // TenantID takes two calls, one for its ID triple and one for the child view model.
        SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
        SetPropertyReferenceDefault(evt, tenant, isNull);

        SetPropertyValueDefault(nameof(City), ref city, ref city_db, ref city_equal);

        SetPropertyValueDefault(nameof(Country), ref country, ref country_db, ref country_equal);

        SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);

        SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);

        SetPropertyValueDefault(nameof(HouseNumber), ref houseNumber, ref houseNumber_db, ref houseNumber_equal);

        SetPropertyValueDefault(nameof(PostalCode), ref postalCode, ref postalCode_db, ref postalCode_equal);

        SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);

        SetPropertyValueDefault(nameof(Street), ref street, ref street_db, ref street_equal);
    }

    /// <summary>
    /// Loads from a database entity: entityData is cast to IDEL_Location, each triple is then fed
    /// the matching data member, and forceFieldChange is passed unchanged to every call.
    /// </summary>
    protected override void UpdateScalarDbProperties(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange)
    {
        base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

        Syretec.Database.Entities.IDEL_Location data = CastToEntityType<Syretec.Database.Entities.IDEL_Location>(entityData);

        // Only the tenant reference takes queryParameterUpdater and the tenant child object, while
        // the scalar fields use SetPropertyValueDB.
        SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, data.TenantID, forceFieldChange);
        SetPropertyValueDB(nameof(City), ref city, ref city_db, ref city_equal, data.City, forceFieldChange);
        SetPropertyValueDB(nameof(Country), ref country, ref country_db, ref country_equal, data.Country, forceFieldChange);
        SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, data.DateCreate, forceFieldChange);
        SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, data.DateModify, forceFieldChange);
        SetPropertyValueDB(nameof(HouseNumber), ref houseNumber, ref houseNumber_db, ref houseNumber_equal, data.HouseNumber, forceFieldChange);
        SetPropertyValueDB(nameof(PostalCode), ref postalCode, ref postalCode_db, ref postalCode_equal, data.PostalCode, forceFieldChange);
        SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, data.RowVersion, forceFieldChange);
        SetPropertyValueDB(nameof(Street), ref street, ref street_db, ref street_equal, data.Street, forceFieldChange);
    }

    /// <summary>
    /// Each call passes the current value by value and the database copy and flag by ref, so
    /// accepting can update only the database side of each triple.
    /// </summary>
    protected override void AcceptAllPropertyChangesInternal()
    {
        base.AcceptAllPropertyChangesInternal();

        AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
        AcceptPropertyValueChange(city, ref city_db, ref city_equal);
        AcceptPropertyValueChange(country, ref country_db, ref country_equal);
        AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
        AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
        AcceptPropertyValueChange(houseNumber, ref houseNumber_db, ref houseNumber_equal);
        AcceptPropertyValueChange(postalCode, ref postalCode_db, ref postalCode_equal);
        AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        AcceptPropertyValueChange(street, ref street_db, ref street_equal);
    }

    /// <summary>
    /// This mirrors accepting, since here the current value and flag go by ref and the database
    /// copy by value. nullableReferencePropertyValueSetter is only forwarded to the base, because
    /// TenantID is the one reference here and it uses the non-nullable setter.
    /// </summary>
    protected override void DiscardAllPropertyChangesInternal(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> referencePropertyValueSetter, System.Action<Syretec.Client.ViewModel.EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
        base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

        DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
        DiscardPropertyValueChange(nameof(City), ref city, city_db, ref city_equal);
        DiscardPropertyValueChange(nameof(Country), ref country, country_db, ref country_equal);
        DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
        DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
        DiscardPropertyValueChange(nameof(HouseNumber), ref houseNumber, houseNumber_db, ref houseNumber_equal);
        DiscardPropertyValueChange(nameof(PostalCode), ref postalCode, postalCode_db, ref postalCode_equal);
        DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
        DiscardPropertyValueChange(nameof(Street), ref street, street_db, ref street_equal);
    }

    /// <summary>
    /// Only the base observers are handled, and no field declared here takes part.
    /// </summary>
    protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
    {
        base.UnsubscribeAllTranslationObservers(evt);
    }

    #endregion

    /// <summary>
    /// Returns the view model itself, which works as entity data because the class implements
    /// IDEL_Location and IEntity.
    /// </summary>
    public override Syretec.Database.IEntity AsEntity()
    {
        return this;
    }

    /// <summary>
    /// Asynchronous counterpart of the TenantID setter that also takes an ApplicationEvent; it
    /// works on the same tenant triple and child object, so both paths share state.
    /// </summary>
    public System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
    {
        return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
    }

    #region -------------------- IEntity --------------------

    /// <summary>
    /// Explicit IEntity.ID implementation that reads and writes the inherited ID property
    /// unchanged.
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
