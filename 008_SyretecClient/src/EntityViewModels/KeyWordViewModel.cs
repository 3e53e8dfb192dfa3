/*
 * Holds a keyword's editable fields on the client side, tracking each one as a triple of current
 * value, database value and an equality flag. All three are handed by reference to the base
 * EntityViewModel helpers. The setters, the database refresh, accept, discard and reset all go
 * through those helpers with the same triples, so a new field has to be wired into every one of
 * these overrides in the same way. TenantID is a reference field bound to the tenant child view
 * model that InitializeData creates. DescriptionPlain is a calculated property, registered once in
 * the constructor from a static expression over Description.
 */
namespace Syretec.Client.EntityViewModels;

using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using System;
using Syretec.Database.Entities.PartialClasses;
using Syretec.Client;
using Syretec.Database;

public class KeyWordViewModel : Syretec.Client.ViewModel.EntityViewModel, IKeyWordViewModel
{
	/// <summary>
	/// Child view model for the referenced tenant. It is assigned only by InitChildEntityViewModel
	/// in InitializeData, so it is unset before that call, yet it is passed to every TenantID
	/// helper.
	/// </summary>
	private TenantViewModel tenant;
	/// <summary>
	/// Current TenantID value. The _db field holds the value given by the database refresh, and the
	/// _equal flag records whether the two match; the same three-field pattern repeats for each
	/// scalar below.
	/// </summary>
	private long tenantID;
	private long tenantID_db;
	private bool tenantID_equal;
	private System.DateTime dateCreate;
	private System.DateTime dateCreate_db;
	private bool dateCreate_equal;
	private System.DateTime dateModify;
	private System.DateTime dateModify_db;
	private bool dateModify_equal;
	private string description;
	private string description_db;
	private bool description_equal;
	private string name;
	private string name_db;
	private bool name_equal;
	private long rowVersion;
	private long rowVersion_db;
	private bool rowVersion_equal;
	/// <summary>
	/// Handle returned by AddCalculatedProperty in the constructor; the DescriptionPlain getter
	/// reads its Result.
	/// </summary>
	private Syretec.Client.ViewModel.EntityViewModelCalculatedProperty<IKeyWordViewModel, string> descriptionPlain;

	/// <summary>
	/// Static, so a single expression instance is shared by every KeyWordViewModel; it turns
	/// vm.Description into plain text through StandardPropertyCalculations.
	/// </summary>
	private static Syretec.General.Info.ExpressionInfo<IKeyWordViewModel, string> descriptionPlainCalcInfo =
		new Syretec.General.Info.ExpressionInfo<IKeyWordViewModel, string>(
			vm => Syretec.Client.ViewModel.StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

	/// <summary>
	/// The public constructor fixes the entity name to "KeyWord"; the protected overload lets a
	/// derived class supply its own name.
	/// </summary>
	public KeyWordViewModel(Syretec.Database.Model.Path.EntityPathes pathes) :
		this("KeyWord", pathes)
	{

	}

	protected KeyWordViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) :
		base(entityName, pathes)
	{
		// Every equality flag starts true, so a new instance shows no gap between current and
		// database values before any data arrives.
		this.tenantID_equal = true;
		this.dateCreate_equal = true;
		this.dateModify_equal = true;
		this.description_equal = true;
		this.name_equal = true;
		this.rowVersion_equal = true;

		// Registered under "DescriptionPlain", the same name as the public property that reads its
		// result.
		this.descriptionPlain =
			base.AddCalculatedProperty<IKeyWordViewModel, string>(
				"DescriptionPlain",
				KeyWordViewModel.descriptionPlainCalcInfo);
	}

