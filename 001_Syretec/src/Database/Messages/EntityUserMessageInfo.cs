using System.Collections.Generic;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.UserMessages;

namespace Syretec.Database.Messages
{
  /// <summary>
  /// Wrapper für ein Dictionary mit <see cref="UserMessage"/>s, welche für Database-Entities definiert sind (siehe <see cref="EntityUserMessageType"/>).
  /// </summary>
  [ContainerRegistrationInfoClass]
  class EntityUserMessageInfo : IEntityUserMessageInfo
  {
    private readonly Dictionary<string, UMEntityInfo> entityInfos;
    private readonly Dictionary<string, UserMessage> genericPropertyNames;
    private readonly Dictionary<string, UserMessage> genericPropertyDescriptions;


    /// <summary>
    /// Registriert diese Klasse als Singleton für <see cref="IEntityUserMessageInfo"/>.
    /// </summary>
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
      // Registered as a singleton, so the lookups are built once from all registered definitions.
      c.RegisterSingletonWithInterface<IEntityUserMessageInfo, EntityUserMessageInfo>();
    }


    private static UMEntityInfo GetEntityInfo(Dictionary<string, UMEntityInfo> entities, string name)
    {
      if (entities.TryGetValue(name, out var entityInfo))
        return entityInfo;
      var entityInfo2 = new UMEntityInfo();
      entities.Add(name, entityInfo2);
      return entityInfo2;
    }

    /// <summary>
    /// The first definition for a name is kept; later duplicates are ignored without an error.
    /// </summary>
    private static void SetPropertyValue(Dictionary<string, UserMessage> properties, string propertyName, UserMessage message)
    {
      if (!properties.ContainsKey(propertyName))
        properties.Add(propertyName, message);
    }


    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="definitions">Beschreibt für Database-Entities, welche User-Messages verwendet werden.</param>
    public EntityUserMessageInfo(IEnumerable<EntityUserMessageDefinition> definitions)
    {
      this.entityInfos = new Dictionary<string, UMEntityInfo>();
      this.genericPropertyNames = new Dictionary<string, UserMessage>();
      this.genericPropertyDescriptions = new Dictionary<string, UserMessage>();

      foreach (var def in definitions)
      {
        // Entity names and descriptions are overwritten, so unlike property entries the last
        // definition wins. Unknown message types are ignored.
        switch (def.MessageType)
        {
          case EntityUserMessageType.GenericPropertyName:
            SetPropertyValue(this.genericPropertyNames, def.PropertyName, def.Message);
            break;
          case EntityUserMessageType.GenericPropertyDescription:
            SetPropertyValue(this.genericPropertyDescriptions, def.PropertyName, def.Message);
            break;
          case EntityUserMessageType.EntityName:
            // A null entity or property name throws ArgumentNullException from Dictionary.
            GetEntityInfo(this.entityInfos, def.EntityName).Name = def.Message;
            break;
          case EntityUserMessageType.EntityDescription:
            GetEntityInfo(this.entityInfos, def.EntityName).Description = def.Message;
            break;
          case EntityUserMessageType.EntityPropertyName:
            SetPropertyValue(GetEntityInfo(this.entityInfos, def.EntityName).PropertyNames, def.PropertyName, def.Message);
            break;
          case EntityUserMessageType.EntityPropertyDescription:
            SetPropertyValue(GetEntityInfo(this.entityInfos, def.EntityName).PropertyDescriptions, def.PropertyName, def.Message);
            break;
        }
      }
    }


    #region IEntityUserMessageInfo

