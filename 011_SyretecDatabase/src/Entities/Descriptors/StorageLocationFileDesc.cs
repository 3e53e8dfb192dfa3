/*
 * Describes the StorageLocationFile entity, one file found under a storage location, to the
 * database layer. It binds IStorageLocationFile to its class with name "StorageLocationFile" and
 * id "20700". It registers the descriptor with the container. AssignFrom copies file metadata such
 * as dates, size, path, type and evaluation flag from one entity to another.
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
    [ContainerRegistrationInfoClass()]    
    public class StorageLocationFileDesc : EntityDescriptorBase <Syretec.Database.Entities.IStorageLocationFile, StorageLocationFile>
    {              
        public const string EntityName = "StorageLocationFile";
        public const string EntityNameIDString = "20700";
        /// <summary>
        /// Parsed at type initialization, so "20700" becomes 20700 and is cached for EntityNameID.
        /// </summary>
        static private int entitynameid = int.Parse(EntityNameIDString);    
        

        public StorageLocationFileDesc() : 
            base(EntityName, EntityNameIDString)
        {              		                       
        }                         
        
        
        public static int EntityNameID { get { return entitynameid; } }  
        
        [ContainerRegisterMethod()]
        public static void Register ( IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<StorageLocationFileDesc>(c);                
        }
        
        
        /// <summary>
        /// Copies every listed property, including ID and RowVersion, with no null checks. The
        /// target ends up with the source's identity and version. New interface properties are not
        /// copied until added here.
        /// </summary>
        public override void AssignFrom ( IStorageLocationFile toEntity, IStorageLocationFile fromEntity)
        {
            toEntity.ID = fromEntity.ID;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            // DirectoryID and StorageLocationID both move across, so the copy keeps the same
            // directory and storage location as the source.
            toEntity.DirectoryID = fromEntity.DirectoryID;
            toEntity.DocumentID = fromEntity.DocumentID;
            toEntity.Exclusion = fromEntity.Exclusion;
            toEntity.FileDateAccess = fromEntity.FileDateAccess;
            toEntity.FileDateCreate = fromEntity.FileDateCreate;
            toEntity.FileDateModify = fromEntity.FileDateModify;
            toEntity.FilePath = fromEntity.FilePath;
            toEntity.FileTypeID = fromEntity.FileTypeID;
            toEntity.RowVersion = fromEntity.RowVersion;
            toEntity.ShallBeEvaluated = fromEntity.ShallBeEvaluated;
            toEntity.SizeBytes = fromEntity.SizeBytes;
            toEntity.StorageLocationID = fromEntity.StorageLocationID;
            toEntity.TenantID = fromEntity.TenantID;
            return;
        }
    }     
}
