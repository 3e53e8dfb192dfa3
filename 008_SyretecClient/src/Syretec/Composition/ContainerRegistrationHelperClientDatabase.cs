using System;
using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Composition {
	/// <summary>
	/// Registrations the client database types share: the factory of the view models of an entity
	/// and the display information of an entity.
	/// </summary>
	public static class ContainerRegistrationHelperClientDatabase {
		/// <summary>
		/// Registers the factory as a singleton of its own type, and under the entity name as the
		/// factory of that entity type.
		/// </summary>
		public static void RegisterEntityViewModelFactory<TFactory>(
			this IGenericRegistrationContainer c,
			string entityName
		) where TFactory : IEntityViewModelFactory {
			if (c == null) {
				throw new ArgumentNullException(nameof(c));
			}
			if (string.IsNullOrEmpty(entityName)) {
				throw new ArgumentNullException(nameof(entityName));
			}

			c.RegisterSingletonServiceType<TFactory>();
			c.RegisterInterface4SingletonServiceType<IEntityViewModelFactory, TFactory>(entityName);
		}

		/// <summary>
		/// Registers the display information as a singleton for its interface, and under the
		/// entity name and the entity name ID, so it is found by either key. It is also registered
		/// as IEntityDisplayInfoSimple under the entity name, where the controls that show any kind
		/// of entity (tables, references, headers) look it up.
		/// </summary>
		public static void RegisterEntityDisplayInfo<TInterface, TImplementation>(
			this IGenericRegistrationContainer c,
			string entityName,
			string entityNameId
		) where TImplementation : TInterface, IEntityDisplayInfoSimple {
			if (c == null) {
				throw new ArgumentNullException(nameof(c));
			}
			if (string.IsNullOrEmpty(entityName)) {
				throw new ArgumentNullException(nameof(entityName));
			}
			if (string.IsNullOrEmpty(entityNameId)) {
				throw new ArgumentNullException(nameof(entityNameId));
			}

			c.RegisterSingletonServiceType<TImplementation>();
			c.RegisterInterface4SingletonServiceType<TInterface, TImplementation>();
			c.RegisterInterface4SingletonServiceType<TInterface, TImplementation>(entityName);
			c.RegisterInterface4SingletonServiceType<TInterface, TImplementation>(entityNameId);
			c.RegisterInterface4SingletonServiceType<IEntityDisplayInfoSimple, TImplementation>(entityName);
		}
	}
}
