using Syretec.General.Messages;

namespace Syretec.Database.Messages
{
  /// <summary>
  /// Enthält die Informationen, um eine <see cref="UserMessage"/> einem Entity oder einem Property zuzuordnen.
  /// </summary>
  public class EntityUserMessageDefinition
  {
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityName(UserMessage msg, string entittyName)
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityName, entittyName, null, msg);
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityName<TUserMessage>(string entittyName) where TUserMessage : UserMessage, new()
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityName, entittyName, null, new TUserMessage());
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityDescription(UserMessage msg, string entityName)
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityDescription, entityName, null, msg);
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityDescription<TUserMessage>(string entityName) where TUserMessage : UserMessage, new()
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityDescription, entityName, null, new TUserMessage());
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityPropertyName(UserMessage msg, string entityName, string propertyName)
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityPropertyName, entityName, propertyName, msg);
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityPropertyName<TUserMessage>(string entityName, string propertyName) where TUserMessage : UserMessage, new()
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityPropertyName, entityName, propertyName, new TUserMessage());
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateGenericPropertyName(UserMessage msg, string propertyName)
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.GenericPropertyName, null, propertyName, msg);
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateGenericPropertyName<TUserMessage>(string propertyName) where TUserMessage : UserMessage, new()
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.GenericPropertyName, null, propertyName, new TUserMessage());
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityPropertyDescription(UserMessage msg, string entityName, string propertyName)
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityPropertyDescription, entityName, propertyName, msg);
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateEntityPropertyDescription<TUserMessage>(string entityName, string propertyName) where TUserMessage : UserMessage, new()
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.EntityPropertyDescription, entityName, propertyName, new TUserMessage());
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateGenericPropertyDescription(UserMessage msg, string propertyName)
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.GenericPropertyDescription, null, propertyName, msg);
    }
    /// <inheritdoc cref="EntityUserMessageDefinition(EntityUserMessageType, string, string, UserMessage)"/>
    public static EntityUserMessageDefinition CreateGenericPropertyDescription<TUserMessage>(string propertyName) where TUserMessage : UserMessage, new()
    {
      return new EntityUserMessageDefinition(EntityUserMessageType.GenericPropertyDescription, null, propertyName, new TUserMessage());
    }


    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="messageType">Beschreibt wofür die Message steht.</param>
    /// <param name="entityName">Name des Entities auf welches sich die Message bezieht. Darf null sein, wenn die Message sich auf genere Properties bezieht (<see cref="EntityUserMessageType.GenericPropertyName"/> oder <see cref="EntityUserMessageType.GenericPropertyDescription"/>).</param>
    /// <param name="propertyName">Name des Properties auf welches sich die <paramref name="message"/> bezieht. Muss null sein wenn die Message sich <em>nicht</em> auf Properties bezieht (<see cref="EntityUserMessageType.EntityName"/> oder <see cref="EntityUserMessageType.EntityDescription"/>).</param>
    /// <param name="message">Die eigentliche Message.</param>
    private EntityUserMessageDefinition(EntityUserMessageType messageType, string entityName, string propertyName, UserMessage message)
    {
      this.MessageType = messageType;
      this.EntityName = entityName;
      this.PropertyName = propertyName;
      this.Message = message;
    }


    #region public members
    /// <summary>
    /// Beschreibt wofür die Message steht.
    /// </summary>
    public EntityUserMessageType MessageType { get; }
    /// <summary>
    /// Name des Entities auf welches sich die Message bezieht. Darf null sein, wenn die Message sich auf genere Properties bezieht (<see cref="EntityUserMessageType.GenericPropertyName"/> oder <see cref="EntityUserMessageType.GenericPropertyDescription"/>).
    /// </summary>
    public string EntityName { get; }
    /// <summary>
    /// Name des Properties auf welches sich die <see cref="Message"/> bezieht. Muss null sein wenn die Message sich <em>nicht</em> auf Properties bezieht (<see cref="EntityUserMessageType.EntityName"/> oder <see cref="EntityUserMessageType.EntityDescription"/>).
    /// </summary>
    public string PropertyName { get; }
    /// <summary>
    /// Die eigentliche Message.
    /// </summary>
    public UserMessage Message { get; }
    /// <summary>
    /// Eine eindeutige ID für diese Definition.
    /// </summary>
    public string GetID()
    {
      // Null names become empty strings, so a generic property name definition for "Name" gives
      // "GenericPropertyName..Name".
      return $"{this.MessageType}.{this.EntityName}.{this.PropertyName}";
    }
    #endregion
  }
}
