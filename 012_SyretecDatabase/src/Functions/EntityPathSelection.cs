using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Database.Functions
{
    /// <summary>
    /// Navigation paths given as lambdas on the path entity of an entity (e.g.
    /// <c>d => d.CommunicationChannels.DelCommunicationChannel</c> on DEL_PersonPath). The path
    /// entity is known only when the entity type is: <see cref="CreatePathes{TEntity}"/> finds it by
    /// name, "&lt;Entity&gt;Path" beside CategoryPath, and turns the lambdas into paths.
    /// </summary>
    public class EntityPathSelection
    {
        private readonly List<Func<dynamic, EntityPathInfo>> pathes = new List<Func<dynamic, EntityPathInfo>>();

        public EntityPathSelection(params Func<dynamic, EntityPathInfo>[] pathes)
        {
            if (pathes != null)
            {
                this.pathes.AddRange(pathes.Where(p => p != null));
            }
        }

        /// <summary>
        /// Adds one more path; returns this selection, so calls can be chained.
        /// </summary>
        public EntityPathSelection Path(Func<dynamic, EntityPathInfo> path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            this.pathes.Add(path);
            return this;
        }

        /// <summary>
        /// The paths for <typeparamref name="TEntity"/>.
        /// </summary>
        public EntityPathes CreatePathes<TEntity>()
        {
            if (this.pathes.Count == 0)
            {
                return EntityPathes.Empty;
            }

            Type pathType = GetPathEntityType(typeof(TEntity));
            dynamic root = Activator.CreateInstance(pathType);
            return new EntityPathes(this.pathes.Select(p => ((EntityPathInfo)p(root)).GetPath()).ToList());
        }

        private static Type GetPathEntityType(Type entityType)
        {
            string name = typeof(CategoryPath).Namespace + "." + entityType.Name + "Path";
            Type pathType = typeof(CategoryPath).Assembly.GetType(name);
            if (pathType == null || !typeof(EntityPathInfo).IsAssignableFrom(pathType))
            {
                throw new ArgumentException($"Es gibt keine Path-Entity {name} für {entityType.Name}", nameof(entityType));
            }

            return pathType;
        }
    }
}
