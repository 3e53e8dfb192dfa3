/*
 * Entities of one name, kept in insertion order, plus an ID set that lets AddEntity ignore an
 * entity whose ID is already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database;

namespace Syretec.General.Communication
{
	public class EntityTable : IEntityTable
	{
		private readonly List<IEntity> entities;
		private readonly HashSet<long> ids;

		public EntityTable(string entityName)
		{
			entities = new List<IEntity>();
			ids = new HashSet<long>();
			EntityName = entityName;
		}

		public string EntityName { get; }
		public IReadOnlyList<IEntity> Entities => entities;

		public void AddEntity(IEntity entity)
		{
			if (entity == null) {
				throw new ArgumentNullException(nameof(entity));
			}

			// The first entity with a given ID wins; later ones with the same ID are dropped, not
			// replaced.
			if (!ids.Contains(entity.ID))
			{
				entities.Add(entity);
				ids.Add(entity.ID);
			}
		}
	}
}
