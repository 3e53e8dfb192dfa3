using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Syretec.Database;
using Syretec.Database.Model.Path;
using Syretec.General.Info;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Base of the view model of one database entity. Each stored field of a derived class keeps
    /// three parts: the current value, the value last loaded from the database (_db) and a flag
    /// that is true while the two are equal (_equal). The methods here keep the three in step,
    /// tell of every change through PropertyChanged and update the calculated properties that
    /// depend on a changed field.
    /// A reference field (an ID of another entity) comes with the view model of that entity; the
    /// referenced view model follows the ID. Which references and lists are built is given by the
    /// pathes: a child view model exists only for a path the pathes contain.
    /// A derived class implements the entity interface and the view model interface of its
    /// entity; the members here implement the parts of them that all entities share.
    /// A view model that loads its entity by ID and is no reference of another follows the
    /// changes the server reports about its entity type or one on its pathes.
    /// </summary>
    public abstract class EntityViewModel : ViewModel, IEntityViewModelBase
    {
        private static readonly Type ThisClass = typeof(EntityViewModel);

        private readonly string entityName;
        private readonly EntityPathes pathes;
        private readonly UniqueID objectID = UniqueID.NewID();

        /// <summary>
        /// Calculated properties in the order they were added; each is told of every change.
        /// </summary>
        private readonly List<IEntityViewModelCalculatedProperty> calculatedProperties = new List<IEntityViewModelCalculatedProperty>();

        /// <summary>
        /// Child entity lists by their path name; they are filled from the entity data of this
        /// view model.
        /// </summary>
        private readonly List<KeyValuePair<string, IEntityListViewModelChild>> childLists = new List<KeyValuePair<string, IEntityListViewModelChild>>();

        /// <summary>
        /// Names of the fields whose value differs from the loaded one.
        /// </summary>
        private readonly HashSet<string> changedProperties = new HashSet<string>();

        private long id;
        private long tenantID;
        private bool isNull = true;
        private bool isLoading;
        private bool? isChecked;

        /// <summary>
        /// Counts the loads started; a load that finds a newer one started drops its result.
        /// </summary>
        private int loadVersion;

        /// <summary>
        /// The data of a load that came before the view model was initialized: the references and
        /// lists exist only from InitializeData on, so they are filled from it once they exist.
        /// </summary>
        private EntityDataSet pendingDataSet;
        private IEntity pendingEntityData;

        /// <summary>
        /// A reference of another view model follows the data of that one, not the change reports.
        /// </summary>
        private bool isReference;

        /// <summary>
        /// The ID last given to UpdateQueryParameterAsync, and the change reports of the server,
        /// subscribed at its first load of an ID of the database.
        /// </summary>
        private long loadedID;
        private EntityChangesSubscription entityChanges;

        protected EntityViewModel(string entityName, EntityPathes pathes)
        {
            if (string.IsNullOrEmpty(entityName))
            {
                throw new ArgumentNullException(nameof(entityName));
            }

            this.entityName = entityName;
            this.pathes = pathes ?? EntityPathes.Empty;
        }

        #region Properties

        /// <summary>
        /// Name of the entity type, e.g. "Category".
        /// </summary>
        public string EntityName
        {
            get { return this.entityName; }
        }

        public UniqueID ObjectID
        {
            get { return this.objectID; }
        }

        /// <summary>
        /// Primary key of the entity; 0 while none is loaded. Derived classes let it be set
        /// through IEntity.ID.
        /// </summary>
        public long ID
        {
            get { return this.id; }
            protected set
            {
                if (this.id != value)
                {
                    this.id = value;
                    this.NotifyPropertyChanged(nameof(this.ID));
                }
            }
        }

        /// <summary>
        /// Key of the tenant. Entities with a tenant reference override it so the tenant view model
        /// follows the key.
        /// </summary>
        public virtual long TenantID
        {
            get { return this.tenantID; }
            set
            {
                if (this.tenantID != value)
                {
                    this.tenantID = value;
                    this.NotifyPropertyChanged(nameof(this.TenantID));
                }
            }
        }

        /// <summary>
        /// True while the view model stands for no entity: before the first load, after a reset
        /// to null, or when the reference it follows is empty.
        /// </summary>
        public bool IsNull
        {
            get { return this.isNull; }
            private set
            {
                if (this.isNull != value)
                {
                    this.isNull = value;
                    this.OnPropertyChanged(nameof(this.IsNull));
                    this.OnPropertyChanged(nameof(this.CurrentEntityState));
                }
            }
        }

        /// <summary>
        /// Inactive while the view model stands for no entity, else Active.
        /// </summary>
        public ViewModelEntityState CurrentEntityState
        {
            get { return this.isNull ? ViewModelEntityState.Inactive : ViewModelEntityState.Active; }
        }

        /// <summary>
        /// True while the entity is being loaded from the server.
        /// </summary>
        public bool IsLoading
        {
            get { return this.isLoading; }
            private set
            {
                if (this.isLoading != value)
                {
                    this.isLoading = value;
                    this.OnPropertyChanged(nameof(this.IsLoading));
                }
            }
        }

        /// <summary>
        /// Check mark of the entity in a list where the user checks several entities; null while
        /// undecided. It is no field of the entity: loads, resets and discards leave it as it is.
        /// </summary>
        public bool? IsChecked
        {
            get { return this.isChecked; }
            set
            {
                if (this.isChecked != value)
                {
                    this.isChecked = value;
                    this.OnPropertyChanged(nameof(this.IsChecked));
                }
            }
        }

        /// <summary>
        /// True if at least one field differs from its loaded value.
        /// </summary>
        public bool HasChanges
        {
            get { return this.changedProperties.Count > 0; }
        }

        #endregion Properties

        /// <summary>
        /// The values of the view model as an entity; entity view models implement their entity
        /// interface themselves.
        /// </summary>
        public abstract IEntity AsEntity();

        #region Loading

        /// <summary>
        /// Loads the entity with the given ID, with the references and lists of the pathes, and
        /// shows its values. ID 0 resets the view model to null; an ID below zero (a new entity of
        /// the client, UIDataDatabase.CreateNewEntityID) makes it that new entity with the default
        /// values, with nothing to load. From then on a change report about its entity type or
        /// one on its pathes loads it again.
        /// </summary>
        public Task UpdateQueryParameterAsync(ApplicationEvent evt, long id)
        {
            this.loadedID = id;
            if (id > 0 && !this.isReference)
            {
                this.entityChanges ??= new EntityChangesSubscription(evt, this.entityName, this.pathes, this.OnEntitiesChanged);
            }

            return this.LoadAsync(evt, id, true);
        }

        /// <summary>
        /// Loads the entity; forceFieldChange false keeps the fields the user has changed.
        /// </summary>
        private async Task LoadAsync(ApplicationEvent evt, long id, bool forceFieldChange)
        {
            int version = ++this.loadVersion;
            if (id <= 0)
            {
                this.ResetToDefault(evt, id == 0);
                this.ID = id;
                return;
            }

            this.IsLoading = true;
            try
            {
                EntityDataSet dataSet = await EntityQueryClient.QueryByIDAsync(evt, this.entityName, id, this.pathes).ConfigureAwait(true);
                if (version != this.loadVersion)
                {
                    // A newer load or reset has started meanwhile; its result counts.
                    return;
                }

                IEntity entityData = dataSet.Find(this.entityName, id);
                if (entityData == null)
                {
                    this.ResetToDefault(evt, true);
                }
                else
                {
                    this.UpdateFromDataSet(evt, dataSet, entityData, forceFieldChange);
                }
            }
            finally
            {
                if (version == this.loadVersion)
                {
                    this.IsLoading = false;
                }
            }
        }

        private void OnEntitiesChanged(ApplicationEvent evt)
        {
            if (this.loadedID > 0)
            {
                _ = this.ReloadAsync(evt);
            }
        }

        private async Task ReloadAsync(ApplicationEvent evt)
        {
            try
            {
                await this.LoadAsync(evt, this.loadedID, false).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(ReloadAsync)), ex);
            }
        }

        /// <summary>
        /// Shows the values of the given entity as the loaded ones, with the references and lists
        /// of the pathes that the entity carries. A field the user has changed keeps its value
        /// unless forceFieldChange is set.
        /// </summary>
        public void UpdateEntityData(ApplicationEvent evt, IEntity entityData, bool forceFieldChange)
        {
            if (entityData == null)
            {
                throw new ArgumentNullException(nameof(entityData));
            }

            ++this.loadVersion;
            this.UpdateFromDataSet(evt, EntityDataSet.FromEntity(entityData), entityData, forceFieldChange);
        }

        /// <summary>
        /// Fills the view model from entity data of a load; the references are filled from the
        /// same data.
        /// </summary>
        internal void UpdateFromDataSet(ApplicationEvent evt, EntityDataSet dataSet, IEntity entityData, bool forceFieldChange)
        {
            if (this.IsInitialized)
            {
                this.pendingDataSet = null;
                this.pendingEntityData = null;
            }
            else
            {
                this.pendingDataSet = dataSet;
                this.pendingEntityData = entityData;
            }

            this.UpdateScalarDbProperties((reference, referenceID) => reference.UpdateFromDataSetByID(evt, dataSet, referenceID, forceFieldChange), entityData, forceFieldChange);

            foreach (var childList in this.childLists)
            {
                childList.Value.UpdateFromParentEntity(evt, dataSet, EntityDataSet.GetListItems(entityData, childList.Key), forceFieldChange);
            }
        }

        /// <summary>
        /// Follows a reference of a loaded entity: the referenced entity is taken from the data of
        /// the same load if there, else loaded on its own.
        /// </summary>
        internal void UpdateFromDataSetByID(ApplicationEvent evt, EntityDataSet dataSet, long referenceID, bool forceFieldChange)
        {
            if (referenceID == 0)
            {
                ++this.loadVersion;
                this.ResetToDefault(evt, true);
                return;
            }

            IEntity entityData = dataSet?.Find(this.entityName, referenceID);
            if (entityData != null)
            {
                ++this.loadVersion;
                this.UpdateFromDataSet(evt, dataSet, entityData, forceFieldChange);
            }
            else if (referenceID != this.id || this.isNull)
            {
                this.FollowReferenceID(evt, referenceID);
            }
        }

        /// <summary>
        /// Lets the view model follow a changed reference ID; the load runs in the background and
        /// a failure goes to the trace.
        /// </summary>
        private void FollowReferenceID(ApplicationEvent evt, long? referenceID)
        {
            if (!referenceID.HasValue || referenceID.Value == 0)
            {
                ++this.loadVersion;
                this.ResetToDefault(evt, true);
                return;
            }

            _ = this.FollowReferenceIDAsync(evt, referenceID.Value);
        }

        private async Task FollowReferenceIDAsync(ApplicationEvent evt, long referenceID)
        {
            try
            {
                await this.UpdateQueryParameterAsync(evt, referenceID).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(FollowReferenceIDAsync)), ex);
            }
        }

        /// <summary>
        /// Sets every field to its default and forgets the changes. isNull tells whether the view
        /// model then stands for no entity.
        /// </summary>
        public void ResetToDefault(ApplicationEvent evt, bool isNull = false)
        {
            this.pendingDataSet = null;
            this.pendingEntityData = null;
            this.ResetAllPropertiesToDefault(evt, isNull);
            this.ClearChangedProperties();
        }

        #endregion Loading

        #region Transactions

        /// <summary>
        /// Makes the current values the loaded ones, also in the child lists.
        /// </summary>
        public void AcceptAllPropertyChanges()
        {
            this.AcceptAllPropertyChangesInternal();
            foreach (var childList in this.childLists)
            {
                childList.Value.AcceptAllPropertyChanges();
            }
            this.ClearChangedProperties();
        }

        /// <summary>
        /// Sets every changed field back to its loaded value; a referenced view model follows its
        /// restored ID.
        /// </summary>
        public void DiscardAllPropertyChanges(ApplicationEvent evt)
        {
            this.DiscardAllPropertyChangesInternal(
                (reference, referenceID) => reference.FollowReferenceID(evt, referenceID),
                (reference, referenceID) => reference.FollowReferenceID(evt, referenceID));
            foreach (var childList in this.childLists)
            {
                childList.Value.DiscardAllPropertyChanges(evt);
            }
            this.ClearChangedProperties();
        }

        #endregion Transactions

        #region Overridables

        /// <summary>
        /// Resets the base fields; derived classes reset their own fields after calling it.
        /// </summary>
        protected virtual void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
        {
            this.ID = 0;
            this.tenantID = 0;
            this.IsNull = isNull;
            foreach (var childList in this.childLists)
            {
                childList.Value.Clear(evt);
            }
        }

        /// <summary>
        /// Takes the base fields from the entity data; derived classes take their own fields after
        /// calling it. queryParameterUpdater lets a referenced view model follow its ID.
        /// </summary>
        protected virtual void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
        {
            if (entityData == null)
            {
                throw new ArgumentNullException(nameof(entityData));
            }

            this.ID = entityData.ID;
            this.tenantID = entityData.TenantID;
            this.IsNull = false;
        }

        /// <summary>
        /// Derived classes accept each of their fields after calling it.
        /// </summary>
        protected virtual void AcceptAllPropertyChangesInternal()
        {
        }

        /// <summary>
        /// Derived classes discard each of their fields after calling it; the two setters let the
        /// referenced view models follow the restored IDs.
        /// </summary>
        protected virtual void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
        {
        }

        /// <summary>
        /// Derived classes that observe translations unsubscribe here; runs when the view model is
        /// closed.
        /// </summary>
        protected virtual void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// Fills the references and lists, which InitializeData has just built, from a load that
        /// came before.
        /// </summary>
        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            EntityDataSet dataSet = this.pendingDataSet;
            IEntity entityData = this.pendingEntityData;
            this.pendingDataSet = null;
            this.pendingEntityData = null;
            if (entityData != null)
            {
                this.UpdateFromDataSet(evt, dataSet, entityData, false);
            }
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            ++this.loadVersion;
            this.entityChanges?.Unsubscribe();
            this.UnsubscribeAllTranslationObservers(evt);
            base.CloseData(evt);
        }

        #endregion Overridables

        #region Child view models

        /// <summary>
        /// Builds the view model of a reference if the pathes contain its name; it gets the pathes
        /// below that name. Otherwise the field stays null.
        /// </summary>
        protected void InitChildEntityViewModel<TEntityViewModel, TFactory>(ApplicationEvent evt, string name, ref TEntityViewModel field)
            where TEntityViewModel : EntityViewModel
            where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        {
            if (!this.pathes.ContainsNeighbour(name))
            {
                field = null;
                return;
            }

            field = new TFactory().CreateEntityViewModel(this.pathes.GetNeighbourPathes(name));
            field.isReference = true;
            this.AddChild(evt, field);
        }

        /// <summary>
        /// Builds the list view model of a list of the entity if the pathes contain its name; its
        /// items get the pathes below that name and are filled from the entity data of this view
        /// model. Otherwise the field stays null.
        /// </summary>
        protected void InitChildEntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel>(ApplicationEvent evt, string name, ref EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, long> field)
            where TEntityViewModel : EntityViewModel, TIEntityViewModel
            where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
            where TIEntityViewModel : class, IEntityViewModel
        {
            if (!this.pathes.ContainsNeighbour(name))
            {
                field = null;
                return;
            }

            field = new EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, long>(this.pathes.GetNeighbourPathes(name));
            this.childLists.Add(new KeyValuePair<string, IEntityListViewModelChild>(name, field));
            this.AddChild(evt, field);
        }

        /// <summary>
        /// Adds a property calculated from other properties; it is recalculated whenever one of the
        /// properties it reads changes, and then tells of its own change.
        /// </summary>
        protected EntityViewModelCalculatedProperty<TIViewModel, TResult> AddCalculatedProperty<TIViewModel, TResult>(string name, ExpressionInfo<TIViewModel, TResult> calcInfo)
        {
            if (this is not TIViewModel viewModel)
            {
                throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "{0} ist kein {1}", this.GetType().FullName, typeof(TIViewModel).FullName));
            }

            var property = new EntityViewModelCalculatedProperty<TIViewModel, TResult>(viewModel, name, calcInfo, this.NotifyPropertyChanged);
            this.calculatedProperties.Add(property);
            return property;
        }

        #endregion Child view models

        #region Field handling

        /// <summary>
        /// The entity data as the entity interface the derived class reads.
        /// </summary>
        protected T CastToEntityType<T>(IEntity entityData) where T : class
        {
            if (entityData is T castedEntityData)
            {
                return castedEntityData;
            }

            throw new ArgumentException(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0}: die Daten {1} sind kein {2}", this.entityName, entityData?.GetType().FullName ?? "null", typeof(T).FullName), nameof(entityData));
        }

        /// <summary>
        /// Sets a field from the user side: the loaded value stays, the flag tells whether the new
        /// value equals it.
        /// </summary>
        protected void SetPropertyValue<T>(string name, ref T value, ref T value_db, ref bool value_equal, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(value, newValue))
            {
                return;
            }

            value = newValue;
            value_equal = EqualityComparer<T>.Default.Equals(value, value_db);
            this.SetPropertyChanged(name, !value_equal);
            this.NotifyPropertyChanged(name);
        }

        /// <summary>
        /// Sets a field from loaded data. A field the user has not changed, or any field if
        /// forceFieldChange is set, takes the loaded value; a changed field keeps its value.
        /// </summary>
        protected void SetPropertyValueDB<T>(string name, ref T value, ref T value_db, ref bool value_equal, T newDbValue, bool forceFieldChange)
        {
            value_db = newDbValue;
            bool valueChanged = false;
            if (value_equal || forceFieldChange)
            {
                valueChanged = !EqualityComparer<T>.Default.Equals(value, newDbValue);
                value = newDbValue;
                value_equal = true;
            }
            else
            {
                value_equal = EqualityComparer<T>.Default.Equals(value, value_db);
            }

            this.SetPropertyChanged(name, !value_equal);
            if (valueChanged)
            {
                this.NotifyPropertyChanged(name);
            }
        }

        /// <summary>
        /// Sets a field and its loaded value to the default of its type.
        /// </summary>
        protected void SetPropertyValueDefault<T>(string name, ref T value, ref T value_db, ref bool value_equal)
        {
            bool valueChanged = !EqualityComparer<T>.Default.Equals(value, default(T));
            value = default(T);
            value_db = default(T);
            value_equal = true;
            this.SetPropertyChanged(name, false);
            if (valueChanged)
            {
                this.NotifyPropertyChanged(name);
            }
        }

        /// <summary>
        /// Makes the current value the loaded one.
        /// </summary>
        protected void AcceptPropertyValueChange<T>(T value, ref T value_db, ref bool value_equal)
        {
            value_db = value;
            value_equal = true;
        }

        /// <summary>
        /// Sets a changed field back to its loaded value.
        /// </summary>
        protected void DiscardPropertyValueChange<T>(string name, ref T value, T value_db, ref bool value_equal)
        {
            bool valueChanged = !EqualityComparer<T>.Default.Equals(value, value_db);
            value = value_db;
            value_equal = true;
            this.SetPropertyChanged(name, false);
            if (valueChanged)
            {
                this.NotifyPropertyChanged(name);
            }
        }

        /// <summary>
        /// Sets a reference ID from the user side; the referenced view model follows it.
        /// </summary>
        protected void SetPropertyValueReference(string name, ref long value, ref long value_db, ref bool value_equal, EntityViewModel reference, long newValue)
        {
            if (value == newValue)
            {
                return;
            }

            this.SetPropertyValue(name, ref value, ref value_db, ref value_equal, newValue);
            reference?.FollowReferenceID(Tracer.Instance.GenericEvent, newValue);
        }

        /// <summary>
        /// Sets a reference ID that may be empty from the user side; the referenced view model
        /// follows it and stands for null while it is empty.
        /// </summary>
        protected void SetPropertyValueReferenceNullable(string name, ref long? value, ref long? value_db, ref bool value_equal, EntityViewModel reference, long? newValue)
        {
            if (value == newValue)
            {
                return;
            }

            this.SetPropertyValue(name, ref value, ref value_db, ref value_equal, newValue);
            reference?.FollowReferenceID(Tracer.Instance.GenericEvent, newValue);
        }

        /// <summary>
        /// Sets a reference ID from the user side; the returned task ends when the referenced view
        /// model has loaded the new entity.
        /// </summary>
        protected Task SetPropertyValueReferenceAsync(ApplicationEvent evt, string name, ref long value, ref long value_db, ref bool value_equal, EntityViewModel reference, long newValue)
        {
            bool changed = value != newValue;
            this.SetPropertyValue(name, ref value, ref value_db, ref value_equal, newValue);
            if (reference == null || (!changed && !reference.IsNull && reference.ID == newValue))
            {
                return Task.CompletedTask;
            }

            return reference.UpdateQueryParameterAsync(evt, newValue);
        }

        /// <summary>
        /// Sets a reference ID that may be empty from the user side; the returned task ends when
        /// the referenced view model has loaded the new entity or was set to null.
        /// </summary>
        protected Task SetPropertyValueReferenceNullableAsync(ApplicationEvent evt, string name, ref long? value, ref long? value_db, ref bool value_equal, EntityViewModel reference, long? newValue)
        {
            bool changed = value != newValue;
            this.SetPropertyValue(name, ref value, ref value_db, ref value_equal, newValue);
            if (reference == null || (!changed && (reference.IsNull ? !newValue.HasValue : reference.ID == newValue)))
            {
                return Task.CompletedTask;
            }

            return reference.UpdateQueryParameterAsync(evt, newValue ?? 0);
        }

        /// <summary>
        /// Sets a reference ID from loaded data; the referenced view model follows the ID the field
        /// then holds.
        /// </summary>
        protected void SetPropertyValueReferenceDb(Action<EntityViewModel, long> queryParameterUpdater, string name, ref long value, ref long value_db, ref bool value_equal, EntityViewModel reference, long newDbValue, bool forceFieldChange)
        {
            this.SetPropertyValueDB(name, ref value, ref value_db, ref value_equal, newDbValue, forceFieldChange);
            if (reference != null && queryParameterUpdater != null)
            {
                queryParameterUpdater(reference, value);
            }
        }

        /// <summary>
        /// Sets a reference ID that may be empty from loaded data; an empty ID sets the referenced
        /// view model to null.
        /// </summary>
        protected void SetPropertyValueReferenceNullableDb(Action<EntityViewModel, long> queryParameterUpdater, string name, ref long? value, ref long? value_db, ref bool value_equal, EntityViewModel reference, long? newDbValue, bool forceFieldChange)
        {
            this.SetPropertyValueDB(name, ref value, ref value_db, ref value_equal, newDbValue, forceFieldChange);
            if (reference != null && queryParameterUpdater != null)
            {
                // ID 0 stands for no entity; the updater sets the reference to null for it.
                queryParameterUpdater(reference, value ?? 0);
            }
        }

        /// <summary>
        /// Resets a referenced view model along with the reset of its ID.
        /// </summary>
        protected void SetPropertyReferenceDefault(ApplicationEvent evt, EntityViewModel reference, bool isNull)
        {
            reference?.ResetToDefault(evt, isNull);
        }

        /// <summary>
        /// Sets a changed reference ID back to its loaded value and lets the referenced view model
        /// follow it through the setter.
        /// </summary>
        protected void DiscardReferencePropertyValueChange(Action<EntityViewModel, long> referencePropertyValueSetter, string name, ref long value, long value_db, ref bool value_equal, EntityViewModel reference)
        {
            bool valueChanged = value != value_db;
            this.DiscardPropertyValueChange(name, ref value, value_db, ref value_equal);
            if (valueChanged && reference != null && referencePropertyValueSetter != null)
            {
                referencePropertyValueSetter(reference, value_db);
            }
        }

        /// <summary>
        /// Sets a changed reference ID that may be empty back to its loaded value and lets the
        /// referenced view model follow it through the setter.
        /// </summary>
        protected void DiscardNullableReferencePropertyValueChange(Action<EntityViewModel, long?> nullableReferencePropertyValueSetter, string name, ref long? value, long? value_db, ref bool value_equal, EntityViewModel reference)
        {
            bool valueChanged = value != value_db;
            this.DiscardPropertyValueChange(name, ref value, value_db, ref value_equal);
            if (valueChanged && reference != null && nullableReferencePropertyValueSetter != null)
            {
                nullableReferencePropertyValueSetter(reference, value_db);
            }
        }

        /// <summary>
        /// Tells of the change of a field and recalculates the calculated properties that read it.
        /// </summary>
        protected void NotifyPropertyChanged(string name)
        {
            this.OnPropertyChanged(name);
            foreach (var calculatedProperty in this.calculatedProperties)
            {
                calculatedProperty.OnSourcePropertyChanged(name);
            }
        }

        private void SetPropertyChanged(string name, bool changed)
        {
            bool hadChanges = this.changedProperties.Count > 0;
            if (changed)
            {
                this.changedProperties.Add(name);
            }
            else
            {
                this.changedProperties.Remove(name);
            }

            if (hadChanges != (this.changedProperties.Count > 0))
            {
                this.OnPropertyChanged(nameof(this.HasChanges));
            }
        }

        private void ClearChangedProperties()
        {
            if (this.changedProperties.Count > 0)
            {
                this.changedProperties.Clear();
                this.OnPropertyChanged(nameof(this.HasChanges));
            }
        }

        #endregion Field handling

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}(ID={1})", this.entityName, this.id);
        }
    }
}
