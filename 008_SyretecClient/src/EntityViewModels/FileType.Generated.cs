/*
 * Registers a factory that builds FileTypeViewModel instances and defines that view model for a
 * file type row. The row holds a tenant, create and modify times, description, extension, local
 * app path, name, row version and a standard-app flag. Each column keeps a current value, a copy
 * loaded from data and a flag. These are passed together by ref into the base EntityViewModel
 * helpers from the setters and from the InitializeData, ResetAllPropertiesToDefault,
 * UpdateScalarDbProperties, AcceptAllPropertyChangesInternal and DiscardAllPropertyChangesInternal
 * overrides. Only TenantID links to a child view model. DescriptionPlain is computed from
 * Description through a calculated property registered in the constructor and has no stored
 * fields.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Syretec.Client.EntityViewModels;
using Syretec.Composition;
using Syretec.Composition.Modularization;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.DataReader;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// The ContainerRegistrationInfoClass attribute marks this factory for container registration,
    /// and the ContainerRegisterMethod attribute marks Register as the method that performs it.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class FileTypeViewModelFactory : EntityViewModelFactoryBase<FileTypeViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passes the factory type together with FileType.ENTITY_NAME, so the helper can file
            // this factory under that entity name.
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<FileTypeViewModelFactory>(c, FileType.ENTITY_NAME);
        }

        /// <summary>
        /// Each call builds a new view model from the given pathes through the public constructor.
        /// </summary>
        public override FileTypeViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new FileTypeViewModel(pathes);
        }
    }

    public class FileTypeViewModel : EntityViewModel, IFileType, IFileTypeViewModel
    {
        /// <summary>
        /// The public constructor fixes the entity name "FileType". The protected one lets a
        /// derived class supply another name.
        /// </summary>
        public FileTypeViewModel(EntityPathes pathes) : this("FileType", pathes)
        {
        }

        protected FileTypeViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
        {
            // All nine _equal flags start true while value and _db hold their defaults. The string
            // pairs are both null, UseStandardApp and its copy are both false, and RowVersion and
            // its copy are both 0.
            tenantID_equal = true;
            dateCreate_equal = true;
            dateModify_equal = true;
            description_equal = true;
            extension_equal = true;
            localAppFilePath_equal = true;
            name_equal = true;
            rowVersion_equal = true;
            useStandardApp_equal = true;
            // Registered after the flags are set. It reads the static descriptionPlainCalcInfo,
            // which its field initializer sets before any instance constructor runs. The returned
            // handle is kept for the DescriptionPlain getter.
            descriptionPlain = AddCalculatedProperty<IFileTypeViewModel, string>(nameof(DescriptionPlain), descriptionPlainCalcInfo);
        }


        public ITenantViewModel Tenant { get { return tenant; } }
        /// <summary>
        /// Tenant is this view model's only child. InitChildEntityViewModel fills it, and it stays
        /// null before InitializeData.
        /// </summary>
        private TenantViewModel tenant;

        public override long TenantID
        {
            get => tenantID;

            // TenantID overrides the base property and is the only column whose setter passes a
            // child view model.
            set => SetPropertyValueReference(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, value);
        }

        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;

        public DateTime DateCreate
        {
            get => dateCreate;

            set => SetPropertyValue(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
        }

        private DateTime dateCreate;
        private DateTime dateCreate_db;
        private bool dateCreate_equal;

        public DateTime DateModify
        {
            get => dateModify;

            set => SetPropertyValue(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
        }

        private DateTime dateModify;
        private DateTime dateModify_db;
        private bool dateModify_equal;

        public string Description
        {
            get => description;

            // Description is also the input that descriptionPlainCalcInfo reads to produce
            // DescriptionPlain.
            set => SetPropertyValue(nameof(this.Description), ref this.description, ref this.description_db, ref this.description_equal, value);
        }

        private string description;
        private string description_db;
        private bool description_equal;

        public string Extension
        {
            get => extension;

            set => SetPropertyValue(nameof(this.Extension), ref this.extension, ref this.extension_db, ref this.extension_equal, value);
        }

        private string extension;
        private string extension_db;
        private bool extension_equal;

        public string LocalAppFilePath
        {
            get => localAppFilePath;

            set => SetPropertyValue(nameof(this.LocalAppFilePath), ref this.localAppFilePath, ref this.localAppFilePath_db, ref this.localAppFilePath_equal, value);
        }

        private string localAppFilePath;
        private string localAppFilePath_db;
        private bool localAppFilePath_equal;

        public string Name
        {
            get => name;

            set => SetPropertyValue(nameof(this.Name), ref this.name, ref this.name_db, ref this.name_equal, value);
        }

        private string name;
        private string name_db;
        private bool name_equal;

        public long RowVersion
        {
            get => rowVersion;

            set => SetPropertyValue(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
        }

        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;

        public bool UseStandardApp
        {
            get => useStandardApp;

            // A plain value column like the others, so it has no async setter.
            set => SetPropertyValue(nameof(this.UseStandardApp), ref this.useStandardApp, ref this.useStandardApp_db, ref this.useStandardApp_equal, value);
        }

        private bool useStandardApp;
        private bool useStandardApp_db;
        private bool useStandardApp_equal;

        /// <summary>
        /// Read-only: it returns the Result of the calculated property. It is absent from the
        /// reset, load, accept and discard methods because it has no fields of its own.
        /// </summary>
        public string DescriptionPlain { get { return descriptionPlain.Result; } }
        private EntityViewModelCalculatedProperty<IFileTypeViewModel, string> descriptionPlain;

        //-----
        protected override void InitializeData(ApplicationEvent evt)
        {
            // The base runs first, then the single tenant child is built by TenantViewModelFactory
            // and stored through ref.
            base.InitializeData(evt);

            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, nameof(Tenant), ref this.tenant);
        }

        //-----
        protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            // The TenantID triple is reset before the tenant child, which gets the same isNull
            // flag. Every other column only resets its own triple.
            this.SetPropertyValueDefault(nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, tenant, isNull);
            this.SetPropertyValueDefault(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault(nameof(this.Description), ref this.description, ref this.description_db, ref this.description_equal);
            this.SetPropertyValueDefault(nameof(this.Extension), ref this.extension, ref this.extension_db, ref this.extension_equal);
            this.SetPropertyValueDefault(nameof(this.LocalAppFilePath), ref this.localAppFilePath, ref this.localAppFilePath_db, ref this.localAppFilePath_equal);
            this.SetPropertyValueDefault(nameof(this.Name), ref this.name, ref this.name_db, ref this.name_equal);
            this.SetPropertyValueDefault(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
            this.SetPropertyValueDefault(nameof(this.UseStandardApp), ref this.useStandardApp, ref this.useStandardApp_db, ref this.useStandardApp_equal);
        }

        //-----
        protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // entityData is cast to IFileType, and f provides the incoming value of each column.
            var f = this.CastToEntityType<IFileType>(entityData);

            // Only TenantID passes queryParameterUpdater and a child. The eight plain columns load
            // through SetPropertyValueDB with forceFieldChange passed unchanged.
            this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, f.TenantID, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, f.DateCreate, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, f.DateModify, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Description), ref this.description, ref this.description_db, ref this.description_equal, f.Description, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Extension), ref this.extension, ref this.extension_db, ref this.extension_equal, f.Extension, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.LocalAppFilePath), ref this.localAppFilePath, ref this.localAppFilePath_db, ref this.localAppFilePath_equal, f.LocalAppFilePath, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.Name), ref this.name, ref this.name_db, ref this.name_equal, f.Name, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, f.RowVersion, forceFieldChange);
            this.SetPropertyValueDB(nameof(this.UseStandardApp), ref this.useStandardApp, ref this.useStandardApp_db, ref this.useStandardApp_equal, f.UseStandardApp, forceFieldChange);
        }

        //-----
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            // The current value goes in by value and _db by ref, so accepting can only update the
            // stored copy and flag, never the visible value.
            this.AcceptPropertyValueChange(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange(this.description, ref this.description_db, ref this.description_equal);
            this.AcceptPropertyValueChange(this.extension, ref this.extension_db, ref this.extension_equal);
            this.AcceptPropertyValueChange(this.localAppFilePath, ref this.localAppFilePath_db, ref this.localAppFilePath_equal);
            this.AcceptPropertyValueChange(this.name, ref this.name_db, ref this.name_equal);
            this.AcceptPropertyValueChange(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
            this.AcceptPropertyValueChange(this.useStandardApp, ref this.useStandardApp_db, ref this.useStandardApp_equal);
        }

        //-----
        protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            // The reverse of accepting: _db goes in by value and the current field by ref, so the
            // stored copy can be written back. Only TenantID receives
            // referencePropertyValueSetter. nullableReferencePropertyValueSetter is passed only to
            // the base, since no column here is a nullable reference.
            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(this.TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, tenant);
            this.DiscardPropertyValueChange(nameof(this.DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange(nameof(this.DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            this.DiscardPropertyValueChange(nameof(this.Description), ref this.description, this.description_db, ref this.description_equal);
            this.DiscardPropertyValueChange(nameof(this.Extension), ref this.extension, this.extension_db, ref this.extension_equal);
            this.DiscardPropertyValueChange(nameof(this.LocalAppFilePath), ref this.localAppFilePath, this.localAppFilePath_db, ref this.localAppFilePath_equal);
            this.DiscardPropertyValueChange(nameof(this.Name), ref this.name, this.name_db, ref this.name_equal);
            this.DiscardPropertyValueChange(nameof(this.RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
            this.DiscardPropertyValueChange(nameof(this.UseStandardApp), ref this.useStandardApp, this.useStandardApp_db, ref this.useStandardApp_equal);
        }

        //-----
        protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
            // Forwards to the base only.
            base.UnsubscribeAllTranslationObservers(evt);
        }

        //-----
        public override IEntity AsEntity()
        {
            // Returns the instance itself, which implements IFileType and, through the explicit ID
            // member, IEntity.
            return this;
        }

        //-----
        public Task SetTenantIDAsync(ApplicationEvent evt, long value)
        {
            // The only async setter in this class, because TenantID is the only reference column.
            // It returns the helper's Task and needs an ApplicationEvent.
            return this.SetPropertyValueReferenceAsync(evt, nameof(this.TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, tenant, value);
        }

        /// <summary>
        /// A static ExpressionInfo shared by every FileTypeViewModel. It maps a view model's
        /// Description through StandardPropertyCalculations.GetPlainTextFormDocumentString, and its
        /// result is what DescriptionPlain exposes.
        /// </summary>
        private static ExpressionInfo<IFileTypeViewModel, string> descriptionPlainCalcInfo = new ExpressionInfo<IFileTypeViewModel, string>(vm => StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

        /// <summary>
        /// The explicit IEntity.ID forwards get and set to base.ID, so both views of the object
        /// share one ID.
        /// </summary>
        long IEntity.ID { get => base.ID; set => base.ID = value; }
    }
}
