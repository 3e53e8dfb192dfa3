/*
 * Keeps an editable client-side copy of one Person_Organization row and lets it serve as the
 * entity itself. Each column is held as three fields: the current value, the value last read from
 * the database (the _db field) and an _equal flag. The four id columns also pass a linked child
 * view model to the base helpers. InitializeData fills those child view model fields,
 * UpdateScalarDbProperties loads values from an entity, AcceptAllPropertyChangesInternal makes the
 * current values the new baseline, and DiscardAllPropertyChangesInternal restores the baseline.
 * The child fields stay null until InitializeData assigns them, so any setter or reset that runs
 * earlier passes null for the linked view model.
 */
namespace Syretec.Client.EntityViewModels;
using System;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;

/// <summary>
/// Implements IPerson_Organization itself, so AsEntity can hand out this instance and no separate
/// entity object is needed.
/// </summary>
public class Person_OrganizationViewModel : EntityViewModel, Syretec.Database.Entities.IPerson_Organization, IPerson_OrganizationViewModel
{
	// Constructors
	public Person_OrganizationViewModel(Syretec.Database.Model.Path.EntityPathes pathes) : this("Person_Organization", pathes) { }
	/// <summary>
	/// Takes the entity name as a parameter so a derived type can pass a name other than
	/// "Person_Organization", which is the name the public constructor supplies.
	/// </summary>
	protected Person_OrganizationViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) : base(entityName, pathes) {
	// Every _equal flag starts true, which matches the field state: both the current field and the
	// _db field still hold the type's default.
	organizationID_equal = true;
	organizationRelationID_equal = true;
	personID_equal = true;
	tenantID_equal = true;
	dateCreate_equal = true;
	dateModify_equal = true;
	rowVersion_equal = true;
	}
	
	// Properties

	public IOrganizationViewModel Organization { get { return organization; } }

	/// <summary>
	/// Assigned by reference in InitializeData and null before that call.
	/// </summary>
	private OrganizationViewModel organization;
	
	public long OrganizationID { get { return organizationID; }
	// The base helper receives the value, baseline and flag by ref together with the linked
	// organization view model, so the three fields are updated as one unit.
	set { SetPropertyValueReference("OrganizationID", ref organizationID, ref organizationID_db, ref organizationID_equal, organization, value); } }
	private long organizationID;
	private long organizationID_db;
	private bool organizationID_equal;
	
	public IPersonOrganizationRelationViewModel OrganizationRelation { get { return organizationRelation; } }

	private PersonOrganizationRelationViewModel organizationRelation;
	
	public long? OrganizationRelationID { get { return organizationRelationID; }
	// Uses the nullable helper because this id is long? and can be cleared to null, unlike the
	// other three id columns.
	set { SetPropertyValueReferenceNullable("OrganizationRelationID", ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, organizationRelation, value); } }
	private long? organizationRelationID;
	private long? organizationRelationID_db;
	private bool organizationRelationID_equal;
	
	public IPersonViewModel Person { get { return person; } }

	private PersonViewModel person;
	
	public long PersonID { get { return personID; }
	set { SetPropertyValueReference("PersonID", ref personID, ref personID_db, ref personID_equal, person, value); } }
	private long personID;
	private long personID_db;
	private bool personID_equal;
	
	public ITenantViewModel Tenant { get { return tenant; } }

	private TenantViewModel tenant;
	
	/// <summary>
	/// Overrides a TenantID declared on the base class but keeps its own three-field storage like
	/// the other columns.
	/// </summary>
	public override long TenantID { get { return tenantID; }
	set { SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); } }
	private long tenantID;
	private long tenantID_db;
	private bool tenantID_equal;
	
	public DateTime DateCreate { get { return dateCreate; }
	set { SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); } }
	private DateTime dateCreate;
	private DateTime dateCreate_db;
	private bool dateCreate_equal;
	
	public DateTime DateModify { get { return dateModify; }
	set { SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value); } }
	private DateTime dateModify;
	private DateTime dateModify_db;
	private bool dateModify_equal;
	
	/// <summary>
	/// RowVersion has no linked view model, so it goes through the plain value helper.
	/// </summary>
	public long RowVersion { get { return rowVersion; }
	set { SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); } }
	private long rowVersion;
	private long rowVersion_db;
	private bool rowVersion_equal;
	
	
	// Protected methods

	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt) {
	// The base runs first so that its own setup is finished before the four child view models are
	// created.
	base.InitializeData(evt);
	// The field is passed by ref so the helper can store the view model that the factory named in
	// the type arguments creates.
	InitChildEntityViewModel<OrganizationViewModel, OrganizationViewModelFactory>(evt, "Organization", ref organization);
	InitChildEntityViewModel<PersonOrganizationRelationViewModel, PersonOrganizationRelationViewModelFactory>(evt, "OrganizationRelation", ref organizationRelation);
	InitChildEntityViewModel<PersonViewModel, PersonViewModelFactory>(evt, "Person", ref person);
	InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull) {
	// isNull is passed only to the reference resets; the value resets take just the field triple.
	base.ResetAllPropertiesToDefault(evt, isNull);
	// Each id is reset before its linked view model so that the value and the reference are
	// defaulted in pairs.
	SetPropertyValueDefault("OrganizationID", ref organizationID, ref organizationID_db, ref organizationID_equal);
	SetPropertyReferenceDefault(evt, organization, isNull);
	SetPropertyValueDefault("OrganizationRelationID", ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal);
	SetPropertyReferenceDefault(evt, organizationRelation, isNull);
	SetPropertyValueDefault("PersonID", ref personID, ref personID_db, ref personID_equal);
	SetPropertyReferenceDefault(evt, person, isNull);
	SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
	SetPropertyReferenceDefault(evt, tenant, isNull);
	SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
	SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
	SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange) {
	base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
	// The incoming entity is read through IPerson_Organization for its own columns.
	var entity = CastToEntityType<Syretec.Database.Entities.IPerson_Organization>(entityData);
	// forceFieldChange is passed on to each column helper unchanged, and queryParameterUpdater
	// goes to the reference columns only.
	SetPropertyValueReferenceDb(queryParameterUpdater, "OrganizationID", ref organizationID, ref organizationID_db, ref organizationID_equal, organization, entity.OrganizationID, forceFieldChange);
	SetPropertyValueReferenceNullableDb(queryParameterUpdater, "OrganizationRelationID", ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, organizationRelation, entity.OrganizationRelationID, forceFieldChange);
	SetPropertyValueReferenceDb(queryParameterUpdater, "PersonID", ref personID, ref personID_db, ref personID_equal, person, entity.PersonID, forceFieldChange);
	// TenantID and the three audit columns are read through a cast to IEntity instead of through
	// the Person_Organization interface.
	SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, ((Syretec.Database.IEntity)entity).TenantID, forceFieldChange);
	SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, ((Syretec.Database.IEntity)entity).DateCreate, forceFieldChange);
	SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, ((Syretec.Database.IEntity)entity).DateModify, forceFieldChange);
	SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, ((Syretec.Database.IEntity)entity).RowVersion, forceFieldChange);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	protected override void AcceptAllPropertyChangesInternal() {
	base.AcceptAllPropertyChangesInternal();
	// The current value is passed by value and the baseline by ref, so only the _db field and the
	// flag can change; for example, a current id of 7 over a baseline of 5 leaves the baseline at
	// 7.
	AcceptPropertyValueChange(organizationID, ref organizationID_db, ref organizationID_equal);
	AcceptPropertyValueChange(organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal);
	AcceptPropertyValueChange(personID, ref personID_db, ref personID_equal);
	AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
	AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
	AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
	AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter) {
	// Non-nullable and nullable id columns need separate setter delegates because their value
	// types differ (long and long?).
	base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
	// The roles are the reverse of accept: the baseline goes in by value and the current field by
	// ref, so the current value is restored from _db.
	DiscardReferencePropertyValueChange(referencePropertyValueSetter, "OrganizationID", ref organizationID, organizationID_db, ref organizationID_equal, organization);
	DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, "OrganizationRelationID", ref organizationRelationID, organizationRelationID_db, ref organizationRelationID_equal, organizationRelation);
	DiscardReferencePropertyValueChange(referencePropertyValueSetter, "PersonID", ref personID, personID_db, ref personID_equal, person);
	DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
	DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
	DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
	DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt) {
	// Declares no observers of its own and only delegates to the base.
	base.UnsubscribeAllTranslationObservers(evt);
	}
	public override Syretec.Database.IEntity AsEntity() {
	// Returns the view model itself, so reads and writes made through the returned entity act on
	// these same fields.
	return this;
	}
	/// <summary>
	/// The explicit IEntity.ID implementation forwards both get and set to the class's ID property.
	/// </summary>
	long Syretec.Database.IEntity.ID { get { return ID; } set { ID = value; } }
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	public Task SetOrganizationIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value) {
		// Same field triple as the OrganizationID setter, but it also takes the application event
		// and returns the helper's Task without awaiting it.
		return SetPropertyValueReferenceAsync(evt, "OrganizationID", ref organizationID, ref organizationID_db, ref organizationID_equal, organization, value);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	public Task SetOrganizationRelationIDAsync(Syretec.General.Trace.ApplicationEvent evt, long? value) {
		// Nullable counterpart of the async setter; passing null clears the relation id.
		return SetPropertyValueReferenceNullableAsync(evt, "OrganizationRelationID", ref organizationRelationID, ref organizationRelationID_db, ref organizationRelationID_equal, organizationRelation, value);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	public Task SetPersonIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value) {
		// Async form of the PersonID setter, using the person view model as its linked reference.
		return SetPropertyValueReferenceAsync(evt, "PersonID", ref personID, ref personID_db, ref personID_equal, person, value);
	}
	/// <summary>
	/// <para>DO NOT modify, this code is auto-generated (<see cref="AutoGenerationTool"/>).</para>
	/// </summary>
	public Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value) {
		// Async form of the TenantID setter, using the tenant view model as its linked reference.
		return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
	}
}
