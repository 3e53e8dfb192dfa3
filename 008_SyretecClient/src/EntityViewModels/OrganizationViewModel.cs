/*
 * Client-side view model for one Organization record. It combines seven scalar columns, a Tenant
 * child and two child lists: CommunicationChannels and Locations. Each column keeps a current
 * value, a _db copy and an _equal flag. The reset, load, accept and discard overrides each call
 * their base first and then walk the columns in a fixed order. The two lists are created only in
 * InitializeData and are not touched by any of the column-level overrides. DescriptionPlain is
 * derived from Description through a static expression.
 */
#pragma warning disable 1591

namespace Syretec.Client.EntityViewModels
{
  using System.ComponentModel;
  using System.Linq.Expressions;
  using System.Runtime.CompilerServices;
  using Syretec.Client.Db;
  using Syretec.Client.UiComposition;
  using Syretec.Client.ViewModel;
  using Syretec.Database;
  using Syretec.Database.Entities;
  using Syretec.DocMgmt.Database.Entities;
  using Syretec.General.Communication;
  using Syretec.General.Info;

  public class OrganizationViewModel : EntityViewModel, IOrganization, IOrganizationViewModel
  {
    /// <summary>
    /// The public constructor fixes the entity name to "Organization"; derived classes can use the
    /// protected overload to supply another name.
    /// </summary>
    public OrganizationViewModel(Syretec.Database.Model.Path.EntityPathes pathes) : this("Organization", pathes) { }

    protected OrganizationViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) : base(entityName, pathes)
    {
      // The flags start true because current and _db fields both begin at their type defaults, so
      // the two sides agree.
      this.tenantID_equal = true;
      this.dateCreate_equal = true;
      this.dateModify_equal = true;
      this.description_equal = true;
      this.fullName_equal = true;
      this.name_equal = true;
      this.rowVersion_equal = true;

      // The static descriptionPlainCalcInfo is initialized before this constructor runs, despite
      // being declared later.
      this.descriptionPlain = this.AddCalculatedProperty<IOrganizationViewModel, System.String>("DescriptionPlain", descriptionPlainCalcInfo);
    }

    public ITenantViewModel Tenant { get { return this.tenant; } }

    public override long TenantID
    {
      get
      {
        return this.tenantID;
      }

      set
      {
        // Besides the three TenantID fields, the setter receives the tenant child, which is null
        // until InitializeData has run.
        this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
      }
    }

    /// <summary>
    /// Both list properties return null before InitializeData assigns their fields through ref
    /// arguments.
    /// </summary>
    public IEntityListViewModel<IOrganization_CommunicationChannelViewModel> CommunicationChannels { get { return this.communicationChannels; } }
    public IEntityListViewModel<IOrganization_LocationViewModel> Locations { get { return this.locations; } }
    public System.DateTime DateCreate
    {
      get
      {
        return this.dateCreate;
      }

      set
      {
        this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
      }
    }

    public System.DateTime DateModify
    {
      get
      {
        return this.dateModify;
      }

      set
      {
        this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
      }
    }

    public string Description
    {
      get
      {
        return this.description;
      }

      set
      {
        this.SetPropertyValue("Description", ref this.description, ref this.description_db, ref this.description_equal, value);
      }
    }

    public string FullName
    {
      get
      {
        return this.fullName;
      }

      set
      {
        // FullName is the one column this class has beyond those in the relation view model, and
        // it follows the same three-field pattern.
        this.SetPropertyValue("FullName", ref this.fullName, ref this.fullName_db, ref this.fullName_equal, value);
      }
    }

    public string Name
    {
      get
      {
        return this.name;
      }

      set
      {
        this.SetPropertyValue("Name", ref this.name, ref this.name_db, ref this.name_equal, value);
      }
    }

    public long RowVersion
    {
      get
      {
        return this.rowVersion;
      }

      set
      {
        this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
      }
    }

    /// <summary>
    /// Returns the calculated property's Result, so it has no _db/_equal pair and appears in no
    /// reset or discard step.
    /// </summary>
    public string DescriptionPlain { get { return this.descriptionPlain.Result; } }

    protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
    {
      base.InitializeData(evt);

      this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
      // The lists are created after the Tenant child, each with its own view model and factory
      // type. The third type argument is the interface exposed by the public property.
      this.InitChildEntityListViewModel<Organization_CommunicationChannelViewModel, Organization_CommunicationChannelViewModelFactory, IOrganization_CommunicationChannelViewModel>(evt, "CommunicationChannels", ref this.communicationChannels);
      this.InitChildEntityListViewModel<Organization_LocationViewModel, Organization_LocationViewModelFactory, IOrganization_LocationViewModel>(evt, "Locations", ref this.locations);
    }

    protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
    {
      base.ResetAllPropertiesToDefault(evt, isNull);

      this.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
      // The tenant reference is reset with the caller's isNull flag right after the TenantID
      // fields.
      this.SetPropertyReferenceDefault(evt, this.tenant, isNull);

      this.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
      this.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
      this.SetPropertyValueDefault("Description", ref this.description, ref this.description_db, ref this.description_equal);
      this.SetPropertyValueDefault("FullName", ref this.fullName, ref this.fullName_db, ref this.fullName_equal);
      this.SetPropertyValueDefault("Name", ref this.name, ref this.name_db, ref this.name_equal);
      this.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
    }

    protected override void UpdateScalarDbProperties(System.Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
    {
      base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

      // Narrows the incoming IEntity to IOrganization so each typed column can be copied;
      // forceFieldChange is passed unchanged to every setter.
      IOrganization specificEntityData = this.CastToEntityType<IOrganization>(entityData);
      // Only TenantID gets queryParameterUpdater and the tenant child; the other columns use the
      // plain DB setter.
      this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, specificEntityData.TenantID, forceFieldChange);
      this.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, specificEntityData.DateCreate, forceFieldChange);
      this.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, specificEntityData.DateModify, forceFieldChange);
      this.SetPropertyValueDB("Description", ref this.description, ref this.description_db, ref this.description_equal, specificEntityData.Description, forceFieldChange);
      this.SetPropertyValueDB("FullName", ref this.fullName, ref this.fullName_db, ref this.fullName_equal, specificEntityData.FullName, forceFieldChange);
      this.SetPropertyValueDB("Name", ref this.name, ref this.name_db, ref this.name_equal, specificEntityData.Name, forceFieldChange);
      this.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, specificEntityData.RowVersion, forceFieldChange);
    }

    protected override void AcceptAllPropertyChangesInternal()
    {
      base.AcceptAllPropertyChangesInternal();

      // The current value goes in by value and the _db field and flag by reference, so this step
      // can only change the stored copy. List contents are not accepted here.
      this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
      this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
      this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
      this.AcceptPropertyValueChange(this.description, ref this.description_db, ref this.description_equal);
      this.AcceptPropertyValueChange(this.fullName, ref this.fullName_db, ref this.fullName_equal);
      this.AcceptPropertyValueChange(this.name, ref this.name_db, ref this.name_equal);
      this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
    }

    protected override void DiscardAllPropertyChangesInternal(System.Action<EntityViewModel, long> referencePropertyValueSetter, System.Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
      base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

      // The current field is passed by reference and _db by value. With fullName "B" and
      // fullName_db "A", the current value can return to "A" while fullName_db stays unchanged.
      this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
      this.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
      this.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
      this.DiscardPropertyValueChange("Description", ref this.description, this.description_db, ref this.description_equal);
      this.DiscardPropertyValueChange("FullName", ref this.fullName, this.fullName_db, ref this.fullName_equal);
      this.DiscardPropertyValueChange("Name", ref this.name, this.name_db, ref this.name_equal);
      this.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
    }

    protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
    {
      base.UnsubscribeAllTranslationObservers(evt);
    }

    /// <summary>
    /// Valid because the class implements IEntity, as the explicit ID below shows.
    /// </summary>
    public override IEntity AsEntity() { return this; }

    public System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
    {
      // Async form of the TenantID setter, working on the same fields and tenant child as the
      // synchronous path.
      return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
    }
    /// <summary>
    /// The lambda reads vm.Description and converts it with GetPlainTextFormDocumentString.
    /// </summary>
    private static ExpressionInfo<IOrganizationViewModel, System.String> descriptionPlainCalcInfo = new ExpressionInfo<IOrganizationViewModel, System.String>(vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

    TenantViewModel tenant;
    long tenantID;
    long tenantID_db;
    bool tenantID_equal;
    /// <summary>
    /// These list fields are assigned only by InitChildEntityListViewModel in InitializeData.
    /// </summary>
    EntityListViewModel<Organization_CommunicationChannelViewModel, Organization_CommunicationChannelViewModelFactory, IOrganization_CommunicationChannelViewModel, long> communicationChannels;
    EntityListViewModel<Organization_LocationViewModel, Organization_LocationViewModelFactory, IOrganization_LocationViewModel, long> locations;
    System.DateTime dateCreate;
    System.DateTime dateCreate_db;
    bool dateCreate_equal;
    System.DateTime dateModify;
    System.DateTime dateModify_db;
    bool dateModify_equal;
    string description;
    string description_db;
    bool description_equal;
    string fullName;
    string fullName_db;
    bool fullName_equal;
    string name;
    string name_db;
    bool name_equal;
    long rowVersion;
    long rowVersion_db;
    bool rowVersion_equal;
    EntityViewModelCalculatedProperty<IOrganizationViewModel, System.String> descriptionPlain;
    /// <summary>
    /// Both accessors forward to the inherited ID, so code holding IEntity sees the same identifier
    /// as the view model.
    /// </summary>
    long IEntity.ID { get { return this.ID; } set { this.ID = value; } }
  }
}

#pragma warning restore 1591
