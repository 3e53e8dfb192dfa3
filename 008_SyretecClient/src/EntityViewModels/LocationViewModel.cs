/*
 * Holds a location's address and bookkeeping fields for the client, namely tenant, city, country,
 * street, house number, postal code, dates and row version. Each field is kept as a triple of
 * current value, database value and equality flag, and the triple is passed by reference to the
 * base EntityViewModel helpers. Property setters, the database refresh in
 * UpdateScalarDbProperties, AcceptAllPropertyChangesInternal, DiscardAllPropertyChangesInternal
 * and ResetAllPropertiesToDefault each go over the same field list. Adding or removing a field
 * therefore means changing all of these overrides together, plus the constructor's flag setup.
 * TenantID is the only reference field and is tied to the tenant child view model built in
 * InitializeData.
 */
namespace Syretec.Client.EntityViewModels;

using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using System;
using Syretec.Database.Entities.PartialClasses;
using Syretec.Client;
using Syretec.Database;

public class LocationViewModel : Syretec.Client.ViewModel.EntityViewModel, ILocationViewModel
{
	/// <summary>
	/// Tenant child view model, created in InitializeData and passed to every TenantID helper call;
	/// it is null before initialization.
	/// </summary>
	private TenantViewModel tenant;
	/// <summary>
	/// Current TenantID. The _db field holds the database value and the _equal flag whether they
	/// match; every scalar field below repeats this pattern.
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

	/// <summary>
	/// Fixes the entity name to "Location"; the protected overload below accepts any name for
	/// derived classes.
	/// </summary>
	public LocationViewModel(Syretec.Database.Model.Path.EntityPathes pathes) :
		this("Location", pathes)
	{

	}

