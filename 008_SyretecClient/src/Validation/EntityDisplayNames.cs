using System;
using Syretec.Client.Composition;
using Syretec.Database.Messages;
using Syretec.General.Messages;
using Syretec.General.UserMessages;

namespace Syretec.Client.Validation
{
    /// <summary>
    /// The names of entity types and their properties as the user reads them, from the entity
    /// user messages of the client container; without them the technical name is shown.
    /// </summary>
    internal static class EntityDisplayNames
    {
        public static UserMessage GetEntityName(string entityName)
        {
            IEntityUserMessageInfo info = GetInfo();
            return info != null ? info.GetEntityName(entityName) : new SimpleString(entityName);
        }

        public static UserMessage GetPropertyName(string entityName, string propertyName)
        {
            IEntityUserMessageInfo info = GetInfo();
            return info != null ? info.GetEntityPropertyName(entityName, propertyName) : new SimpleString(propertyName);
        }

        private static IEntityUserMessageInfo GetInfo()
        {
            if (!UIData.IsInitialized)
            {
                return null;
            }

            try
            {
                return UIData.Container.GetObject<IEntityUserMessageInfo>(Tracer.Instance.GenericEvent);
            }
            catch (Exception ex)
            {
                // A message with the technical names is better than none; the container traced
                // what it could not build.
                Tracer.Instance.TraceException(typeof(EntityDisplayNames), ex);
                return null;
            }
        }
    }
}
