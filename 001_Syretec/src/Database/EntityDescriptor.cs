/*
 * Contracts for describing entity types and for looking up such descriptors by entity instance,
 * name, type ID or CLR type.
 */
using System;

namespace Syretec.Database {
   /// <summary>
   /// Entity-Beschreibung
   /// </summary>
   public interface IEntityDescriptor {
      Type ClrType { get; }
      string Name { get; }
      long TypeID { get; }
      IEntity CreateShallowCopy (IEntity entity);
      void AssignFrom (IEntity toEntity, IEntity fromEntity);
   }

   /// <summary>
   /// Also offers the copy and assign operations of a descriptor, taking only the entities.
   /// </summary>
   public interface IEntityDescriptorProvider {
      IEntityDescriptor GetFromEntity (IEntity entity);
      IEntityDescriptor GetByName (string name);
      IEntityDescriptor GetTypeID (long typeID);
      IEntityDescriptor GetByClrType (Type type);
      IEntityDescriptor GetByClrType<TEntity> ()
      where TEntity : class, IEntity;
      IEntity CreateShallowCopy (IEntity entity);
      void AssignFrom (IEntity toEntity, IEntity fromEntity);
   }
}
