namespace Syretec.General.UserMessagesEntity
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Messages;
    
    /// <summary>
    /// Represents a userMessage linking to entity DEL_PersonLocationRelation
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "DEL_PersonLocationRelation")]
    [UserMessageInfoDe("Art des Orts (Person) (gelöscht)")]
    [UserMessageInfoEn("Kind of location (person) (deleted)")]
    public sealed class Entity_DEL_PersonLocationRelation : UserMessage
    {
        /// <summary>
        /// The attribute names the entity DEL_PersonLocationRelation, so the label is looked up by
        /// that entity name, not by the class name.
        /// </summary>
        public Entity_DEL_PersonLocationRelation():base()
        {

        }
    }

    /// <summary>
    /// Represents a userMessage linking to entity StorageLocation
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "StorageLocation")]
    [UserMessageInfoDe("Suchordner")]
    [UserMessageInfoEn("Storage location")]
    public sealed class Entity_StorageLocation : UserMessage
    {
        /// <summary>
        /// Entity_StorageLocation and Entity_StorageLocation_Description carry the same entity name
        /// and the same texts; a change to one label should be made to both so they stay in step.
        /// </summary>
        public Entity_StorageLocation():base()
        {

        }
    }

    /// <summary>
    /// Represents a userMessage linking to entity StorageLocation
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "StorageLocation")]
    [UserMessageInfoDe("Suchordner")]
    [UserMessageInfoEn("Storage location")]
    public sealed class Entity_StorageLocation_Description : UserMessage
    {
        /// <summary>
        /// Shares EntityName "StorageLocation" with Entity_StorageLocation; the two classes differ
        /// only in name.
        /// </summary>
        public Entity_StorageLocation_Description():base()
        {

        }
    }

    /// <summary>
    /// Represents a userMessage linking to entity DEL_StorageLocation
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "DEL_StorageLocation")]
    [UserMessageInfoDe("Suchordner (gelöscht)")]
    [UserMessageInfoEn("Storage loction (deleted)")]
    public sealed class Entity_DEL_StorageLocation : UserMessage
    {
        /// <summary>
        /// The entity name keeps the DEL_ prefix, so deleted storage locations are labelled under
        /// their own entity name.
        /// </summary>
        public Entity_DEL_StorageLocation():base()
        {

        }
    }

    /// <summary>
    /// Represents a userMessage linking to entity DEL_StorageLocation
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "DEL_StorageLocation")]
    [UserMessageInfoDe("Suchordner (gelöscht)")]
    [UserMessageInfoEn("Storage loction (deleted)")]
    public sealed class Entity_DEL_StorageLocation_Description : UserMessage
    {
        /// <summary>
        /// Pairs with Entity_DEL_StorageLocation under the same entity name and texts, just as the
        /// two StorageLocation labels pair up.
        /// </summary>
        public Entity_DEL_StorageLocation_Description():base()
        {

        }
    }

    /// <summary>
    /// Represents a userMessage linking to entity StorageLocation_FileType
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "StorageLocation_FileType")]
    [UserMessageInfoDe("Dateiart zum Suchordner")]
    [UserMessageInfoEn("File type for storage location")]
    public sealed class Entity_StorageLocation_FileType : UserMessage
    {
        /// <summary>
        /// Labels the link between a storage location and a file type; the entity name must match
        /// StorageLocation_FileType exactly for the lookup to find it.
        /// </summary>
        public Entity_StorageLocation_FileType():base()
        {

        }
    }

    /// <summary>
    /// Represents a userMessage linking to entity DEL_StorageLocation_FileType
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "DEL_StorageLocation_FileType")]
    [UserMessageInfoDe("Dateiart zum Suchordner (gelöscht)")]
    [UserMessageInfoEn("File type for storage location (deleted)")]
    public sealed class Entity_DEL_StorageLocation_FileType : UserMessage
    {
        /// <summary>
        /// Deleted counterpart of StorageLocation_FileType, named with the same DEL_ prefix as
        /// DEL_StorageLocation.
        /// </summary>
        public Entity_DEL_StorageLocation_FileType():base()
        {

        }
    }

    /// <summary>
    /// Represents a userMessage linking to entity StorageLocationFile
    /// </summary>
    [Serializable]
    [EntityUserMessage(EntityName = "StorageLocationFile")]
    [UserMessageInfoDe("Datei")]
    [UserMessageInfoEn("File")]
    public sealed class Entity_StorageLocationFile : UserMessage
    {
        /// <summary>
        /// No DEL_ label for StorageLocationFile appears next to this one.
        /// </summary>
        public Entity_StorageLocationFile():base()
        {

        }
    }
}
