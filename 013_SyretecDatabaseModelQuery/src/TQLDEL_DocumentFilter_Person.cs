using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentFilter_PersonbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentFilter_Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_DocumentFilter_Person loaders all read the DEL_DocumentFilter_Person set; the query type applies its condition.
		/// </summary>
		public TQLDEL_DocumentFilter_PersonbyTenantID() : base("DEL_DocumentFilter_Person", "byTenantID", (c) => c.DEL_DocumentFilter_Person)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_PersonbyTenantID>(c, "DEL_DocumentFilter_Person", "byTenantID");
		}
	}
}
