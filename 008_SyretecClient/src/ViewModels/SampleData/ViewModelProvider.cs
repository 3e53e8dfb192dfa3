/*
 * Defines in-memory entity objects and one list type per entity. Each entity object is a set of
 * get/set properties over private fields, and each list type builds on a generic base list. Every
 * entity class derives from SampleDataEntityViewModel, overrides TenantID with its own field,
 * returns itself from AsEntity and maps IEntity.ID onto the inherited ID, so one object serves as
 * view model, entity interface and IEntity at once. Key values and related objects sit in separate
 * fields that nothing here keeps in step, so whoever fills an instance must set both sides. No
 * member here does more than store and return a value.
 */
namespace Syretec.Client.ViewModels.SampleData
{
    using Syretec.Client.ViewModel;
    using Syretec.Database;
    using Syretec.Database.Entities;

    /// <summary>
    /// Carries a DocumentFilterID and OrganizationID pair, plus timestamps, a row version, the
    /// tenant key and the related filter and tenant objects. The class implements its entity
    /// interface purely through these plain properties.
    /// </summary>
    public class SampleDEL_DocumentFilter_Organization
        : SampleDataEntityViewModel
        , IDEL_DocumentFilter_Organization
        , IEntity
    {
        /// <summary>
        /// Passes the fixed name "DEL_DocumentFilter_Organization" to the base constructor. The
        /// literal is the class name without its Sample prefix, and every entity class below
        /// follows the same pattern.
        /// </summary>
        public SampleDEL_DocumentFilter_Organization()
            : base("DEL_DocumentFilter_Organization")
        {
        }

        /// <summary>
        /// Lets a derived class supply a different entity name while keeping all of this type's
        /// properties. Outside code using the public constructor cannot choose the name.
        /// </summary>
        protected SampleDEL_DocumentFilter_Organization(string entityName)
            : base(entityName)
        {
        }

        /// <summary>
        /// Until set, this holds default(DateTime), which is DateTime.MinValue, not a creation
        /// time; nothing in this class stamps it.
        /// </summary>
        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        /// <summary>
        /// Kept apart from dateCreate, and the setter accepts any value, so a modify date earlier
        /// than the create date is not rejected.
        /// </summary>
        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Stores the key on its own. Assigning DocumentFilter below does not touch this field, and
        /// changing this value does not replace that object, so the two can disagree.
        /// </summary>
        private long documentFilterID;
        public long DocumentFilterID
        {
            get { return this.documentFilterID; }
            set { this.documentFilterID = value; }
        }

        /// <summary>
        /// A long that starts at 0 until assigned. No check here ties it to an existing
        /// organization.
        /// </summary>
        private long organizationID;
        public long OrganizationID
        {
            get { return this.organizationID; }
            set { this.organizationID = value; }
        }

        /// <summary>
        /// Only stored and returned. Changing other properties does not increment it here, so
        /// callers own its value.
        /// </summary>
        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Backs the overridden TenantID. Because the property is an override, reads and writes
        /// through a SampleDataEntityViewModel reference land in this field as well.
        /// </summary>
        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// Null until assigned. Holding an object here does not set documentFilterID, and setting
        /// that key does not fill this reference.
        /// </summary>
        private SampleDEL_DocumentFilter documentFilter;
        public SampleDEL_DocumentFilter DocumentFilter
        {
            get { return this.documentFilter; }
            set { this.documentFilter = value; }
        }

        /// <summary>
        /// A plain reference with no link to tenantID. Setting one leaves the other as it was, so
        /// both must be filled to describe the same tenant.
        /// </summary>
        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this same instance, not a copy, so any edit made through the returned IEntity
        /// changes this object.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IEntity reference. Both accessors go
        /// through the inherited ID, so reading or writing it by either route sees one stored
        /// value.
        /// </summary>
        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list of the organization filter entity. All of its behaviour comes from the generic
    /// base; this class only fixes the item type.
    /// </summary>
    public class SampleDEL_DocumentFilter_OrganizationList
        : SampleDataEntityViewModelList<SampleDEL_DocumentFilter_Organization>
    {
        /// <summary>
        /// Parameterless, so the list can be created with new(). No items are added here.
        /// </summary>
        public SampleDEL_DocumentFilter_OrganizationList()
        {
        }
    }

    /// <summary>
    /// Same layout as the organization filter class, with PersonID in place of OrganizationID and
    /// "DEL_DocumentFilter_Person" as its entity name.
    /// </summary>
    public class SampleDEL_DocumentFilter_Person
        : SampleDataEntityViewModel
        , IDEL_DocumentFilter_Person
        , IEntity
    {
        /// <summary>
        /// The entity name is a plain string literal, so a mismatch between it and the class name
        /// would compile without complaint.
        /// </summary>
        public SampleDEL_DocumentFilter_Person()
            : base("DEL_DocumentFilter_Person")
        {
        }

        /// <summary>
        /// Gives subclasses the same choice of entity name as the other protected constructors in
        /// this namespace.
        /// </summary>
        protected SampleDEL_DocumentFilter_Person(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// DocumentFilterID and PersonID are two independent longs. Nothing stops two instances
        /// from holding the same pair.
        /// </summary>
        private long documentFilterID;
        public long DocumentFilterID
        {
            get { return this.documentFilterID; }
            set { this.documentFilterID = value; }
        }

        private long personID;
        public long PersonID
        {
            get { return this.personID; }
            set { this.personID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// As in the previous class, the override stores the tenant key in this class's own field.
        /// </summary>
        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// Null by default and independent of documentFilterID; a caller that sets only the key
        /// leaves this reference null.
        /// </summary>
        private SampleDEL_DocumentFilter documentFilter;
        public SampleDEL_DocumentFilter DocumentFilter
        {
            get { return this.documentFilter; }
            set { this.documentFilter = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Hands back this object itself, so the IEntity view and the view model are the same
        /// instance.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            // As in the other sample types, this explicit member forwards to the
            // inherited ID.
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the person filter entity; construction adds nothing beyond the base list.
    /// </summary>
    public class SampleDEL_DocumentFilter_PersonList
        : SampleDataEntityViewModelList<SampleDEL_DocumentFilter_Person>
    {
        public SampleDEL_DocumentFilter_PersonList()
        {
        }
    }

    /// <summary>
    /// Holds only the shared set: timestamps, DeletedItemID, row version, tenant key and the
    /// related deleted-item and tenant objects. It adds no fields of its own.
    /// </summary>
    public class SampleDEL_DocumentKind
        : SampleDataEntityViewModel
        , IDEL_DocumentKind
        , IEntity
    {
        /// <summary>
        /// Registers the entity name "DEL_DocumentKind" with the base.
        /// </summary>
        public SampleDEL_DocumentKind()
            : base("DEL_DocumentKind")
        {
        }

        protected SampleDEL_DocumentKind(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// A non-nullable long, so 0 is the only way it can show that no deleted item is set. This
        /// differs from the Nullable&lt;long&gt; relation keys further down.
        /// </summary>
        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// Null until assigned and not kept in step with deletedItemID. For example, setting
        /// DeletedItemID to 7 still leaves this null.
        /// </summary>
        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns the current instance as IEntity, with no conversion or copy.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        /// <summary>
        /// Explicit IEntity member; code holding a SampleDEL_DocumentKind reference uses the
        /// inherited ID instead.
        /// </summary>
        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the document kind entity; the empty constructor relies wholly on the base.
    /// </summary>
    public class SampleDEL_DocumentKindList
        : SampleDataEntityViewModelList<SampleDEL_DocumentKind>
    {
        public SampleDEL_DocumentKindList()
        {
        }
    }

    /// <summary>
    /// Field for field the same as SampleDEL_DocumentKind. Only the entity name and the implemented
    /// interface differ.
    /// </summary>
    public class SampleDEL_DocumentOrganizationRelation
        : SampleDataEntityViewModel
        , IDEL_DocumentOrganizationRelation
        , IEntity
    {
        /// <summary>
        /// Passes "DEL_DocumentOrganizationRelation" as the entity name.
        /// </summary>
        public SampleDEL_DocumentOrganizationRelation()
            : base("DEL_DocumentOrganizationRelation")
        {
        }

        protected SampleDEL_DocumentOrganizationRelation(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Starts at 0 and is independent of the DeletedItem reference below, exactly as in the
        /// document kind class.
        /// </summary>
        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Tenant key stored in this class's field through the override. It has no tie to the
        /// Tenant object.
        /// </summary>
        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this instance unchanged.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the document–organization relation entity.
    /// </summary>
    public class SampleDEL_DocumentOrganizationRelationList
        : SampleDataEntityViewModelList<SampleDEL_DocumentOrganizationRelation>
    {
        public SampleDEL_DocumentOrganizationRelationList()
        {
        }
    }

    /// <summary>
    /// Same shape as the document–organization relation class, under the entity name
    /// "DEL_DocumentPersonRelation".
    /// </summary>
    public class SampleDEL_DocumentPersonRelation
        : SampleDataEntityViewModel
        , IDEL_DocumentPersonRelation
        , IEntity
    {
        public SampleDEL_DocumentPersonRelation()
            : base("DEL_DocumentPersonRelation")
        {
        }

        protected SampleDEL_DocumentPersonRelation(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Default 0. Like every key here, it is set independently of the related object.
        /// </summary>
        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns the object itself as IEntity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the document–person relation entity; nothing is added at construction.
    /// </summary>
    public class SampleDEL_DocumentPersonRelationList
        : SampleDataEntityViewModelList<SampleDEL_DocumentPersonRelation>
    {
        public SampleDEL_DocumentPersonRelationList()
        {
        }
    }

    /// <summary>
    /// Joins a CategoryID with a DocumentID. Only the document side has a related object; there is
    /// no property for the category object.
    /// </summary>
    public class SampleDEL_Document_Category
        : SampleDataEntityViewModel
        , IDEL_Document_Category
        , IEntity
    {
        public SampleDEL_Document_Category()
            : base("DEL_Document_Category")
        {
        }

        protected SampleDEL_Document_Category(string entityName)
            : base(entityName)
        {
        }

        /// <summary>
        /// A plain long defaulting to 0. Since no related category object exists here, this key is
        /// the only category data the instance holds.
        /// </summary>
        private long categoryID;
        public long CategoryID
        {
            get { return this.categoryID; }
            set { this.categoryID = value; }
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Independent of the Document reference below; keeping the two consistent is the caller's
        /// task.
        /// </summary>
        private long documentID;
        public long DocumentID
        {
            get { return this.documentID; }
            set { this.documentID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// Null until assigned. It is typed as SampleDEL_Document, so only that sample type can be
        /// stored here.
        /// </summary>
        private SampleDEL_Document document;
        public SampleDEL_Document Document
        {
            get { return this.document; }
            set { this.document = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this instance, so the IEntity view shares every field with it.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the document–category entity.
    /// </summary>
    public class SampleDEL_Document_CategoryList
        : SampleDataEntityViewModelList<SampleDEL_Document_Category>
    {
        public SampleDEL_Document_CategoryList()
        {
        }
    }

    /// <summary>
    /// Pairs DocumentID with KeyWordID. As with the category class, only the document side carries
    /// a related object.
    /// </summary>
    public class SampleDEL_Document_KeyWord
        : SampleDataEntityViewModel
        , IDEL_Document_KeyWord
        , IEntity
    {
        /// <summary>
        /// Entity name passed to the base is "DEL_Document_KeyWord".
        /// </summary>
        public SampleDEL_Document_KeyWord()
            : base("DEL_Document_KeyWord")
        {
        }

        protected SampleDEL_Document_KeyWord(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        private long documentID;
        public long DocumentID
        {
            get { return this.documentID; }
            set { this.documentID = value; }
        }

        /// <summary>
        /// Defaults to 0 and is not linked to any keyword object in this class.
        /// </summary>
        private long keyWordID;
        public long KeyWordID
        {
            get { return this.keyWordID; }
            set { this.keyWordID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// Reference to the document and independent of documentID; either can be set alone.
        /// </summary>
        private SampleDEL_Document document;
        public SampleDEL_Document Document
        {
            get { return this.document; }
            set { this.document = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns the same instance as IEntity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the document–keyword entity.
    /// </summary>
    public class SampleDEL_Document_KeyWordList
        : SampleDataEntityViewModelList<SampleDEL_Document_KeyWord>
    {
        public SampleDEL_Document_KeyWordList()
        {
        }
    }

    /// <summary>
    /// Extends the document–organization pair with a nullable OrganizationRelationID, so an
    /// instance can hold a relation key or none.
    /// </summary>
    public class SampleDEL_Document_Organization
        : SampleDataEntityViewModel
        , IDEL_Document_Organization
        , IEntity
    {
        /// <summary>
        /// Uses the entity name "DEL_Document_Organization".
        /// </summary>
        public SampleDEL_Document_Organization()
            : base("DEL_Document_Organization")
        {
        }

        protected SampleDEL_Document_Organization(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        private long documentID;
        public long DocumentID
        {
            get { return this.documentID; }
            set { this.documentID = value; }
        }

        /// <summary>
        /// Non-nullable, so it starts at 0, while the relation key below starts as null.
        /// </summary>
        private long organizationID;
        public long OrganizationID
        {
            get { return this.organizationID; }
            set { this.organizationID = value; }
        }

        /// <summary>
        /// Nullable, so it can be absent; it starts as null. For example, an instance with
        /// OrganizationID 5 and no relation has OrganizationRelationID.HasValue false, and reading
        /// .Value would throw InvalidOperationException.
        /// </summary>
        private System.Nullable<long> organizationRelationID;
        public System.Nullable<long> OrganizationRelationID
        {
            get { return this.organizationRelationID; }
            set { this.organizationRelationID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// Null until assigned and not derived from documentID.
        /// </summary>
        private SampleDEL_Document document;
        public SampleDEL_Document Document
        {
            get { return this.document; }
            set { this.document = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this object itself.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the document–organization entity.
    /// </summary>
    public class SampleDEL_Document_OrganizationList
        : SampleDataEntityViewModelList<SampleDEL_Document_Organization>
    {
        public SampleDEL_Document_OrganizationList()
        {
        }
    }

    /// <summary>
    /// Mirrors SampleDEL_Document_Organization with PersonID and a nullable PersonRelationID in
    /// place of the organization fields.
    /// </summary>
    public class SampleDEL_Document_Person
        : SampleDataEntityViewModel
        , IDEL_Document_Person
        , IEntity
    {
        public SampleDEL_Document_Person()
            : base("DEL_Document_Person")
        {
        }

        protected SampleDEL_Document_Person(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        private long documentID;
        public long DocumentID
        {
            get { return this.documentID; }
            set { this.documentID = value; }
        }

        private long personID;
        public long PersonID
        {
            get { return this.personID; }
            set { this.personID = value; }
        }

        /// <summary>
        /// Null by default. HasValue tells a set relation key apart from no relation, which a plain
        /// long could only do with 0.
        /// </summary>
        private System.Nullable<long> personRelationID;
        public System.Nullable<long> PersonRelationID
        {
            get { return this.personRelationID; }
            set { this.personRelationID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Tenant key stored through the override in this class's own field.
        /// </summary>
        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleDEL_Document document;
        public SampleDEL_Document Document
        {
            get { return this.document; }
            set { this.document = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this instance.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the document–person entity.
    /// </summary>
    public class SampleDEL_Document_PersonList
        : SampleDataEntityViewModelList<SampleDEL_Document_Person>
    {
        public SampleDEL_Document_PersonList()
        {
        }
    }

    /// <summary>
    /// Adds Extension, LocalAppFilePath and UseStandardApp to the shared deleted-item, timestamp,
    /// row version and tenant fields.
    /// </summary>
    public class SampleDEL_FileType
        : SampleDataEntityViewModel
        , IDEL_FileType
        , IEntity
    {
        /// <summary>
        /// Entity name passed to the base is "DEL_FileType".
        /// </summary>
        public SampleDEL_FileType()
            : base("DEL_FileType")
        {
        }

        protected SampleDEL_FileType(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        /// <summary>
        /// Stored exactly as given. No leading dot is added or removed, no case is changed, and
        /// null is allowed.
        /// </summary>
        private string extension;
        public string Extension
        {
            get { return this.extension; }
            set { this.extension = value; }
        }

        /// <summary>
        /// Any string, including null or an empty one, is kept as is. No file-system check happens
        /// here.
        /// </summary>
        private string localAppFilePath;
        public string LocalAppFilePath
        {
            get { return this.localAppFilePath; }
            set { this.localAppFilePath = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        /// <summary>
        /// False until set. The setter neither clears nor requires LocalAppFilePath, so both can
        /// hold values at once.
        /// </summary>
        private bool useStandardApp;
        public bool UseStandardApp
        {
            get { return this.useStandardApp; }
            set { this.useStandardApp = value; }
        }

        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns the same instance as IEntity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the file type entity.
    /// </summary>
    public class SampleDEL_FileTypeList
        : SampleDataEntityViewModelList<SampleDEL_FileType>
    {
        public SampleDEL_FileTypeList()
        {
        }
    }

    /// <summary>
    /// Holds only the shared set: timestamps, DeletedItemID, row version, tenant and related
    /// objects. It has no property for keyword text.
    /// </summary>
    public class SampleDEL_KeyWord
        : SampleDataEntityViewModel
        , IDEL_KeyWord
        , IEntity
    {
        public SampleDEL_KeyWord()
            : base("DEL_KeyWord")
        {
        }

        protected SampleDEL_KeyWord(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Default 0 and separate from the DeletedItem reference.
        /// </summary>
        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this object.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the keyword entity.
    /// </summary>
    public class SampleDEL_KeyWordList
        : SampleDataEntityViewModelList<SampleDEL_KeyWord>
    {
        public SampleDEL_KeyWordList()
        {
        }
    }

    /// <summary>
    /// Stores an address as separate strings with no combined form. Unlike most classes here, it
    /// has no deleted-item key or object.
    /// </summary>
    public class SampleDEL_Location
        : SampleDataEntityViewModel
        , IDEL_Location
        , IEntity
    {
        /// <summary>
        /// Entity name passed to the base is "DEL_Location".
        /// </summary>
        public SampleDEL_Location()
            : base("DEL_Location")
        {
        }

        protected SampleDEL_Location(string entityName)
            : base(entityName)
        {
        }

        /// <summary>
        /// City, like the other address parts, defaults to null. Nothing normalises case or trims
        /// it.
        /// </summary>
        private string city;
        public string City
        {
            get { return this.city; }
            set { this.city = value; }
        }

        private string country;
        public string Country
        {
            get { return this.country; }
            set { this.country = value; }
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Kept as a string, so values such as 12a fit. Nothing parses it into a number.
        /// </summary>
        private string houseNumber;
        public string HouseNumber
        {
            get { return this.houseNumber; }
            set { this.houseNumber = value; }
        }

        /// <summary>
        /// Also text, so a leading zero, as in 01234, survives; a numeric type would drop it.
        /// </summary>
        private string postalCode;
        public string PostalCode
        {
            get { return this.postalCode; }
            set { this.postalCode = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        /// <summary>
        /// Street is stored apart from HouseNumber, so joining them for display is left to the
        /// caller.
        /// </summary>
        private string street;
        public string Street
        {
            get { return this.street; }
            set { this.street = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns the instance itself as IEntity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the location entity.
    /// </summary>
    public class SampleDEL_LocationList
        : SampleDataEntityViewModelList<SampleDEL_Location>
    {
        public SampleDEL_LocationList()
        {
        }
    }

    /// <summary>
    /// Besides the shared fields and FullName, this is the only class here that holds child lists:
    /// communication channels and locations.
    /// </summary>
    public class SampleDEL_Organization
        : SampleDataEntityViewModel
        , IDEL_Organization
        , IEntity
    {
        /// <summary>
        /// Entity name passed to the base is "DEL_Organization".
        /// </summary>
        public SampleDEL_Organization()
            : base("DEL_Organization")
        {
        }

        protected SampleDEL_Organization(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        /// <summary>
        /// A single string with no split into parts. Null until set.
        /// </summary>
        private string fullName;
        public string FullName
        {
            get { return this.fullName; }
            set { this.fullName = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Null until assigned, because the constructor does not create these collections. Callers
        /// must set a list before adding items, or they get a NullReferenceException.
        /// </summary>
        private SampleDEL_Organization_CommunicationChannelList communicationChannels;
        public SampleDEL_Organization_CommunicationChannelList CommunicationChannels
        {
            get { return this.communicationChannels; }
            set { this.communicationChannels = value; }
        }

        /// <summary>
        /// Same as CommunicationChannels: starts null, and replacing it swaps the whole list object
        /// rather than merging items.
        /// </summary>
        private SampleDEL_Organization_LocationList locations;
        public SampleDEL_Organization_LocationList Locations
        {
            get { return this.locations; }
            set { this.locations = value; }
        }

        /// <summary>
        /// Returns this object, including its child list references.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the organization entity.
    /// </summary>
    public class SampleDEL_OrganizationList
        : SampleDataEntityViewModelList<SampleDEL_Organization>
    {
        public SampleDEL_OrganizationList()
        {
        }
    }

    /// <summary>
    /// Same shape as the other relation classes, under the entity name
    /// "DEL_OrganizationCommunicationChannelRelation". It holds no key for either side of the
    /// relation.
    /// </summary>
    public class SampleDEL_OrganizationCommunicationChannelRelation
        : SampleDataEntityViewModel
        , IDEL_OrganizationCommunicationChannelRelation
        , IEntity
    {
        public SampleDEL_OrganizationCommunicationChannelRelation()
            : base("DEL_OrganizationCommunicationChannelRelation")
        {
        }

        protected SampleDEL_OrganizationCommunicationChannelRelation(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Default 0 and independent of DeletedItem.
        /// </summary>
        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this instance.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the organization–channel relation entity.
    /// </summary>
    public class SampleDEL_OrganizationCommunicationChannelRelationList
        : SampleDataEntityViewModelList<SampleDEL_OrganizationCommunicationChannelRelation>
    {
        public SampleDEL_OrganizationCommunicationChannelRelationList()
        {
        }
    }

    /// <summary>
    /// Same fields as the channel relation class, under the entity name
    /// "DEL_OrganizationLocationRelation".
    /// </summary>
    public class SampleDEL_OrganizationLocationRelation
        : SampleDataEntityViewModel
        , IDEL_OrganizationLocationRelation
        , IEntity
    {
        public SampleDEL_OrganizationLocationRelation()
            : base("DEL_OrganizationLocationRelation")
        {
        }

        protected SampleDEL_OrganizationLocationRelation(string entityName)
            : base(entityName)
        {
        }

        private System.DateTime dateCreate;
        public System.DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { this.dateCreate = value; }
        }

        private System.DateTime dateModify;
        public System.DateTime DateModify
        {
            get { return this.dateModify; }
            set { this.dateModify = value; }
        }

        /// <summary>
        /// Default 0. It is the only key this relation class stores apart from the tenant key.
        /// </summary>
        private long deletedItemID;
        public long DeletedItemID
        {
            get { return this.deletedItemID; }
            set { this.deletedItemID = value; }
        }

        private long rowVersion;
        public long RowVersion
        {
            get { return this.rowVersion; }
            set { this.rowVersion = value; }
        }

        private long tenantID;
        public override long TenantID
        {
            get { return this.tenantID; }
            set { this.tenantID = value; }
        }

        private SampleDeletedItem deletedItem;
        public SampleDeletedItem DeletedItem
        {
            get { return this.deletedItem; }
            set { this.deletedItem = value; }
        }

        private SampleTenant tenant;
        public SampleTenant Tenant
        {
            get { return this.tenant; }
            set { this.tenant = value; }
        }

        /// <summary>
        /// Returns this same object as IEntity.
        /// </summary>
        public override IEntity AsEntity()
        {
            return this;
        }

        long IEntity.ID
        {
            get { return this.ID; }
            set { this.ID = value; }
        }
    }

    /// <summary>
    /// Typed list for the organization–location relation entity.
    /// </summary>
    public class SampleDEL_OrganizationLocationRelationList
        : SampleDataEntityViewModelList<SampleDEL_OrganizationLocationRelation>
    {
        /// <summary>
        /// Parameterless and empty, like every list constructor here.
        /// </summary>
        public SampleDEL_OrganizationLocationRelationList()
        {
        }
    }
}
