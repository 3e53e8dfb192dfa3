/*
 * Holds one DocPropDetDateTime record in editable form, using the same per-column trio of edited
 * value, database copy and _equal flag. Besides a tenant child, it owns a list view model of
 * pattern children. It also exposes a calculated DescriptionPlain that is derived from
 * Description. Database values arrive through UpdateScalarDbProperties and edits through the
 * setters and SetTenantIDAsync. The accept and discard overrides then settle the two copies of the
 * eight columns. The pattern list is only set up in InitializeData; the scalar reset, update,
 * accept and discard methods leave it alone.
 */
namespace Syretec.Client.EntityViewModels;

using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;

using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.General.Communication;

using System;
using System.Threading.Tasks;
using System.Linq.Expressions;

///<summary>This class is specialized for viewing and editing data of a single DocPropDetDateTime type entity.</summary>
public class DocPropDetDateTimeViewModel: EntityViewModel, IDocPropDetDateTimeViewModel, IDocPropDetDateTime
{
   // ------------------- Constructor -------------------
   public DocPropDetDateTimeViewModel(EntityPathes pathes): this("DocPropDetDateTime", pathes)
   {
   }

   /// <summary>
   /// Besides starting each _equal flag true, this registers the calculated property and keeps the
   /// result in descriptionPlain, so DescriptionPlain has a source from construction onward. The
   /// static descriptionPlainCalcInfo is already set at this point, because static field
   /// initializers run before any instance constructor.
   /// </summary>
   protected DocPropDetDateTimeViewModel(string entityName, EntityPathes pathes): base(entityName, pathes)
   {
      // Properties are equal by default.
      tenantID_equal = true;
      dateCreate_equal = true;
      dateModify_equal = true;
      defaultValue_equal = true;
      defaultValueType_equal = true;
      description_equal = true;
      name_equal = true;
      rowVersion_equal = true;

      descriptionPlain = this.AddCalculatedProperty(nameof(DescriptionPlain), descriptionPlainCalcInfo);
   }

   // ------------------- Child view models -------------------
   /* Pseudo property type: <ITenantViewModel> */
   public ITenantViewModel Tenant { get { return tenant; } }
   /// <summary>
   /// Null at construction; InitializeData passes it by ref to InitChildEntityViewModel.
   /// </summary>
   private TenantViewModel tenant;
   
   /* Pseudo property type: <IDocPropDetDateTimePatternViewModel> */
   public IEntityListViewModel<IDocPropDetDateTimePatternViewModel> Patterns { get { return patterns; } }
   /// <summary>
   /// The generic arguments name the concrete pattern view model, the factory that builds it and
   /// the interface exposed through Patterns. The field is null until InitializeData passes it by
   /// ref to InitChildEntityListViewModel.
   /// </summary>
   private EntityListViewModel<DocPropDetDateTimePatternViewModel, DocPropDetDateTimePatternViewModelFactory, IDocPropDetDateTimePatternViewModel, long> patterns;

   // ------------------- Scalar Properties -------------------