    /// <summary>
    /// Gibt eine mehrsprachige Beschreibung für ein Entity zurück.
    /// </summary>
    /// <param name="entityName">Name hiervon wird der Display-Name ermittelt. Darf nicht null sein.</param>
    /// <returns>Mehrsprachiger Name für ein Entity aus <see cref="EntityUserMessageType.EntityName"/>. Wenn dieser nicht vorhanden ist, wird der String des <paramref name="entityName"/>s zurückgegeben.</returns>
    public UserMessage GetEntityName(string entityName)
    {
      // If the entity is known but has no name, the raw entity name is used as text.
      if (this.entityInfos.TryGetValue(entityName, out var entityInfo))
        if (entityInfo.Name != null)
          return entityInfo.Name;
      return new SimpleString(entityName);
    }
    /// <summary>
    /// Gibt eine mehrsprachige Beschreibung für ein Entity zurück.
    /// </summary>
    /// <param name="entityName">ID des Displaynames. Darf nicht null sein.</param>
    /// <returns>Mehrsprachige Beschreibung für ein Entity. Greift zunächst auf <see cref="EntityUserMessageType.EntityDescription"/> und danach auf <see cref="EntityUserMessageType.EntityName"/> zurück. Wenn keine dieser Beschreibungen vorhanden sind, wird der String des <paramref name="entityName"/>s zurückgegeben.</returns>
    public UserMessage GetEntityDescription(string entityName)
    {
      // Order: entity description, then entity name, then the raw entity name.
      if (this.entityInfos.TryGetValue(entityName, out var entityInfo))
      {
        if (entityInfo.Description != null)
          return entityInfo.Description;
        if (entityInfo.Name != null)
          return entityInfo.Name;
      }
      return new SimpleString(entityName);
    }

    /// <summary>
    /// Gibt eine mehrsprachige Beschreibung für ein Property innerhalb eines Entities zurück.
    /// </summary>
    /// <param name="entityName">Name des Entities. Darf nicht null sein.</param>
    /// <param name="propertyName">Name des Properties. Darf nicht null sein.</param>
    /// <returns>Mehrsprachige Beschreibung für ein Property innerhalb eines Entities. Greift zunächst auf <see cref="EntityUserMessageType.EntityPropertyName"/>, danach auf <see cref="EntityUserMessageType.GenericPropertyName"/> zurück. Wenn keine dieser Beschreibungen vorhanden sind, wird der String des <paramref name="propertyName"/>s zurückgegeben.</returns>
    public UserMessage GetEntityPropertyName(string entityName, string propertyName)
    {
      // Order: entity-specific property name, then the generic property name, then the raw
      // property name.
      if (this.entityInfos.TryGetValue(entityName, out var entityInfo))
          if (entityInfo.PropertyNames.TryGetValue(propertyName, out var msgEntity))
            return msgEntity;
      if (this.genericPropertyNames.TryGetValue(propertyName, out var msgGeneric))
        return msgGeneric;
      return new SimpleString(propertyName);
    }
    /// <summary>
    /// Gibt eine mehrsprachige Beschreibung für ein Property innerhalb eines Entities zurück.
    /// </summary>
    /// <param name="entityName">Name des Entities. Darf nicht null sein.</param>
    /// <param name="propertyName">Name des Properties. Darf nicht null sein.</param>
    /// <returns>Mehrsprachige Beschreibung für ein Property innerhalb eines Entities. Greift zunächst auf <see cref="EntityUserMessageType.EntityPropertyDescription"/>, danach auf <see cref="EntityUserMessageType.GenericPropertyDescription"/> und in allerletzter Instanz auf die Beschreibung aus <see cref="GetEntityPropertyName"/> zurück.</returns>
    public UserMessage GetEntityPropertyDescription(string entityName, string propertyName)
    {
      if (this.entityInfos.TryGetValue(entityName, out var entityInfo))
          if (entityInfo.PropertyDescriptions.TryGetValue(propertyName, out var msgEntity))
            return msgEntity;
      if (this.genericPropertyDescriptions.TryGetValue(propertyName, out var msgGeneric))
        return msgGeneric;
      // When no description exists, the property name is used, with the same order of fallbacks.
      return this.GetEntityPropertyName(entityName, propertyName);
    }
    #endregion


    /// <summary>
    /// Entries for one entity; every field may stay null or empty when only some definitions exist
    /// for that entity.
    /// </summary>
    class UMEntityInfo
    {
      #region public members
      public UserMessage Name { get; set; }
      public UserMessage Description { get; set; }
      public Dictionary<string, UserMessage> PropertyNames { get; } = new Dictionary<string, UserMessage>();
      public Dictionary<string, UserMessage> PropertyDescriptions { get; } = new Dictionary<string, UserMessage>();
      #endregion
    }
  }
}
