/*
 * Edit model for one row of a storage-location directory table. It exposes five references
 * (organization, person, key word, category, document kind) as editable names, each resolved to an
 * id through its own IEntityNameIdMapper. Each reference is a nested EntityNamePropertyViewModel.
 * It keeps the id last reported by the model, the current id and name, and whether they differ,
 * and reports that difference as ChangeType and as unsaved changes. While it holds an id it
 * subscribes to name changes for that id. While it holds only an unresolved name it subscribes to
 * usage of that name, so it can bind once such an entity appears. The row refreshes each reference
 * from the directory's PropertyChanged and forwards IEditableObject calls to all five.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Data;
using Syretec.General.Trace;
using System;
using System.ComponentModel;

namespace Syretec.Client.ViewModels {
    public class StorageLocationDirectoryRowEditViewModel : SimpleDependentViewModel, IStorageLocationDirectoryRowEditViewModel, IEditableObject {
        
        # region Entity Name Properties
        
        private EntityNamePropertyViewModel? organization;
        
        private readonly IEntityNameIdMapper organizationNameIdMapper;
        
        private EntityNamePropertyViewModel? person;
        
        private readonly IEntityNameIdMapper personNameIdMapper;
        
        private EntityNamePropertyViewModel? keyWord;
        
        private readonly IEntityNameIdMapper keyWordNameIdMapper;
        
        private EntityNamePropertyViewModel? category;
        
        private readonly IEntityNameIdMapper categoryNameIdMapper;

        private EntityNamePropertyViewModel? documentKind;

        private readonly IEntityNameIdMapper documentKindNameIdMapper;

        /// <summary>
        /// One reference column; mapper callbacks are ignored while a row edit is in progress so
        /// they do not overwrite what the user is typing.
        /// </summary>
        private class EntityNamePropertyViewModel : SimpleDependentViewModel, IEntityNamePropertyViewModel, IEntityNameChangeObserver, IEntityNameUsageObserver {
            
            /// <summary>
            /// The name at BeginEdit; CancelEdit restores it and EndEdit compares against it. It
            /// stays unset until the first BeginEdit.
            /// </summary>
            private string name_backup;

            private string name = String.Empty;

            private Int64? id;

            /// <summary>
            /// Id last reported by the model; GetChanged compares the current id against it.
            /// </summary>
            private Int64? dbId;
            
            private bool changed;
            
            private ReferencePropertyChangeType changeType;

            private readonly IEntityNameIdMapper namedIdMapper;

            private bool isEditing;

            public EntityNamePropertyViewModel(IEntityNameIdMapper namedIdMapper) {
                this.namedIdMapper = namedIdMapper;
            }

            /// <summary>
            /// Examples: dbId 7 with ID 7 gives false; dbId null, ID null and name empty gives
            /// false; dbId null with a typed name "X" and no id gives true.
            /// </summary>
            private bool GetChanged() {
                if (dbId.HasValue) {
                    return dbId.Value != ID;
                } else {
                    if (ID == null && string.IsNullOrEmpty(name)) {
                        return false;
                    } else {
                        return true;
                    }
                }
            }

            /// <summary>
            /// A cleared reference counts as ChangedExisting, like one bound to a known id; only a
            /// name that has no id yet yields ChangedNew.
            /// </summary>
            private ReferencePropertyChangeType GetChangeType() {
                if (!changed) {
                    return ReferencePropertyChangeType.Unchanged;
                } else {
                    if (ID != null) {
                        return ReferencePropertyChangeType.ChangedExisting;
                    } else if (ID == null && string.IsNullOrEmpty(name)) {
                        return ReferencePropertyChangeType.ChangedExisting;
                    } else {
                        return ReferencePropertyChangeType.ChangedNew;
                    }
                }
            }

            private void UpdateChanged() {
                bool newChanged = GetChanged();
                if (newChanged != changed) {
                    changed = newChanged;
                    // The unsaved flag is pushed only on transitions and uses the generic trace
                    // event, because no event is passed in here.
                    SetHasLocalUnsavedChanges(Tracer.Instance.GenericEvent, changed);
                }
                // ChangeType is recomputed every time because it depends on ID and name even when
                // changed keeps its value.
                ChangeType = GetChangeType();
            }

            private void UpdateName(string newName) {
                if (name != newName) {
                    name = newName;
                    OnPropertyChanged(nameof(Name));
                }
            }

            void IEntityNameChangeObserver.OnNameChanged(Int64 entityId, string oldName, string newName) {
                if (IsEditing) {
                    return;
                }
                if (ID == entityId) {
                    UpdateName(newName);
                }
            }

            /// <summary>
            /// An untouched reference is simply cleared. A user-changed one keeps its name and
            /// waits for a new entity with that name to appear.
            /// </summary>
            void IEntityNameChangeObserver.OnEntityDeleted(Int64 entityId) {
                if (IsEditing) {
                    return;
                }
                if (ID == entityId) {
                    if (!changed) {
                        id = null;
                        UpdateName(string.Empty);
                    } else {
                        id = null;
                        namedIdMapper.SubscribeNameUsage(this, name);
                        UpdateChanged();
                    }
                }
            }

            void IEntityNameUsageObserver.OnEntityNameUsed(string entityName, Int64 entityId) {
                if (isEditing) {
                    return;
                }
                // Binds only when no id is set yet and the names match by ordinal string equality.
                if (name == entityName) {
                    if (ID == null) {
                        ID = entityId;
                        UpdateChanged();
                    }
                }
            }

            /// <summary>
            /// Drops whichever subscription is active: the id subscription if an id is set,
            /// otherwise the one on the name.
            /// </summary>
            protected override void CloseData(ApplicationEvent evt) {
                base.CloseData(evt);
                if (ID.HasValue) {
                    namedIdMapper.UnsubscribeNameChange(this, ID.Value);
                } else if (!String.IsNullOrEmpty(Name)) {
                    namedIdMapper.UnsubscribeNameUsage(this, Name);
                }
            }

            public string Name { 
                get {
                    return name;
                }
                set {
                   // Assigns the text only; no lookup or change tracking happens here, and the
                   // name is resolved in EndEdit.
                   SetPropertyValue(ref name, value);
                }
            }
            
            public Int64? ID {
                get {
                    return id;
                } private set {
                    // An equal value is a no-op, so the same id is never subscribed twice.
                    if (id == value) {
                        return;
                    }
                    // Moves the name-change subscription from the old id to the new one.
                    if(id.HasValue) {
                        namedIdMapper.UnsubscribeNameChange(this, id.Value);
                    }
                    id = value;
                    if (id.HasValue) {
                        namedIdMapper.SubscribeNameChange(this, value.Value);
                    }
                }
            }
            
            public ReferencePropertyChangeType ChangeType {
                get {
                    return changeType;
                } private set {
                    SetPropertyValue(ref changeType, value);
                }
            }

            public bool IsEditing {
                get {
                    return isEditing;
                }
            }

            /// <summary>
            /// Not guarded against nesting; a second BeginEdit overwrites the backup.
            /// </summary>
            public void BeginEdit() {
                isEditing = true;
                name_backup = name;
            }

            public void CancelEdit() {
                isEditing = false;
                // With an id set, the mapper's current name for it is restored instead of the
                // backup, so a rename that happened during editing is not lost.
                if (ID != null) {
                    name_backup = namedIdMapper.GetName(ID.Value);
                }
                UpdateName(name_backup);
                UpdateChanged();
            }

            public void EndEdit() {
                // isEditing must be cleared first, or SetTargetEntity below would return without
                // doing anything.
                isEditing = false;
                if (name != name_backup) {
                    // The typed name replaces the old one: binding to an existing entity if the
                    // mapper knows the name, otherwise clearing the id and waiting for that name.
                    namedIdMapper.UnsubscribeNameUsage(this, name_backup);
                    if (namedIdMapper.TryGetId(name, out Int64 newId)) {
                        SetTargetEntity(newId, name);
                    } else {
                        ID = null;
                        namedIdMapper.SubscribeNameUsage(this, name);
                    }
                    UpdateChanged();
                } else {
                    // The name is unchanged, but the bound entity may have been deleted during
                    // editing, since deletion notices are ignored then; its existence is checked
                    // again.
                    if (ID != null && !namedIdMapper.ExistsEntityID(ID.Value)) {
                        ID = null;
                        namedIdMapper.SubscribeNameUsage(this, name);
                        UpdateChanged();
                    }
                }
            }

            /// <summary>
            /// Ignored while editing. Otherwise it drops any name-usage subscription and binds to
            /// the given entity.
            /// </summary>
            public void SetTargetEntity(Int64 newId, string newName) {
                if (isEditing) {
                    return;
                }
                namedIdMapper.UnsubscribeNameUsage(this, name);
                UpdateName(newName);
                ID = newId;
                UpdateChanged();
            }

            public void ClearTargetEntity() {
                namedIdMapper.UnsubscribeNameUsage(this, name);
                UpdateName(string.Empty);
                ID = null;
                UpdateChanged();
            }

            public void UpdateFromModel(Int64? newId, string? newName) {
                // dbId is always recorded. If the user has changed the value or is editing, their
                // id and name are kept and only the changed state is re-evaluated.
                dbId = newId;
                if (changed || isEditing) {
                    UpdateChanged();
                    return;
                }
                ID = dbId;
                // A null model id always clears the name, whatever name is passed.
                if (dbId == null) {
                    UpdateName(string.Empty);
                } else {
                    UpdateName(newName);
                }
            }
        }

        # endregion

        /// <summary>
        /// Each mapper serves one reference kind; nothing is subscribed or created until
        /// InitializeData runs.
        /// </summary>
        internal StorageLocationDirectoryRowEditViewModel(IStorageLocationDirectoryViewModel directory, IEntityNameIdMapper organizationNameIdMapper, IEntityNameIdMapper personNameIdMapper, IEntityNameIdMapper keyWordNameIdMapper, IEntityNameIdMapper categoryNameIdMapper, IEntityNameIdMapper documentKindNameIdMapper) {
            Directory = directory;

            this.organizationNameIdMapper = organizationNameIdMapper;
            this.personNameIdMapper = personNameIdMapper;
            this.keyWordNameIdMapper = keyWordNameIdMapper;
            this.categoryNameIdMapper = categoryNameIdMapper;
            this.documentKindNameIdMapper = documentKindNameIdMapper;
        }
        
        public IStorageLocationDirectoryViewModel Directory { get; }

        /// <summary>
        /// Refreshes only the reference whose id property changed; the non-null assertions rely on
        /// InitializeData having created the references.
        /// </summary>
        private void Directory_PropertyChanged(object? sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(IStorageLocationDirectoryViewModel.DocumentOrganizationID): {
                        organization!.UpdateFromModel(Directory.DocumentOrganizationID, Directory.DocumentOrganization?.Name);
                        break;
                    }
                case nameof(IStorageLocationDirectoryViewModel.DocumentPersonID): {
                        // Unlike the other references, the person's name is built from three
                        // fields.
                        person!.UpdateFromModel(Directory.DocumentPersonID, Directory.DocumentPerson == null ? null : DocMgmtNameHelper.GetPersonFullName(Directory.DocumentPerson!.Title, Directory.DocumentPerson!.FirstName, Directory.DocumentPerson!.LastName));
                        break;
                    }
                case nameof(IStorageLocationDirectoryViewModel.DocumentKeyWordID): {
                        keyWord!.UpdateFromModel(Directory.DocumentKeyWordID, Directory.DocumentKeyWord?.Name);
                        break;
                    }
                case nameof(IStorageLocationDirectoryViewModel.DocumentCategoryID): {
                        category!.UpdateFromModel(Directory.DocumentCategoryID, Directory.DocumentCategory?.Name);
                        break;
                    }
                case nameof(IStorageLocationDirectoryViewModel.DocumentKindID): {
                        documentKind!.UpdateFromModel(Directory.DocumentKindID, Directory.DocumentKind?.Name);
                        break;
                    }
            };
        }

        /// <summary>
        /// The null-conditional calls make these forwards do nothing before InitializeData.
        /// </summary>
        void IEditableObject.BeginEdit() {
            organization?.BeginEdit();
            person?.BeginEdit();
            keyWord?.BeginEdit();
            category?.BeginEdit();
            documentKind?.BeginEdit();
        }

        void IEditableObject.CancelEdit() {
            organization?.CancelEdit();
            person?.CancelEdit();
            keyWord?.CancelEdit();
            category?.CancelEdit();
            documentKind?.CancelEdit();
        }

        void IEditableObject.EndEdit() {
            organization?.EndEdit();
            person?.EndEdit();
            keyWord?.EndEdit();
            category?.EndEdit();
            documentKind?.EndEdit();
        }

        protected override void InitializeData(ApplicationEvent evt) {
            base.InitializeData(evt);

            // Paired with the removal in CloseData.
            Directory.PropertyChanged += Directory_PropertyChanged;

            organization = new EntityNamePropertyViewModel(organizationNameIdMapper);
            // Each reference is loaded from the model before it is added as a child, so it starts
            // out Unchanged.
            organization.UpdateFromModel(Directory.DocumentOrganizationID, Directory.DocumentOrganization?.Name);
            AddChild(evt, organization);

            person = new EntityNamePropertyViewModel(personNameIdMapper);
            person.UpdateFromModel(Directory.DocumentPersonID, Directory.DocumentPerson == null ? null : DocMgmtNameHelper.GetPersonFullName(Directory.DocumentPerson!.Title, Directory.DocumentPerson!.FirstName, Directory.DocumentPerson!.LastName));
            AddChild(evt, person);
            
            keyWord = new EntityNamePropertyViewModel(keyWordNameIdMapper);
            keyWord.UpdateFromModel(Directory.DocumentKeyWordID, Directory.DocumentKeyWord?.Name);
            AddChild(evt, keyWord);
            
            category = new EntityNamePropertyViewModel(categoryNameIdMapper);
            category.UpdateFromModel(Directory.DocumentCategoryID, Directory.DocumentCategory?.Name);
            AddChild(evt, category);

            documentKind = new EntityNamePropertyViewModel(documentKindNameIdMapper);
            documentKind.UpdateFromModel(Directory.DocumentKindID, Directory.DocumentKind?.Name);
            AddChild(evt, documentKind);
        }

        protected override void CloseData(ApplicationEvent evt) {
            base.CloseData(evt);
            // Detaching keeps the directory from still calling into this row after it is closed.
            Directory.PropertyChanged -= Directory_PropertyChanged;
        }

        # region Entity Name Properties

        /// <summary>
        /// The non-null assertion holds only after InitializeData; the other reference properties
        /// below follow the same rule.
        /// </summary>
        public IEntityNamePropertyViewModel Organization {
            get {
                return organization!;
            }
        }
        
        public IEntityNamePropertyViewModel Person {
            get {
                return person!;
            }
        }
        
        public IEntityNamePropertyViewModel KeyWord {
            get {
                return keyWord!;
            }
        }
        
        public IEntityNamePropertyViewModel Category {
            get {
                return category!;
            }
        }

        public IEntityNamePropertyViewModel DocumentKind {
            get {
                return documentKind!;
            }
        }

        # endregion
    }
}
