/*
 * Query loader named "all" for StorageLocationFile entities, read from the container's
 * StorageLocationFiles set; the static Register method enters it in the registration container
 * under that entity and query name.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationFileall : EntityQueryLoader<Syretec.Database.Entities.StorageLocationFile, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLStorageLocationFileall() : base("StorageLocationFile", "all", (c) => c.StorageLocationFiles)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Repeats the names given to the base constructor, so the registration and the loader
			// carry the same key.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationFileall>(c, "StorageLocationFile", "all");
		}
	}
}
