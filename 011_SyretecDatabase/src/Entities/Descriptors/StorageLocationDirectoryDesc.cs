/*
 * Describes the StorageLocationDirectory entity to the database layer. It binds the
 * IStorageLocationDirectory interface to the StorageLocationDirectory class through
 * EntityDescriptorBase, and passes the entity name and numeric id string to that base. Register
 * hands the descriptor type to ContainerRegistrationHelperGeneral so the container knows the
 * entity info. AssignFrom copies one directory's stored values onto another, including its
 * counters, document links, path and concurrency data.
 */
using Syretec.Database;
using Syretec.Database.Model.Pathes;
using Syretec.Database.Model.Pathes.Typed;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Entities;
using Syretec.Composition;

namespace Syretec.Database.Entities.Descriptors
{     
    /// <summary>
    /// The class attribute and the method attribute on Register mark this type for the registration
    /// pass. Reg_DocMgmtGeneralDbGenerated runs that pass across this assembly.
    /// </summary>
    [ContainerRegistrationInfoClass()]    
    public class StorageLocationDirectoryDesc : EntityDescriptorBase <Syretec.Database.Entities.IStorageLocationDirectory, StorageLocationDirectory>
    {              
        public const string EntityName = "StorageLocationDirectory";
        /// <summary>
        /// This string goes to the base constructor as is. Its parsed form is cached below for
        /// callers that need an int.
        /// </summary>
        public const string EntityNameIDString = "20400";
        /// <summary>
        /// Parsed once when the type is initialized, so "20400" becomes 20400. If the constant were
        /// not numeric, the first use of this type would fail with a TypeInitializationException
        /// rather than a FormatException at the call site.
        /// </summary>
        static private int entitynameid = int.Parse(EntityNameIDString);    
        

        public StorageLocationDirectoryDesc() : 
            base(EntityName, EntityNameIDString)
        {              		                       
        }                         
        
        
        /// <summary>
        /// Returns the cached parse result, so reading it costs nothing after type initialization.
        /// </summary>
        public static int EntityNameID { get { return entitynameid; } }  
        
        [ContainerRegisterMethod()]
        public static void Register ( IGenericRegistrationContainer c)
        {
            // The only registration step. The descriptor type is the generic argument, so no
            // instance is created here.
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<StorageLocationDirectoryDesc>(c);                
        }
        
        
        /// <summary>
        /// Overwrites each listed property of toEntity with the value from fromEntity, one plain
        /// assignment per property, with no checks. A null argument throws a NullReferenceException
        /// at the first assignment. A property added to IStorageLocationDirectory is not copied
        /// until a line is added here.
        /// </summary>
        public override void AssignFrom ( IStorageLocationDirectory toEntity, IStorageLocationDirectory fromEntity)
        {
            // ID is copied as well, so afterwards toEntity has the same identity as fromEntity,
            // not just the same data.
            toEntity.ID = fromEntity.ID;
            toEntity.CountAllDocuments = fromEntity.CountAllDocuments;
            toEntity.CountAllFiles = fromEntity.CountAllFiles;
            toEntity.CountDirectories = fromEntity.CountDirectories;
            toEntity.CountDocumentDirectories = fromEntity.CountDocumentDirectories;
            toEntity.CountDocuments = fromEntity.CountDocuments;
            toEntity.CountEvalAllFiles = fromEntity.CountEvalAllFiles;
            toEntity.CountEvalDirectories = fromEntity.CountEvalDirectories;
            toEntity.CountEvalFiles = fromEntity.CountEvalFiles;
            toEntity.CountEvalIncludedAllFiles = fromEntity.CountEvalIncludedAllFiles;
            toEntity.CountEvalIncludedFiles = fromEntity.CountEvalIncludedFiles;
            toEntity.CountEvalUnassignedAllFiles = fromEntity.CountEvalUnassignedAllFiles;
            toEntity.CountEvalUnassignedDirectories = fromEntity.CountEvalUnassignedDirectories;
            toEntity.CountEvalUnassignedFiles = fromEntity.CountEvalUnassignedFiles;
            toEntity.CountEvalUnassignedIncludedAllFiles = fromEntity.CountEvalUnassignedIncludedAllFiles;
            toEntity.CountEvalUnassignedIncludedFiles = fromEntity.CountEvalUnassignedIncludedFiles;
            toEntity.CountFiles = fromEntity.CountFiles;
            toEntity.CountUnassignedAllFiles = fromEntity.CountUnassignedAllFiles;
            toEntity.CountUnassignedFiles = fromEntity.CountUnassignedFiles;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            toEntity.Description = fromEntity.Description;
            toEntity.DocumentCategoryID = fromEntity.DocumentCategoryID;
            toEntity.DocumentKeyWordID = fromEntity.DocumentKeyWordID;
            toEntity.DocumentKindID = fromEntity.DocumentKindID;
            toEntity.DocumentOrganizationID = fromEntity.DocumentOrganizationID;
            toEntity.DocumentPersonID = fromEntity.DocumentPersonID;
            toEntity.DocumentPropDetDateID = fromEntity.DocumentPropDetDateID;
            toEntity.Exclusion = fromEntity.Exclusion;
            toEntity.FilePath = fromEntity.FilePath;
            toEntity.HasConfiguration = fromEntity.HasConfiguration;
            toEntity.ParentID = fromEntity.ParentID;
            // RowVersion is copied too, so toEntity afterwards carries the source's concurrency
            // version.
            toEntity.RowVersion = fromEntity.RowVersion;
            toEntity.StorageLocationID = fromEntity.StorageLocationID;
            toEntity.TenantID = fromEntity.TenantID;
            return;
        }
    }     
}
