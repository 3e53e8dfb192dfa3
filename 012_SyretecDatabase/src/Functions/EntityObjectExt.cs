using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.General.UAC;

namespace Syretec.Database.Functions
{
    /// <summary>
    /// Query helpers for entity sets.
    /// </summary>
    public static class EntityObjectExt
    {
        /// <summary>
        /// Only the entities of the tenants the user has access to.
        /// </summary>
        public static IQueryable<TEntity> WhereTenantAllowed<TEntity>(IQueryable<TEntity> entities, UserAccessControl userAccessControl)
            where TEntity : class, IEntity
        {
            if (entities == null)
            {
                throw new ArgumentNullException(nameof(entities));
            }

            if (userAccessControl == null)
            {
                throw new ArgumentNullException(nameof(userAccessControl));
            }

            var tenantIds = userAccessControl.Tenants.Select(t => t.ID).ToList();
            return entities.Where(e => tenantIds.Contains(e.TenantID));
        }

        /// <summary>
        /// Loads the related entities the navigation paths name (e.g. "Parent.Parent") with each
        /// entity.
        /// </summary>
        public static IQueryable<TEntity> IncludePathes<TEntity>(this IQueryable<TEntity> entities, IEnumerable<string> pathes)
            where TEntity : class
        {
            if (entities == null)
            {
                throw new ArgumentNullException(nameof(entities));
            }

            foreach (var path in pathes ?? Enumerable.Empty<string>())
            {
                entities = entities.Include(path);
            }

            return entities;
        }
    }
}
