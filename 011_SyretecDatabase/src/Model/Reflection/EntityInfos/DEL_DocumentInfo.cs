/*
 * Describes the DEL_Document entity as metadata. The constructor passes sixteen scalar
 * descriptors, two single navigations and four child lists to the generic base along with a new
 * DEL_DocumentQueryTypesInfo. It then fetches each descriptor back by name into a private field.
 * Read-only properties return those fields. Compared with DEL_DocumentFilterInfo, it keeps
 * FileTypeID and KindID as scalar columns rather than FileTypes and Kinds lists, and it has no
 * DateDocumentFrom or DateDocumentTo.
 */
using System;
using System.Linq.Expressions;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Exposes each column and relation of DEL_Document as a typed property, so callers need no
    /// name strings.
    /// </summary>
    internal class DEL_DocumentInfo : EntityInfo<DEL_Document, DEL_DocumentQueryTypesInfo>, IDEL_DocumentInfo
    {
        /// <summary>
        /// Explicit interface member: it returns the base QueryTypes through the
        /// IDEL_DocumentQuertyTypesInfo interface.
        /// </summary>
        IDEL_DocumentQuertyTypesInfo IDEL_DocumentInfo.QueryTypes { get { return QueryTypes; } }
        /// <summary>
        /// Written only by the constructor; the matching properties return these values unchanged.
        /// </summary>
        private IScalarPropertyInfo iD;
        private IScalarPropertyInfo beforeDeleteFileDateAccess;
        private IScalarPropertyInfo beforeDeleteFileDateCreate;
        private IScalarPropertyInfo beforeDeleteFileDateModify;
        private IScalarPropertyInfo beforeDeleteSizeBytes;
        private IScalarPropertyInfo dateCreate;
        private IScalarPropertyInfo dateDocumentPublished;
        private IScalarPropertyInfo dateModify;
        private IScalarPropertyInfo deletedItemID;
        private IScalarPropertyInfo fileID;
        private IScalarPropertyInfo filePath;
        private IScalarPropertyInfo fileTypeID;
        private IScalarPropertyInfo kindID;
        private IScalarPropertyInfo rowVersion;
        private IScalarPropertyInfo storageLocationID;
        private IScalarPropertyInfo tenantID;
        private INavigationPropertySingleInfo deletedItem;
        private INavigationPropertySingleInfo tenant;
        private INavigationPropertyListInfo categories;
        private INavigationPropertyListInfo keyWords;
        private INavigationPropertyListInfo organizations;
        private INavigationPropertyListInfo persons;
        /// <summary>
        /// The boolean is true for the four BeforeDelete columns and FileID, whose types are
        /// nullable. It is false for FilePath, which DEL_DocumentFilterInfo marks true. FilePath
        /// again carries the extra 1000 argument.
        /// </summary>
        public DEL_DocumentInfo() : base("DEL_Document", new DEL_DocumentQueryTypesInfo(), 
        	new IScalarPropertyInfo[]{ 
        		new ScalarPropertyInfo("ID", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("BeforeDeleteFileDateAccess", typeof(Nullable<System.DateTime>), true ) 
        	 , 
        		new ScalarPropertyInfo("BeforeDeleteFileDateCreate", typeof(Nullable<System.DateTime>), true ) 
        	 , 
        		new ScalarPropertyInfo("BeforeDeleteFileDateModify", typeof(Nullable<System.DateTime>), true ) 
        	 , 
        		new ScalarPropertyInfo("BeforeDeleteSizeBytes", typeof(Nullable<System.Int64>), true ) 
        	 , 
        		new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false ) 
        	 , 
        		new ScalarPropertyInfo("DateDocumentPublished", typeof(System.DateTime), false ) 
        	 , 
        		new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false ) 
        	 , 
        		new ScalarPropertyInfo("DeletedItemID", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("FileID", typeof(Nullable<System.Int64>), true ) 
        	 , 
        		new ScalarPropertyInfo("FilePath", typeof(System.String), false , 1000) 
        	 , 
        		new ScalarPropertyInfo("FileTypeID", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("KindID", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("StorageLocationID", typeof(System.Int64), false ) 
        	 , 
        		new ScalarPropertyInfo("TenantID", typeof(System.Int64), false ) 
        	 }, 
        	new INavigationPropertySingleInfo[]{ 
        		new NavigationPropertySingleInfo<DEL_Document,DeletedItem>("DeletedItem", (DEL_Document src) => src.DeletedItem) 
        	 , 
        		new NavigationPropertySingleInfo<DEL_Document,Tenant>("Tenant", (DEL_Document src) => src.Tenant) 
        	 }, 
        	new INavigationPropertyListInfo[]{ 
        		new NavigationPropertyListInfo<DEL_Document,DEL_Document_Category>("DEL_Document_Category", (DEL_Document src) => src.Categories, (DEL_Document_Category target) => target.DocumentID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_Document,DEL_Document_KeyWord>("DEL_Document_KeyWord", (DEL_Document src) => src.KeyWords, (DEL_Document_KeyWord target) => target.DocumentID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_Document,DEL_Document_Organization>("DEL_Document_Organization", (DEL_Document src) => src.Organizations, (DEL_Document_Organization target) => target.DocumentID) 
        	 , 
        		new NavigationPropertyListInfo<DEL_Document,DEL_Document_Person>("DEL_Document_Person", (DEL_Document src) => src.Persons, (DEL_Document_Person target) => target.DocumentID) 
        	 })
        {
        	// Runs after the base constructor has registered the arrays, so the lookups can find
        	// what was passed above.
        	iD = GetScalarProperty("ID");
        	beforeDeleteFileDateAccess = GetScalarProperty("BeforeDeleteFileDateAccess");
        	beforeDeleteFileDateCreate = GetScalarProperty("BeforeDeleteFileDateCreate");
        	beforeDeleteFileDateModify = GetScalarProperty("BeforeDeleteFileDateModify");
        	beforeDeleteSizeBytes = GetScalarProperty("BeforeDeleteSizeBytes");
        	dateCreate = GetScalarProperty("DateCreate");
        	dateDocumentPublished = GetScalarProperty("DateDocumentPublished");
        	dateModify = GetScalarProperty("DateModify");
        	deletedItemID = GetScalarProperty("DeletedItemID");
        	fileID = GetScalarProperty("FileID");
        	filePath = GetScalarProperty("FilePath");
        	fileTypeID = GetScalarProperty("FileTypeID");
        	kindID = GetScalarProperty("KindID");
        	rowVersion = GetScalarProperty("RowVersion");
        	storageLocationID = GetScalarProperty("StorageLocationID");
        	tenantID = GetScalarProperty("TenantID");
        	// DeletedItem and Tenant come from GetTarget, and the four collections from
        	// GetTargetList, each by entity property name.
        	deletedItem = GetTarget("DeletedItem");
        	tenant = GetTarget("Tenant");
        	categories = GetTargetList("Categories");
        	keyWords = GetTargetList("KeyWords");
        	organizations = GetTargetList("Organizations");
        	persons = GetTargetList("Persons");
        }
        
        /// <summary>
        /// Getters return the cached descriptors and do no work per call.
        /// </summary>
        public IScalarPropertyInfo ID { get { return iD; } }
        public IScalarPropertyInfo BeforeDeleteFileDateAccess { get { return beforeDeleteFileDateAccess; } }
        public IScalarPropertyInfo BeforeDeleteFileDateCreate { get { return beforeDeleteFileDateCreate; } }
        public IScalarPropertyInfo BeforeDeleteFileDateModify { get { return beforeDeleteFileDateModify; } }
        public IScalarPropertyInfo BeforeDeleteSizeBytes { get { return beforeDeleteSizeBytes; } }
        public IScalarPropertyInfo DateCreate { get { return dateCreate; } }
        public IScalarPropertyInfo DateDocumentPublished { get { return dateDocumentPublished; } }
        public IScalarPropertyInfo DateModify { get { return dateModify; } }
        public IScalarPropertyInfo DeletedItemID { get { return deletedItemID; } }
        public IScalarPropertyInfo FileID { get { return fileID; } }
        public IScalarPropertyInfo FilePath { get { return filePath; } }
        public IScalarPropertyInfo FileTypeID { get { return fileTypeID; } }
        public IScalarPropertyInfo KindID { get { return kindID; } }
        public IScalarPropertyInfo RowVersion { get { return rowVersion; } }
        public IScalarPropertyInfo StorageLocationID { get { return storageLocationID; } }
        public IScalarPropertyInfo TenantID { get { return tenantID; } }
        /// <summary>
        /// The last six properties are the relations: two single references, then four collections.
        /// </summary>
        public INavigationPropertySingleInfo DeletedItem { get { return deletedItem; } }
        public INavigationPropertySingleInfo Tenant { get { return tenant; } }
        public INavigationPropertyListInfo Categories { get { return categories; } }
        public INavigationPropertyListInfo KeyWords { get { return keyWords; } }
        public INavigationPropertyListInfo Organizations { get { return organizations; } }
        public INavigationPropertyListInfo Persons { get { return persons; } }
    }
}