	protected LocationViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) :
		base(entityName, pathes)
	{
		// All nine equality flags start true, so a fresh instance reports no field as differing
		// from the database before data is loaded.
		this.tenantID_equal = true;
		this.city_equal = true;
		this.country_equal = true;
		this.dateCreate_equal = true;
		this.dateModify_equal = true;
		this.houseNumber_equal = true;
		this.postalCode_equal = true;
		this.rowVersion_equal = true;
		this.street_equal = true;
	}

	/// <summary>
	/// Exposed only through the interface type and with no setter; the field is filled by
	/// InitializeData.
	/// </summary>
	public ITenantViewModel Tenant
	{
		get { return this.tenant; }
	}
	public override long TenantID
	{
		get { return this.tenantID; }
		set {
			// The reference setter also receives the tenant child, unlike the plain
			// SetPropertyValue used by the string and date fields.
			base.SetPropertyValueReference(
				"TenantID",
				ref this.tenantID,
				ref this.tenantID_db,
				ref this.tenantID_equal,
				this.tenant,
				value);
		}
	}

	/// <summary>
	/// Like the other scalar setters, it passes the field's name and all three fields to the base
	/// helper, which decides how value, stored value and flag are updated.
	/// </summary>
	public string City
	{
		get { return this.city; }
		set { base.SetPropertyValue("City", ref this.city, ref this.city_db, ref this.city_equal, value); }
	}

	public string Country
	{
		get { return this.country; }
		set { base.SetPropertyValue("Country", ref this.country, ref this.country_db, ref this.country_equal, value); }
	}

	public System.DateTime DateCreate
	{
		get { return this.dateCreate; }
		set { base.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
	}

	public System.DateTime DateModify
	{
		get { return this.dateModify; }
		set { base.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
	}

	public string HouseNumber
	{
		get { return this.houseNumber; }
		set { base.SetPropertyValue("HouseNumber", ref this.houseNumber, ref this.houseNumber_db, ref this.houseNumber_equal, value); }
	}

	public string PostalCode
	{
		get { return this.postalCode; }
		set { base.SetPropertyValue("PostalCode", ref this.postalCode, ref this.postalCode_db, ref this.postalCode_equal, value); }
	}

	public long RowVersion
	{
		get { return this.rowVersion; }
		set { base.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
	}

	public string Street
	{
		get { return this.street; }
		set { base.SetPropertyValue("Street", ref this.street, ref this.street_db, ref this.street_equal, value); }
	}

	/// <summary>
	/// Implemented explicitly; reads and writes of ID go to the base member.
	/// </summary>
	long Syretec.Database.IEntity.ID
	{
		get { return base.ID; }
		set { base.ID = value; }
	}

	protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
	{
		// Base initialization runs before the tenant child is created through
		// TenantViewModelFactory under the name "Tenant".
		base.InitializeData(evt);

		base.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant );
	}

	protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
	{
		base.ResetAllPropertiesToDefault(evt, isNull);

		// The tenant reference is reset right after TenantID, with the caller's isNull flag; the
		// other fields then reset in declaration order.
		base.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
		base.SetPropertyReferenceDefault(evt, this.tenant, isNull);

		base.SetPropertyValueDefault("City", ref this.city, ref this.city_db, ref this.city_equal);

		base.SetPropertyValueDefault("Country", ref this.country, ref this.country_db, ref this.country_equal);

		base.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);

		base.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);

		base.SetPropertyValueDefault("HouseNumber", ref this.houseNumber, ref this.houseNumber_db, ref this.houseNumber_equal);

		base.SetPropertyValueDefault("PostalCode", ref this.postalCode, ref this.postalCode_db, ref this.postalCode_equal);

		base.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);

		base.SetPropertyValueDefault("Street", ref this.street, ref this.street_db, ref this.street_equal);
	}

	/// <summary>
	/// Called with an entity record; forceFieldChange and, for TenantID, queryParameterUpdater are
	/// passed on to the per-field helpers unchanged.
	/// </summary>
	protected override void UpdateScalarDbProperties(
		Action<EntityViewModel, long> queryParameterUpdater,
		IEntity entityData,
		bool forceFieldChange)
	{
		base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

		// The base CastToEntityType provides typed access to the record's Location fields.
		ILocation castedEntityData = base.CastToEntityType<ILocation>(entityData);

		// TenantID uses the reference DB helper with the tenant child, while the other eight
		// fields use SetPropertyValueDB.
		SetPropertyValueReferenceDb(
			queryParameterUpdater,
			"TenantID",
			ref this.tenantID,
			ref this.tenantID_db,
			ref this.tenantID_equal,
			this.tenant,
			castedEntityData.TenantID,
			forceFieldChange);
		SetPropertyValueDB("City", ref this.city, ref this.city_db, ref this.city_equal, castedEntityData.City, forceFieldChange);
		SetPropertyValueDB("Country", ref this.country, ref this.country_db, ref this.country_equal, castedEntityData.Country, forceFieldChange);
		SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
		SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, castedEntityData.DateModify, forceFieldChange);
		SetPropertyValueDB("HouseNumber", ref this.houseNumber, ref this.houseNumber_db, ref this.houseNumber_equal, castedEntityData.HouseNumber, forceFieldChange);
		SetPropertyValueDB("PostalCode", ref this.postalCode, ref this.postalCode_db, ref this.postalCode_equal, castedEntityData.PostalCode, forceFieldChange);
		SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
		SetPropertyValueDB("Street", ref this.street, ref this.street_db, ref this.street_equal, castedEntityData.Street, forceFieldChange);
	}

	protected override void AcceptAllPropertyChangesInternal()
	{
		// The base accept runs first; each field then passes its current value with refs to its
		// _db and _equal fields.
		base.AcceptAllPropertyChangesInternal();

		AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
		AcceptPropertyValueChange(this.city, ref this.city_db, ref this.city_equal);
		AcceptPropertyValueChange(this.country, ref this.country_db, ref this.country_equal);
		AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
		AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
		AcceptPropertyValueChange(this.houseNumber, ref this.houseNumber_db, ref this.houseNumber_equal);
		AcceptPropertyValueChange(this.postalCode, ref this.postalCode_db, ref this.postalCode_equal);
		AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
		AcceptPropertyValueChange(this.street, ref this.street_db, ref this.street_equal);
	}

	protected override void DiscardAllPropertyChangesInternal(
		Action<EntityViewModel, long> referencePropertyValueSetter,
		Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
	{
		// Discard property changes
		base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

		// Each _db value is passed by value, so discarding can change only the current value and
		// the flag. TenantID goes through referencePropertyValueSetter and the tenant child, while
		// nullableReferencePropertyValueSetter is used only by the base call.
		DiscardReferencePropertyValueChange(
			referencePropertyValueSetter,
			"TenantID",
			ref this.tenantID,
			this.tenantID_db,
			ref this.tenantID_equal,
			this.tenant);
		DiscardPropertyValueChange("City", ref this.city, this.city_db, ref this.city_equal);
		DiscardPropertyValueChange("Country", ref this.country, this.country_db, ref this.country_equal);
		DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
		DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
		DiscardPropertyValueChange("HouseNumber", ref this.houseNumber, this.houseNumber_db, ref this.houseNumber_equal);
		DiscardPropertyValueChange("PostalCode", ref this.postalCode, this.postalCode_db, ref this.postalCode_equal);
		DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
		DiscardPropertyValueChange("Street", ref this.street, this.street_db, ref this.street_equal);
	}

	/// <summary>
	/// Does nothing beyond the base call.
	/// </summary>
	protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
	{
		base.UnsubscribeAllTranslationObservers(evt);
	}

	/// <summary>
	/// Returns the instance itself as the entity, in line with its explicit IEntity.ID
	/// implementation.
	/// </summary>
	public override Syretec.Database.IEntity AsEntity()
	{
		return this;
	}

	/// <summary>
	/// Counterpart of the TenantID setter that takes evt and returns the Task from the base async
	/// reference helper directly, using the same triple and tenant child.
	/// </summary>
	public System.Threading.Tasks.Task SetTenantIDAsync(
		Syretec.General.Trace.ApplicationEvent evt,
		long value)
	{
		return
			base.SetPropertyValueReferenceAsync(
				evt,
				"TenantID",
				ref this.tenantID,
				ref this.tenantID_db,
				ref this.tenantID_equal,
				this.tenant,
				value);
	}
}
