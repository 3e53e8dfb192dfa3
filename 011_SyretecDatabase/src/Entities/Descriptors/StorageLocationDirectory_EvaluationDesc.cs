/*
 * Describes the StorageLocationDirectory_Evaluation entity to the database layer. It ties
 * IStorageLocationDirectory_Evaluation to its class, with entity name and id "20430". It registers
 * the descriptor with the container and copies evaluation rows field by field. Each row links to a
 * directory by StorageLocationDirectoryID and holds an EvaluationType, an Expression and a
 * Position.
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
    public class StorageLocationDirectory_EvaluationDesc : EntityDescriptorBase <Syretec.Database.Entities.IStorageLocationDirectory_Evaluation, StorageLocationDirectory_Evaluation>
    {              
        public const string EntityName = "StorageLocationDirectory_Evaluation";
        public const string EntityNameIDString = "20430";
        /// <summary>
        /// Parsed at type initialization: "20430" becomes 20430 and is returned by EntityNameID.
        /// </summary>
        static private int entitynameid = int.Parse(EntityNameIDString);    
        

        public StorageLocationDirectory_EvaluationDesc() : 
            base(EntityName, EntityNameIDString)
        {              		                       
        }                         
        
        
        public static int EntityNameID { get { return entitynameid; } }  
        
        [ContainerRegisterMethod()]
        public static void Register ( IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<StorageLocationDirectory_EvaluationDesc>(c);                
        }
        
        
        /// <summary>
        /// Plain property-by-property copy with no null checks. ID and RowVersion are copied too,
        /// so the target takes the source's identity and version. New interface properties need a
        /// new line here.
        /// </summary>
        public override void AssignFrom ( IStorageLocationDirectory_Evaluation toEntity, IStorageLocationDirectory_Evaluation fromEntity)
        {
            toEntity.ID = fromEntity.ID;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            toEntity.DocumentCategoryID = fromEntity.DocumentCategoryID;
            toEntity.DocumentKeyWordID = fromEntity.DocumentKeyWordID;
            toEntity.DocumentKindID = fromEntity.DocumentKindID;
            toEntity.DocumentOrganizationID = fromEntity.DocumentOrganizationID;
            toEntity.DocumentPersonID = fromEntity.DocumentPersonID;
            toEntity.EvaluationType = fromEntity.EvaluationType;
            toEntity.Expression = fromEntity.Expression;
            toEntity.Position = fromEntity.Position;
            toEntity.RowVersion = fromEntity.RowVersion;
            // StorageLocationDirectoryID carries the link to the owning directory, so a copied row
            // stays attached to the same directory.
            toEntity.StorageLocationDirectoryID = fromEntity.StorageLocationDirectoryID;
            toEntity.TenantID = fromEntity.TenantID;
            return;
        }
    }     
}
