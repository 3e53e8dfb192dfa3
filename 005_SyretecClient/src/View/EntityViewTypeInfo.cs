using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.View
{
    /// <summary>
    /// View type of a view that shows one entity; it is opened with the ID of the entity.
    /// </summary>
    public class EntityViewTypeInfo : ViewTypeInfo<long>
    {
        public EntityViewTypeInfo(IFormInfo formInfo, string entityName, WindowSizeDefinition windowSize, string navigationCommandName, UserMessage name, UserMessage description)
            : base(formInfo, windowSize, navigationCommandName, name, description)
        {
            EntityName = entityName;
        }

        /// <summary>
        /// Name of the entity the view shows, as the database names it.
        /// </summary>
        public string EntityName { get; }
    }
}
