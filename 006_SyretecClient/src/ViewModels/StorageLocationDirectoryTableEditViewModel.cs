/*
 * Loads one storage location directory, its direct child directories and five lookup lists
 * (organizations, persons, key words, categories, document kinds), and keeps one editable row per
 * child directory. Each lookup list feeds a NameIdMapper that indexes names and IDs, follows list
 * changes and entity property changes, and notifies observers of renames, deletions and first use
 * of a name. InitializeData creates and queries every list synchronously. OnLoadDone then fills
 * the mappers, builds the rows with all five mappers and subscribes to list changes. CloseData
 * undoes these subscriptions and clears the mappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.Communication;

namespace Syretec.Client.ViewModels
{
    public class StorageLocationDirectoryTableEditViewModel : SimpleDependentViewModel
    {
        /// <summary>
        /// Keeps two indexes over one entity list: name to the set of IDs carrying it, and ID to
        /// the last name seen for it. Several entities may share a name, so the name index maps to
        /// a set. The stored last name lets a rename remove the old name entry even after the
        /// entity already reports the new one.
        /// </summary>
        private class NameIdMapper<TEntityViewModel> : IEntityNameIdMapper where TEntityViewModel : class, IEntityViewModel
        {
            /// <summary>
            /// Holds the ID captured at construction, the last name seen, and the observers
            /// subscribed to renames and deletion of that ID.
            /// </summary>
            private class EntityNameInfo
            {
                public EntityNameInfo(TEntityViewModel entity, string name)
                {
                    this.Entity = entity;
                    this.ID = entity.ID;
                    this.Name = name;
                    this.NameChangeObservers = new HashSet<IEntityNameChangeObserver>();
                }

                public TEntityViewModel Entity { get; }
                public long ID { get; }
                /// <summary>
                /// Replaced in EntityPropertyChanged, so between an entity's change and that
                /// handler it can differ from what nameGetter returns.
                /// </summary>
                public string Name { get; set; }
                public HashSet<IEntityNameChangeObserver> NameChangeObservers { get; }
            }

            /// <summary>
            /// A name key exists only while its ID set is non-empty, because RemoveNameEntry drops
            /// empty sets; ContainsKey therefore means the name is currently in use.
            /// </summary>
            private readonly Dictionary<string, HashSet<long>> nameIdDict;
            private readonly Dictionary<long, EntityNameInfo> entityDict;
            private readonly Func<TEntityViewModel, string> nameGetter;
            /// <summary>
            /// Observers waiting for a name that no entity carries yet; an entry is removed as soon
            /// as that name appears.
            /// </summary>
            private readonly Dictionary<string, HashSet<IEntityNameUsageObserver>> nameUsageObservers;

            public NameIdMapper(Func<TEntityViewModel, string> nameGetter)
            {
                this.nameIdDict = new Dictionary<string, HashSet<long>>();
                this.entityDict = new Dictionary<long, EntityNameInfo>();
                this.nameUsageObservers = new Dictionary<string, HashSet<IEntityNameUsageObserver>>();
                this.nameGetter = nameGetter;
            }

            /// <summary>
            /// Example: "A" maps to {1, 2}; removing 1 leaves {2}, removing 2 then deletes the key
            /// "A". Names not in the index are ignored.
            /// </summary>
            private void RemoveNameEntry(string name, long id)
            {
                if (nameIdDict.TryGetValue(name, out var ids))
                {
                    ids.Remove(id);
                    if (ids.Count == 0)
                    {
                        nameIdDict.Remove(name);
                    }
                }
            }

            /// <summary>
            /// Only the first ID for a name triggers the usage observers; if "A" already maps to
            /// {2}, adding 5 just extends the set without notification.
            /// </summary>
            private void AddNameEntry(string name, long id)
            {
                if (nameIdDict.TryGetValue(name, out var ids))
                {
                    ids.Add(id);
                }
                else
                {
                    nameIdDict.Add(name, new HashSet<long> { id });
                    InformNameUsageObserversOnNewName(name, id);
                }
            }

            private void Entity_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (sender is TEntityViewModel entity)
                {
                    EntityPropertyChanged(entity);
                }
            }

            /// <summary>
            /// Iterates a copy because an observer may call UnsubscribeNameUsage during its
            /// callback, which would change the set being enumerated. The whole entry is then
            /// removed, so usage observers are notified once and must subscribe again to hear about
            /// a later reuse.
            /// </summary>
            private void InformNameUsageObserversOnNewName(string name, long id)
            {
                if (nameUsageObservers.TryGetValue(name, out var observers))
                {
                    foreach (var observer in observers.ToList())
                    {
                        observer.OnEntityNameUsed(name, id);
                    }
                    nameUsageObservers.Remove(name);
                }
            }

            /// <summary>
            /// Runs on every property change of a tracked entity but acts only when the recomputed
            /// name differs from the stored one, so unrelated property changes do nothing. The
            /// lookup uses the entity's current ID.
            /// </summary>
            private void EntityPropertyChanged(TEntityViewModel entity)
            {
                long entityID = entity.ID;
                string newName = nameGetter(entity);

                if (entityDict.TryGetValue(entity.ID, out var info) && info.Name != newName)
                {
                    string oldName = info.Name;
                    info.Name = newName;

                    // Both indexes are updated before observers are called, so an observer calling
                    // TryGetId or GetName already sees the new name.
                    RemoveNameEntry(oldName, entityID);
                    AddNameEntry(newName, entityID);

                    // A copy is iterated so an observer may unsubscribe itself during
                    // OnNameChanged.
                    foreach (var observer in info.NameChangeObservers.ToList())
                    {
                        observer.OnNameChanged(entityID, oldName, newName);
                    }

                }
            }

            /// <summary>
            /// Dictionary.Add throws ArgumentException if the ID is already tracked, so the same
            /// entity must not be added twice without a removal in between.
            /// </summary>
            private void AddEntry(TEntityViewModel entity)
            {
                long entityID = entity.ID;
                string name = nameGetter(entity);

                entityDict.Add(entityID, new EntityNameInfo(entity, name));
                AddNameEntry(name, entityID);
                entity.PropertyChanged += Entity_PropertyChanged;
            }


            /// <summary>
            /// Unknown IDs are ignored. The entry is removed before observers are told, so during
            /// OnEntityDeleted GetName returns an empty string and ExistsEntityID returns false for
            /// that ID.
            /// </summary>
            private void RemoveEntry(long id)
            {
                if (entityDict.TryGetValue(id, out var info))
                {
                    string name = info.Name;
                    entityDict.Remove(id);

                    // Detaching here stops later property changes of the removed entity from
                    // reaching this mapper.
                    info.Entity.PropertyChanged -= Entity_PropertyChanged;

                    RemoveNameEntry(name, id);

                    foreach (var observer in info.NameChangeObservers)
                    {
                        observer.OnEntityDeleted(id);
                    }
                }
            }

            /// <summary>
            /// Subscribed to a lookup list's ListChanged. Change types other than BulkUpdate,
            /// Remove and Add are ignored, as are senders that are not IEntityListViewModelBase and
            /// items of another entity type.
            /// </summary>
            public void EntityList_ListChanged(object? sender, ListChangedEventArgs e)
            {
                if (sender is IEntityListViewModelBase entityList)
                {
                    switch (e.Change)
                    {
                        case ListChangeType.BulkUpdate:
                            BulkUpdate(entityList);
                            break;
                        case ListChangeType.Remove:
                            if (e.Item is TEntityViewModel removedEntity)
                            {
                                RemoveEntry(removedEntity.ID);
                            }
                            break;
                        case ListChangeType.Add:
                            if (e.Item is TEntityViewModel addedEntity)
                            {
                                AddEntry(addedEntity);
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// When several entities share the name, the ID returned is whichever the HashSet
            /// enumerates first, which has no defined order. On failure id is 0.
            /// </summary>
            public bool TryGetId(string name, out long id)
            {
                id = 0;
                if (!nameIdDict.TryGetValue(name, out var ids))
                {
                    return false;
                }
                id = ids.First();
                return true;
            }

            /// <summary>
            /// Unknown IDs give an empty string, not null.
            /// </summary>
            public string GetName(long id)
            {
                if (!entityDict.TryGetValue(id, out var info))
                {
                    return string.Empty;
                }
                return info.Name;
            }

            public bool ExistsEntityID(long id)
            {
                return entityDict.ContainsKey(id);
            }

            /// <summary>
            /// Only tracked IDs can be observed; a subscription for an unknown ID is silently
            /// dropped. Subscribing the same observer twice has no extra effect since a HashSet
            /// holds them.
            /// </summary>
            public void SubscribeNameChange(IEntityNameChangeObserver observer, long id)
            {
                if (entityDict.TryGetValue(id, out var info))
                {
                    info.NameChangeObservers.Add(observer);
                }
            }

            public void UnsubscribeNameChange(IEntityNameChangeObserver oberserver, long id)
            {
                if (entityDict.TryGetValue(id, out var info))
                {
                    info.NameChangeObservers.Remove(oberserver);
                }
            }

            /// <summary>
            /// Registers only while the name is unused; for a name already in use nothing is stored
            /// and no callback is made. Null or empty names are ignored.
            /// </summary>
            public void SubscribeNameUsage(IEntityNameUsageObserver observer, string name)
            {
                if (string.IsNullOrEmpty(name))
                {
                    return;
                }

                if (!nameIdDict.ContainsKey(name))
                {
                    if (nameUsageObservers.TryGetValue(name, out var observers))
                    {
                        observers.Add(observer);
                    }
                    else
                    {
                        nameUsageObservers.Add(name, new HashSet<IEntityNameUsageObserver> { observer });
                    }
                }
            }

            public void UnsubscribeNameUsage(IEntityNameUsageObserver oberserver, string name)
            {
                if (string.IsNullOrEmpty(name))
                {
                    return;
                }
                
                if (nameUsageObservers.TryGetValue(name, out var observers))
                {
                    observers.Remove(oberserver);
                    if (observers.Count == 0)
                    {
                        nameUsageObservers.Remove(name);
                    }
                }
            }
            /// <summary>
            /// Rebuilds both indexes from the list's current items. Entries with rename observers
            /// are saved before Clear, because Clear discards them. After re-adding every item,
            /// their observers move to the entry with the same ID and are told of a name change.
            /// Example: ID 7 "Acme" with one observer; the reloaded list has ID 7 "Acme Ltd"; the
            /// observer moves over and gets (7, "Acme", "Acme Ltd"). Observers of IDs that no
            /// longer exist are dropped without OnEntityDeleted. Pending name usage observers are
            /// cleared before re-adding, so none of them are notified.
            /// </summary>
            public void BulkUpdate(IEntityListViewModelBase entityList)
            {
                var nameObservedEntityList = entityDict.Values.Where(c => c.NameChangeObservers.Count > 0).ToList();

                Clear();

                foreach (var e in entityList.EntityItems)
                {
                    if (e is TEntityViewModel entity)
                    {
                        AddEntry(entity);
                    }
                }

                foreach (var entity in nameObservedEntityList)
                {
                    if (entityDict.TryGetValue(entity.ID, out var newEntity))
                    {
                        foreach (var observer in entity.NameChangeObservers)
                        {
                            newEntity.NameChangeObservers.Add(observer);
                        }

                        if (entity.Name != newEntity.Name)
                        {
                            foreach (var observer in newEntity.NameChangeObservers)
                            {
                                observer.OnNameChanged(entity.ID, entity.Name, newEntity.Name);
                            }
                        }

                    }
                }
            }

            /// <summary>
            /// Detaches the PropertyChanged handler from every tracked entity so those entities
            /// stop calling into this mapper, then drops all entries and all observers.
            /// </summary>
            public void Clear()
            {
                nameIdDict.Clear();
                nameUsageObservers.Clear();

                foreach (var e in entityDict.Values)
                {
                    e.Entity.PropertyChanged -= Entity_PropertyChanged;
                }

                entityDict.Clear();
            }
        }

        /// <summary>
        /// Used both to load the directory itself and as the parent ID when querying its child
        /// directories.
        /// </summary>
        private readonly long storageLocationDirectoryId;


        /// <summary>
        /// Filter flags; here they are only stored and raised as property changes through
        /// SetPropertyValue.
        /// </summary>
        private bool showExcludedDirs;
        private bool showDirsWihtoutUnassignedFiles;
        private bool showOnlyDirsWithChanges;
        private bool showOnlyDirsWithEntryCreation;

        /// <summary>
        /// Column visibility flags, all visible at start.
        /// </summary>
        private bool showColOrganization = true;
        private bool showColPerson = true;
        private bool showColCategory = true;
        private bool showColKeyWord = true;
        private bool showColDocumentKind = true;

        /// <summary>
        /// Each lookup has a selected ID that starts null and an edit mode that starts at Edit; the
        /// pattern repeats for the other four lookups.
        /// </summary>
        private long? organizationId = null;
        private EntityPropertyEditMode organizationEditMode = EntityPropertyEditMode.Edit;
        private readonly NameIdMapper<IOrganizationViewModel> organizationNameIdMapper;

        private long? personId = null;
        private EntityPropertyEditMode personEditMode = EntityPropertyEditMode.Edit;
        private readonly NameIdMapper<IPersonViewModel> personNameIdMapper;

        private long? keyWordId = null;
        private EntityPropertyEditMode keyWordEditMode = EntityPropertyEditMode.Edit;
        private readonly NameIdMapper<IKeyWordViewModel> keyWordNameIdMapper;

        private long? categoryId = null;
        private EntityPropertyEditMode categoryEditMode = EntityPropertyEditMode.Edit;
        private readonly NameIdMapper<ICategoryViewModel> categoryNameIdMapper;

        private long? documentKindId = null;
        private EntityPropertyEditMode documentKindEditMode = EntityPropertyEditMode.Edit;
        private readonly NameIdMapper<IDocumentKindViewModel> documentKindNameIdMapper;

        /// <summary>
        /// Only stores the ID and builds the mappers; all list properties stay null until
        /// InitializeData runs.
        /// </summary>
        public StorageLocationDirectoryTableEditViewModel(long storageLocationDirectoryId)
        {
            this.storageLocationDirectoryId = storageLocationDirectoryId;

            organizationNameIdMapper = new NameIdMapper<IOrganizationViewModel>(o => o.Name);
            // Persons are indexed by the combined title, first and last name, so two persons with
            // the same combined name share one name entry.
            personNameIdMapper = new NameIdMapper<IPersonViewModel>(p => DocMgmtNameHelper.GetPersonFullName(p.Title, p.FirstName, p.LastName));
            keyWordNameIdMapper = new NameIdMapper<IKeyWordViewModel>(k => k.Name);
            categoryNameIdMapper = new NameIdMapper<ICategoryViewModel>(c => c.Name);
            documentKindNameIdMapper = new NameIdMapper<IDocumentKindViewModel>(c => c.Name);
        }

        /// <summary>
        /// Discards all rows and creates one per entity in Directories.ObservedEntities, each given
        /// all five mappers. The add is waited on synchronously.
        /// </summary>
        private void DirectoryRows_BulkUpdate(ApplicationEvent evt)
        {
            DirectoryRows.ClearListItems(evt);
            DirectoryRows.AddManyListItemsAsync(evt, Directories.ObservedEntities.Select(c => new StorageLocationDirectoryRowEditViewModel(c, organizationNameIdMapper, personNameIdMapper, keyWordNameIdMapper, categoryNameIdMapper, documentKindNameIdMapper))).Wait();
        }

        public StorageLocationDirectoryViewModel ParentDirectory { get; private set; }
        public EntityListViewModel<StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory, IStorageLocationDirectoryViewModel, IQPNullableID> Directories { get; private set; }
        public BasicListViewModel<StorageLocationDirectoryRowEditViewModel> DirectoryRows { get; private set; }

        public bool ShowExcludedDirs
        {
            get => showExcludedDirs;
            set => SetPropertyValue(ref showExcludedDirs, value);
        }

        public bool ShowDirsWihtoutUnassignedFiles
        {
            get => showDirsWihtoutUnassignedFiles;
            set => SetPropertyValue(ref showDirsWihtoutUnassignedFiles, value);
        }

        public bool ShowOnlyDirsWithChanges
        {
            get => showOnlyDirsWithChanges;
            set => SetPropertyValue(ref showOnlyDirsWithChanges, value);
        }

        public bool ShowOnlyDirsWithEntryCreation
        {
            get => showOnlyDirsWithEntryCreation;
            set => SetPropertyValue(ref showOnlyDirsWithEntryCreation, value);
        }

        public bool ShowColOrganization
        {
            get => showColOrganization;
            set => SetPropertyValue(ref showColOrganization, value);
        }

        public bool ShowColPerson
        {
            get => showColPerson;
            set => SetPropertyValue(ref showColPerson, value);
        }

        public bool ShowColCategory
        {
            get => showColCategory;
            set => SetPropertyValue(ref showColCategory, value);
        }

        public bool ShowColKeyWord
        {
            get => showColKeyWord;
            set => SetPropertyValue(ref showColKeyWord, value);
        }

        public bool ShowColDocumentKind
        {
            get => showColDocumentKind;
            set => SetPropertyValue(ref showColDocumentKind, value);
        }

        public EntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory, IOrganizationViewModel, NoData> Organizations { get; private set; }
        public long? OrganizationID
        {
            get => organizationId;
            set => SetPropertyValue(ref organizationId, value);
        }

        public EntityPropertyEditMode OrganizationEditMode
        {
            get => organizationEditMode; 
            set => SetPropertyValue(ref organizationEditMode, value); 
        }

        public IEntityNameIdMapper OrganisationNameIdMapper
        {
            get => organizationNameIdMapper;
        }

        public EntityListViewModel<PersonViewModel, PersonViewModelFactory, IPersonViewModel, NoData> Persons { get; private set; }
        public long? PersonID
        {
            get => personId;
            set => SetPropertyValue(ref personId, value);
        }

        public EntityPropertyEditMode PersonEditMode
        {
            get => personEditMode;
            set => SetPropertyValue(ref personEditMode, value);
        }

        public IEntityNameIdMapper PersonNameIdMapper
        {
            get => personNameIdMapper;
        }

        public EntityListViewModel<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, NoData> KeyWords { get; private set; }
        public long? KeyWordID
        {
            get => keyWordId;
            set => SetPropertyValue(ref keyWordId, value);
        }

        public EntityPropertyEditMode KeyWordEditMode
        {
            get => keyWordEditMode;
            set => SetPropertyValue(ref keyWordEditMode, value);
        }

        public IEntityNameIdMapper KeyWordNameIdMapper
        {
            get => keyWordNameIdMapper;
        }

        public EntityListViewModel<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData> Categories { get; private set; }
        public long? CategoryID
        {
            get => categoryId;
            set => SetPropertyValue(ref categoryId, value);
        }

        public EntityPropertyEditMode CategoryEditMode
        {
            get => categoryEditMode;
            set => SetPropertyValue(ref categoryEditMode, value);
        }

        public IEntityNameIdMapper CategoryNameIdMapper
        {
            get => categoryNameIdMapper;
        }


        public EntityListViewModel<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, NoData> DocumentKinds { get; private set; }
        public long? DocumentKindID
        {
            get => documentKindId;
            set => SetPropertyValue(ref documentKindId, value);
        }

        public EntityPropertyEditMode DocumentKindEditMode
        {
            get => documentKindEditMode;
            set => SetPropertyValue(ref documentKindEditMode, value);
        }

        public IEntityNameIdMapper DocumentKindNameIdMapper
        {
            get => documentKindNameIdMapper;
        }

        /// <summary>
        /// The parent directory and the five lookup queries pass no path selectors; PATHES_DIR
        /// passes six selectors of StorageLocationDirectoryPath for the child directory query.
        /// </summary>
        private static readonly EntityPathes<StorageLocationDirectoryPath> PATHES_PARENT_DIR
            = new EntityPathes<StorageLocationDirectoryPath>
            ( ); 
        
        private static readonly EntityPathes<OrganizationPath> PATHES_ORGA
            = new EntityPathes<OrganizationPath>
            ( ); 
        
        private static readonly EntityPathes<PersonPath> PATHES_PERSON
            = new EntityPathes<PersonPath>
            ( ); 
        
        private static readonly EntityPathes<KeyWordPath> PATHES_KEYWORD
            = new EntityPathes<KeyWordPath>
            ( ); 
        
        private static readonly EntityPathes<CategoryPath> PATHES_CATEGORY
            = new EntityPathes<CategoryPath>
            ( ); 
        
        private static readonly EntityPathes<DocumentKindPath> PATHES_DOCUMENTKIND
            = new EntityPathes<DocumentKindPath>
            ( ); 
        
        private static readonly EntityPathes<StorageLocationDirectoryPath> PATHES_DIR
            = new EntityPathes<StorageLocationDirectoryPath>
            (
                path => path.DocumentKind,
                path => path.DocumentCategory,
                path => path.DocumentKeyWord,
                path => path.DocumentOrganization,
                path => path.DocumentPerson,
                path => path.DocumentPropDetDate
            );
        /// <summary>
        /// Each list is created and its query parameter set synchronously by waiting on the task,
        /// so all data queries have been issued before any child is added. Rows are not built here
        /// and mappers are not subscribed; both happen in OnLoadDone. DirectoryRows is added as the
        /// last child.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            DirectoryRows = new BasicListViewModel<StorageLocationDirectoryRowEditViewModel>();

            ParentDirectory = new StorageLocationDirectoryViewModel(PATHES_PARENT_DIR);
            ParentDirectory.UpdateQueryParameterAsync(evt, storageLocationDirectoryId).Wait();

            Organizations = new EntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory, IOrganizationViewModel, NoData>(
                DocMgmtEntityModel.Organization.AllQuery.QueryType, 
                PATHES_ORGA);
            Organizations.UpdateQueryParameterAsync(evt, Syretec.General.Data.NoData.Instance).Wait();

            Persons = new EntityListViewModel<PersonViewModel, PersonViewModelFactory, IPersonViewModel, NoData>(
                DocMgmtEntityModel.Person.AllQuery.QueryType, 
                PATHES_PERSON);
            Persons.UpdateQueryParameterAsync(evt, Syretec.General.Data.NoData.Instance).Wait();

            KeyWords = new EntityListViewModel<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, NoData>(
                DocMgmtEntityModel.KeyWord.AllQuery.QueryType,
                PATHES_KEYWORD);
            KeyWords.UpdateQueryParameterAsync(evt, Syretec.General.Data.NoData.Instance).Wait();

            Categories = new EntityListViewModel<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData>(
                DocMgmtEntityModel.Category.AllQuery.QueryType,
                PATHES_CATEGORY);
            Categories.UpdateQueryParameterAsync(evt, Syretec.General.Data.NoData.Instance).Wait();

            DocumentKinds = new EntityListViewModel<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, NoData>(
                DocMgmtEntityModel.DocumentKind.AllQuery.QueryType, 
                PATHES_DOCUMENTKIND);
            DocumentKinds.UpdateQueryParameterAsync(evt, Syretec.General.Data.NoData.Instance).Wait();

            // The ByParentID query with this directory's ID selects its direct child directories.
            Directories = new EntityListViewModel<StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory, IStorageLocationDirectoryViewModel, IQPNullableID>(
                DocMgmtEntityModel.StorageLocationDirectory.QueryTypes.ByParentID,
                PATHES_DIR);
            Directories.UpdateQueryParameterAsync(evt, new QPNullableID(storageLocationDirectoryId)).Wait();

            AddChild(evt, Organizations); 
            AddChild(evt, Persons); 
            AddChild(evt, KeyWords); 
            AddChild(evt, Categories); 
            AddChild(evt, DocumentKinds);

            AddChild(evt, ParentDirectory);
            AddChild(evt, Directories);

            AddChild(evt, DirectoryRows);
        }


        /// <summary>
        /// Each mapper is bulk-filled before its ListChanged handler is attached, so the initial
        /// contents are indexed once. Rows are built after all mappers are filled, so every row
        /// starts with populated mappers, and only then is the Directories handler attached.
        /// </summary>
        protected override void OnLoadDone(ApplicationEvent evt)
        {
            base.OnLoadDone(evt);

            organizationNameIdMapper.BulkUpdate(Organizations);
            Organizations.ListChanged += organizationNameIdMapper.EntityList_ListChanged;

            personNameIdMapper.BulkUpdate(Persons);
            Persons.ListChanged += personNameIdMapper.EntityList_ListChanged;

            keyWordNameIdMapper.BulkUpdate(KeyWords);
            KeyWords.ListChanged += keyWordNameIdMapper.EntityList_ListChanged;

            categoryNameIdMapper.BulkUpdate(Categories);
            Categories.ListChanged += categoryNameIdMapper.EntityList_ListChanged;

            documentKindNameIdMapper.BulkUpdate(DocumentKinds);
            DocumentKinds.ListChanged += documentKindNameIdMapper.EntityList_ListChanged;

            DirectoryRows_BulkUpdate(evt);
            Directories.ListChanged += Directories_ListChanged;
        }

        /// <summary>
        /// Clearing each mapper also unhooks its PropertyChanged handlers from the lookup entities.
        /// The Directories handler is detached only after base.CloseData has run.
        /// </summary>
        protected override void CloseData(ApplicationEvent evt)
        {
            Organizations.ListChanged -= organizationNameIdMapper.EntityList_ListChanged;
            organizationNameIdMapper.Clear();

            Persons.ListChanged -= personNameIdMapper.EntityList_ListChanged;
            personNameIdMapper.Clear();

            KeyWords.ListChanged -= keyWordNameIdMapper.EntityList_ListChanged;
            keyWordNameIdMapper.Clear();

            Categories.ListChanged -= categoryNameIdMapper.EntityList_ListChanged;
            categoryNameIdMapper.Clear();

            DocumentKinds.ListChanged -= documentKindNameIdMapper.EntityList_ListChanged;
            documentKindNameIdMapper.Clear();

            base.CloseData(evt);

            Directories.ListChanged -= Directories_ListChanged;
        }

        /// <summary>
        /// Keeps rows in step with Directories: BulkUpdate rebuilds all rows, Add appends a row for
        /// the new directory, Remove deletes the first row whose Directory equals the removed item
        /// by ==. A Remove with no matching row does nothing, and other change types are ignored.
        /// </summary>
        private void Directories_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.Change)
            {
                case ListChangeType.BulkUpdate:
                    DirectoryRows_BulkUpdate(e.Evt);
                    break;
                case ListChangeType.Add:
                    if (e.Item is IStorageLocationDirectoryViewModel newDir)
                    {
                        DirectoryRows.AddListItemAsync(e.Evt,
                            new StorageLocationDirectoryRowEditViewModel(newDir, organizationNameIdMapper, personNameIdMapper, keyWordNameIdMapper, categoryNameIdMapper, documentKindNameIdMapper)).Wait();
                    }
                    break;
                case ListChangeType.Remove:
                    if (e.Item is IStorageLocationDirectoryViewModel oldDir)
                    {
                        var rowVM = DirectoryRows
                            .Items
                            .Where(c => c.Directory == oldDir)
                            .FirstOrDefault();

                        if (rowVM != null)
                        {
                            DirectoryRows.RemoveListItem(e.Evt, rowVM);
                        }
                    }
                    break;
            }
        }
    }
}
