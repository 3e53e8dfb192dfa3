/*
 * Query loader named "byDirectoryID" for StorageLocationFile entities, read from the container's
 * StorageLocationFiles set; the static Register method enters it in the registration container
 * under the same entity and query names.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationFilebyDirectoryID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationFile, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLStorageLocationFilebyDirectoryID() : base("StorageLocationFile", "byDirectoryID", (c) => c.StorageLocationFiles)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// These names match the base constructor call, keeping the loader's key and its
			// registration in step.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationFilebyDirectoryID>(c, "StorageLocationFile", "byDirectoryID");
		}
	}
}
