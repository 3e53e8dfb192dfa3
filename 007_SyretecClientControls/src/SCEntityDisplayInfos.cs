using System;
using System.Collections.Generic;
using System.Linq;

using Syretec.Client.Binders;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Finds the display info of an object for the controls: the business object display infos
    /// (IBusinessObjectDisplayInfo, registered by name) and the entity display infos
    /// (IEntityDisplayInfoSimple, registered by entity name). The results are either of the two
    /// interfaces; GetListViewDefinitions and GetNameBinder read both.
    /// </summary>
    internal static class SCEntityDisplayInfos
    {
        public static object GetByViewModel(ApplicationEvent evt, object viewModel)
        {
            if (viewModel == null)
            {
                return null;
            }

            return GetByViewModelType(evt, viewModel.GetType());
        }

        /// <summary>
        /// The display info for the most derived view model type that type is assignable to.
        /// </summary>
        public static object GetByViewModelType(ApplicationEvent evt, Type type)
        {
            if (type == null || !UIData.IsInitialized)
            {
                return null;
            }

            return GetAll(evt)
                .Select(info => (info, match: GetViewModelTypes(info).Where(t => t != null && t.IsAssignableFrom(type)).OrderByDescending(Depth).FirstOrDefault()))
                .Where(x => x.match != null)
                .OrderByDescending(x => Depth(x.match))
                .Select(x => x.info)
                .FirstOrDefault();
        }

        public static IEntityDisplayInfoSimple GetByEntityName(ApplicationEvent evt, string entityName)
        {
            if (string.IsNullOrEmpty(entityName) || !UIData.IsInitialized)
            {
                return null;
            }

            return GetAll(evt).OfType<IEntityDisplayInfoSimple>().FirstOrDefault(d => d.EntityName == entityName);
        }

        /// <summary>
        /// The display info of an entity view model: by its type, else by its entity name.
        /// </summary>
        public static object GetByEntity(ApplicationEvent evt, object entity)
        {
            return GetByViewModel(evt, entity) ?? GetByEntityName(evt, (entity as IEntity)?.EntityName);
        }

        public static ListViewDefinitionSet GetListViewDefinitions(object info)
        {
            return (info as IEntityDisplayInfoSimple)?.ListViewDefinitions ?? (info as IBusinessObjectDisplayInfo)?.ListViewDefinitions;
        }

        public static IGenericPropertyBinder GetNameBinder(object info)
        {
            return (info as IEntityDisplayInfoSimple)?.NameBinder ?? (info as IBusinessObjectDisplayInfo)?.NameBinder;
        }

        private static IEnumerable<Type> GetViewModelTypes(object info)
        {
            if (info is IBusinessObjectDisplayInfo bo)
            {
                yield return bo.ViewModelType;
            }
            ListViewDefinitionSet set = GetListViewDefinitions(info);
            if (set != null)
            {
                foreach (IListViewDefinitionInfo definition in set.Definitions)
                {
                    yield return definition.ViewModelType;
                }
            }
        }

        private static IEnumerable<object> GetAll(ApplicationEvent evt)
        {
            IEnumerable<object> businessObjectInfos = UIData.Container.GetObject<IBusinessObjectDisplayInfo[]>(evt) ?? Array.Empty<IBusinessObjectDisplayInfo>();
            IEnumerable<object> entityInfos = UIData.Container.GetObject<IEntityDisplayInfoSimple[]>(evt) ?? Array.Empty<IEntityDisplayInfoSimple>();
            return businessObjectInfos.Concat(entityInfos).Distinct();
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
