using Syretec.General.Messages;

using Syretec.Database;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Messages {
   /// <summary>
   /// Kinds of entity message: name or description, each of an entity, an entity property, or a
   /// property independent of entity.
   /// </summary>
   public enum EntityUserMessageType {
      EntityName,
      EntityDescription,
      EntityPropertyName,
      EntityPropertyDescription,
      GenericPropertyName,
      GenericPropertyDescription
   }

   /// <summary>
   /// Klasse welche es ermöglicht die nicht zugeordneten EntityUserMessages zu verwalten (Empfehlung: Singleton)
   /// 
   /// Kann von der Info-Implementierung des Entity-Modells benutzt werden um zu nicht existierende Entities zu clientspezifischen UserMessages zu konvertieren
   /// </summary>
   public interface IEntityUserMessageInfo {
      UserMessage GetEntityName (string entityName);
      UserMessage GetEntityDescription (string entityName);
      UserMessage GetEntityPropertyName (string entityName, string propertyName);
      UserMessage GetEntityPropertyDescription (string entityName, string propertyName);
   }
}
