/*
 * Keeps one document-person relation row as an editable view model. Each persisted column is
 * stored as three fields: the working value, the value last taken from the database (_db) and a
 * flag (_equal) saying whether the two agree; the EntityViewModel helpers read and write all three
 * by ref. Database rows come in through UpdateScalarDbProperties, edits come through the setters
 * or SetTenantIDAsync, and AcceptAllPropertyChangesInternal or DiscardAllPropertyChangesInternal
 * settle them. TenantID is tied to a child TenantViewModel that InitializeData creates, and
 * DescriptionPlain is derived from Description.
 */
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Syretec.Client.EntityViewModels
{
    public class DocumentPersonRelationViewModel
        : EntityViewModel,
        IDocumentPersonRelation,
        IDocumentPersonRelationViewModel
    {
        /// <summary>
        /// DocumentPersonRelationViewModelFactory.CreateEntityViewModel calls this constructor. A
        /// derived class can call the protected constructor instead to pass its own entity name.
        /// </summary>
        public DocumentPersonRelationViewModel(EntityPathes pathes)
            : this("DocumentPersonRelation", pathes) { }

        protected DocumentPersonRelationViewModel(string entityName, EntityPathes pathes)
            : base(entityName, pathes)
        {
            // The working and _db fields both start at their type defaults, so each equal flag is
            // set true to match that state.
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            name_equal = true;
            rowVersion_equal = true;

            // descriptionPlainCalcInfo is static readonly, so it is built before any instance
            // constructor runs. The returned handle is kept so that DescriptionPlain can read its
            // Result.
            descriptionPlain = AddCalculatedProperty<IDocumentPersonRelationViewModel, System.String>("DescriptionPlain", descriptionPlainCalcInfo);
        }

        #region Reference Properties

        /// <summary>
        /// The field behind this is null from construction until InitializeData fills it through a
        /// ref argument.
        /// </summary>
        public ITenantViewModel Tenant { get { return tenant; } }

        /// <summary>
        /// This overrides a TenantID declared on EntityViewModel. Unlike the value setters, the
        /// reference setter also receives the tenant child, so the ID and the child are handled in
        /// one call.
        /// </summary>
        public override long TenantID
        {
            get { return tenantID; }
            set { SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value); }
        }

        private TenantViewModel tenant;

        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;

        #endregion

        #region Value Properties

        /// <summary>
        /// Each column name string here also appears in ResetAllPropertiesToDefault,
        /// UpdateScalarDbProperties and DiscardAllPropertyChangesInternal, so renaming a column
        /// means changing every occurrence.
        /// </summary>
        public System.DateTime DateCreate
        {
            get { return dateCreate; }
            set { SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
        }

        public System.DateTime DateModify
        {
            get { return dateModify; }
            set { SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
        }

        public System.String Description
        {
            get { return description; }
            set { SetPropertyValue("Description", ref description, ref description_db, ref description_equal, value); }
        }

        public System.String Name
        {
            get { return name; }
            set { SetPropertyValue("Name", ref name, ref name_db, ref name_equal, value); }
        }

        public System.Int64 RowVersion
        {
            get { return rowVersion; }
            set { SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
        }

        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;

        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;

        private System.String description;
        private System.String description_db;
        private bool description_equal;

        private System.String name;
        private System.String name_db;
        private bool name_equal;

        private System.Int64 rowVersion;
        private System.Int64 rowVersion_db;
        private bool rowVersion_equal;

        #endregion

        #region Calculated Properties

        /// <summary>
        /// The value is read from the calculated-property object, which evaluates
        /// GetPlainTextFormDocumentString over the view model's Description. It has no setter of
        /// its own.
        /// </summary>
        public System.String DescriptionPlain { get { return descriptionPlain.Result; } }
        private EntityViewModelCalculatedProperty<IDocumentPersonRelationViewModel, System.String> descriptionPlain;
        /// <summary>
        /// The field is static, so the expression is built once and shared by every instance. The
        /// lambda reads only Description.
        /// </summary>
        private static readonly ExpressionInfo<IDocumentPersonRelationViewModel, System.String> descriptionPlainCalcInfo = new ExpressionInfo<IDocumentPersonRelationViewModel, System.String>((vm) => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

        #endregion

        #region Base Overrides

        /// <summary>
        /// Base initialization runs first. Then the tenant child is made with
        /// TenantViewModelFactory under the path name "Tenant" and stored in the tenant field by
        /// ref.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
        }

        /// <summary>
        /// For each column, the working field, the _db field and the flag are reset together. The
        /// tenant child is also reset, and isNull is passed on to it unchanged.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            SetPropertyValueDefault("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
            SetPropertyReferenceDefault(evt, tenant, isNull);
            SetPropertyValueDefault("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
            SetPropertyValueDefault("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
            SetPropertyValueDefault("Description", ref description, ref description_db, ref description_equal);
            SetPropertyValueDefault("Name", ref name, ref name_db, ref name_equal);
            SetPropertyValueDefault("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// entityData must cast to IDocumentPersonRelation, and CastToEntityType decides what
        /// happens otherwise. Each database value goes into its triple, with forceFieldChange
        /// passed to every call unchanged. Only TenantID, being a reference, also gets
        /// queryParameterUpdater and the tenant child.
        /// </summary>
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            IDocumentPersonRelation derivedEntityData = CastToEntityType<IDocumentPersonRelation>(entityData);

            SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, derivedEntityData.TenantID, forceFieldChange);
            SetPropertyValueDB("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, derivedEntityData.DateCreate, forceFieldChange);
            SetPropertyValueDB("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, derivedEntityData.DateModify, forceFieldChange);
            SetPropertyValueDB("Description", ref description, ref description_db, ref description_equal, derivedEntityData.Description, forceFieldChange);
            SetPropertyValueDB("Name", ref name, ref name_db, ref name_equal, derivedEntityData.Name, forceFieldChange);
            SetPropertyValueDB("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, derivedEntityData.RowVersion, forceFieldChange);
        }

        /// <summary>
        /// Working values are passed by value, while the _db fields and flags are passed by ref. So
        /// only the _db field and the flag can change. For example, with name "B" and name_db "A",
        /// this call can write name_db but can never alter name.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
            AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
            AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
            AcceptPropertyValueChange(description, ref description_db, ref description_equal);
            AcceptPropertyValueChange(name, ref name_db, ref name_equal);
            AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
        }

        /// <summary>
        /// This mirrors accepting: _db values go in by value and working values by ref, so only the
        /// working value and the flag can change. TenantID uses the reference variant with
        /// referencePropertyValueSetter and the tenant child. nullableReferencePropertyValueSetter
        /// only reaches the base, because no property here is a nullable reference.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
            DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
            DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
            DiscardPropertyValueChange("Description", ref description, description_db, ref description_equal);
            DiscardPropertyValueChange("Name", ref name, name_db, ref name_equal);
            DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
        }

        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);

        }

        #endregion

        #region Optimized conversion to source type

        /// <summary>
        /// Returns the instance itself, which already implements IDocumentPersonRelation, instead
        /// of building a separate entity object.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Explicit implementation so code working through IEntity can assign the id,
        /// while the view model keeps its own ID member.
        /// </summary>
        long IEntity.ID
        {
            get { return ID; }
            set { ID = value; }
        }

        #endregion

        #region Reference Properties Setter / Getter Methods

        /// <summary>
        /// This is the asynchronous form of the TenantID setter and also takes the
        /// ApplicationEvent. The Task comes straight from SetPropertyValueReferenceAsync, so
        /// callers must await it to see completion or exceptions.
        /// </summary>
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
        }

        #endregion
    }
}
