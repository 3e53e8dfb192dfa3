/*
 * Factory and view model for Person rows. The factory registers itself with the composition
 * container under Person.ENTITY_NAME and builds a PersonViewModel for given entity paths.
 * PersonViewModel keeps each scalar column as a current value, a _db copy and an _equal flag. Its
 * Tenant link pairs TenantID with a child view model. It also holds three child lists of link view
 * models and a calculated DescriptionPlain derived from Description. The base EntityViewModel
 * calls the overrides to create children, reset, load from a record, and accept or discard edits,
 * and every path goes through the same field triples.
 */
namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Factory class for 'Person' entity view models.
    /// </summary>
    [Syretec.Composition.ContainerRegistrationInfoClass()]
    public class PersonViewModelFactory : Syretec.Client.ViewModel.EntityViewModelFactoryBase<PersonViewModel>
    {
        /// <summary>
        /// The attribute marks Register for the composition container, which passes itself in as c.
        /// </summary>
        [Syretec.Composition.ContainerRegisterMethod()]
        public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
        {
            Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<PersonViewModelFactory>(c, Syretec.Database.Entities.Person.ENTITY_NAME);
        }

        public override PersonViewModel CreateEntityViewModel(Syretec.Database.Model.Path.EntityPathes pathes)
        {
            // Creates a fresh view model per call; the public constructor fixes the entity name to
            // "Person".
            return new PersonViewModel(pathes);
        } // CreateEntityViewModel()
    } // class PersonViewModelFactory

    /// <summary>
    /// View model class for entity 'Person'.
    /// </summary>
    public class PersonViewModel : Syretec.Client.ViewModel.EntityViewModel, Syretec.Database.Entities.IPerson, Syretec.Database.IEntity, IPersonViewModel
    {
        public PersonViewModel(Syretec.Database.Model.Path.EntityPathes pathes) : this("Person", pathes)
        {
        }

        /// <summary>
        /// Protected overload that lets a subclass pass its own entity name to the base.
        /// </summary>
        protected PersonViewModel(string entityName, Syretec.Database.Model.Path.EntityPathes pathes) : base(entityName, pathes)
        {
            // All _equal flags start true because current and _db fields are both at their
            // defaults (0, default DateTime, or null for strings).
            this.tenantID_equal = true;
            this.dateCreate_equal = true;
            this.dateModify_equal = true;
            this.description_equal = true;
            this.firstName_equal = true;
            this.lastName_equal = true;
            this.rowVersion_equal = true;
            this.title_equal = true;

            // Registers the calculated property under the name DescriptionPlain using the shared
            // static expression, and keeps the returned object whose Result backs the
            // DescriptionPlain getter.
            this.descriptionPlain = this.AddCalculatedProperty<IPersonViewModel, string>("DescriptionPlain", PersonViewModel.descriptionPlainCalcInfo);
        }

        #region data members

        /// <summary>
        /// TenantID is the only reference column here, so tenant is the only single child view
        /// model.
        /// </summary>
        private TenantViewModel tenant;
        private long tenantID;
        private long tenantID_db;
        private bool tenantID_equal;
        /// <summary>
        /// Three child lists keyed by long, holding Person_CommunicationChannel, Person_Location
        /// and Person_Organization view models. They are set up in InitializeData and appear in no
        /// other override of this class.
        /// </summary>
        private Syretec.Client.ViewModel.EntityListViewModel<Person_CommunicationChannelViewModel, Person_CommunicationChannelViewModelFactory, IPerson_CommunicationChannelViewModel, long> communicationChannels;
        private Syretec.Client.ViewModel.EntityListViewModel<Person_LocationViewModel, Person_LocationViewModelFactory, IPerson_LocationViewModel, long> locations;
        private Syretec.Client.ViewModel.EntityListViewModel<Person_OrganizationViewModel, Person_OrganizationViewModelFactory, IPerson_OrganizationViewModel, long> organizations;
        private System.DateTime dateCreate;
        private System.DateTime dateCreate_db;
        private bool dateCreate_equal;
        private System.DateTime dateModify;
        private System.DateTime dateModify_db;
        private bool dateModify_equal;
        /// <summary>
        /// The four string columns use the same triple as the other columns, so an initial null
        /// matches a null _db copy.
        /// </summary>
        private string description;
        private string description_db;
        private bool description_equal;
        private string firstName;
        private string firstName_db;
        private bool firstName_equal;
        private string lastName;
        private string lastName_db;
        private bool lastName_equal;
        private long rowVersion;
        private long rowVersion_db;
        private bool rowVersion_equal;
        private string title;
        private string title_db;
        private bool title_equal;

        #endregion

        #region construction / initialization / connection / loading / deactivation

        /// <summary>
        /// Base initialization runs first, then the tenant child and the three lists are created
        /// through their factory types and written into their fields by ref.
        /// </summary>
        protected override void InitializeData(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.InitializeData(evt);

            this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
            // The list names passed here match the public property names CommunicationChannels,
            // Locations and Organizations.
            this.InitChildEntityListViewModel<Person_CommunicationChannelViewModel, Person_CommunicationChannelViewModelFactory, IPerson_CommunicationChannelViewModel>(evt, "CommunicationChannels", ref this.communicationChannels);
            this.InitChildEntityListViewModel<Person_LocationViewModel, Person_LocationViewModelFactory, IPerson_LocationViewModel>(evt, "Locations", ref this.locations);
            this.InitChildEntityListViewModel<Person_OrganizationViewModel, Person_OrganizationViewModelFactory, IPerson_OrganizationViewModel>(evt, "Organizations", ref this.organizations);
        }

        /// <summary>
        /// Resets every scalar triple by name and resets the tenant child with the caller's isNull
        /// flag; the three lists and the calculated property are not reset here.
        /// </summary>
        protected override void ResetAllPropertiesToDefault(Syretec.General.Trace.ApplicationEvent evt, bool isNull)
        {
            base.ResetAllPropertiesToDefault(evt, isNull);

            this.SetPropertyValueDefault<long>("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
            this.SetPropertyValueDefault<System.DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.SetPropertyValueDefault<System.DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.SetPropertyValueDefault<string>("Description", ref this.description, ref this.description_db, ref this.description_equal);
            this.SetPropertyValueDefault<string>("FirstName", ref this.firstName, ref this.firstName_db, ref this.firstName_equal);
            this.SetPropertyValueDefault<string>("LastName", ref this.lastName, ref this.lastName_db, ref this.lastName_equal);
            this.SetPropertyValueDefault<long>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
            this.SetPropertyValueDefault<string>("Title", ref this.title, ref this.title_db, ref this.title_equal);
        }

        /// <summary>
        /// Loads scalar columns from a database record; queryParameterUpdater goes only to the
        /// TenantID reference helper.
        /// </summary>
        protected override void UpdateScalarDbProperties(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> queryParameterUpdater, Syretec.Database.IEntity entityData, bool forceFieldChange)
        {
            base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

            // Narrows the general IEntity record to IPerson so the typed getters below can be
            // read.
            var ed = this.CastToEntityType<Syretec.Database.Entities.IPerson>(entityData);
            this.SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, ed.TenantID, forceFieldChange);
            this.SetPropertyValueDB<System.DateTime>("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, ed.DateCreate, forceFieldChange);
            this.SetPropertyValueDB<System.DateTime>("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, ed.DateModify, forceFieldChange);
            // String columns use SetPropertyValueDB<string> with the same name and triple pattern
            // as the date and long columns.
            this.SetPropertyValueDB<string>("Description", ref this.description, ref this.description_db, ref this.description_equal, ed.Description, forceFieldChange);
            this.SetPropertyValueDB<string>("FirstName", ref this.firstName, ref this.firstName_db, ref this.firstName_equal, ed.FirstName, forceFieldChange);
            this.SetPropertyValueDB<string>("LastName", ref this.lastName, ref this.lastName_db, ref this.lastName_equal, ed.LastName, forceFieldChange);
            this.SetPropertyValueDB<long>("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, ed.RowVersion, forceFieldChange);
            this.SetPropertyValueDB<string>("Title", ref this.title, ref this.title_db, ref this.title_equal, ed.Title, forceFieldChange);
        } // UpdateScalarDbProperties()

        #endregion

        /// <summary>
        /// Read-only access to the tenant child; the link changes through TenantID or
        /// SetTenantIDAsync.
        /// </summary>
        public ITenantViewModel Tenant { get { return this.tenant; } }
        /// <summary>
        /// Overrides a TenantID declared on the base, so base code reading TenantID sees this
        /// field.
        /// </summary>
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value); }
        } // TenantID

        /// <summary>
        /// The lists are exposed through their read-only interface type, which hides the concrete
        /// view model and factory type arguments.
        /// </summary>
        public Syretec.Client.ViewModel.IEntityListViewModel<IPerson_CommunicationChannelViewModel> CommunicationChannels { get { return this.communicationChannels; } }
        public Syretec.Client.ViewModel.IEntityListViewModel<IPerson_LocationViewModel> Locations { get { return this.locations; } }
        public Syretec.Client.ViewModel.IEntityListViewModel<IPerson_OrganizationViewModel> Organizations { get { return this.organizations; } }
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
        } // DateCreate

        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
        } // DateModify

        /// <summary>
        /// Description is the only input of DescriptionPlain's expression.
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.SetPropertyValue("Description", ref this.description, ref this.description_db, ref this.description_equal, value); }
        } // Description

        public string FirstName
        {
            get { return this.firstName; }
            set { this.SetPropertyValue("FirstName", ref this.firstName, ref this.firstName_db, ref this.firstName_equal, value); }
        } // FirstName

        public string LastName
        {
            get { return this.lastName; }
            set { this.SetPropertyValue("LastName", ref this.lastName, ref this.lastName_db, ref this.lastName_equal, value); }
        } // LastName

        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
        } // RowVersion

        public string Title
        {
            get { return this.title; }
            set { this.SetPropertyValue("Title", ref this.title, ref this.title_db, ref this.title_equal, value); }
        } // Title

        #region calculated properties

        /// <summary>
        /// Static, so one expression instance is shared by all PersonViewModel objects. It reads
        /// vm.Description and passes it to
        /// StandardPropertyCalculations.GetPlainTextFormDocumentString.
        /// </summary>
        private static Syretec.General.Info.ExpressionInfo<IPersonViewModel, string> descriptionPlainCalcInfo =
		    new Syretec.General.Info.ExpressionInfo<IPersonViewModel, string>((vm) => Syretec.Client.ViewModel.StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));

        /// <summary>
        /// Assigned in the constructor; DescriptionPlain reads it, so it must be set before that
        /// getter is used.
        /// </summary>
        private Syretec.Client.ViewModel.EntityViewModelCalculatedProperty<IPersonViewModel, string> descriptionPlain;
        /// <summary>
        /// Read-only and has no _db or _equal fields, so it does not take part in reset, load,
        /// accept or discard.
        /// </summary>
        public string DescriptionPlain { get { return this.descriptionPlain.Result; } } // DescriptionPlain

        #endregion // calculated properties

        #region setting reference values

        /// <summary>
        /// Sets the value of property 'Tenant' to the specified value.
        /// </summary>
        public System.Threading.Tasks.Task SetTenantIDAsync(Syretec.General.Trace.ApplicationEvent evt, long value)
        {
            // Async counterpart of the TenantID setter; it takes an ApplicationEvent and returns
            // the base helper's Task.
            return this.SetPropertyValueReferenceAsync(evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
        } // SetTenantIDAsync()

        #endregion

        /// <summary>
        /// Runs after the base. For each column it passes the current value plus the _db copy and
        /// _equal flag by ref, so the helper can update both.
        /// </summary>
        protected override void AcceptAllPropertyChangesInternal()
        {
            base.AcceptAllPropertyChangesInternal();

            this.AcceptPropertyValueChange<long>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
            this.AcceptPropertyValueChange<System.DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
            this.AcceptPropertyValueChange<System.DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
            this.AcceptPropertyValueChange<string>(this.description, ref this.description_db, ref this.description_equal);
            this.AcceptPropertyValueChange<string>(this.firstName, ref this.firstName_db, ref this.firstName_equal);
            this.AcceptPropertyValueChange<string>(this.lastName, ref this.lastName_db, ref this.lastName_equal);
            this.AcceptPropertyValueChange<long>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
            this.AcceptPropertyValueChange<string>(this.title, ref this.title_db, ref this.title_equal);
        } // AcceptAllPropertyChangesInternal()

        /// <summary>
        /// Only the long setter delegate is used here, for TenantID; the nullable delegate is
        /// passed on to the base and nothing else.
        /// </summary>
        protected override void DiscardAllPropertyChangesInternal(System.Action<Syretec.Client.ViewModel.EntityViewModel, long> referencePropertyValueSetter, System.Action<Syretec.Client.ViewModel.EntityViewModel, System.Nullable<long>> nullableReferencePropertyValueSetter)
        {
            base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);

            this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
            this.DiscardPropertyValueChange<System.DateTime>("DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
            this.DiscardPropertyValueChange<System.DateTime>("DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
            // Each _db copy is passed by value as the source, while the current value and flag go
            // by ref.
            this.DiscardPropertyValueChange<string>("Description", ref this.description, this.description_db, ref this.description_equal);
            this.DiscardPropertyValueChange<string>("FirstName", ref this.firstName, this.firstName_db, ref this.firstName_equal);
            this.DiscardPropertyValueChange<string>("LastName", ref this.lastName, this.lastName_db, ref this.lastName_equal);
            this.DiscardPropertyValueChange<long>("RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
            this.DiscardPropertyValueChange<string>("Title", ref this.title, this.title_db, ref this.title_equal);
        } // DiscardAllPropertyChangesInternal()

        /// <summary>
        /// Only forwards to the base; this class keeps no translation observers of its own.
        /// </summary>
        protected override void UnsubscribeAllTranslationObservers(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.UnsubscribeAllTranslationObservers(evt);
        }

        /// <summary>
        /// Returns the instance itself, which implements IEntity and IPerson.
        /// </summary>
        public override Syretec.Database.IEntity AsEntity() { return this; }

        #region IPerson Members

        /// <summary>
        /// Explicit IEntity.ID forwards get and set to the inherited ID property, so there is one
        /// stored ID.
        /// </summary>
        long Syretec.Database.IEntity.ID { get { return this.ID; } set { this.ID = value; } }

        #endregion
    } // class PersonViewModel
} // namespace Syretec.Client.EntityViewModels