   /* Pseudo property type: <long> */
   public override long TenantID
   {
      get { return tenantID; }
      // The tenant child goes along with the key so both are handled in one call; SetTenantIDAsync
      // is the variant that carries an ApplicationEvent.
      set { this.SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant, value); }
   }
   private long tenantID;
   private long tenantID_db;
   private bool tenantID_equal;
   
   /* Pseudo property type: <DateTime> */
   public DateTime DateCreate
   {
      get { return dateCreate; }
      set { this.SetPropertyValue<DateTime>(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
   }
   private DateTime dateCreate;
   private DateTime dateCreate_db;
   private bool dateCreate_equal;
   
   /* Pseudo property type: <DateTime> */
   public DateTime DateModify
   {
      get { return dateModify; }
      set { this.SetPropertyValue<DateTime>(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
   }
   private DateTime dateModify;
   private DateTime dateModify_db;
   private bool dateModify_equal;
   
   /* Pseudo property type: <DateTime?> */
   public DateTime? DefaultValue
   {
      get { return defaultValue; }
      // Declared DateTime?, so the edited and _db copies can each be null. The same generic
      // helpers are used with T set to DateTime?.
      set { this.SetPropertyValue<DateTime?>(nameof(DefaultValue), ref defaultValue, ref defaultValue_db, ref defaultValue_equal, value); }
   }
   private DateTime? defaultValue;
   private DateTime? defaultValue_db;
   private bool defaultValue_equal;
   
   /* Pseudo property type: <DateTimeDefaultValueType> */
   public DateTimeDefaultValueType DefaultValueType
   {
      get { return defaultValueType; }
      // An enum column handled by the same generic helpers as every other scalar; no special rules
      // for it live in this class.
      set { this.SetPropertyValue<DateTimeDefaultValueType>(nameof(DefaultValueType), ref defaultValueType, ref defaultValueType_db, ref defaultValueType_equal, value); }
   }
   private DateTimeDefaultValueType defaultValueType;
   private DateTimeDefaultValueType defaultValueType_db;
   private bool defaultValueType_equal;
   
   /* Pseudo property type: <string> */
   public string Description
   {
      get { return description; }
      // DescriptionPlain is computed from this value by the expression in
      // descriptionPlainCalcInfo.
      set { this.SetPropertyValue<string>(nameof(Description), ref description, ref description_db, ref description_equal, value); }
   }
   private string description;
   private string description_db;
   private bool description_equal;
   
   /* Pseudo property type: <string> */
   public string Name
   {
      get { return name; }
      set { this.SetPropertyValue<string>(nameof(Name), ref name, ref name_db, ref name_equal, value); }
   }
   private string name;
   private string name_db;
   private bool name_equal;
   
   /* Pseudo property type: <long> */
   public long RowVersion
   {
      get { return rowVersion; }
      set { this.SetPropertyValue<long>(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
   }
   private long rowVersion;
   private long rowVersion_db;
   private bool rowVersion_equal;
   
   // ------------------- Calculated Properties -------------------
   public string DescriptionPlain
   {
      // Reads the calculated property's Result. It has no _db copy and takes part in no accept,
      // discard or database update.
      get { return this.descriptionPlain.Result; }
   }
   /// <summary>
   /// The expression is written against the view model interface and passes Description to
   /// StandardPropertyCalculations.GetPlainTextFormDocumentString. Because the field is static, one
   /// expression object is shared by every instance.
   /// </summary>
   private static ExpressionInfo<IDocPropDetDateTimeViewModel, string> descriptionPlainCalcInfo = new ExpressionInfo<IDocPropDetDateTimeViewModel, string>(vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));
   private EntityViewModelCalculatedProperty<IDocPropDetDateTimeViewModel, string> descriptionPlain;

   // ------------------- Data loaders -------------------
   // Initializes the data of all sub-entities.
   protected override void InitializeData(ApplicationEvent evt)
   {
      base.InitializeData(evt);

      this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref tenant);
      // The list has its own helper, which takes the element view model, factory and interface
      // types. The tenant is set up before the patterns.
      this.InitChildEntityListViewModel<DocPropDetDateTimePatternViewModel, DocPropDetDateTimePatternViewModelFactory, IDocPropDetDateTimePatternViewModel>(evt, nameof(Patterns), ref patterns);
   }

   /// <summary>
   /// isNull reaches only the tenant child, and the pattern list is not reset here.
   /// </summary>
   protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
   {
      base.ResetAllPropertiesToDefault(evt, isNull);

      this.SetPropertyValueDefault<long>(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
      // The tenant is reset in two steps: its key trio first, then its child view model.
      this.SetPropertyReferenceDefault(evt, (EntityViewModel?)tenant, isNull);
      this.SetPropertyValueDefault<DateTime>(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
      this.SetPropertyValueDefault<DateTime>(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
      this.SetPropertyValueDefault<DateTime?>(nameof(DefaultValue), ref defaultValue, ref defaultValue_db, ref defaultValue_equal);
      this.SetPropertyValueDefault<DateTimeDefaultValueType>(nameof(DefaultValueType), ref defaultValueType, ref defaultValueType_db, ref defaultValueType_equal);
      this.SetPropertyValueDefault<string>(nameof(Description), ref description, ref description_db, ref description_equal);
      this.SetPropertyValueDefault<string>(nameof(Name), ref name, ref name_db, ref name_equal);
      this.SetPropertyValueDefault<long>(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
   }

   protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
   {
      base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

      // Converts the generic IEntity into this entity's interface so each column below reads its
      // database value by name.
      IDocPropDetDateTime dbData = this.CastToEntityType<IDocPropDetDateTime>(entityData);
      
      // Only TenantID uses the reference variant with queryParameterUpdater, so the tenant child
      // can follow the new key. forceFieldChange is passed unchanged to every column.
      this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant, dbData.TenantID, forceFieldChange);
      this.SetPropertyValueDB<DateTime>(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, dbData.DateCreate, forceFieldChange);
      this.SetPropertyValueDB<DateTime>(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, dbData.DateModify, forceFieldChange);
      // The database value may be null here, because both the column and the entity property are
      // DateTime?.
      this.SetPropertyValueDB<DateTime?>(nameof(DefaultValue), ref defaultValue, ref defaultValue_db, ref defaultValue_equal, dbData.DefaultValue, forceFieldChange);
      this.SetPropertyValueDB<DateTimeDefaultValueType>(nameof(DefaultValueType), ref defaultValueType, ref defaultValueType_db, ref defaultValueType_equal, dbData.DefaultValueType, forceFieldChange);
      this.SetPropertyValueDB<string>(nameof(Description), ref description, ref description_db, ref description_equal, dbData.Description, forceFieldChange);
      this.SetPropertyValueDB<string>(nameof(Name), ref name, ref name_db, ref name_equal, dbData.Name, forceFieldChange);
      this.SetPropertyValueDB<long>(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, dbData.RowVersion, forceFieldChange);
   }

   // ------------------- Commit and rollback changes -------------------
   // Accepts changes made for all scalar properties.
   protected override void AcceptAllPropertyChangesInternal()
   {
      base.AcceptAllPropertyChangesInternal();

      // The edited value is passed by value and only the _db copy and flag by ref, so accepting
      // never alters the edit itself.
      this.AcceptPropertyValueChange<long>(tenantID, ref tenantID_db, ref tenantID_equal);
      this.AcceptPropertyValueChange<DateTime>(dateCreate, ref dateCreate_db, ref dateCreate_equal);
      this.AcceptPropertyValueChange<DateTime>(dateModify, ref dateModify_db, ref dateModify_equal);
      this.AcceptPropertyValueChange<DateTime?>(defaultValue, ref defaultValue_db, ref defaultValue_equal);
      this.AcceptPropertyValueChange<DateTimeDefaultValueType>(defaultValueType, ref defaultValueType_db, ref defaultValueType_equal);
      this.AcceptPropertyValueChange<string>(description, ref description_db, ref description_equal);
      this.AcceptPropertyValueChange<string>(name, ref name_db, ref name_equal);
      this.AcceptPropertyValueChange<long>(rowVersion, ref rowVersion_db, ref rowVersion_equal);
   }

   // Discards changes made for all scalar properties.
   protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
   {
      base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

      // Discarding gets the _db copy by value and the edited value by ref, so only the edit can be
      // rewritten. The nullable setter goes to the base alone, because TenantID is a non-nullable
      // long.
      this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant);
      this.DiscardPropertyValueChange<DateTime>(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
      this.DiscardPropertyValueChange<DateTime>(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
      this.DiscardPropertyValueChange<DateTime?>(nameof(DefaultValue), ref defaultValue, defaultValue_db, ref defaultValue_equal);
      this.DiscardPropertyValueChange<DateTimeDefaultValueType>(nameof(DefaultValueType), ref defaultValueType, defaultValueType_db, ref defaultValueType_equal);
      this.DiscardPropertyValueChange<string>(nameof(Description), ref description, description_db, ref description_equal);
      this.DiscardPropertyValueChange<string>(nameof(Name), ref name, name_db, ref name_equal);
      this.DiscardPropertyValueChange<long>(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
   }

   // ------------------- Translatable properties and observers -------------------
   protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
   {
      // No observers are added in this class, so this only forwards to the base.
      base.UnsubscribeAllTranslationObservers(evt);
   }

   /// <summary>Retrieves the data stored in this instance.</summary>
   ///
   /// <returns>The DocPropDetDateTime stored in this instance.</returns>
   public override IEntity AsEntity()
   {
      // The view model implements IDocPropDetDateTime itself, so it is its own entity data and
      // later edits show through the returned reference.
      return this;
   }

   // ------------------- Change entities / foreign keys -------------------
   // IDs and related entity view models are set through the same method.
   // This is because otherwise the entity view models would not refresh, i.e. would no longer match their ID properties.

   public Task SetTenantIDAsync(ApplicationEvent evt, long value)
   {
      // Returns the helper's Task unawaited, so the caller must await it before relying on the new
      // tenant key and child.
      return this.SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, (EntityViewModel?)tenant, value);
   }   

   // ------------------- View model interface access -------------------
   long IEntity.ID { get { return base.ID; } set { base.ID = value; } }
}
