/*
 * Indexes a fixed set of entity descriptors three ways: by name, by type ID and by CLR type. It
 * resolves the descriptor for an entity instance from the entity's EntityName, then lets that
 * descriptor copy or assign the instance. Every lookup throws when the key is unknown instead of
 * returning null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database
{
    internal class EntityDescriptorProvider : IEntityDescriptorProvider
    {
        public EntityDescriptorProvider(IEnumerable<IEntityDescriptor> entityInfos)
        {
            // The sequence is materialized once so that it is enumerated only a single time while
            // the three dictionaries are built from it.
            var entityInfoArr = entityInfos.ToArray();
            // ToDictionary throws on a duplicate key, so two descriptors sharing a name, a type ID
            // or a CLR type make construction fail.
            entityInfosByName = entityInfoArr.ToDictionary(k => k.Name);
            entityInfosById = entityInfoArr.ToDictionary(k => k.TypeID);
            entityInfosByType = entityInfoArr.ToDictionary(k => k.ClrType);
        }

        readonly Dictionary<string, IEntityDescriptor> entityInfosByName;
        readonly Dictionary<long, IEntityDescriptor> entityInfosById;
        readonly Dictionary<System.Type, IEntityDescriptor> entityInfosByType;
        #region IEntityDescriptorProvider Members

        public IEntity CreateShallowCopy(IEntity entity)
        {
            var meta = GetFromEntity(entity);
            return meta.CreateShallowCopy(entity);
        }

        public void AssignFrom(IEntity toEntity, IEntity fromEntity)
        {
            // The descriptor is chosen from the target entity; the descriptor's own AssignFrom
            // then checks that fromEntity has a matching type.
            var meta = GetFromEntity(toEntity);
            meta.AssignFrom(toEntity, fromEntity);
        }

        public IEntityDescriptor GetByClrType<TEntity>() where TEntity : class, IEntity
        {
            return GetByClrType(typeof(TEntity));
        }

        public IEntityDescriptor GetByClrType(System.Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            if (!entityInfosByType.TryGetValue(type, out IEntityDescriptor meta))
                throw new ArgumentException($"{type.Name} ist kein Entity Typ");
            return meta;
        }

        public IEntityDescriptor GetByName(string name)
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            if (!entityInfosByName.TryGetValue(name, out IEntityDescriptor meta))
                throw new ArgumentException($"Unknown Entity Type {name}");
            return meta;
        }

        public IEntityDescriptor GetTypeID(long typeID)
        {
            // The key is a long, so no null check is needed here, unlike in the name and type
            // lookups.
            if (!entityInfosById.TryGetValue(typeID, out IEntityDescriptor meta))
                throw new ArgumentNullException(string.Format(@"Unknow Entity Type ID {0}", typeID));
            return meta;
        }

        public IEntityDescriptor GetFromEntity(IEntity entity)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            // Resolution goes through the entity's reported EntityName rather than its CLR type,
            // so that name must equal the Name of a registered descriptor.
            return GetByName(entity.EntityName);
        }

        #endregion
    }
}
