/*
 * Query loader named "byID" for StorageLocationFile entities, read from the container's
 * StorageLocationFiles set; the static Register method enters it in the registration container
 * under that entity and query name.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLStorageLocationFilebyID : EntityQueryLoader<Syretec.Database.Entities.StorageLocationFile, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLStorageLocationFilebyID() : base("StorageLocationFile", "byID", (c) => c.StorageLocationFiles)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Same entity and query names as in the base constructor call.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLStorageLocationFilebyID>(c, "StorageLocationFile", "byID");
		}
	}
}