	/// <summary>
	/// Read-only here, and null until InitializeData has created the child view model.
	/// </summary>
	public ITenantViewModel Tenant
	{
		get { return this.tenant; }
	}
	public override long TenantID
	{
		get { return this.tenantID; }
		set {
			// Uses the reference variant of the setter, which also receives the tenant child,
			// unlike the plain SetPropertyValue calls of the other fields.
			base.SetPropertyValueReference(
				"TenantID",
				ref this.tenantID,
				ref this.tenantID_db,
				ref this.tenantID_equal,
				this.tenant,
				value);
		}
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

	public string Description
	{
		get { return this.description; }
		set { base.SetPropertyValue("Description", ref this.description, ref this.description_db, ref this.description_equal, value); }
	}

	public string Name
	{
		get { return this.name; }
		set { base.SetPropertyValue("Name", ref this.name, ref this.name_db, ref this.name_equal, value); }
	}

	public long RowVersion
	{
		get { return this.rowVersion; }
		set { base.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
	}

	public string DescriptionPlain
	{
		get { return this.descriptionPlain.Result; }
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
		// Base setup runs first, then the tenant child is created through TenantViewModelFactory
		// under the name "Tenant", filling the tenant field by reference.
		base.InitializeData(evt);

		base.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant );
	}

	protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
	{
		base.ResetAllPropertiesToDefault(evt, isNull);

		// TenantID is reset first, then the tenant child is reset with the caller's isNull flag;
		// the scalar fields follow in declaration order.
		base.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
		base.SetPropertyReferenceDefault(evt, this.tenant, isNull);

		base.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);

		base.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);

		base.SetPropertyValueDefault("Description", ref this.description, ref this.description_db, ref this.description_equal);

		base.SetPropertyValueDefault("Name", ref this.name, ref this.name_db, ref this.name_equal);

		base.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
	}

	protected override void UpdateScalarDbProperties(
		Action<EntityViewModel, long> queryParameterUpdater,
		IEntity entityData,
		bool forceFieldChange)
	{
		base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

		// The base CastToEntityType gives typed access to the record's fields; each field's value
		// is then handed to the DB helper along with its triple and forceFieldChange.
		IKeyWord castedEntityData = base.CastToEntityType<IKeyWord>(entityData);

		// Only TenantID takes the reference path, with queryParameterUpdater and the tenant child;
		// the remaining fields use SetPropertyValueDB.
		SetPropertyValueReferenceDb(
			queryParameterUpdater,
			"TenantID",
			ref this.tenantID,
			ref this.tenantID_db,
			ref this.tenantID_equal,
			this.tenant,
			castedEntityData.TenantID,
			forceFieldChange);
		SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, castedEntityData.DateCreate, forceFieldChange);
		SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, castedEntityData.DateModify, forceFieldChange);
		SetPropertyValueDB("Description", ref this.description, ref this.description_db, ref this.description_equal, castedEntityData.Description, forceFieldChange);
		SetPropertyValueDB("Name", ref this.name, ref this.name_db, ref this.name_equal, castedEntityData.Name, forceFieldChange);
		SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, castedEntityData.RowVersion, forceFieldChange);
	}

	protected override void AcceptAllPropertyChangesInternal()
	{
		// The base runs first; each field then passes its current value together with refs to its
		// _db and _equal fields.
		base.AcceptAllPropertyChangesInternal();

		AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
		AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
		AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
		AcceptPropertyValueChange(this.description, ref this.description_db, ref this.description_equal);
		AcceptPropertyValueChange(this.name, ref this.name_db, ref this.name_equal);
		AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
	}

	protected override void DiscardAllPropertyChangesInternal(
		Action<EntityViewModel, long> referencePropertyValueSetter,
		Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
	{
		// Discard property changes
		base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

		// The _db values are passed by value here, so these calls can change only the current
		// value and the flag. TenantID goes through referencePropertyValueSetter with the tenant
		// child.
		DiscardReferencePropertyValueChange(
			referencePropertyValueSetter,
			"TenantID",
			ref this.tenantID,
			this.tenantID_db,
			ref this.tenantID_equal,
			this.tenant);
		DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
		DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
		DiscardPropertyValueChange("Description", ref this.description, this.description_db, ref this.description_equal);
		DiscardPropertyValueChange("Name", ref this.name, this.name_db, ref this.name_equal);
		DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
	}

	/// <summary>
	/// Forwards to the base only; this override adds nothing of its own.
	/// </summary>
	protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
	{
		base.UnsubscribeAllTranslationObservers(evt);
	}

	/// <summary>
	/// The view model serves as its own entity object, which the explicit IEntity.ID member
	/// supports.
	/// </summary>
	public override Syretec.Database.IEntity AsEntity()
	{
		return this;
	}

	/// <summary>
	/// Counterpart of the TenantID setter that also takes evt. It passes the same triple and tenant
	/// child to the base async helper and returns that helper's Task unchanged.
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
