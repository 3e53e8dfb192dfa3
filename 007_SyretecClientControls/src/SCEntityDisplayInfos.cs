using System;
using System.Linq;

using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Finds the display information of an entity (its name binder, icon and views) for the
    /// controls that show any kind of entity: by the view model of the entity, or by its entity
    /// name.
    /// </summary>
    internal static class SCEntityDisplayInfos
    {
        /// <summary>
        /// The display information whose view model type fits the view model best; null if none.
        /// </summary>
        public static IBusinessObjectDisplayInfo GetByViewModel(ApplicationEvent evt, object viewModel)
        {
            if (viewModel == null || !UIData.IsInitialized)
            {
                return null;
            }

            Type type = viewModel.GetType();
            return GetAll(evt)
                .Where(d => d.ViewModelType != null && d.ViewModelType.IsAssignableFrom(type))
                .OrderByDescending(d => Depth(d.ViewModelType))
                .FirstOrDefault();
        }

        /// <summary>
        /// The display information of the entities named entityName; null if none.
        /// </summary>
        public static EntityDisplayInfoSimple GetByEntityName(ApplicationEvent evt, string entityName)
        {
            if (string.IsNullOrEmpty(entityName) || !UIData.IsInitialized)
            {
                return null;
            }

            return GetAll(evt).OfType<EntityDisplayInfoSimple>().FirstOrDefault(d => d.EntityName == entityName);
        }

        /// <summary>
        /// The display information of an entity view model: by its type, else by its entity name.
        /// </summary>
        public static IBusinessObjectDisplayInfo GetByEntity(ApplicationEvent evt, object entity)
        {
            return GetByViewModel(evt, entity) ?? GetByEntityName(evt, (entity as IEntity)?.EntityName);
        }

        private static IBusinessObjectDisplayInfo[] GetAll(ApplicationEvent evt)
        {
            return UIData.Container.GetObject<IBusinessObjectDisplayInfo[]>(evt) ?? Array.Empty<IBusinessObjectDisplayInfo>();
        }

        private static int Depth(Type type)
        {
            int depth = type.GetInterfaces().Length;
            for (Type t = type; t != null; t = t.BaseType)
            {
                depth++;
            }
            return depth;
        }
    }
}
