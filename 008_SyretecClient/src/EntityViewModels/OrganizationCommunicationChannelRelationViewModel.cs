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

  [Syretec.Composition.ContainerRegistrationInfoClass]
  public class OrganizationCommunicationChannelRelationViewModelFactory : EntityViewModelFactoryBase<OrganizationCommunicationChannelRelationViewModel>
  {
    [Syretec.Composition.ContainerRegisterMethod]
    public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
    {
      // The factory is keyed by the entity's ENTITY_NAME constant, and CreateEntityViewModel below
      // builds a new view model for the given paths.
      Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<OrganizationCommunicationChannelRelationViewModelFactory>(c, OrganizationCommunicationChannelRelation.ENTITY_NAME);
    }
    public override OrganizationCommunicationChannelRelationViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes) => new OrganizationCommunicationChannelRelationViewModel(pathes);
  }

  /// <summary>
  /// One instance serves both as the entity data (see AsEntity and the explicit IEntity.ID) and as
  /// the view-model interface.
  /// </summary>
  public class OrganizationCommunicationChannelRelationViewModel : EntityViewModel, IOrganizationCommunicationChannelRelation, IOrganizationCommunicationChannelRelationViewModel
  {

    /// <summary>
    /// The public constructor fixes the entity name to the literal
    /// "OrganizationCommunicationChannelRelation"; the protected overload lets a derived class pass
    /// another name.
    /// </summary>
    public OrganizationCommunicationChannelRelationViewModel(Syretec.Database.Model.Path.EntityPathes pathes) : this("OrganizationCommunicationChannelRelation", pathes) { }

    protected OrganizationCommunicationChannelRelationViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) : base(entityName, pathes)
    {
      // Every _equal flag starts true. This matches the fields: the current and _db fields both
      // still hold their type defaults (0, DateTime.MinValue, null).
      this.tenantID_equal = true;
      this.dateCreate_equal = true;
      this.dateModify_equal = true;
      this.description_equal = true;
      this.name_equal = true;
      this.rowVersion_equal = true;

      // Static initializers run before any instance constructor, so descriptionPlainCalcInfo is
      // already set here even though it is declared lower down.
      this.descriptionPlain = this.AddCalculatedProperty<IOrganizationCommunicationChannelRelationViewModel, System.String>("DescriptionPlain", descriptionPlainCalcInfo);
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
        // Unlike the plain setters, this one also receives the tenant child. That field is null
        // until InitializeData assigns it.
        this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
      }
    }

    public System.DateTime DateCreate
    {
      get
      {
        return this.dateCreate;
      }

      set
      {
        // The property name string passed here is repeated verbatim in the default, load,
        // accept-free discard calls below, so renaming a column means changing every occurrence.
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
    /// DescriptionPlain has no stored field, so it has no _db/_equal pair and appears in no reset,
    /// load, accept or discard step.
    /// </summary>
    public string DescriptionPlain { get { return this.descriptionPlain.Result; } }

    protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
    {
      base.InitializeData(evt);

      // This is the only place in the class that assigns tenant, through the ref argument.
      this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
    }

    protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
    {
      base.ResetAllPropertiesToDefault(evt, isNull);

      this.SetPropertyValueDefault("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
      // The tenant child is reset right after TenantID, using the caller's isNull flag.
      this.SetPropertyReferenceDefault(evt, this.tenant, isNull);

      this.SetPropertyValueDefault("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
      this.SetPropertyValueDefault("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
      this.SetPropertyValueDefault("Description", ref this.description, ref this.description_db, ref this.description_equal);
      this.SetPropertyValueDefault("Name", ref this.name, ref this.name_db, ref this.name_equal);
      this.SetPropertyValueDefault("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
    }

    protected override void UpdateScalarDbProperties(System.Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
    {
      base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

      // Narrows the generic IEntity so each typed column can be read and copied in the same column
      // order as the constructor.
      IOrganizationCommunicationChannelRelation specificEntityData = this.CastToEntityType<IOrganizationCommunicationChannelRelation>(entityData);
      // TenantID uses the reference variant, which additionally takes queryParameterUpdater and
      // the tenant child.
      this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, specificEntityData.TenantID, forceFieldChange);
      this.SetPropertyValueDB("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, specificEntityData.DateCreate, forceFieldChange);
      this.SetPropertyValueDB("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, specificEntityData.DateModify, forceFieldChange);
      this.SetPropertyValueDB("Description", ref this.description, ref this.description_db, ref this.description_equal, specificEntityData.Description, forceFieldChange);
      this.SetPropertyValueDB("Name", ref this.name, ref this.name_db, ref this.name_equal, specificEntityData.Name, forceFieldChange);
      this.SetPropertyValueDB("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, specificEntityData.RowVersion, forceFieldChange);
    }

    protected override void AcceptAllPropertyChangesInternal()
    {
      base.AcceptAllPropertyChangesInternal();

      // Accept takes the current value by value and the _db field and flag by reference. It can
      // therefore change the stored copy but never the current value.
      this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
      this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
      this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
      this.AcceptPropertyValueChange(this.description, ref this.description_db, ref this.description_equal);
      this.AcceptPropertyValueChange(this.name, ref this.name_db, ref this.name_equal);
      this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
    }

    protected override void DiscardAllPropertyChangesInternal(System.Action<EntityViewModel, long> referencePropertyValueSetter, System.Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
    {
      base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

      // Discard is the mirror case. With name "B" and name_db "A", it can move name back to "A"
      // but cannot alter name_db. nullableReferencePropertyValueSetter is only forwarded to the
      // base call, since no column here is nullable.
      this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
      this.DiscardPropertyValueChange("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
      this.DiscardPropertyValueChange("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
      this.DiscardPropertyValueChange("Description", ref this.description, this.description_db, ref this.description_equal);
      this.DiscardPropertyValueChange("Name", ref this.name, this.name_db, ref this.name_equal);
      this.DiscardPropertyValueChange("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
    }

    protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
    {
      base.UnsubscribeAllTranslationObservers(evt);
    }

    /// <summary>
    /// The class implements IEntity (see the explicit ID below), so returning this needs no
    /// separate entity object.
    /// </summary>
    public override IEntity AsEntity() { return this; }

    public System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
    {
      // Async counterpart of the TenantID setter. It updates the same fields and tenant child, and
      // also carries the ApplicationEvent.
      return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
    }
    /// <summary>
    /// Kept as an expression over the view-model interface that converts vm.Description with
    /// GetPlainTextFormDocumentString.
    /// </summary>
    private static ExpressionInfo<IOrganizationCommunicationChannelRelationViewModel, System.String> descriptionPlainCalcInfo = new ExpressionInfo<IOrganizationCommunicationChannelRelationViewModel, System.String>(vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

    TenantViewModel tenant;
    long tenantID;
    long tenantID_db;
    bool tenantID_equal;
    System.DateTime dateCreate;
    System.DateTime dateCreate_db;
    bool dateCreate_equal;
    System.DateTime dateModify;
    System.DateTime dateModify_db;
    bool dateModify_equal;
    string description;
    string description_db;
    bool description_equal;
    string name;
    string name_db;
    bool name_equal;
    long rowVersion;
    long rowVersion_db;
    bool rowVersion_equal;
    EntityViewModelCalculatedProperty<IOrganizationCommunicationChannelRelationViewModel, System.String> descriptionPlain;
    /// <summary>
    /// Forwards get and set to the inherited ID, so the entity interface and the view model share
    /// one identifier.
    /// </summary>
    long IEntity.ID { get { return this.ID; } set { this.ID = value; } }
  }
}

#pragma warning restore 1591
