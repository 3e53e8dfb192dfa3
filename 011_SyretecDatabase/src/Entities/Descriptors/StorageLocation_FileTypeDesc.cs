/*
 * Describes the StorageLocation_FileType entity to the database layer. This entity pairs a storage
 * location with a file type and holds NumFiles, NumFilesEval and a ShallBeEvaluated flag. It binds
 * the interface to its class with id "20420". It registers the descriptor with the container and
 * provides a field-by-field copy.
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
    public class StorageLocation_FileTypeDesc : EntityDescriptorBase <Syretec.Database.Entities.IStorageLocation_FileType, StorageLocation_FileType>
    {              
        public const string EntityName = "StorageLocation_FileType";
        public const string EntityNameIDString = "20420";
        /// <summary>
        /// Parsed once at type initialization: "20420" becomes 20420.
        /// </summary>
        static private int entitynameid = int.Parse(EntityNameIDString);    
        

        public StorageLocation_FileTypeDesc() : 
            base(EntityName, EntityNameIDString)
        {              		                       
        }                         
        
        
        public static int EntityNameID { get { return entitynameid; } }  
        
        [ContainerRegisterMethod()]
        public static void Register ( IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<StorageLocation_FileTypeDesc>(c);                
        }
        
        
        /// <summary>
        /// Assigns each listed property from source to target, ID and RowVersion included, with no
        /// null handling. The two counters are copied as stored values and are not recomputed here.
        /// </summary>
        public override void AssignFrom ( IStorageLocation_FileType toEntity, IStorageLocation_FileType fromEntity)
        {
            toEntity.ID = fromEntity.ID;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            toEntity.FileTypeID = fromEntity.FileTypeID;
            toEntity.NumFiles = fromEntity.NumFiles;
            toEntity.NumFilesEval = fromEntity.NumFilesEval;
            toEntity.RowVersion = fromEntity.RowVersion;
            toEntity.ShallBeEvaluated = fromEntity.ShallBeEvaluated;
            toEntity.StorageLocationID = fromEntity.StorageLocationID;
            toEntity.TenantID = fromEntity.TenantID;
            return;
        }
    }     
}
