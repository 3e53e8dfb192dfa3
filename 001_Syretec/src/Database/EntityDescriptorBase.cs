/*
 * Describes one entity type to code that only sees IEntity: it holds the type's name, a numeric
 * type ID parsed from a string, and the CLR type, and it copies property values from one instance
 * to another. The non-generic interface members check that both arguments implement
 * TEntityInterface and then forward to the typed members. CreateShallowCopy builds a fresh TEntity
 * with its parameterless constructor and fills it through the abstract AssignFrom that each
 * derived descriptor implements.
 */
using System;
using System.Globalization;
using Syretec.Database.Model.Query;

namespace Syretec.Database
{
    public abstract class EntityDescriptorBase<TEntityInterface,TEntity> : IEntityDescriptor
        where TEntityInterface : IEntity where TEntity : class,IEntity, TEntityInterface, new()
    {
        protected EntityDescriptorBase(string entityName,string entityNameIDAsString)
        {
            Name = entityName;
            // Parsing uses the invariant culture, so the ID does not depend on the machine's
            // locale. A string that is not an integer within long range throws here, during
            // construction.
            TypeID = long.Parse(entityNameIDAsString,CultureInfo.InvariantCulture);
            ClrType = typeof(TEntity);
        }

        public Type ClrType { get; }
        public TEntity CreateShallowCopy(TEntityInterface entity)
        {
            var newEntity = new TEntity();
            AssignFrom(newEntity, entity);
            return newEntity;
        }

        void IEntityDescriptor.AssignFrom(IEntity toEntity, IEntity fromEntity)
        {
            if (toEntity == null)
                throw new ArgumentNullException(nameof(toEntity));
            if (fromEntity == null)
                throw new ArgumentNullException(nameof(fromEntity));
            // Both sides must implement TEntityInterface. If either does not, an ArgumentException
            // names the actual type of each argument.
            if ((toEntity is TEntityInterface toEntityT) && (fromEntity is TEntityInterface fromEntityT))
            {
                AssignFrom(toEntityT, fromEntityT);
            }
            else
            throw new ArgumentException($"{GetType().Name}.AssignFrom: ToEntity is of type {toEntity.GetType().Name}, FromEntity of type {fromEntity.GetType().Name} , expected was {typeof(TEntityInterface).Name}");

        }

        IEntity IEntityDescriptor.CreateShallowCopy(IEntity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            if (entity is TEntityInterface tEntity)
                return CreateShallowCopy(tEntity);
            throw new ArgumentException($"{GetType().Name}.CreateShallowCopy: Entity is of type {entity.GetType().Name}, expected was {typeof(TEntity).Name}");
        }

        public abstract void AssignFrom(TEntityInterface toEntity, TEntityInterface fromEntity);

        public string Name { get; }

        public long TypeID { get; }

    }
}
